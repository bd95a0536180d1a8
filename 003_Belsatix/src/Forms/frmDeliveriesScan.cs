/*
 * Reads scanner input into a hidden text box and looks each scan up through either the delivery
 * form or the transfer form. The owner sets blnDelivering and the matching form reference before
 * showing this dialog. When Enter is pressed, the trimmed text goes to that form's findPackage; if
 * the lookup fails, its message is shown and a double beep plays. A timer puts focus back on the
 * hidden box every three seconds.
 */
using System;
using System.Windows.Forms;

using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;

using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmDeliveriesScan : Form
    {
        public bool blnTransfering = false;
        public bool blnDelivering = false;
        public frmDeliveriesTransferPackages transfersForm = null;
        public frmDeliverPackage deliveriesForm = null;

        private System.Windows.Forms.Timer _scanFocus = new System.Windows.Forms.Timer();

        public frmDeliveriesScan()
        {
            InitializeComponent();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            transfersForm = null;
            deliveriesForm = null;
            this.Close();
        }

        private void scanFocus_Tick(object sender, EventArgs e)
        {
            txtScan.Focus();
        }

        private void frmDeliveriesScan_Load(object sender, EventArgs e)
        {
            Classes.ALVEVIO_Global.centerMe(null, this);

            windowTitleBar1.WindowTitle = Classes.ALVEVIO_Global.getLiteral(992);
            btnDone.ButtonCaption = Classes.ALVEVIO_Global.getLiteral(235);

            lblWarning.Text = Classes.ALVEVIO_Global.getLiteral(480);
            lblScan.Text = "";
            lblWarning.Visible = false;

            // Placing the box fully outside the client area keeps it able to take focus for
            // scanner keystrokes, while only lblScan shows the text.
            txtScan.Location = new System.Drawing.Point(-txtScan.Width, -txtScan.Height);

            _scanFocus.Interval = 3000; //this means a quick scan will not be focused out
            _scanFocus.Tick += scanFocus_Tick;
            _scanFocus.Enabled = true;
        }

        private void txtScan_TextChanged(object sender, EventArgs e)
        {
            string sScan = txtScan.Text.Trim();
            lblScan.Text = sScan;

            if (sScan == "")
            {
            }
            else
                lblWarning.Visible = false;
        }

        private bool findPackage(string decal, ref string returnMessage)
        {
            returnMessage = "";

            // When blnDelivering is false, the transfer form is used whatever blnTransfering
            // holds.
            if (blnDelivering)
            {
                return deliveriesForm.findPackage(decal, ref returnMessage, true);
            }
            else
            {
                return transfersForm.findPackage(decal, ref returnMessage, true);
            }
        }

        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sScan = txtScan.Text.Trim();

            // Enter (char 13) ends a scan; if the input is empty or only whitespace, the key is
            // ignored.
            if (e.KeyChar == (char)13 && sScan.Length > 0)
            {
                string sMessage = "";
                if (!findPackage(sScan, ref sMessage))
                {
                    lblWarning.Text = sMessage;
                    lblWarning.Visible = true;

                    System.Media.SystemSounds.Beep.Play();
                    System.Media.SystemSounds.Beep.Play();
                }

                // Clearing the box fires TextChanged, which blanks lblScan but leaves any warning
                // visible until the next non-empty scan.
                txtScan.Text = "";
                txtScan.Focus();
            }
        }
    }
}
