// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2, the Edge browser control: its engine exists only
// on Windows, so this control fetches each page it navigates to over HTTP(S), keeping the cookies the
// pages set as a browser does, and shows the page's text (tags stripped) in a read-only box.
// NavigationStarting lets the handler cancel; NavigationCompleted reports whether the fetch succeeded.
// Scripts are not run; only the few page statements a host sends are done (RunScript).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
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
        private readonly CookieContainer cookies = new CookieContainer();
        private string html = "";
        // field values set by script on the page shown, by element id
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public event EventHandler CoreWebView2InitializationCompleted;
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
                CoreWebView2InitializationCompleted?.Invoke(this, EventArgs.Empty);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// The page is fetched off the UI thread; the text and NavigationCompleted come back on the
        /// thread that navigated. A form given is posted.
        /// </summary>
        private async void Navigate(Uri uri, string form = null)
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
            FetchResult result = await Task.Run(() => Fetch(uri, form));
            // Only the latest navigation shows its page; an earlier fetch that ends later is dropped.
            if (thisNavigation != navigationCount || IsDisposed)
                return;

            html = result.IsSuccess ? result.Html : "";
            values.Clear();
            txtPage.Text = result.IsSuccess ? PageTextOf(result.Html) : result.Html;
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(result.IsSuccess));
        }

        private FetchResult Fetch(Uri uri, string form)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.CookieContainer = cookies;
                if (form != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(form);
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return new FetchResult(true, reader.ReadToEnd());
            }
            catch (Exception ex)
            {
                return new FetchResult(false, ex.Message);
            }
        }

        /// <summary>
        /// The statements a host sends to the page shown: document.getElementById('id') followed by
        /// .value='text' (sets a field), .value (reads it) or .click() (a submit button sends its
        /// form). The result is JSON, as the engine gives it; anything else is not run: "null".
        /// </summary>
        internal string RunScript(string script)
        {
            const string literal = @"'((?:[^'\\]|\\.)*)'";
            Match m = Regex.Match(script.Trim(), @"^document\.getElementById\(" + literal + @"\)\.(value\s*=\s*" + literal + @"|value|click\(\))\s*;?$");
            if (!m.Success)
                return "null";
            string id = Unescape(m.Groups[1].Value);
            Match element = Regex.Match(html, @"<(input|button)\b[^>]*\bid\s*=\s*""" + Regex.Escape(id) + @"""[^>]*>", RegexOptions.IgnoreCase);
            if (!element.Success)
                return "null";
            if (m.Groups[3].Success)
                return Json(values[id] = Unescape(m.Groups[3].Value));
            if (m.Groups[2].Value == "value")
                return Json(ValueOf(element.Value));

            Match form = Regex.Matches(html, @"<form\b([^>]*)>(.*?)</form\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Cast<Match>()
                .FirstOrDefault(f => f.Index < element.Index && element.Index < f.Index + f.Length);
            if (form != null && Attribute(element.Value, "type").Equals("submit", StringComparison.OrdinalIgnoreCase))
            {
                List<string> fields = new List<string>();
                foreach (Match input in Regex.Matches(form.Groups[2].Value, @"<input\b[^>]*>", RegexOptions.IgnoreCase))
                    if (Attribute(input.Value, "name") != "" && (input.Value == element.Value || !Attribute(input.Value, "type").Equals("submit", StringComparison.OrdinalIgnoreCase)))
                        fields.Add(WebUtility.UrlEncode(Attribute(input.Value, "name")) + "=" + WebUtility.UrlEncode(ValueOf(input.Value)));
                string action = Attribute(form.Groups[1].Value, "action");
                Uri target = action == "" ? source : new Uri(source, action);
                if (Attribute(form.Groups[1].Value, "method").Equals("post", StringComparison.OrdinalIgnoreCase))
                    Navigate(target, string.Join("&", fields));
                else
                    Navigate(new Uri(target.GetLeftPart(UriPartial.Path) + "?" + string.Join("&", fields)));
            }
            return "null";
        }

        private string ValueOf(string element)
        {
            string value;
            return values.TryGetValue(Attribute(element, "id"), out value) ? value : Attribute(element, "value");
        }

        private static string Attribute(string element, string name)
        {
            Match m = Regex.Match(element, @"\b" + name + @"\s*=\s*""([^""]*)""", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : "";
        }

        /// <summary>A script string literal's text: \\, \', \n, \r, \uXXXX and the like.</summary>
        private static string Unescape(string literal)
        {
            return Regex.Replace(literal, @"\\(u[0-9a-fA-F]{4}|.)", e => e.Value.Length == 6 ? ((char)Convert.ToInt32(e.Value.Substring(2), 16)).ToString()
                : e.Groups[1].Value == "n" ? "\n" : e.Groups[1].Value == "r" ? "\r" : e.Groups[1].Value);
        }

        private static string Json(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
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
            public FetchResult(bool isSuccess, string html)
            {
                IsSuccess = isSuccess;
                Html = html;
            }

            public bool IsSuccess { get; }
            /// <summary>The page, or the error's text when the fetch failed.</summary>
            public string Html { get; }
        }
    }
}
