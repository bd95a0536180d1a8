using System;
using System.Reflection;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;

using Belsatix.Classes;

namespace Belsatix.Forms
{
    /// <summary>
    /// Shows the program's version and the server's. The server's is the one frmLogin read from
    /// backoffice/updates/version4.xml and kept in the registry (Version\Server); offline it is the
    /// last one read. blnUpdate tells the caller the new installer was downloaded and the program
    /// must exit.
    /// </summary>
    public partial class frmAboutUs : Form
    {
        public bool blnUpdate = false;

        public frmAboutUs()
        {
            InitializeComponent();
        }

        private void frmAboutUs_Load(object sender, EventArgs e)
        {
            CenterToScreen();

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(60220); //About <MAIN_APP_TITLE>
            windowTitleBar1.WindowIcon = iconImage.iconWindow;

            lblAppTitle.Text = ALVEVIO_Global._appTitle;
            lblTitleVersion.Text = ALVEVIO_Global.getLiteral(60221); //Program version
            lblTitleServerVersion.Text = ALVEVIO_Global.getLiteral(60222); //Server version
            btnUpdate.ButtonCaption = ALVEVIO_Global.getLiteral(60223); //Update
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235); //Close

            Version localVersion = Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = localVersion.ToString();

            Version serverVersion = null;
            string strServerVersion = ALVEVIO_Global.getAppRegistry("Version", "Server", "");
            if (strServerVersion == "" || !Version.TryParse(strServerVersion, out serverVersion))
            {
                lblServerVersion.Text = ALVEVIO_Global.getLiteral(60226); //Not available
                lblUpdateInfo.Text = "";
                btnUpdate.Visible = false;
                return;
            }

            lblServerVersion.Text = serverVersion.ToString();
            // The installer comes from the server, so the update is offered only while it answers.
            btnUpdate.Visible = serverVersion.CompareTo(localVersion) > 0 && ALVEVIO_Global._isServerOK;
            lblUpdateInfo.Text = serverVersion.CompareTo(localVersion) > 0 ?
                ALVEVIO_Global.getLiteral(60224) : //A newer version is available on the server.
                ALVEVIO_Global.getLiteral(60225); //You have the latest version.
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //---- The installer is saved to the Downloads folder; older copies are removed first
            ALVEVIO_Global.deleteV4Installer();

            frmDownloader frmDown = new frmDownloader();
            frmDown.StartPosition = FormStartPosition.CenterParent;
            frmDown.ShowDialog(this);
            blnUpdate = frmDown.blnCompleted;
            frmDown.Close();

            if (blnUpdate)
                Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
