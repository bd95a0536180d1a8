using System;
using System.Windows.Forms;

namespace Belsatix.Forms
{
    /// <summary>
    /// First run: asks for the back office's URL. The literals are not loaded yet (they come from that
    /// server), so the captions are the Designer's.
    /// </summary>
    public partial class frmServerURL : Form
    {
        public bool blnCancelled = true;
        public string strServerURL = "";

        public frmServerURL()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string url = txtServerURL.Text.Trim();
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                lblError.Visible = true;
                txtServerURL.Focus();
                return;
            }

            //---- Every page is appended to the URL, so it must end with '/'
            strServerURL = url.EndsWith("/") ? url : url + "/";
            blnCancelled = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            blnCancelled = true;
            Close();
        }

        private void txtServerURL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave_Click(sender, e);
            }
        }
    }
}
