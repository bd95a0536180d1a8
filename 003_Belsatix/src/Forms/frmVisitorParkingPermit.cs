/*
 * Lets staff choose a simple or a long-term visitor parking pass and hands the choice back through
 * public fields. The constructor seeds the plate, parking space and date bounds; Load localizes
 * captions and selects the simple pass; the radio buttons switch which group of inputs is enabled;
 * the time picker's hour and minute are merged into the date picker's value. Print fills the
 * result fields and closes, Cancel sets blnCancelled and closes, so the caller reads the fields
 * after the form closes.
 */
using System;
using System.Windows.Forms;

using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;

using static Belsatix.Classes.ALVEVIO_Global;

namespace Belsatix.Forms
{
    public partial class frmVisitorParkingPermit : Form
    {
        public bool blnCancelled = false;
        /// <summary>
        /// 0 after Cancel, 1 for a simple pass, 2 for a long-term pass.
        /// </summary>
        public int intPermitType = 0;
        /// <summary>
        /// Filled only for a long-term pass, so it stays empty for a simple one.
        /// </summary>
        public string strExpirationDate = "";
        public DateTime datExpirationDate = DateTime.Now;
        public string strLicensePlate = "";
        public string strParkingSpace = "";

        /// <summary>
        /// Kept so Load can apply the upper bound again with a fresh clock.
        /// </summary>
        private DateTime _visitorMaxDate = DateTime.Now;

        public frmVisitorParkingPermit(string licensePlate, string parkingSpace, DateTime visitorMaxDate )
        {
            InitializeComponent();
            txtLicense.Text = licensePlate;
            txtLicenseLT.Text = licensePlate;
            txtVehicleLT.Text = parkingSpace;
            _visitorMaxDate = visitorMaxDate;

            // A maximum earlier than now becomes one year from now, e.g. a maximum of yesterday
            // gives MaxDate = now + 1 year, which also keeps MaxDate above the MinDate of today's
            // midnight.
            DateTime maxDate = visitorMaxDate < DateTime.Now ? DateTime.Now.AddYears(1) : visitorMaxDate;

            // Midnight today; lets staff pick any time earlier today, which btnPrint_Click then
            // refuses.
            dtUntilDate.MinDate = DateTime.Today;
            dtUntilDate.MaxDate = maxDate;
            // The time picker gets the same bounds because its full Value is copied from the date
            // picker in Load.
            dtUntilTime.MinDate = dtUntilDate.MinDate;
            dtUntilTime.MaxDate = maxDate;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            intPermitType = 0;
            blnCancelled = true;
            // A dialog that closes is kept, so the caller can still read the public fields.
            Close();
        }

        private void frmVisitorParkingPermit_Load(object sender, EventArgs e)
        {
            CenterToScreen();
            dtUntilTime.CustomFormat = @"hh:mm tt";

            windowTitleBar1.WindowIcon = iconImage.iconWindow;
            windowTitleBar1.WindowTitle = getLiteral((int) enumLiterals.cLIT_VISITORPASSES);

            lblNotes.Text = getLiteral((int) enumLiterals.cLIT_EXPIREINFO);

            // Same rule as the constructor, recomputed with the current time.
            dtUntilDate.MaxDate = _visitorMaxDate < DateTime.Now ? DateTime.Now.AddYears(1) : _visitorMaxDate;
            // Copying the date into the time picker and running the handler leaves the date value
            // unchanged apart from clamping; the assignment may already run the handler once, and
            // running it again gives the same result.
            dtUntilTime.Value = dtUntilDate.Value;
            dtUntilTime_ValueChanged(dtUntilTime, e);

            // text captions
            optLongTermPass.Text = getLiteral( (int)enumLiterals.cLIT_LONGTERMPASS);
            lblTitleValidUntil.Text = getLiteral( (int)enumLiterals.cLIT_VALIDUNTIL);
            lblTitleLicenseLT.Text = getLiteral( (int)enumLiterals.cLIT_LICENSEPLATE);
            lblTitleParkingSpace.Text = getLiteral( (int)enumLiterals.cLIT_PARKINGSPACE);
            lblTitleAt.Text = getLiteral( (int)enumLiterals.cLIT_AT);
            optSimplePass.Text = getLiteral( (int)enumLiterals.cLIT_SIMPLEPASS);
            lblTitleLicense.Text = getLiteral( (int)enumLiterals.cLIT_LICENSEPLATE);
            btnCancel.ButtonCaption = getLiteral( (int)enumLiterals.cLIT_CANCEL);
            // Replaced straight away, because checking the simple pass below raises
            // passType_CheckedChanged, which copies that button's text here.
            btnPrint.ButtonCaption = optLongTermPass.Text;

            optSimplePass.Checked = true;
        }

        private void passType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton obj = (RadioButton) sender;

            // Enabled states follow which button raised the event, judged by its Name; Checked is
            // not read.
            var focused = obj.Name == "optLongTermPass";

            // long term
            lblTitleLicenseLT.Enabled = focused;
            txtLicenseLT.Enabled = focused;
            lblTitleParkingSpace.Enabled = focused;
            txtVehicleLT.Enabled = focused;
            lblTitleValidUntil.Enabled = focused;
            dtUntilDate.Enabled = focused;
            lblTitleAt.Enabled = focused;
            dtUntilTime.Enabled = focused;

            // simple
            lblNotes.Enabled = !focused;
            lblTitleLicense.Enabled = !focused;
            txtLicense.Enabled = !focused;

            btnPrint.ButtonCaption = obj.Text;
        }

        private void dtUntilDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtUntilTime_ValueChanged( object sender, EventArgs e )
        {
            // Hour is cleared before minute; the result, kept within MaxDate, is assigned once,
            // which fires dtUntilDate_ValueChanged but not this handler, so there is no loop.
            DateTime combined = dtUntilDate.Value.AddHours( ( -dtUntilDate.Value.Hour ) );
            // Example: date 14:45:30 and time 09:10 give 00:45:30, then 00:00:30, then 09:10:30;
            // seconds carry over from the date picker.
            combined = combined.AddMinutes( ( -combined.Minute ) );
            combined = combined.AddHours( dtUntilTime.Value.Hour );
            combined = combined.AddMinutes( dtUntilTime.Value.Minute );
            if ( combined > dtUntilDate.MaxDate )
                combined = dtUntilDate.MaxDate;
            dtUntilDate.Value = combined;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool blnPrint = true;
            
            // Read for both pass types, even when the simple pass leaves the picker disabled.
            datExpirationDate = dtUntilDate.Value;

            if (optLongTermPass.Checked)
            {
                intPermitType = 2;

                // A time earlier today passes the picker's MinDate but fails here; the form stays
                // open and intPermitType is already 2.
                if (datExpirationDate <= DateTime.Now)
                {
                    // past date not valid 
                    showMessageBox(iconImage.iconClock, windowTitleBar1.WindowTitle, getLiteral((int)enumLiterals.cLIT_INVALIDTIMEMSG), MessageBoxButtons.OK);
                    blnPrint = false;
                    dtUntilDate.Focus();
                }
                else
                {
                    strLicensePlate = txtLicenseLT.Text.Trim();
                    strParkingSpace = txtVehicleLT.Text.Trim();
                    strExpirationDate = datExpirationDate.ToString(@"MMMM dd, yyyy hh:mm tt");
                }
            }
            else
            {
                // A simple pass sets only the plate, so strParkingSpace and strExpirationDate keep
                // their initial empty values.
                strLicensePlate = txtLicense.Text.Trim();
                intPermitType = 1;
            }

            if ( blnPrint )
            {
                blnCancelled = false;
                Close();
            }
        }
    }
}
