// Stand-in for Microsoft.Web.WebView2 (the Edge browser control, which needs the Edge runtime
// that doesn't run here): a plain control that keeps its address and cookies, raises the
// navigation events, and renders nothing remote.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        public string Uri { get; internal set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
    }

    public class CoreWebView2Settings
    {
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
    }

    public class CoreWebView2Cookie
    {
        public string Name { get; internal set; }
        public string Value { get; internal set; }
        public string Domain { get; internal set; }
        public string Path { get; internal set; }
    }

    public class CoreWebView2CookieManager
    {
        readonly List<CoreWebView2Cookie> cookies = new List<CoreWebView2Cookie>();

        public CoreWebView2Cookie CreateCookie(string name, string value, string Domain, string Path)
        {
            return new CoreWebView2Cookie { Name = name, Value = value, Domain = Domain, Path = Path };
        }

        public void AddOrUpdateCookie(CoreWebView2Cookie cookie)
        {
            cookies.RemoveAll(c => c.Name == cookie.Name && c.Domain == cookie.Domain && c.Path == cookie.Path);
            cookies.Add(cookie);
        }
    }

    public class CoreWebView2
    {
        readonly Action<Uri> setSource;

        internal CoreWebView2(Action<Uri> setSource)
        {
            this.setSource = setSource;
        }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        public CoreWebView2CookieManager CookieManager { get; } = new CoreWebView2CookieManager();

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>Moves to the address; no page is fetched or drawn.</summary>
        public void Navigate(string uri)
        {
            NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs { Uri = uri });
            setSource(new Uri(uri));
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = true });
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    using Microsoft.Web.WebView2.Core;

    public class WebView2 : Control
    {
        Uri source;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        /// <summary>Setting it navigates once the browser is set up (at the latest when the control's handle is made).</summary>
        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                if (CoreWebView2 != null)
                {
                    CoreWebView2.Navigate(value.ToString());
                }
                else if (IsHandleCreated)
                {
                    EnsureCoreWebView2Async();
                }
            }
        }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(u => source = u);
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
                if (source != null)
                {
                    CoreWebView2.Navigate(source.ToString());
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>Nothing is rendered, so there is no page to run the script in: the result is JSON null.</summary>
        public Task<string> ExecuteScriptAsync(string script)
        {
            return Task.FromResult("null");
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (source != null)
            {
                EnsureCoreWebView2Async();
            }
        }
    }
}
