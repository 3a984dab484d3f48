/*
 * Shows a caller-supplied address in an embedded CefSharp browser that fills the form. The
 * constructor stores the address in Url and the Load event passes it to InitWebView, so setting
 * Url after construction but before the form is shown changes the page that opens.
 */
using CefSharp.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTra.House.Main
{
    public class FrmThirdSync : Form
    {
        private IContainer components = null;

        private WebView webView;


        public string Url { get; set; }

        public FrmThirdSync(string url)
        {
            this.InitializeComponent();
            this.Url = url;
        }

        private void InitWebView(string url)
        {
           
            this.webView = new WebView();
            this.webView.MenuHandler = new MenuHandler();
            this.webView.BackColor = Color.White;
            this.webView.Dock = DockStyle.Fill;
            this.webView.Address =url;
            this.webView.Width = this.Width;
            this.webView.Height = this.Height - 100;
            base.Controls.Add(this.webView);
            this.webView.Visible = true;
        }

        private void FrmThirdSync_Load(object sender, EventArgs e)
        {
            this.InitWebView(this.Url);
        }





        /// <summary>
        /// The browser is added to Controls rather than to components, so base.Dispose releases it
        /// along with the form's other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmThirdSync));
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(12f, 24f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(825, 583);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(5);
            base.Name = "FrmThirdSync";
            this.Text = "第三方数据同步";
            base.Load += new EventHandler(this.FrmThirdSync_Load);
            base.ResumeLayout(false);
        }
    }
}
