namespace MiviTra.House.Main
{
    partial class FrmDictAction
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
            this.labTopTitle = new DevExpress.XtraEditors.LabelControl();
            this.labType = new DevExpress.XtraEditors.LabelControl();
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labSeq = new DevExpress.XtraEditors.LabelControl();
            this.txtSeq = new DevExpress.XtraEditors.TextEdit();
            this.labRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labTopTitle
            // 
            this.labTopTitle.Name = "labTopTitle";
            this.labTopTitle.Location = new System.Drawing.Point(30, 25);
            this.labTopTitle.Size = new System.Drawing.Size(80, 20);
            this.labTopTitle.Text = "所属分类：";
            // 
            // labType
            // 
            this.labType.Name = "labType";
            this.labType.Location = new System.Drawing.Point(120, 25);
            this.labType.Size = new System.Drawing.Size(220, 20);
            // 
            // labName
            // 
            this.labName.Name = "labName";
            this.labName.Location = new System.Drawing.Point(30, 63);
            this.labName.Size = new System.Drawing.Size(80, 20);
            this.labName.Text = "项目名称：";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(120, 60);
            this.txtName.Size = new System.Drawing.Size(220, 24);
            this.txtName.TabIndex = 0;
            // 
            // labSeq
            // 
            this.labSeq.Name = "labSeq";
            this.labSeq.Location = new System.Drawing.Point(30, 103);
            this.labSeq.Size = new System.Drawing.Size(80, 20);
            this.labSeq.Text = "排序：";
            // 
            // txtSeq
            // 
            this.txtSeq.Name = "txtSeq";
            this.txtSeq.Location = new System.Drawing.Point(120, 100);
            this.txtSeq.Size = new System.Drawing.Size(220, 24);
            this.txtSeq.TabIndex = 1;
            // 
            // labRemark
            // 
            this.labRemark.Name = "labRemark";
            this.labRemark.Location = new System.Drawing.Point(30, 143);
            this.labRemark.Size = new System.Drawing.Size(80, 20);
            this.labRemark.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Location = new System.Drawing.Point(120, 140);
            this.txtRemark.Size = new System.Drawing.Size(220, 24);
            this.txtRemark.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(120, 190);
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(250, 190);
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmDictAction
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Name = "FrmDictAction";
            this.Load += new System.EventHandler(this.FrmDictAction_Load);
            this.Controls.Add(this.labTopTitle);
            this.Controls.Add(this.labType);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labSeq);
            this.Controls.Add(this.txtSeq);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labTopTitle;
        private DevExpress.XtraEditors.LabelControl labType;
        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labSeq;
        private DevExpress.XtraEditors.TextEdit txtSeq;
        private DevExpress.XtraEditors.LabelControl labRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
