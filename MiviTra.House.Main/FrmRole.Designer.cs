namespace MiviTra.House.Main
{
    partial class FrmRole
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
            this.gridControlRole = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labManageScope = new DevExpress.XtraEditors.LabelControl();
            this.cmbManageScope = new System.Windows.Forms.ComboBox();
            this.labSort = new DevExpress.XtraEditors.LabelControl();
            this.txtSort = new DevExpress.XtraEditors.TextEdit();
            this.labPermission = new DevExpress.XtraEditors.LabelControl();
            this.chkListPermission = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labSystemRole = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlRole
            // 
            this.gridControlRole.Name = "gridControlRole";
            this.gridControlRole.Location = new System.Drawing.Point(10, 10);
            this.gridControlRole.Size = new System.Drawing.Size(460, 500);
            this.gridControlRole.MainView = this.gridView1;
            this.gridControlRole.TabIndex = 0;
            this.gridControlRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControlRole;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // labName
            // 
            this.labName.Name = "labName";
            this.labName.Location = new System.Drawing.Point(490, 23);
            this.labName.Size = new System.Drawing.Size(80, 20);
            this.labName.Text = "角色名称：";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(580, 20);
            this.txtName.Size = new System.Drawing.Size(260, 24);
            this.txtName.TabIndex = 1;
            // 
            // labRemark
            // 
            this.labRemark.Name = "labRemark";
            this.labRemark.Location = new System.Drawing.Point(490, 63);
            this.labRemark.Size = new System.Drawing.Size(80, 20);
            this.labRemark.Text = "描述：";
            // 
            // txtRemark
            // 
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Location = new System.Drawing.Point(580, 60);
            this.txtRemark.Size = new System.Drawing.Size(260, 24);
            this.txtRemark.TabIndex = 2;
            // 
            // labManageScope
            // 
            this.labManageScope.Name = "labManageScope";
            this.labManageScope.Location = new System.Drawing.Point(490, 103);
            this.labManageScope.Size = new System.Drawing.Size(80, 20);
            this.labManageScope.Text = "管理范围：";
            // 
            // cmbManageScope
            // 
            this.cmbManageScope.Name = "cmbManageScope";
            this.cmbManageScope.Location = new System.Drawing.Point(580, 100);
            this.cmbManageScope.Size = new System.Drawing.Size(260, 24);
            this.cmbManageScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManageScope.TabIndex = 3;
            // 
            // labSort
            // 
            this.labSort.Name = "labSort";
            this.labSort.Location = new System.Drawing.Point(490, 143);
            this.labSort.Size = new System.Drawing.Size(80, 20);
            this.labSort.Text = "排序：";
            // 
            // txtSort
            // 
            this.txtSort.Name = "txtSort";
            this.txtSort.Location = new System.Drawing.Point(580, 140);
            this.txtSort.Size = new System.Drawing.Size(260, 24);
            this.txtSort.TabIndex = 4;
            // 
            // labPermission
            // 
            this.labPermission.Name = "labPermission";
            this.labPermission.Location = new System.Drawing.Point(490, 183);
            this.labPermission.Size = new System.Drawing.Size(80, 20);
            this.labPermission.Text = "权限：";
            // 
            // chkListPermission
            // 
            this.chkListPermission.Name = "chkListPermission";
            this.chkListPermission.Location = new System.Drawing.Point(580, 180);
            this.chkListPermission.Size = new System.Drawing.Size(260, 250);
            this.chkListPermission.TabIndex = 5;
            // 
            // labSystemRole
            // 
            this.labSystemRole.Name = "labSystemRole";
            this.labSystemRole.Location = new System.Drawing.Point(580, 445);
            this.labSystemRole.Size = new System.Drawing.Size(260, 20);
            this.labSystemRole.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labSystemRole.Text = "系统角色，不能修改";
            this.labSystemRole.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(580, 470);
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(670, 470);
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(760, 470);
            this.btnDelete.Size = new System.Drawing.Size(80, 30);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Name = "FrmRole";
            this.Text = "角色权限设置";
            this.Load += new System.EventHandler(this.FrmRole_Load);
            this.Controls.Add(this.gridControlRole);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labManageScope);
            this.Controls.Add(this.cmbManageScope);
            this.Controls.Add(this.labSort);
            this.Controls.Add(this.txtSort);
            this.Controls.Add(this.labPermission);
            this.Controls.Add(this.chkListPermission);
            this.Controls.Add(this.labSystemRole);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlRole;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labManageScope;
        private System.Windows.Forms.ComboBox cmbManageScope;
        private DevExpress.XtraEditors.LabelControl labSort;
        private DevExpress.XtraEditors.TextEdit txtSort;
        private DevExpress.XtraEditors.LabelControl labPermission;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListPermission;
        private DevExpress.XtraEditors.LabelControl labSystemRole;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
