/*
 * Shows a subscription web page for one user inside an embedded CefSharp browser that fills the
 * form. The constructor stores the user id, and the Load event builds the page address from it and
 * creates the browser, so the address is built only when the form is first about to be shown.
 */
using CefSharp.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTra.House.Main
{
    public class FrmSubscription : Form
    {
        private IContainer components = null;

        private WebView webView;

        private Guid _userid;

      
        /// <summary>
        /// Layout is built before the id is stored; that order is harmless because nothing reads
        /// the id until Load.
        /// </summary>
        public FrmSubscription(Guid userid)
        {
            this.InitializeComponent();
            this._userid = userid;
        }

        private void InitWebView(string url)
        {
            this.webView= new WebView();
            this.webView.MenuHandler = new MenuHandler();
            this.webView.BackColor = Color.White;
            this.webView.Dock = DockStyle.Fill;
            this.webView.Address =url;
            this.webView.Width = this.Width;
            this.webView.Height = this.Height - 100;
            base.Controls.Add(this.webView);
            this.webView.Visible = true;
        }
        private void FrmSubscription_Load(object sender, EventArgs e)
        {
            // The Guid is appended in its default hyphenated form.
            string url = "http://wx.vendor.example/subscribe/?userid=" + this._userid;
            InitWebView(url);
        }



        private void FrmSubscription_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmNotice));
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(481, 340);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmSubscription";
            this.Text = "房源订阅";
            base.FormClosing += new FormClosingEventHandler(this.FrmSubscription_FormClosing);
            base.Load += new EventHandler(this.FrmSubscription_Load);
            base.ResumeLayout(false);
        }
    }

}
