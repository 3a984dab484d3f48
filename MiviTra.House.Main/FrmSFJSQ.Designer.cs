namespace MiviTra.House.Main
{
    partial class FrmSFJSQ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupInput = new System.Windows.Forms.GroupBox();
            this.labPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.labArea = new DevExpress.XtraEditors.LabelControl();
            this.txtArea = new DevExpress.XtraEditors.TextEdit();
            this.labYears = new DevExpress.XtraEditors.LabelControl();
            this.txtYears = new DevExpress.XtraEditors.TextEdit();
            this.chkFirstHome = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyHome = new DevExpress.XtraEditors.CheckEdit();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.groupResult = new System.Windows.Forms.GroupBox();
            this.labDeedTaxTitle = new DevExpress.XtraEditors.LabelControl();
            this.labDeedTax = new DevExpress.XtraEditors.LabelControl();
            this.labVATTitle = new DevExpress.XtraEditors.LabelControl();
            this.labVAT = new DevExpress.XtraEditors.LabelControl();
            this.labIncomeTaxTitle = new DevExpress.XtraEditors.LabelControl();
            this.labIncomeTax = new DevExpress.XtraEditors.LabelControl();
            this.labBuyerTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.labBuyerTotal = new DevExpress.XtraEditors.LabelControl();
            this.labSellerTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.labSellerTotal = new DevExpress.XtraEditors.LabelControl();
            this.labTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.labTotal = new DevExpress.XtraEditors.LabelControl();
            this.groupInput.SuspendLayout();
            this.groupResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyHome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupInput
            // 
            this.groupInput.Controls.Add(this.labPrice);
            this.groupInput.Controls.Add(this.txtPrice);
            this.groupInput.Controls.Add(this.labArea);
            this.groupInput.Controls.Add(this.txtArea);
            this.groupInput.Controls.Add(this.labYears);
            this.groupInput.Controls.Add(this.txtYears);
            this.groupInput.Controls.Add(this.chkFirstHome);
            this.groupInput.Controls.Add(this.chkOnlyHome);
            this.groupInput.Controls.Add(this.btnCalculate);
            this.groupInput.Name = "groupInput";
            this.groupInput.Location = new System.Drawing.Point(20, 20);
            this.groupInput.Size = new System.Drawing.Size(360, 340);
            this.groupInput.TabIndex = 0;
            this.groupInput.TabStop = false;
            this.groupInput.Text = "房屋信息";
            // 
            // labPrice
            // 
            this.labPrice.Name = "labPrice";
            this.labPrice.Location = new System.Drawing.Point(20, 43);
            this.labPrice.Size = new System.Drawing.Size(120, 20);
            this.labPrice.Text = "房屋总价（万元）：";
            // 
            // txtPrice
            // 
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Location = new System.Drawing.Point(150, 40);
            this.txtPrice.Size = new System.Drawing.Size(180, 24);
            this.txtPrice.TabIndex = 0;
            // 
            // labArea
            // 
            this.labArea.Name = "labArea";
            this.labArea.Location = new System.Drawing.Point(20, 88);
            this.labArea.Size = new System.Drawing.Size(120, 20);
            this.labArea.Text = "建筑面积（㎡）：";
            // 
            // txtArea
            // 
            this.txtArea.Name = "txtArea";
            this.txtArea.Location = new System.Drawing.Point(150, 85);
            this.txtArea.Size = new System.Drawing.Size(180, 24);
            this.txtArea.TabIndex = 1;
            // 
            // labYears
            // 
            this.labYears.Name = "labYears";
            this.labYears.Location = new System.Drawing.Point(20, 133);
            this.labYears.Size = new System.Drawing.Size(120, 20);
            this.labYears.Text = "持有年限（年）：";
            // 
            // txtYears
            // 
            this.txtYears.Name = "txtYears";
            this.txtYears.Location = new System.Drawing.Point(150, 130);
            this.txtYears.Size = new System.Drawing.Size(180, 24);
            this.txtYears.TabIndex = 2;
            // 
            // chkFirstHome
            // 
            this.chkFirstHome.Name = "chkFirstHome";
            this.chkFirstHome.Location = new System.Drawing.Point(150, 175);
            this.chkFirstHome.Size = new System.Drawing.Size(180, 24);
            this.chkFirstHome.Properties.Caption = "买方首套住房";
            this.chkFirstHome.TabIndex = 3;
            // 
            // chkOnlyHome
            // 
            this.chkOnlyHome.Name = "chkOnlyHome";
            this.chkOnlyHome.Location = new System.Drawing.Point(150, 215);
            this.chkOnlyHome.Size = new System.Drawing.Size(180, 24);
            this.chkOnlyHome.Properties.Caption = "卖方家庭唯一住房";
            this.chkOnlyHome.TabIndex = 4;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Location = new System.Drawing.Point(150, 265);
            this.btnCalculate.Size = new System.Drawing.Size(100, 30);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "计算";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // groupResult
            // 
            this.groupResult.Controls.Add(this.labDeedTaxTitle);
            this.groupResult.Controls.Add(this.labDeedTax);
            this.groupResult.Controls.Add(this.labVATTitle);
            this.groupResult.Controls.Add(this.labVAT);
            this.groupResult.Controls.Add(this.labIncomeTaxTitle);
            this.groupResult.Controls.Add(this.labIncomeTax);
            this.groupResult.Controls.Add(this.labBuyerTotalTitle);
            this.groupResult.Controls.Add(this.labBuyerTotal);
            this.groupResult.Controls.Add(this.labSellerTotalTitle);
            this.groupResult.Controls.Add(this.labSellerTotal);
            this.groupResult.Controls.Add(this.labTotalTitle);
            this.groupResult.Controls.Add(this.labTotal);
            this.groupResult.Name = "groupResult";
            this.groupResult.Location = new System.Drawing.Point(400, 20);
            this.groupResult.Size = new System.Drawing.Size(370, 340);
            this.groupResult.TabIndex = 1;
            this.groupResult.TabStop = false;
            this.groupResult.Text = "计算结果（元）";
            // 
            // labDeedTaxTitle
            // 
            this.labDeedTaxTitle.Name = "labDeedTaxTitle";
            this.labDeedTaxTitle.Location = new System.Drawing.Point(30, 40);
            this.labDeedTaxTitle.Size = new System.Drawing.Size(140, 20);
            this.labDeedTaxTitle.Text = "契税（买方）：";
            // 
            // labDeedTax
            // 
            this.labDeedTax.Name = "labDeedTax";
            this.labDeedTax.Location = new System.Drawing.Point(180, 40);
            this.labDeedTax.Size = new System.Drawing.Size(160, 20);
            // 
            // labVATTitle
            // 
            this.labVATTitle.Name = "labVATTitle";
            this.labVATTitle.Location = new System.Drawing.Point(30, 85);
            this.labVATTitle.Size = new System.Drawing.Size(140, 20);
            this.labVATTitle.Text = "增值税（卖方）：";
            // 
            // labVAT
            // 
            this.labVAT.Name = "labVAT";
            this.labVAT.Location = new System.Drawing.Point(180, 85);
            this.labVAT.Size = new System.Drawing.Size(160, 20);
            // 
            // labIncomeTaxTitle
            // 
            this.labIncomeTaxTitle.Name = "labIncomeTaxTitle";
            this.labIncomeTaxTitle.Location = new System.Drawing.Point(30, 130);
            this.labIncomeTaxTitle.Size = new System.Drawing.Size(140, 20);
            this.labIncomeTaxTitle.Text = "个人所得税（卖方）：";
            // 
            // labIncomeTax
            // 
            this.labIncomeTax.Name = "labIncomeTax";
            this.labIncomeTax.Location = new System.Drawing.Point(180, 130);
            this.labIncomeTax.Size = new System.Drawing.Size(160, 20);
            // 
            // labBuyerTotalTitle
            // 
            this.labBuyerTotalTitle.Name = "labBuyerTotalTitle";
            this.labBuyerTotalTitle.Location = new System.Drawing.Point(30, 175);
            this.labBuyerTotalTitle.Size = new System.Drawing.Size(140, 20);
            this.labBuyerTotalTitle.Text = "买方合计：";
            // 
            // labBuyerTotal
            // 
            this.labBuyerTotal.Name = "labBuyerTotal";
            this.labBuyerTotal.Location = new System.Drawing.Point(180, 175);
            this.labBuyerTotal.Size = new System.Drawing.Size(160, 20);
            // 
            // labSellerTotalTitle
            // 
            this.labSellerTotalTitle.Name = "labSellerTotalTitle";
            this.labSellerTotalTitle.Location = new System.Drawing.Point(30, 220);
            this.labSellerTotalTitle.Size = new System.Drawing.Size(140, 20);
            this.labSellerTotalTitle.Text = "卖方合计：";
            // 
            // labSellerTotal
            // 
            this.labSellerTotal.Name = "labSellerTotal";
            this.labSellerTotal.Location = new System.Drawing.Point(180, 220);
            this.labSellerTotal.Size = new System.Drawing.Size(160, 20);
            // 
            // labTotalTitle
            // 
            this.labTotalTitle.Name = "labTotalTitle";
            this.labTotalTitle.Location = new System.Drawing.Point(30, 265);
            this.labTotalTitle.Size = new System.Drawing.Size(140, 20);
            this.labTotalTitle.Text = "税费合计：";
            // 
            // labTotal
            // 
            this.labTotal.Name = "labTotal";
            this.labTotal.Location = new System.Drawing.Point(180, 265);
            this.labTotal.Size = new System.Drawing.Size(160, 20);
            // 
            // FrmSFJSQ
            // 
            this.AcceptButton = this.btnCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 409);
            this.Name = "FrmSFJSQ";
            this.Text = "税费计算器";
            this.Controls.Add(this.groupInput);
            this.Controls.Add(this.groupResult);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyHome.Properties)).EndInit();
            this.groupInput.ResumeLayout(false);
            this.groupResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupInput;
        private DevExpress.XtraEditors.LabelControl labPrice;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl labArea;
        private DevExpress.XtraEditors.TextEdit txtArea;
        private DevExpress.XtraEditors.LabelControl labYears;
        private DevExpress.XtraEditors.TextEdit txtYears;
        private DevExpress.XtraEditors.CheckEdit chkFirstHome;
        private DevExpress.XtraEditors.CheckEdit chkOnlyHome;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private System.Windows.Forms.GroupBox groupResult;
        private DevExpress.XtraEditors.LabelControl labDeedTaxTitle;
        private DevExpress.XtraEditors.LabelControl labDeedTax;
        private DevExpress.XtraEditors.LabelControl labVATTitle;
        private DevExpress.XtraEditors.LabelControl labVAT;
        private DevExpress.XtraEditors.LabelControl labIncomeTaxTitle;
        private DevExpress.XtraEditors.LabelControl labIncomeTax;
        private DevExpress.XtraEditors.LabelControl labBuyerTotalTitle;
        private DevExpress.XtraEditors.LabelControl labBuyerTotal;
        private DevExpress.XtraEditors.LabelControl labSellerTotalTitle;
        private DevExpress.XtraEditors.LabelControl labSellerTotal;
        private DevExpress.XtraEditors.LabelControl labTotalTitle;
        private DevExpress.XtraEditors.LabelControl labTotal;
    }
}
