namespace MiviTra.House.Main
{
    partial class FrmDKJSQ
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
            this.labAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labYears = new DevExpress.XtraEditors.LabelControl();
            this.txtYears = new DevExpress.XtraEditors.TextEdit();
            this.labRate = new DevExpress.XtraEditors.LabelControl();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.labMethod = new DevExpress.XtraEditors.LabelControl();
            this.rbEqualInstallment = new System.Windows.Forms.RadioButton();
            this.rbEqualPrincipal = new System.Windows.Forms.RadioButton();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.groupResult = new System.Windows.Forms.GroupBox();
            this.labMonthlyTitle = new DevExpress.XtraEditors.LabelControl();
            this.labMonthly = new DevExpress.XtraEditors.LabelControl();
            this.labDecreaseTitle = new DevExpress.XtraEditors.LabelControl();
            this.labDecrease = new DevExpress.XtraEditors.LabelControl();
            this.labInterestTitle = new DevExpress.XtraEditors.LabelControl();
            this.labInterest = new DevExpress.XtraEditors.LabelControl();
            this.labTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.labTotal = new DevExpress.XtraEditors.LabelControl();
            this.groupInput.SuspendLayout();
            this.groupResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupInput
            // 
            this.groupInput.Controls.Add(this.labAmount);
            this.groupInput.Controls.Add(this.txtAmount);
            this.groupInput.Controls.Add(this.labYears);
            this.groupInput.Controls.Add(this.txtYears);
            this.groupInput.Controls.Add(this.labRate);
            this.groupInput.Controls.Add(this.txtRate);
            this.groupInput.Controls.Add(this.labMethod);
            this.groupInput.Controls.Add(this.rbEqualInstallment);
            this.groupInput.Controls.Add(this.rbEqualPrincipal);
            this.groupInput.Controls.Add(this.btnCalculate);
            this.groupInput.Location = new System.Drawing.Point(30, 20);
            this.groupInput.Name = "groupInput";
            this.groupInput.Size = new System.Drawing.Size(700, 250);
            this.groupInput.TabIndex = 0;
            this.groupInput.TabStop = false;
            this.groupInput.Text = "贷款信息";
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(60, 40);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(130, 20);
            this.labAmount.Text = "贷款金额（万元）：";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(200, 37);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(200, 24);
            this.txtAmount.TabIndex = 0;
            // 
            // labYears
            // 
            this.labYears.Location = new System.Drawing.Point(60, 80);
            this.labYears.Name = "labYears";
            this.labYears.Size = new System.Drawing.Size(130, 20);
            this.labYears.Text = "贷款年限（年）：";
            // 
            // txtYears
            // 
            this.txtYears.Location = new System.Drawing.Point(200, 77);
            this.txtYears.Name = "txtYears";
            this.txtYears.Size = new System.Drawing.Size(200, 24);
            this.txtYears.TabIndex = 1;
            // 
            // labRate
            // 
            this.labRate.Location = new System.Drawing.Point(60, 120);
            this.labRate.Name = "labRate";
            this.labRate.Size = new System.Drawing.Size(130, 20);
            this.labRate.Text = "年利率（%）：";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(200, 117);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(200, 24);
            this.txtRate.TabIndex = 2;
            // 
            // labMethod
            // 
            this.labMethod.Location = new System.Drawing.Point(60, 160);
            this.labMethod.Name = "labMethod";
            this.labMethod.Size = new System.Drawing.Size(130, 20);
            this.labMethod.Text = "还款方式：";
            // 
            // rbEqualInstallment
            // 
            this.rbEqualInstallment.Checked = true;
            this.rbEqualInstallment.Location = new System.Drawing.Point(200, 157);
            this.rbEqualInstallment.Name = "rbEqualInstallment";
            this.rbEqualInstallment.Size = new System.Drawing.Size(100, 24);
            this.rbEqualInstallment.TabIndex = 3;
            this.rbEqualInstallment.TabStop = true;
            this.rbEqualInstallment.Text = "等额本息";
            // 
            // rbEqualPrincipal
            // 
            this.rbEqualPrincipal.Location = new System.Drawing.Point(310, 157);
            this.rbEqualPrincipal.Name = "rbEqualPrincipal";
            this.rbEqualPrincipal.Size = new System.Drawing.Size(100, 24);
            this.rbEqualPrincipal.TabIndex = 4;
            this.rbEqualPrincipal.Text = "等额本金";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(200, 200);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 30);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "计算";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // groupResult
            // 
            this.groupResult.Controls.Add(this.labMonthlyTitle);
            this.groupResult.Controls.Add(this.labMonthly);
            this.groupResult.Controls.Add(this.labDecreaseTitle);
            this.groupResult.Controls.Add(this.labDecrease);
            this.groupResult.Controls.Add(this.labInterestTitle);
            this.groupResult.Controls.Add(this.labInterest);
            this.groupResult.Controls.Add(this.labTotalTitle);
            this.groupResult.Controls.Add(this.labTotal);
            this.groupResult.Location = new System.Drawing.Point(30, 290);
            this.groupResult.Name = "groupResult";
            this.groupResult.Size = new System.Drawing.Size(700, 220);
            this.groupResult.TabIndex = 1;
            this.groupResult.TabStop = false;
            this.groupResult.Text = "计算结果";
            // 
            // labMonthlyTitle
            // 
            this.labMonthlyTitle.Location = new System.Drawing.Point(60, 40);
            this.labMonthlyTitle.Name = "labMonthlyTitle";
            this.labMonthlyTitle.Size = new System.Drawing.Size(130, 20);
            this.labMonthlyTitle.Text = "每月月供（元）：";
            // 
            // labMonthly
            // 
            this.labMonthly.Location = new System.Drawing.Point(200, 40);
            this.labMonthly.Name = "labMonthly";
            this.labMonthly.Size = new System.Drawing.Size(200, 20);
            // 
            // labDecreaseTitle
            // 
            this.labDecreaseTitle.Location = new System.Drawing.Point(60, 80);
            this.labDecreaseTitle.Name = "labDecreaseTitle";
            this.labDecreaseTitle.Size = new System.Drawing.Size(130, 20);
            this.labDecreaseTitle.Text = "每月递减（元）：";
            // 
            // labDecrease
            // 
            this.labDecrease.Location = new System.Drawing.Point(200, 80);
            this.labDecrease.Name = "labDecrease";
            this.labDecrease.Size = new System.Drawing.Size(200, 20);
            // 
            // labInterestTitle
            // 
            this.labInterestTitle.Location = new System.Drawing.Point(60, 120);
            this.labInterestTitle.Name = "labInterestTitle";
            this.labInterestTitle.Size = new System.Drawing.Size(130, 20);
            this.labInterestTitle.Text = "支付利息（元）：";
            // 
            // labInterest
            // 
            this.labInterest.Location = new System.Drawing.Point(200, 120);
            this.labInterest.Name = "labInterest";
            this.labInterest.Size = new System.Drawing.Size(200, 20);
            // 
            // labTotalTitle
            // 
            this.labTotalTitle.Location = new System.Drawing.Point(60, 160);
            this.labTotalTitle.Name = "labTotalTitle";
            this.labTotalTitle.Size = new System.Drawing.Size(130, 20);
            this.labTotalTitle.Text = "还款总额（元）：";
            // 
            // labTotal
            // 
            this.labTotal.Location = new System.Drawing.Point(200, 160);
            this.labTotal.Name = "labTotal";
            this.labTotal.Size = new System.Drawing.Size(200, 20);
            // 
            // FrmDKJSQ
            // 
            this.AcceptButton = this.btnCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 578);
            this.Controls.Add(this.groupInput);
            this.Controls.Add(this.groupResult);
            this.Name = "FrmDKJSQ";
            this.Text = "贷款计算器";
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).EndInit();
            this.groupInput.ResumeLayout(false);
            this.groupResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupInput;
        private DevExpress.XtraEditors.LabelControl labAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl labYears;
        private DevExpress.XtraEditors.TextEdit txtYears;
        private DevExpress.XtraEditors.LabelControl labRate;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private DevExpress.XtraEditors.LabelControl labMethod;
        private System.Windows.Forms.RadioButton rbEqualInstallment;
        private System.Windows.Forms.RadioButton rbEqualPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private System.Windows.Forms.GroupBox groupResult;
        private DevExpress.XtraEditors.LabelControl labMonthlyTitle;
        private DevExpress.XtraEditors.LabelControl labMonthly;
        private DevExpress.XtraEditors.LabelControl labDecreaseTitle;
        private DevExpress.XtraEditors.LabelControl labDecrease;
        private DevExpress.XtraEditors.LabelControl labInterestTitle;
        private DevExpress.XtraEditors.LabelControl labInterest;
        private DevExpress.XtraEditors.LabelControl labTotalTitle;
        private DevExpress.XtraEditors.LabelControl labTotal;
    }
}
