// Stand-in for CefSharp.WinForms (the Chromium browser control, which needs a Chromium runtime
// that doesn't run here): a plain control that keeps its address, asks the menu handler before a
// context menu, and renders nothing remote.
using System.Windows.Forms;

namespace CefSharp
{
    public interface IWebBrowser
    {
        string Address { get; set; }
    }

    /// <summary>Asked before the browser's context menu; answering true cancels the menu.</summary>
    public interface IMenuHandler
    {
        bool OnBeforeMenu(IWebBrowser browser);
    }
}

namespace CefSharp.WinForms
{
    public class WebView : Control, CefSharp.IWebBrowser
    {
        public string Address { get; set; }

        public CefSharp.IMenuHandler MenuHandler { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && this.MenuHandler != null)
            {
                this.MenuHandler.OnBeforeMenu(this);
            }
        }
    }
}
