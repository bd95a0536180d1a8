/*
 * Downloads an installer package from the server into the user's Downloads folder while showing
 * progress, and reports the outcome through public fields. Loading the form sets localized
 * captions and then starts the asynchronous download. Progress and completion events from the
 * WebClient update the bar and close the form. blnCompleted ends true only after a successful
 * transfer that the user acknowledges; a cancel or an error leaves it false.
 */
using System;
using System.Windows.Forms;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using System.Net;

namespace Belsatix.Forms
{
    public partial class frmDownloader : Form
    {
        /// <summary>
        /// One shared WebClient, so that CancelAsync in btnCancel_Click reaches the transfer that
        /// startDownload began.
        /// </summary>
        WebClient wc = new WebClient();
        public bool blnCompleted = false;
        public string downloadedFile = "";
        public frmDownloader()
        {
            InitializeComponent();
        }
        private void startDownload()
        {
            string link = Belsatix.Classes.ALVEVIO_Global._serverURL + "backoffice/Belsatix.msi";
            downloadedFile = Belsatix.Classes.KnownFolders.GetPath(Belsatix.Classes.KnownFolder.Downloads) +  "\\Belsatix.msi";
            // Handlers are attached before DownloadFileAsync so that no event is raised unhandled.
            wc.DownloadProgressChanged += wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(downloadCompleted);
            wc.DownloadFileAsync(new Uri(link), downloadedFile);
        }

        private void downloadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A cancelled or failed transfer closes the form without a message.
            if (e.Cancelled || e.Error != null)
            {
                blnCompleted = false;
                Close();
                return;
            }
            if (Belsatix.Classes.ALVEVIO_Global.showMessageBox(iconImage.iconException, Belsatix.Classes.ALVEVIO_Global.getLiteral(4606), Belsatix.Classes.ALVEVIO_Global.getLiteral(2696), MessageBoxButtons.OK) == DialogResult.OK)
            {
                blnCompleted = true;
                Close();
            }
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's unchanged default
            // range.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Belsatix.Classes.ALVEVIO_Global.showMessageBox(iconImage.iconException, Belsatix.Classes.ALVEVIO_Global.getLiteral(4606), Belsatix.Classes.ALVEVIO_Global.getLiteral(4607), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // CancelAsync raises the completion event with Cancelled set, so downloadCompleted
                // takes its early-return path.
                wc.CancelAsync();
                blnCompleted = false;
                Close();
            }
        }

        private void frmDownloader_Load(object sender, EventArgs e)
        {
            windowTitleBar1.WindowTitle = Belsatix.Classes.ALVEVIO_Global.getLiteral(4606);
            windowTitleBar1.WindowIcon = iconImage.iconDownload;
            btnCancel.ButtonCaption = Belsatix.Classes.ALVEVIO_Global.getLiteral(187);
            lblDownloadingFile.Text = Belsatix.Classes.ALVEVIO_Global.getLiteral(3079) + " Belsatix.msi";
            startDownload();
        }
    }
}
