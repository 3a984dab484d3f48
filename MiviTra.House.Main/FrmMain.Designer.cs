namespace MiviTra.House.Main
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barItemLoan = new DevExpress.XtraBars.BarButtonItem();
            this.barItemTaxation = new DevExpress.XtraBars.BarButtonItem();
            this.barItemHouseTypeDesign = new DevExpress.XtraBars.BarButtonItem();
            this.barItemXFL = new DevExpress.XtraBars.BarButtonItem();
            this.barItemSetPower = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDict = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSoft = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.rgbitemsFontSize = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonPageHouse = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDesign = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupThird = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSet = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSkin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.sBtnRentMass = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnTaskAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnTracking = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnHT = new DevExpress.XtraEditors.SimpleButton();
            this.btnYJFC = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnLMAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnLMHouse = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnLMDT = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnWeiXin = new DevExpress.XtraEditors.SimpleButton();
            this.timerSYNC = new System.Windows.Forms.Timer(this.components);
            this.bgwSYNC = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemLoan,
            this.barItemTaxation,
            this.barItemHouseTypeDesign,
            this.barItemXFL,
            this.barItemSetPower,
            this.barItemDict,
            this.barBtnSoft,
            this.skinRibbonGalleryBarItem1,
            this.rgbitemsFontSize});
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHouse,
            this.ribbonPageSet});
            // 
            // barItemLoan
            // 
            this.barItemLoan.Caption = "贷款计算器";
            this.barItemLoan.Name = "barItemLoan";
            this.barItemLoan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemLoan_ItemClick);
            // 
            // barItemTaxation
            // 
            this.barItemTaxation.Caption = "税费计算器";
            this.barItemTaxation.Name = "barItemTaxation";
            this.barItemTaxation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemTaxation_ItemClick);
            // 
            // barItemHouseTypeDesign
            // 
            this.barItemHouseTypeDesign.Caption = "户型图设计";
            this.barItemHouseTypeDesign.Name = "barItemHouseTypeDesign";
            this.barItemHouseTypeDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemHouseTypeDesign_ItemClick);
            // 
            // barItemXFL
            // 
            this.barItemXFL.Caption = "幸福里同步";
            this.barItemXFL.Name = "barItemXFL";
            this.barItemXFL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemXFL_ItemClick);
            // 
            // barItemSetPower
            // 
            this.barItemSetPower.Caption = "角色权限";
            this.barItemSetPower.Name = "barItemSetPower";
            this.barItemSetPower.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemSetPower_ItemClick);
            // 
            // barItemDict
            // 
            this.barItemDict.Caption = "数据字典";
            this.barItemDict.Name = "barItemDict";
            this.barItemDict.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemDict_ItemClick);
            // 
            // barBtnSoft
            // 
            this.barBtnSoft.Caption = "软件版本";
            this.barBtnSoft.Name = "barBtnSoft";
            this.barBtnSoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSoft_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "皮肤";
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinRibbonGalleryBarItem1_GalleryItemClick);
            // 
            // rgbitemsFontSize
            // 
            galleryItemGroup1.Caption = "表格字体";
            galleryItem1.Caption = "默认";
            galleryItem2.Caption = "中等";
            galleryItem3.Caption = "超大";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3});
            this.rgbitemsFontSize.Caption = "表格字体";
            this.rgbitemsFontSize.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.rgbitemsFontSize.Name = "rgbitemsFontSize";
            this.rgbitemsFontSize.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbitemsFontSize_GalleryItemClick);
            // 
            // ribbonPageHouse
            // 
            this.ribbonPageHouse.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTools,
            this.ribbonPageGroupDesign,
            this.ribbonPageGroupThird});
            this.ribbonPageHouse.Name = "ribbonPageHouse";
            this.ribbonPageHouse.Text = "房地产业务";
            // 
            // ribbonPageGroupTools
            // 
            this.ribbonPageGroupTools.ItemLinks.Add(this.barItemLoan);
            this.ribbonPageGroupTools.ItemLinks.Add(this.barItemTaxation);
            this.ribbonPageGroupTools.Name = "ribbonPageGroupTools";
            this.ribbonPageGroupTools.Text = "计算工具";
            // 
            // ribbonPageGroupDesign
            // 
            this.ribbonPageGroupDesign.ItemLinks.Add(this.barItemHouseTypeDesign);
            this.ribbonPageGroupDesign.Name = "ribbonPageGroupDesign";
            this.ribbonPageGroupDesign.Text = "设计相关";
            // 
            // ribbonPageGroupThird
            // 
            this.ribbonPageGroupThird.ItemLinks.Add(this.barItemXFL);
            this.ribbonPageGroupThird.Name = "ribbonPageGroupThird";
            this.ribbonPageGroupThird.Text = "第三方平台";
            // 
            // ribbonPageSet
            // 
            this.ribbonPageSet.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSet,
            this.ribbonPageGroupSkin});
            this.ribbonPageSet.Name = "ribbonPageSet";
            this.ribbonPageSet.Text = "基础设置";
            // 
            // ribbonPageGroupSet
            // 
            this.ribbonPageGroupSet.ItemLinks.Add(this.barItemSetPower);
            this.ribbonPageGroupSet.ItemLinks.Add(this.barItemDict);
            this.ribbonPageGroupSet.ItemLinks.Add(this.barBtnSoft);
            this.ribbonPageGroupSet.Name = "ribbonPageGroupSet";
            this.ribbonPageGroupSet.Text = "系统设置";
            // 
            // ribbonPageGroupSkin
            // 
            this.ribbonPageGroupSkin.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroupSkin.ItemLinks.Add(this.rgbitemsFontSize);
            this.ribbonPageGroupSkin.Name = "ribbonPageGroupSkin";
            this.ribbonPageGroupSkin.Text = "皮肤、字体";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.sBtnRentMass);
            this.panelButtons.Controls.Add(this.sBtnTaskAdd);
            this.panelButtons.Controls.Add(this.sBtnTracking);
            this.panelButtons.Controls.Add(this.sBtnHT);
            this.panelButtons.Controls.Add(this.btnYJFC);
            this.panelButtons.Controls.Add(this.sBtnLMAdd);
            this.panelButtons.Controls.Add(this.sBtnLMHouse);
            this.panelButtons.Controls.Add(this.sBtnLMDT);
            this.panelButtons.Controls.Add(this.sBtnWeiXin);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new System.Windows.Forms.Padding(20);
            // 
            // sBtnRentMass
            // 
            this.sBtnRentMass.Name = "sBtnRentMass";
            this.sBtnRentMass.Size = new System.Drawing.Size(120, 60);
            this.sBtnRentMass.Text = "租房群发";
            this.sBtnRentMass.Click += new System.EventHandler(this.sBtnRentMass_Click);
            // 
            // sBtnTaskAdd
            // 
            this.sBtnTaskAdd.Name = "sBtnTaskAdd";
            this.sBtnTaskAdd.Size = new System.Drawing.Size(120, 60);
            this.sBtnTaskAdd.Text = "新增房源";
            this.sBtnTaskAdd.Click += new System.EventHandler(this.sBtnTaskAdd_Click);
            // 
            // sBtnTracking
            // 
            this.sBtnTracking.Name = "sBtnTracking";
            this.sBtnTracking.Size = new System.Drawing.Size(120, 60);
            this.sBtnTracking.Text = "房源跟进";
            this.sBtnTracking.Click += new System.EventHandler(this.sBtnTracking_Click);
            // 
            // sBtnHT
            // 
            this.sBtnHT.Name = "sBtnHT";
            this.sBtnHT.Size = new System.Drawing.Size(120, 60);
            this.sBtnHT.Text = "合同管理";
            this.sBtnHT.Click += new System.EventHandler(this.sBtnHT_Click);
            // 
            // btnYJFC
            // 
            this.btnYJFC.Name = "btnYJFC";
            this.btnYJFC.Size = new System.Drawing.Size(120, 60);
            this.btnYJFC.Text = "一键匹配";
            this.btnYJFC.Click += new System.EventHandler(this.btnYJFC_Click);
            // 
            // sBtnLMAdd
            // 
            this.sBtnLMAdd.Name = "sBtnLMAdd";
            this.sBtnLMAdd.Size = new System.Drawing.Size(120, 60);
            this.sBtnLMAdd.Text = "新增楼盘";
            this.sBtnLMAdd.Click += new System.EventHandler(this.sBtnLMAdd_Click);
            // 
            // sBtnLMHouse
            // 
            this.sBtnLMHouse.Name = "sBtnLMHouse";
            this.sBtnLMHouse.Size = new System.Drawing.Size(120, 60);
            this.sBtnLMHouse.Text = "楼盘房源";
            this.sBtnLMHouse.Click += new System.EventHandler(this.sBtnLMHouse_Click);
            // 
            // sBtnLMDT
            // 
            this.sBtnLMDT.Name = "sBtnLMDT";
            this.sBtnLMDT.Size = new System.Drawing.Size(120, 60);
            this.sBtnLMDT.Text = "楼盘地图";
            this.sBtnLMDT.Click += new System.EventHandler(this.sBtnLMDT_Click);
            // 
            // sBtnWeiXin
            // 
            this.sBtnWeiXin.Name = "sBtnWeiXin";
            this.sBtnWeiXin.Size = new System.Drawing.Size(120, 60);
            this.sBtnWeiXin.Text = "微信公众号";
            this.sBtnWeiXin.Click += new System.EventHandler(this.sBtnWeiXin_Click);
            // 
            // timerSYNC
            // 
            this.timerSYNC.Interval = 60000;
            this.timerSYNC.Tick += new System.EventHandler(this.timerSYNC_Tick);
            // 
            // bgwSYNC
            // 
            this.bgwSYNC.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSYNC_DoWork);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.ribbon);
            this.Name = "FrmMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "房产中介管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem barItemLoan;
        private DevExpress.XtraBars.BarButtonItem barItemTaxation;
        private DevExpress.XtraBars.BarButtonItem barItemHouseTypeDesign;
        private DevExpress.XtraBars.BarButtonItem barItemXFL;
        private DevExpress.XtraBars.BarButtonItem barItemSetPower;
        private DevExpress.XtraBars.BarButtonItem barItemDict;
        private DevExpress.XtraBars.BarButtonItem barBtnSoft;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbitemsFontSize;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHouse;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDesign;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupThird;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSkin;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton sBtnRentMass;
        private DevExpress.XtraEditors.SimpleButton sBtnTaskAdd;
        private DevExpress.XtraEditors.SimpleButton sBtnTracking;
        private DevExpress.XtraEditors.SimpleButton sBtnHT;
        private DevExpress.XtraEditors.SimpleButton btnYJFC;
        private DevExpress.XtraEditors.SimpleButton sBtnLMAdd;
        private DevExpress.XtraEditors.SimpleButton sBtnLMHouse;
        private DevExpress.XtraEditors.SimpleButton sBtnLMDT;
        private DevExpress.XtraEditors.SimpleButton sBtnWeiXin;
        private System.Windows.Forms.Timer timerSYNC;
        private System.ComponentModel.BackgroundWorker bgwSYNC;
    }
}
