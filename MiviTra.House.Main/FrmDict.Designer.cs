namespace MiviTra.House.Main
{
    partial class FrmDict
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDict));
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.cmsList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsListAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsListDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.treeDictType = new System.Windows.Forms.TreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTreeAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTreeEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTreeDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsTreeClear = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labTypeTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            this.cmsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.cmsTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlList
            // 
            this.gridControlList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlList.ContextMenuStrip = this.cmsList;
            this.gridControlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlList.Location = new System.Drawing.Point(0, 94);
            this.gridControlList.MainView = this.gridView1;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(702, 468);
            this.gridControlList.TabIndex = 1;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cmsList
            // 
            this.cmsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsListAdd,
            this.cmsListEdit,
            this.cmsListDelete,
            this.toolStripSeparator2,
            this.cmsRefresh});
            this.cmsList.Name = "contextMenuStrip1";
            this.cmsList.Size = new System.Drawing.Size(173, 98);
            // 
            // cmsListAdd
            // 
            this.cmsListAdd.Image = global::MiviTra.House.Main.Properties.Resources.addfile_16x16;
            this.cmsListAdd.Name = "cmsListAdd";
            this.cmsListAdd.Size = new System.Drawing.Size(172, 22);
            this.cmsListAdd.Text = "新建";
            this.cmsListAdd.Click += new System.EventHandler(this.cmsListAdd_Click);
            // 
            // cmsListEdit
            // 
            this.cmsListEdit.Image = global::MiviTra.House.Main.Properties.Resources.edit_16x16;
            this.cmsListEdit.Name = "cmsListEdit";
            this.cmsListEdit.Size = new System.Drawing.Size(172, 22);
            this.cmsListEdit.Text = "编辑选中项";
            this.cmsListEdit.Click += new System.EventHandler(this.cmsListEdit_Click);
            // 
            // cmsListDelete
            // 
            this.cmsListDelete.Image = global::MiviTra.House.Main.Properties.Resources.deletelist_16x16;
            this.cmsListDelete.Name = "cmsListDelete";
            this.cmsListDelete.Size = new System.Drawing.Size(172, 22);
            this.cmsListDelete.Text = "删除选中项";
            this.cmsListDelete.Click += new System.EventHandler(this.cmsListDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // cmsRefresh
            // 
            this.cmsRefresh.Image = global::MiviTra.House.Main.Properties.Resources.refresh2_16x16;
            this.cmsRefresh.Name = "cmsRefresh";
            this.cmsRefresh.Size = new System.Drawing.Size(172, 22);
            this.cmsRefresh.Text = "刷新字典内容列表";
            this.cmsRefresh.Click += new System.EventHandler(this.cmsRefresh_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // treeDictType
            // 
            this.treeDictType.ContextMenuStrip = this.cmsTree;
            this.treeDictType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDictType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.treeDictType.ItemHeight = 20;
            this.treeDictType.Location = new System.Drawing.Point(0, 0);
            this.treeDictType.Name = "treeDictType";
            this.treeDictType.Size = new System.Drawing.Size(213, 562);
            this.treeDictType.TabIndex = 2;
            this.treeDictType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDictType_AfterSelect);
            this.treeDictType.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeDictType_NodeMouseClick);
            this.treeDictType.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeDictType_NodeMouseDoubleClick);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTreeAdd,
            this.cmsTreeEdit,
            this.cmsTreeDelete,
            this.toolStripSeparator1,
            this.cmsTreeClear});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(209, 98);
            // 
            // cmsTreeAdd
            // 
            this.cmsTreeAdd.Image = global::MiviTra.House.Main.Properties.Resources.addfile_16x16;
            this.cmsTreeAdd.Name = "cmsTreeAdd";
            this.cmsTreeAdd.Size = new System.Drawing.Size(208, 22);
            this.cmsTreeAdd.Text = "新建字典分类";
            this.cmsTreeAdd.Click += new System.EventHandler(this.cmsTreeAdd_Click);
            // 
            // cmsTreeEdit
            // 
            this.cmsTreeEdit.Image = global::MiviTra.House.Main.Properties.Resources.edit_16x16;
            this.cmsTreeEdit.Name = "cmsTreeEdit";
            this.cmsTreeEdit.Size = new System.Drawing.Size(208, 22);
            this.cmsTreeEdit.Text = "编辑选中项";
            this.cmsTreeEdit.Click += new System.EventHandler(this.cmsTreeEdit_Click);
            // 
            // cmsTreeDelete
            // 
            this.cmsTreeDelete.Image = global::MiviTra.House.Main.Properties.Resources.deletelist_16x16;
            this.cmsTreeDelete.Name = "cmsTreeDelete";
            this.cmsTreeDelete.Size = new System.Drawing.Size(208, 22);
            this.cmsTreeDelete.Text = "删除字典分类";
            this.cmsTreeDelete.Click += new System.EventHandler(this.cmsTreeDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // cmsTreeClear
            // 
            this.cmsTreeClear.Image = global::MiviTra.House.Main.Properties.Resources.bin_closed;
            this.cmsTreeClear.Name = "cmsTreeClear";
            this.cmsTreeClear.Size = new System.Drawing.Size(208, 22);
            this.cmsTreeClear.Text = "清空选中字典中所有内容";
            this.cmsTreeClear.Click += new System.EventHandler(this.cmsTreeClear_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeDictType);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlList);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(923, 562);
            this.splitContainerControl1.SplitterPosition = 213;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labTypeTitle);
            this.panelControl1.Controls.Add(this.btnDel);
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Location = new System.Drawing.Point(1, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(701, 85);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "当前分类：";
            // 
            // labTypeTitle
            // 
            this.labTypeTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labTypeTitle.Location = new System.Drawing.Point(82, 35);
            this.labTypeTitle.Name = "labTypeTitle";
            this.labTypeTitle.Size = new System.Drawing.Size(0, 14);
            this.labTypeTitle.TabIndex = 2;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDel.Location = new System.Drawing.Point(605, 30);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(87, 27);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.Location = new System.Drawing.Point(512, 30);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(87, 27);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(417, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "pie-chart_diagram.png");
            // 
            // FrmDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 562);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmDict";
            this.Text = "数据字典管理";
            this.Load += new System.EventHandler(this.FrmDict_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            this.cmsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.cmsTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TreeView treeDictType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labTypeTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ContextMenuStrip cmsList;
        private System.Windows.Forms.ToolStripMenuItem cmsListAdd;
        private System.Windows.Forms.ToolStripMenuItem cmsListEdit;
        private System.Windows.Forms.ToolStripMenuItem cmsListDelete;
        private System.Windows.Forms.ToolStripMenuItem cmsRefresh;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem cmsTreeAdd;
        private System.Windows.Forms.ToolStripMenuItem cmsTreeEdit;
        private System.Windows.Forms.ToolStripMenuItem cmsTreeDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmsTreeClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
