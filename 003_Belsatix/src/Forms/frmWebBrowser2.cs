/*
 * Hosts a borderless browser form that signs into a server and then shows a module page. The
 * constructor starts WebView2 setup without waiting for it and points the browser at the login
 * page. Each successful navigation then moves the form through a fixed sequence set by two flags.
 * First it fills in and submits the login form. Next it opens the requested page, then reloads it
 * once, and finally brings the form to the front and updates the main window.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Belsatix.Classes;


namespace Belsatix.Forms
{
    public class frmWebBrowser2 : Form
    {
        private WebView2 wbContent;

        private bool blnRefreshing = false;
        private string finalURL = "";
        private string MODULE_NAME = "";

        private bool doneWithLogin = false;
        private bool doneWithFinalURL = false;

        public string textToSearch = "";
        public long MODULE_CAPTIONID = 0;
        public frmWebBrowser2(string contentURL, long captionID)
        {
            InitializeComponent();
            MODULE_CAPTIONID = captionID;
            // A caption ID of 0 names the module "Dashboard". Any other ID is looked up as a
            // literal.
            MODULE_NAME = captionID == 0 ? "Dashboard" : ALVEVIO_Global.getLiteral(captionID);
            finalURL = contentURL;
            InitializeWebView2Async();

        }
        /// <summary>
        /// Call this only after WebView2 has finished initializing, because CoreWebView2 is null
        /// until then. The two scripts are queued in order without awaiting: first the filter box
        /// is filled, then the page's search runs.
        /// </summary>
        public void applySearch(string searchText)
        {
            textToSearch = searchText;
            wbContent.CoreWebView2.ExecuteScriptAsync("document.getElementById('filterText').value='" + EscapeForScript(searchText) + "';");
            wbContent.CoreWebView2.ExecuteScriptAsync("javascript:applySearch();");
        }
        private static string EscapeForScript(string value)
        {
            if (string.IsNullOrEmpty(value)) return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '<': sb.Append("\\u003c"); break;
                    case '>': sb.Append("\\u003e"); break;
                    case '\u2028': sb.Append("\\u2028"); break;
                    case '\u2029': sb.Append("\\u2029"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// The handlers are attached before setup so that no event is missed. The login URL is
        /// assigned only after EnsureCoreWebView2Async completes, so CoreWebView2 already exists
        /// when navigation starts.
        /// </summary>
        private async void InitializeWebView2Async(string tempDir = "")
        {
            wbContent.CoreWebView2InitializationCompleted += wbContent_CoreWebView2Ready;
            wbContent.NavigationStarting += EnsureHttps;
            // If no folder is given, the browser data folder defaults to the application's startup
            // directory.
            if (string.IsNullOrEmpty(tempDir)) tempDir = Application.StartupPath;
            var env = await CoreWebView2Environment.CreateAsync(null, tempDir, null);
            await wbContent.EnsureCoreWebView2Async(env);

            string loginURL = ALVEVIO_Global.getServerPathString("version4") + "login.aspx";
            wbContent.Source = new Uri(loginURL);
        }
        private void wbContent_CoreWebView2Ready(object sender, EventArgs e)
        {

        }
        private void EnsureHttps(object sender, CoreWebView2NavigationStartingEventArgs args)
        {
            String uri = args.Uri;
            if (!uri.StartsWith("https://"))
            {
                args.Cancel = true;
            }
        }
        private void wvContent_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {

            // A failed navigation leaves both flags unchanged, so the same step runs again on the
            // next successful load.
            if (e.IsSuccess)
            {
                if (!doneWithLogin && !doneWithFinalURL)
                {
                    doneWithLogin = true;
                    // The credentials are the registry values named "2" and "3" under this
                    // community's Servers key, passed through deencryptString.
                    string username = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "2"));
                    string password = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "3"));
                    
                    
                    wbContent.CoreWebView2.ExecuteScriptAsync("document.getElementById('login').value='" + EscapeForScript(username) + "';");
                    wbContent.CoreWebView2.ExecuteScriptAsync("document.getElementById('password').value='" + EscapeForScript(password) + "';");
                    wbContent.CoreWebView2.ExecuteScriptAsync("document.getElementById('ButtonLogin').click();");
                    
                }
                else if (doneWithLogin && !doneWithFinalURL)
                {
                    // The flag is set before navigating, so the load of finalURL takes the branch
                    // below.
                    doneWithFinalURL = true;
                    
                    if (wbContent != null && wbContent.CoreWebView2 != null)
                    {
                        wbContent.CoreWebView2.Navigate(finalURL);
                    }


                }
                else if (doneWithFinalURL)
                {

                    // blnRefreshing alternates on each completion. The first time this branch
                    // runs, it shows the form and reloads. The completion after that reload brings
                    // the form forward and passes the search text to the main window.
                    if (blnRefreshing)
                    {
                        blnRefreshing = false;
                        BringToFront();
                        // The form's grandparent control must be a frmMain, or this cast throws.
                        frmMain mdix = (frmMain)Parent.Parent;
                        mdix.activatePanels();
                        mdix.setSearchText(textToSearch, MODULE_CAPTIONID);
                    }
                    else
                    {
                        Show();
                        blnRefreshing = true;
                        wbContent.CoreWebView2.Reload();
                    }
                }

            }
        }
        private void InitializeComponent()
        {
            wbContent = new WebView2();
            SuspendLayout();
            // 
            // wbContent
            // 
            wbContent.CreationProperties = null;
            wbContent.Dock = DockStyle.Fill;
            wbContent.Location = new Point(0, 0);
            wbContent.Margin = new Padding(0);
            wbContent.Name = "wbContent";
            wbContent.Size = new Size(1029, 533);
            wbContent.TabIndex = 0;
            wbContent.Text = "webView21";
            wbContent.ZoomFactor = 1D;
            wbContent.NavigationCompleted += wvContent_NavigationCompleted;

            // 
            // frmWebBrowser2
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            ClientSize = new Size(1029, 533);
            ControlBox = false;
            Controls.Add(wbContent);
            Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmWebBrowser2";
            ShowIcon = false;
            ShowInTaskbar = false;
            ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;


    }
}
