using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.RichTextEditor.UI;
using Telerik.WinControls.UI;
using Telerik.WinForms.Documents.FormatProviders.Rtf;
using static OBRADEX_Controls.ControlsCode;

using Belsatix.Classes;

namespace Belsatix.Forms
{
    /// <summary>
    /// Prints a parking pass from the community's RTF template (templates\&lt;community&gt;_ParkingPermit_Template.rtf
    /// or _ParkingBadge_Template.rtf): the visitor's values take the place of the template's tags and
    /// the page is printed on the parking pass printer at the community's pass size. In editing mode
    /// the pass stays on screen to be corrected and printed with Print; otherwise it prints as soon as
    /// it is shown.
    /// </summary>
    public partial class frmTemplate : Form
    {
        public bool blnEditing = false;

        string templateFile = "";
        string passName = "";
        Dictionary<string, string> passTags = new Dictionary<string, string>();

        public frmTemplate(bool editing, string template)
        {
            InitializeComponent();
            this.blnEditing = editing;
            this.pnlEditing.Visible = editing;
            this.templateFile = ALVEVIO_Global.getLocalDirString("templates") + template;
        }

        public void loadParkingPermit(string visitorType, string visitorName, string vehicleInfo, string license, string parkingSpace,
                        string expirationDate, string visitingUnit, string visitingResident, string complex, string level, string unit,
                        long unitID, string logID, string barCode)
        {
            this.windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(60240); //Parking Permit
            this.passName = "Long Term Permit";
            setPassTags(visitorType, visitorName, vehicleInfo, license, parkingSpace, expirationDate, visitingUnit, visitingResident,
                        complex, level, unit, unitID, logID, barCode);
            // A permit has no visitor ID, so a template shared with the badge prints none.
            passTags["<VISITOR_ID_TAG>"] = "";
        }

        public void loadParkingBadge(long visitorID, string visitorType, string visitorName, string vehicleInfo, string license,
                        string parkingSpace, string expirationDate, string visitingUnit, string visitingResident, string complex,
                        string level, string unit, long unitID, string logID, string barCode)
        {
            this.windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(60241); //Parking Badge
            this.passName = "Parking Badge";
            setPassTags(visitorType, visitorName, vehicleInfo, license, parkingSpace, expirationDate, visitingUnit, visitingResident,
                        complex, level, unit, unitID, logID, barCode);
            passTags["<VISITOR_ID_TAG>"] = visitorID.ToString();
        }

        private void setPassTags(string visitorType, string visitorName, string vehicleInfo, string license, string parkingSpace,
                        string expirationDate, string visitingUnit, string visitingResident, string complex, string level, string unit,
                        long unitID, string logID, string barCode)
        {
            passTags["<COMMUNITY_TAG>"] = ALVEVIO_Global._communityName;
            passTags["<VISITOR_TYPE_TAG>"] = visitorType;
            passTags["<VISITOR_NAME_TAG>"] = visitorName;
            passTags["<VEHICLE_INFO_TAG>"] = vehicleInfo;
            passTags["<LICENSE_TAG>"] = license;
            passTags["<PARKING_SPACE_TAG>"] = parkingSpace;
            passTags["<EXPIRATION_DATE_TAG>"] = expirationDate;
            passTags["<VISITING_UNIT_TAG>"] = visitingUnit;
            passTags["<VISITING_RESIDENT_TAG>"] = visitingResident;
            passTags["<COMPLEX_TAG>"] = complex;
            passTags["<LEVEL_TAG>"] = level;
            passTags["<UNIT_TAG>"] = unit;
            passTags["<UNIT_ID_TAG>"] = unitID.ToString();
            passTags["<LOG_ID_TAG>"] = logID;
            passTags["<BAR_CODE_TAG>"] = barCode;
            // Issued time in the format the generic car badge prints.
            passTags["<ISSUED_ON>"] = DateTime.Now.ToString("MMMM dd, yyyy hh:mm tt");
        }

        /// <summary>
        /// Tags are replaced in the template's RTF text, so each keeps the font it has in the
        /// template (the bar code its bar-code font). A tag split by formatting stays in place.
        /// </summary>
        private void loadPass()
        {
            string rtfSrc = "";
            if (File.Exists(templateFile))
            {
                rtfSrc = File.ReadAllText(templateFile);
            }
            foreach (KeyValuePair<string, string> passTag in passTags)
            {
                rtfSrc = rtfSrc.Replace(passTag.Key, getRTFText(passTag.Value));
            }

            RtfFormatProvider rtfProvider = new RtfFormatProvider();
            this.txtPass.Document = rtfProvider.Import(rtfSrc);

            // The page is the pass size the community keeps in its settings (inches; 96 DIPs an
            // inch); the margins are the template's.
            this.txtPass.LayoutMode = DocumentLayoutMode.Paged;
            float passWidth = ALVEVIO_Global.getPassWidth(passName, ALVEVIO_Global._communityID);
            float passHeight = ALVEVIO_Global.getPassHeight(passName, ALVEVIO_Global._communityID);
            if (passWidth > 0 && passHeight > 0)
            {
                this.txtPass.Document.SectionDefaultPageSize = new Size(passWidth * 96, passHeight * 96);
            }
        }

        /// <summary>
        /// Escapes a value for RTF: backslash and braces, and anything beyond ASCII as \u.
        /// </summary>
        private string getRTFText(string value)
        {
            StringBuilder rtfText = new StringBuilder();
            foreach (char c in value ?? "")
            {
                if (c == '\\' || c == '{' || c == '}')
                    rtfText.Append('\\').Append(c);
                else if (c > 127)
                    rtfText.Append(@"\u").Append((int)(short)c).Append('?');
                else
                    rtfText.Append(c);
            }
            return rtfText.ToString();
        }

        /// <summary>
        /// Prints on the parking pass printer, then asks whether the pass came out right, as the
        /// generic car badge does; No and then Yes prints it again.
        /// </summary>
        private void printPass()
        {
            this.radPrintDocument1.PrinterSettings.PrinterName = ALVEVIO_Global.parkingPassPrinter;
            this.radPrintDocument1.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Simplex;
            this.radPrintDocument1.AssociatedObject = this.txtPass;
            this.radPrintDocument1.Print();

            if (ALVEVIO_Global.showMessageBox(iconImage._question, this.windowTitleBar1.WindowTitle,
                    ALVEVIO_Global.getLiteral(348), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                if (ALVEVIO_Global.showMessageBox(iconImage._question, this.windowTitleBar1.WindowTitle,
                        ALVEVIO_Global.getLiteral(2196), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    printPass();
                }
            }
        }

        private void frmTemplate_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
            this.windowTitleBar1.WindowIcon = iconImage.printerImage;
            this.btnPrint.ButtonCaption = ALVEVIO_Global.getLiteral(60242); //Print
            this.btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187); //Cancel
            loadPass();
        }

        private void frmTemplate_Shown(object sender, EventArgs e)
        {
            if (!this.blnEditing)
            {
                printPass();
                this.Close();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printPass();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
