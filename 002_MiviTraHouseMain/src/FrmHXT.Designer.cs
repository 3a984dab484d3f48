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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "FrmHXT";
            this.ResumeLayout(false);
        }
    }
}
