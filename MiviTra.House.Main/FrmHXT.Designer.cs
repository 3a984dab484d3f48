namespace MiviTra.House.Main
{
    partial class FrmHXT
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
            this.panelTools = new System.Windows.Forms.Panel();
            this.labHelp = new System.Windows.Forms.Label();
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnRename = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.picCanvas = new System.Windows.Forms.PictureBox();
            this.panelTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTools
            // 
            this.panelTools.Controls.Add(this.labHelp);
            this.panelTools.Controls.Add(this.labName);
            this.panelTools.Controls.Add(this.txtName);
            this.panelTools.Controls.Add(this.btnRename);
            this.panelTools.Controls.Add(this.btnDelete);
            this.panelTools.Controls.Add(this.btnSave);
            this.panelTools.Name = "panelTools";
            this.panelTools.Location = new System.Drawing.Point(10, 10);
            this.panelTools.Size = new System.Drawing.Size(190, 560);
            this.panelTools.TabIndex = 0;
            // 
            // labHelp
            // 
            this.labHelp.Name = "labHelp";
            this.labHelp.Location = new System.Drawing.Point(5, 10);
            this.labHelp.Size = new System.Drawing.Size(180, 60);
            this.labHelp.Text = "在右侧画布上拖动鼠标画出房间；拖动房间可移动，点选房间后可命名、删除。";
            // 
            // labName
            // 
            this.labName.Name = "labName";
            this.labName.Location = new System.Drawing.Point(5, 90);
            this.labName.Size = new System.Drawing.Size(180, 20);
            this.labName.Text = "房间名称：";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(5, 115);
            this.txtName.Size = new System.Drawing.Size(180, 24);
            this.txtName.TabIndex = 0;
            // 
            // btnRename
            // 
            this.btnRename.Name = "btnRename";
            this.btnRename.Location = new System.Drawing.Point(5, 150);
            this.btnRename.Size = new System.Drawing.Size(85, 30);
            this.btnRename.TabIndex = 1;
            this.btnRename.Text = "命名";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(100, 150);
            this.btnDelete.Size = new System.Drawing.Size(85, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(5, 200);
            this.btnSave.Size = new System.Drawing.Size(180, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存为图片";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picCanvas
            // 
            this.picCanvas.Name = "picCanvas";
            this.picCanvas.Location = new System.Drawing.Point(210, 10);
            this.picCanvas.Size = new System.Drawing.Size(764, 560);
            this.picCanvas.BackColor = System.Drawing.Color.White;
            this.picCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCanvas.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picCanvas.TabStop = false;
            this.picCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.picCanvas_Paint);
            this.picCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseDown);
            this.picCanvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseMove);
            this.picCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseUp);
            // 
            // FrmHXT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 581);
            this.Name = "FrmHXT";
            this.Text = "户型图设计";
            this.Controls.Add(this.panelTools);
            this.Controls.Add(this.picCanvas);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.panelTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTools;
        private System.Windows.Forms.Label labHelp;
        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnRename;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.PictureBox picCanvas;
    }
}
