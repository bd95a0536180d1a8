// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2, the Edge browser control: its engine exists only
// on Windows, so this control fetches each page it navigates to over HTTP and shows the page's text (tags
// stripped) in a read-only box. NavigationStarting lets the handler cancel; NavigationCompleted reports
// whether the fetch succeeded. Scripts are not run.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control
    {
        private readonly TextBox txtPage;
        private Uri source;
        private int navigationCount;

        public event EventHandler CoreWebView2Ready;
        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public WebView2()
        {
            txtPage = new TextBox();
            txtPage.Multiline = true;
            txtPage.ReadOnly = true;
            txtPage.ScrollBars = ScrollBars.Vertical;
            txtPage.BorderStyle = BorderStyle.None;
            txtPage.BackColor = Color.White;
            Controls.Add(txtPage);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CoreWebView2 CoreWebView2 { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public double ZoomFactor { get; set; } = 1D;

        /// <summary>
        /// Setting it navigates, even to the same address (that is how a reload starts).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Uri Source
        {
            get { return source; }
            set { Navigate(value); }
        }

        /// <summary>
        /// The page box fills the control. It is placed here, not docked: Mono leaves a docked child of a
        /// plain Control at its first height.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            txtPage.Bounds = ClientRectangle;
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
                CoreWebView2Ready?.Invoke(this, EventArgs.Empty);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// The page is fetched off the UI thread; the text and NavigationCompleted come back on the
        /// thread that navigated.
        /// </summary>
        private async void Navigate(Uri uri)
        {
            CoreWebView2NavigationStartingEventArgs starting = new CoreWebView2NavigationStartingEventArgs(uri.ToString());
            NavigationStarting?.Invoke(this, starting);
            if (starting.Cancel)
            {
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false));
                return;
            }

            source = uri;
            int thisNavigation = ++navigationCount;
            FetchResult result = await Task.Run(() => Fetch(uri));
            // Only the latest navigation shows its page; an earlier fetch that ends later is dropped.
            if (thisNavigation != navigationCount || IsDisposed)
                return;

            txtPage.Text = result.Text;
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(result.IsSuccess));
        }

        private static FetchResult Fetch(Uri uri)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = System.Text.Encoding.UTF8;
                    return new FetchResult(true, PageTextOf(client.DownloadString(uri)));
                }
            }
            catch (Exception ex)
            {
                return new FetchResult(false, ex.Message);
            }
        }

        /// <summary>
        /// The text a reader sees: scripts, styles and tags dropped, entities decoded, blank lines merged.
        /// </summary>
        private static string PageTextOf(string html)
        {
            string text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/h[1-6]|/li|/title)[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = WebUtility.HtmlDecode(text);
            text = Regex.Replace(text, @"[ \t]+", " ");
            text = Regex.Replace(text, @"\s*\n\s*", "\r\n").Trim();
            return text;
        }

        private class FetchResult
        {
            public FetchResult(bool isSuccess, string text)
            {
                IsSuccess = isSuccess;
                Text = text;
            }

            public bool IsSuccess { get; }
            public string Text { get; }
        }
    }
}
