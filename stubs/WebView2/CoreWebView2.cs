// Stand-in for the WebView2 engine's core objects (Microsoft.Web.WebView2.Core): the Edge engine behind
// them exists only on Windows, so the environment holds nothing, navigation is done
// by the WebView2 control over HTTP(S) and scripts are not run, except the few page statements the
// control knows (WebView2.RunScript).
using System;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions
    {
    }

    public class CoreWebView2Environment
    {
        private CoreWebView2Environment()
        {
        }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2
    {
        private readonly WinForms.WebView2 host;

        internal CoreWebView2(WinForms.WebView2 host)
        {
            this.host = host;
        }

        public void Navigate(string uri)
        {
            host.Source = new Uri(uri);
        }

        public void Reload()
        {
            if (host.Source != null)
                host.Source = host.Source;
        }

        /// <summary>
        /// No script engine is here: only the control's few page statements are done; anything else
        /// gives the JSON "null", as for a script whose value is undefined.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            return Task.FromResult(host.RunScript(javaScript));
        }
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }

        public bool Cancel { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }
    }
}
