using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTra.House.Main
{
    partial class FrmLogin
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.chkSavePassport = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labVersion = new DevExpress.XtraEditors.LabelControl();
            this.labCheckUpdate = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labRegister = new DevExpress.XtraEditors.LabelControl();
            this.labFindPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSavePassport
            // 
            this.chkSavePassport.Location = new System.Drawing.Point(160, 340);
            this.chkSavePassport.Name = "chkSavePassport";
            this.chkSavePassport.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSavePassport.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.chkSavePassport.Properties.Appearance.Options.UseFont = true;
            this.chkSavePassport.Properties.Appearance.Options.UseForeColor = true;
            this.chkSavePassport.Properties.Caption = "保存密码";
            this.chkSavePassport.Size = new System.Drawing.Size(75, 21);
            this.chkSavePassport.TabIndex = 1;
            this.chkSavePassport.Font = new System.Drawing.Font("微软雅黑", 10F);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Location = new System.Drawing.Point(564, -67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 28);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "×";
            // 
            // labVersion
            // 
            this.labVersion.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.labVersion.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labVersion.Location = new System.Drawing.Point(12, 428);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(90, 12);
            this.labVersion.TabIndex = 12;
            this.labVersion.Text = "当前版本:V2.0版";
            // 
            // labCheckUpdate
            // 
            this.labCheckUpdate.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.labCheckUpdate.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labCheckUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labCheckUpdate.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labCheckUpdate.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labCheckUpdate.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labCheckUpdate.LineVisible = true;
            this.labCheckUpdate.Location = new System.Drawing.Point(438, 428);
            this.labCheckUpdate.Name = "labCheckUpdate";
            this.labCheckUpdate.Size = new System.Drawing.Size(60, 15);
            this.labCheckUpdate.TabIndex = 13;
            this.labCheckUpdate.Text = "检查更新>>";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(134)))), ((int)(((byte)(255)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Location = new System.Drawing.Point(160, 375);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(195, 35);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "登   录";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labRegister
            // 
            this.labRegister.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labRegister.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(134)))), ((int)(((byte)(255)))));
            this.labRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labRegister.Location = new System.Drawing.Point(370, 265);
            this.labRegister.Name = "labRegister";
            this.labRegister.Size = new System.Drawing.Size(48, 17);
            this.labRegister.TabIndex = 4;
            this.labRegister.Text = "申请帐号";
            this.labRegister.Click += new System.EventHandler(this.labRegister_Click);
            // 
            // labFindPassword
            // 
            this.labFindPassword.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labFindPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(134)))), ((int)(((byte)(255)))));
            this.labFindPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labFindPassword.Location = new System.Drawing.Point(370, 310);
            this.labFindPassword.Name = "labFindPassword";
            this.labFindPassword.Size = new System.Drawing.Size(60, 17);
            this.labFindPassword.TabIndex = 5;
            this.labFindPassword.Text = "忘记密码？";
            this.labFindPassword.Click += new System.EventHandler(this.labFindPassword_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.EditValue = "";
            this.txtPwd.Location = new System.Drawing.Point(192, 305);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPwd.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPwd.Properties.Appearance.Options.UseBackColor = true;
            this.txtPwd.Properties.Appearance.Options.UseFont = true;
            this.txtPwd.Properties.AutoHeight = false;
            this.txtPwd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPwd.Properties.NullValuePrompt = "请输入密码";
            this.txtPwd.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(150, 20);
            this.txtPwd.TabIndex = 3;
            this.txtPwd.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "";
            this.txtMobile.Location = new System.Drawing.Point(190, 262);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.Appearance.Options.UseFont = true;
            this.txtMobile.Properties.AutoHeight = false;
            this.txtMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMobile.Properties.Mask.EditMask = "\\d{11}";
            this.txtMobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMobile.Properties.Mask.ShowPlaceHolders = false;
            this.txtMobile.Properties.NullValuePrompt = "请输入手机号码";
            this.txtMobile.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMobile.Size = new System.Drawing.Size(150, 20);
            this.txtMobile.TabIndex = 2;
            this.txtMobile.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelControl1.Location = new System.Drawing.Point(85, 262);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "用户帐号：";
            this.labelControl1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl1.ForeColor = System.Drawing.Color.FromArgb( 51, 51, 51);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelControl2.Location = new System.Drawing.Point(85, 302);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "登录密码：";
            this.labelControl2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl2.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            // 
            // FrmLogin
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::MiviTra.House.Main.Properties.Resources.login_bg;
            this.ClientSize = new System.Drawing.Size(517, 450);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkSavePassport);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labCheckUpdate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labRegister);
            this.Controls.Add(this.labFindPassword);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtMobile);
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private DevExpress.XtraEditors.CheckEdit chkSavePassport;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labVersion;
        private DevExpress.XtraEditors.LabelControl labCheckUpdate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labRegister;
        private DevExpress.XtraEditors.LabelControl labFindPassword;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
