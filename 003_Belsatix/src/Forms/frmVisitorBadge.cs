/*
 * Fills a visitor badge with localized captions and visitor data, then prints a screen capture of
 * the badge panel. A caller runs loadBadgeData, which arms firstTime; when the form is then shown,
 * the Shown handler starts a one-second timer whose tick calls printBadge. printBadge copies the
 * on-screen pixels of pnlBadge into memoryImage, which the PrintPage handler draws, and then asks
 * whether to close the form or print again.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBRADEX_Controls;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmVisitorBadge : Form
    {
        /// <summary>
        /// Set by loadBadgeData and cleared by the Shown handler, so the automatic print happens
        /// only if data was loaded before the form was shown.
        /// </summary>
        bool firstTime = false;
        /// <summary>
        /// Latest capture of pnlBadge; PrintPage draws it and Dispose frees it.
        /// </summary>
        Bitmap memoryImage;
        /// <summary>
        /// Printing runs from this timer's tick rather than from Shown itself, because the capture
        /// reads screen pixels and needs the form already on screen.
        /// </summary>
        Timer printTimer = new Timer();
        //--------------------------------------------------------------------------------------------
        public frmVisitorBadge()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------------------------------
        private void frmVisitorBadge_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)(object)this.Parent, this);

            // Created disabled here; only the Shown handler enables it.
            printTimer.Interval = 1000;
            printTimer.Tick += printTimer_Tick;
            printTimer.Enabled = false;

            lblTitleName.Text = ALVEVIO_Global.getLiteral(1487);                      //Name
            lblTitleVisiting.Text = ALVEVIO_Global.getLiteral(1586);                  //Visiting
            lblTitleCompany.Text = ALVEVIO_Global.getLiteral(1636);                   //Company
            lblTitleDate.Text = ALVEVIO_Global.getLiteral(236);                       //Date
            lblMustBeAccompanied.Text = ALVEVIO_Global.getLiteral(312);               //Must Be Accompanied at all time
            // The literal's <DATE> placeholder gets today's date as two-digit month, two-digit day
            // and four-digit year, separated by slashes.
            lblValidThru.Text = ALVEVIO_Global.getLiteral(581).Replace("<DATE>", DateTime.Now.ToString("MM/dd/yyyy"));       //Valid thru

            printDocument1.PrinterSettings.PrinterName = ALVEVIO_Global.visitorBadgePrinter;
            // Attached once here, so repeated prints reuse the same handler.
            printDocument1.PrintPage += printDocument1_PrintPage;
        }
       //--------------------------------------------------------------------------------------------
        void printTimer_Tick(object sender, EventArgs e)
        {
            // Disabled before printing so the tick fires only once while printBadge shows its
            // modal prompts.
            this.printTimer.Enabled = false;
            printBadge();
        }
        //--------------------------------------------------------------------------------------------
        public void loadBadgeData(long visitorID, Boolean showAccompanied, String visitorType, String visitorName, String visitingPerson, String visitingComplex, String visitingUnit, String companyName, Boolean deleteAfter = false)
        {
            String visiting = "";
            this.lblMustBeAccompanied.Visible = showAccompanied;
            this.lblType.Text = visitorType.ToUpper();
            this.lblName.Text = visitorName.ToUpper();
            // The person and complex lines are added only when non-blank after trimming, each
            // ending in a newline; the unit is always appended untrimmed, so person X, blank
            // complex and unit Y give "X", newline, "Y".
            if (visitingPerson.Trim() != "")
            {
                visiting = visitingPerson.Trim() + Environment.NewLine;
            }
            if (visitingComplex.Trim() != "")
            {
                visiting = visiting + visitingComplex.Trim() + Environment.NewLine;
            }
            visiting = visiting + visitingUnit;
            lblVisiting.Text = visiting.ToUpper();
            lblCompany.Text = companyName.Trim();
            // Hides the company caption when the company is blank.
            lblTitleCompany.Visible = companyName.Trim() != "";
            lblDate.Text = DateTime.Now.ToString("MMMM dd, yyyy hh:mm tt");
            // AutoSize lets the picture take the image's own size before resizePhoto fits it to
            // the panel.
            this.picVisitor.SizeMode = PictureBoxSizeMode.AutoSize;
            try
            {
                // Any exception from loading or resizing is swallowed, so a missing photo leaves
                // the picture empty and the badge still loads.
                this.picVisitor.Load(ALVEVIO_Global.getServerPathString("graphics/visitors") + "V-" + visitorID + ".jpg");
                EventArgs pnlargs = null;
                pnlPhotoVisitor_Resize(this.pnlPhotoVisitor, pnlargs);
            }
            catch
            {

            }
            // Compares the upper-cased type with the literal as stored, so it matches only if that
            // literal is itself upper-case.
            if (this.lblType.Text.Trim() == ALVEVIO_Global.getLiteral(2065).Trim())
            {
                this.lblType.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
                this.lblType.Top = 0;
            }
            this.Refresh();

            this.firstTime = true;
        }
        //--------------------------------------------------------------------------------------------
        private void pnlPhotoVisitor_Resize(object sender, EventArgs e)
        {
            ALVEVIO_Global.resizePhoto(this.picVisitor, this.pnlPhotoVisitor);
        }
        //--------------------------------------------------------------------------------------------
        private void printBadge()
        {
            // Must come before Print, since PrintPage only draws memoryImage.
            CaptureScreen();
            printDocument1.Print();
            
            DialogResult Response = ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.iconQuestion, ALVEVIO_Global.getLiteral(21207) + " - " + ALVEVIO_Global.getLiteral(110), ALVEVIO_Global.getLiteral(348), MessageBoxButtons.YesNo);

            if (Response == DialogResult.Yes)
            {
                this.Close();
            }
            else
            {
                DialogResult Response2 = ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.iconQuestion, ALVEVIO_Global.getLiteral(21207) + " - " + ALVEVIO_Global.getLiteral(110), ALVEVIO_Global.getLiteral(2196), MessageBoxButtons.YesNo);     //PRINT AGAIN
                if (Response2 == DialogResult.Yes)                
                {
                    // Brings the form forward before recapturing, because CopyFromScreen copies
                    // whatever is on screen at those coordinates.
                    this.Focus();
                    printBadge();
                }
                else
                {
                    this.Close();
                }
            }
        }
        //--------------------------------------------------------------------------------------------
        private void CaptureScreen()
        {
            Graphics myGraphics = this.CreateGraphics();
            Size s = pnlBadge.Size;

            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            // Source is form location plus panel location: a form at (100, 50) with the panel at
            // (9, 12) copies a 365 by 200 region from (109, 62).
            memoryGraphics.CopyFromScreen(this.Location.X + pnlBadge.Location.X, this.Location.Y + pnlBadge.Location.Y, 0, 0, s);
        }
        //--------------------------------------------------------------------------------------------
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawn unscaled at the page origin.
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }
        //--------------------------------------------------------------------------------------------
        private void frmVisitorBadge_Shown(object sender, EventArgs e)
        {
            if (this.firstTime)
            {
                this.firstTime = false;
                printTimer.Enabled = true;
            }
        }
        //--------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Frees the captured bitmap along with the designer components.
                if (this.memoryImage != null)
                {
                    this.memoryImage.Dispose();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
