/*
 * Builds a plain window titled 通知 whose only loaded resource is its icon; the constructor runs
 * InitializeComponent and disposal releases the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 通知窗体，其资源中的图标也供房源订阅窗体使用
    /// </summary>
    public class FrmNotice : Form
    {
        private IContainer components = null;

        public FrmNotice()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base disposal runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmNotice));
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(481, 340);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmNotice";
            this.Text = "通知";
            base.ResumeLayout(false);
        }
    }
}
