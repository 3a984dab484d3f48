using MiviTra.Controls.Properties;
namespace MiviTra.Controls
{
    partial class YNImageList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YNImageList));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddImages = new DevExpress.XtraEditors.SimpleButton();
            this.cmsHouseImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiImageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImageRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImageClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.cmsHouseImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnExport);
            this.panelControl2.Controls.Add(this.btnAddImages);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(757, 56);
            this.panelControl2.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(649, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(103, 40);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "导出图片";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnAddImages
            // 
            this.btnAddImages.Image = ((System.Drawing.Image)(resources.GetObject("btnAddImages.Image")));
            this.btnAddImages.Location = new System.Drawing.Point(531, 9);
            this.btnAddImages.Name = "btnAddImages";
            this.btnAddImages.Size = new System.Drawing.Size(103, 40);
            this.btnAddImages.TabIndex = 1;
            this.btnAddImages.Text = "添加图片";
            this.btnAddImages.Click += new System.EventHandler(this.btnAddImages_Click);
            // 
            // cmsHouseImage
            // 
            this.cmsHouseImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiImageAdd,
            this.tsmiImageRemove,
            this.tsmiImageClear,
            this.tsmiExport});
            this.cmsHouseImage.Name = "cmsHouseImage";
            this.cmsHouseImage.Size = new System.Drawing.Size(149, 92);
            // 
            // tsmiImageAdd
            // 
            this.tsmiImageAdd.Name = "tsmiImageAdd";
            this.tsmiImageAdd.Size = new System.Drawing.Size(148, 22);
            this.tsmiImageAdd.Text = "添加图片";
            this.tsmiImageAdd.Click += new System.EventHandler(this.btnAddImages_Click);
            // 
            // tsmiImageRemove
            // 
            this.tsmiImageRemove.Name = "tsmiImageRemove";
            this.tsmiImageRemove.Size = new System.Drawing.Size(148, 22);
            this.tsmiImageRemove.Text = "删除选中";
            this.tsmiImageRemove.Click += new System.EventHandler(this.tsmiImageRemove_Click);
            // 
            // tsmiImageClear
            // 
            this.tsmiImageClear.Name = "tsmiImageClear";
            this.tsmiImageClear.Size = new System.Drawing.Size(148, 22);
            this.tsmiImageClear.Text = "清空所有";
            this.tsmiImageClear.Click += new System.EventHandler(this.tsmiImageClear_Click);
            // 
            // tsmiExport
            // 
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(148, 22);
            this.tsmiExport.Text = "导出选中图片";
            this.tsmiExport.Click += new System.EventHandler(this.tsmiExport_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 56);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(757, 386);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseClick);
            this.flowLayoutPanel1.MouseEnter += new System.EventHandler(this.flowLayoutPanel1_MouseEnter);
            // 
            // YNImageList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panelControl2);
            this.Name = "YNImageList";
            this.Size = new System.Drawing.Size(757, 442);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.cmsHouseImage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnAddImages;
        private System.Windows.Forms.ContextMenuStrip cmsHouseImage;
        private System.Windows.Forms.ToolStripMenuItem tsmiImageAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiImageRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiImageClear;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
