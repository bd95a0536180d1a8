using System;
using System.Windows.Forms;
using Belsatix.Classes;
using Microsoft.Web.WebView2.Core;

namespace Belsatix.Forms
{
    /// <summary>
    /// Call func using JS Twilio
    /// Login to https://twilio.com/console/phone-numbers/credentials to get the respective keys.
    /// Forms and resources suggested from https://stackoverflow.com/questions/31258020/setting-sid-of-iframe-to-browsers-sid
    /// Webview resources from https://learn.microsoft.com/en-us/microsoft-edge/webview2/get-started/winforms
    /// More resources from https://www.twilio.com/docs/voice/tutorials/click-to-call-csharp-azure-active-directory
    /// </summary>
    public partial class frmTwilioCall : Form
    {
        private bool blnConnected = false;
        private System.Windows.Forms.Timer tmrTimeOut = new Timer();

        private string _calleeName = "";
        private string _phoneNumber = "";
        private string _callURL = "";

        public frmTwilioCall(string callURL, string calleeName, string phoneNUmber)
        {
            InitializeComponent();

            _calleeName = calleeName;
            _phoneNumber = phoneNUmber;
            _callURL = callURL;

            InitializeWebView2Async("");
        }

        async void InitializeWebView2Async(string tempDir = "")
        {
            wbCall.CoreWebView2InitializationCompleted += wbCall_CoreWebView2Ready;
            wbCall.NavigationStarting += EnsureHttps;

            if (string.IsNullOrEmpty(tempDir))
            {
                tempDir = System.Windows.Forms.Application.StartupPath;
            }

            // With no folder given, WebView2 keeps its user data under the application startup
            // folder.
            CoreWebView2Environment environment =
                await CoreWebView2Environment.CreateAsync(null, tempDir);
            await wbCall.EnsureCoreWebView2Async(environment);

            // Set only after the core is ready, so the first navigation uses the environment
            // created above.
            wbCall.Source = new Uri(_callURL);
        }

        void wbCall_CoreWebView2Ready(object sender, EventArgs e)
        {
        }

        void EnsureHttps(object sender, CoreWebView2NavigationStartingEventArgs args)
        {
            String uri = args.Uri;
            if (!uri.StartsWith("https://"))
            {
                args.Cancel = true;
            }
        }

        private void btnHangUp_Click(object sender, EventArgs e)
        {
            wbCall.CoreWebView2?.ExecuteScriptAsync("f_hangup();");
            // Ends the dialog right after asking the page to hang up, without waiting for the
            // script to finish. Close, not Hide: under Mono only a closed dialog enables the
            // forms it disabled again.
            this.Close();
        }

        private void frmTwilioCall_Load(object sender, EventArgs e)
        {
            this.lblCalling.Text = ALVEVIO_Global.getLiteral(3972);
            this.lblAt.Text = ALVEVIO_Global.getLiteral(3317);
            this.btnHangUp.ButtonCaption = ALVEVIO_Global.getLiteral(235);

            this.lblCalleeName.Text = _calleeName;
            this.lblPhoneNumber.Text = ALVEVIO_Global.formatPhoneNumber(_phoneNumber);

            // The timer starts disabled. Once enabled, it closes the form after 5000 ms and
            // disables itself.
            tmrTimeOut.Enabled = false;
            tmrTimeOut.Interval = 5000; // 5 seconds
            tmrTimeOut.Tick += wbTimeOut;

        }

        private void wbTimeOut(object sender, EventArgs e)
        {
            tmrTimeOut.Enabled = false;
            this.Close();
        }

        private void wbCall_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                checkDocumentTitleAsync();

            }

        }

        /// <summary>
        /// Runs only after a successful navigation, so the page must navigate again each time its
        /// state changes between READY, CONNECTED and ENDED.
        /// </summary>
        private async void checkDocumentTitleAsync() {
            // Handles all interaction between HTML from Twilio
            // and C# app. 
            string title = (await wbCall.CoreWebView2.ExecuteScriptAsync("document.getElementById('title').value") ?? "").Trim('"');

            // The comparison ignores case. Any other title leaves the dialog unchanged.
            if (title.ToUpper() == "READY")
            {
                await wbCall.CoreWebView2.ExecuteScriptAsync("call();");
            }
            else if (title.ToUpper() == "CONNECTED")
            {
                this.btnHangUp.ButtonCaption = ALVEVIO_Global.getLiteral(3971);
                blnConnected = true;

            }
            else if (title.ToUpper() == "ENDED")
            {
                tmrTimeOut.Enabled = false;
                this.Close();
            }

        }

    }
}
