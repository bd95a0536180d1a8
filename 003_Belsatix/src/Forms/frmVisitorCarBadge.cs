/*
 * Shows a visitor car pass and prints it by copying the form's screen pixels to the printer. The
 * constructor fills the labels. Load prepares a one-second timer and the print document, and Shown
 * starts that timer once. The tick captures the screen area under the form into memoryImage, which
 * the PrintPage handler draws. After each print the user can close the form or reprint, and a
 * reprint captures the screen again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmVisitorCarBadge : Form
    {
        public frmVisitorCarBadge(string visitorName, string visitingUnit, string visitorType, string vehicleLicense, string vehicleInfo, string parkingSpace, string passValidUntil)
        {
            InitializeComponent();

            firstTime = true;

            lblVisitorType.Text = visitorType;
            // The community name goes before the visitor name, on the one line the name label has.
            lblVisitorName.Text = ALVEVIO_Global._communityName + " - " + visitorName;
            lblVisitingUnit.Text = visitingUnit;
            lblVehicleInfo.Text = vehicleInfo;
            lblLicensePlate.Text = vehicleLicense;
            lblParkingSpace.Text = parkingSpace;
            lblValidUntil.Text = passValidUntil;

            // Title labels and the note get their text from getLiteral by numeric id, replacing
            // the designer placeholders.
            lblTitleVisitorName.Text = ALVEVIO_Global.getLiteral(1487);
            lblTitleVisitingUnit.Text = ALVEVIO_Global.getLiteral(1586);
            lblTitleVisitingDate.Text = ALVEVIO_Global.getLiteral(236);
            lblTitleLicensePlate.Text = ALVEVIO_Global.getLiteral(2185);
            lblTitleVehicleInfo.Text = ALVEVIO_Global.getLiteral(1624);
            lblTitleValidUntil.Text = ALVEVIO_Global.getLiteral(4519);
            lblTitleParkingSpace.Text = ALVEVIO_Global.getLiteral(2158);
            // The note literal has a <DATE> placeholder, filled with the current time in the same
            // format as the visiting date: full month name, two-digit day, four-digit year and
            // 12-hour time with AM/PM.
            lblNote.Text = ALVEVIO_Global.getLiteral(581).Replace("<DATE>", DateTime.Now.ToString("MMMM dd, yyyy hh:mm tt"));
            lblVisitingDate.Text = DateTime.Now.ToString("MMMM dd, yyyy hh:mm tt");
        }

        /// <summary>
        /// Holds the latest screen capture. printDocument1_PrintPage draws it, so CaptureScreen
        /// must run before each Print call.
        /// </summary>
        private Bitmap memoryImage;

        #region Form Variables
        bool firstTime = true;
        System.Windows.Forms.Timer printTimer = new System.Windows.Forms.Timer();
        #endregion

        private void frmVisitorCarBadge_Load(object sender, EventArgs e)
        {
            Belsatix.Classes.ALVEVIO_Global.centerMe((Form)this.Parent, this);            

            // The timer starts disabled and only Shown turns it on. This puts the capture about a
            // second after the form first appears, not before it has painted.
            printTimer.Interval = 1000;
            printTimer.Tick += printTimer_Tick;
            printTimer.Enabled = false;

            printDocument1.PrinterSettings.PrinterName = ALVEVIO_Global.parkingPassPrinter;
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
        }

        #region Print Code
        void printTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the tick fires just once while printBadge's message
            // boxes are open.
            printTimer.Enabled = false;
            printBadge();
        }

        private void printBadge()
        {
            CaptureScreen();
            printDocument1.Print();

            // Yes closes the form. No opens a second question: its Yes calls printBadge again with
            // a fresh capture, and its No closes the form.
            if (ALVEVIO_Global.showMessageBox(iconImage._question, ALVEVIO_Global.getLiteral(21207) + " - " + ALVEVIO_Global.getLiteral(110),
                    ALVEVIO_Global.getLiteral(348), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }
            else
            {
                if (ALVEVIO_Global.showMessageBox(iconImage._question, ALVEVIO_Global.getLiteral(21207) + " - " + ALVEVIO_Global.getLiteral(110),
                        ALVEVIO_Global.getLiteral(2196), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    printBadge();
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void CaptureScreen()
        {
            // CopyFromScreen takes whatever is on screen at the form's location and outer size, so
            // a window covering the form also ends up in the image.
            Graphics myGraphics = this.CreateGraphics();
            Size s = this.Size;
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
        }


        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {                    
            e.Graphics.DrawImage(memoryImage, 0, 0);           
        }
        #endregion

        private void frmVisitorCarBadge_Shown(object sender, EventArgs e)
        {
            // firstTime stops later Shown events from starting another print cycle.
            if (firstTime)
            {
                firstTime = false;

                printTimer.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (memoryImage != null)
                {
                    memoryImage.Dispose();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
