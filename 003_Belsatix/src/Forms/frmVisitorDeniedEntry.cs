/*
 * Lets the operator pick one of three denial reasons for a visitor and records the denial as a
 * visit that is logged in and then at once logged out. The public fields supply the visit details
 * passed to the log calls, and blnCancelled tells whether Cancel closed the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    public partial class frmVisitorDeniedEntry : Form
    {
        #region Call Back Declarations & Module Level Variables
        /// <summary>
        /// Only Cancel sets this to true; a successful OK sets it back to false.
        /// </summary>
        public bool blnCancelled = false;
        public long visitorID = 0;
        public long unitID = 0;
        public long locationID = 0;
        public long userID = 0;
        public string personVisiting = "";
        public int typeID = 0;
        public string lastLicense = "";
        public string note = "";
        public int partyOf = 1;
        #endregion
        
        public frmVisitorDeniedEntry()
        {
            InitializeComponent();
        }

        private void frmVisitorDeniedEntry_Load(object sender, EventArgs e)
        {
            CenterToScreen();

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(1715); //"Access Denied";
            windowTitleBar1.BackColor = Color.Red;
            windowTitleBar1.ForeColor = Color.White;

            #region Load Translations
            optCalled.Text = ALVEVIO_Global.getLiteral(4645);
            optResident.Text = ALVEVIO_Global.getLiteral(4646);
            optList.Text = ALVEVIO_Global.getLiteral(4647);
           
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);
            #endregion
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            blnCancelled = true;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            string vi = "";
            // The stored reason is the checked radio button's text, which Load replaced with
            // translated literals, so it is saved in the current language.
            if (optCalled.Checked) { vi = optCalled.Text; }
            else if (optResident.Checked) { vi = optResident.Text; }
            else if (optList.Checked) { vi = optList.Text; }

            long sessionID = 0;
            
            // The reason is the eighth argument, and sessionID comes back by reference. If this
            // call fails, nothing else runs and the form stays open.
            if (ALVEVIO_Visitors.logVisitorIn(visitorID, "", unitID, 0, typeID, "", 0, vi, locationID, userID,
                        personVisiting, "", partyOf, false, false, 0, "", 0, false, 0, "", false, "", false, ref sessionID, false, "",
                        lastLicense, true))
            {
                // Blocks the UI thread for one second between the entry and exit records.
                System.Threading.Thread.Sleep(1000);

                string retMsg = "";
                // Only a successful logout closes the form. On failure the cursor is reset and the
                // form stays open.
                if (ALVEVIO_Visitors.logVisitorOut(visitorID, ref retMsg))
                {
                    blnCancelled = false;
                    this.Close();
                }
            }
            
            Cursor.Current = Cursors.Default;
        }
    }
}
