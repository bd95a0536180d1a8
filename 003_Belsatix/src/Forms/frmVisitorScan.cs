using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    /// <summary>
    /// Scans a visitor's ID card and looks the scanned name and license up among the visitors of
    /// the unit. The desk picks the matching visitor to log in, or starts a new visitor from the
    /// scanned data. The caller reads the result fields before it closes the form.
    /// </summary>
    public partial class frmVisitorScan : Form
    {
        #region Call Back Declarations & Module Level Variables
        public bool blnCancelled = false;
        /// <summary>
        /// Above 0: the existing visitor picked. -1: a new visitor from the scanned data. 0:
        /// nothing picked.
        /// </summary>
        public long selectedVisitorID = 0;
        public string selectedVisitorName = "";
        public string selectedVisitorLastname = "";
        public string selectedVisitorDL = "";
        #endregion

        private long _unitID = 0;
        private string _unit = "";
        private string _residentName = "";
        private string _residentPhone = "";
        private bool _canEdit = false;

        private string scannedName = "";
        private string scannedLastname = "";
        private string scannedDL = "";

        public frmVisitorScan(long complexID, long unitID, string unit, long residentID, string residentName, string residentPhone, bool canEdit)
        {
            InitializeComponent();
            _unitID = unitID;
            _unit = unit;
            _residentName = residentName;
            _residentPhone = residentPhone;
            _canEdit = canEdit;
        }

        private void frmVisitorScan_Load(object sender, EventArgs e)
        {
            CenterToScreen();

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(3527);     // Scan ID
            windowTitleBar1.WindowIcon = iconImage.iconUserCard;

            #region Load Translations
            lblVisitingTitle.Text = ALVEVIO_Global.getLiteral(1586);           // Visiting
            lblUnitTitle.Text = ALVEVIO_Global.getLiteral(120);                // Unit
            lblPhoneTitle.Text = ALVEVIO_Global.getLiteral(129);               // Phone
            lblNameTitle.Text = ALVEVIO_Global.getLiteral(118);                // Name
            lblLastnameTitle.Text = ALVEVIO_Global.getLiteral(119);            // Last Name
            lblLicenseTitle.Text = ALVEVIO_Global.getLiteral(838);             // Driver's License
            lblMatches.Text = ALVEVIO_Global.getLiteral(60034);                // Visitors of this unit matching the scanned ID
            lblNoMatch.Text = ALVEVIO_Global.getLiteral(60035);                // No visitor of this unit matches the scanned ID.
            btnScan.ButtonCaption = ALVEVIO_Global.getLiteral(992);            // Scan
            btnLogIn.ButtonCaption = ALVEVIO_Global.getLiteral(2033);          // Log Visitor In
            btnNewVisitor.ButtonCaption = ALVEVIO_Global.getLiteral(2026);     // Add Visitor
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);          // Cancel
            #endregion

            lvwVisitors.Columns.Add(ALVEVIO_Global.getLiteral(118), 150);
            lvwVisitors.Columns.Add(ALVEVIO_Global.getLiteral(119), 150);
            lvwVisitors.Columns.Add(ALVEVIO_Global.getLiteral(838), 120);
            lvwVisitors.Columns.Add(ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VEHICLE), lvwVisitors.Width - 425);

            lblVisiting.Text = _residentName;
            lblUnit.Text = _unit;
            lblPhone.Text = _residentPhone;

            lblNoMatch.Visible = false;
            btnLogIn.Enabled = false;
            btnNewVisitor.Enabled = false;
        }

        /// <summary>
        /// The card is already in the scanner when the desk presses Scan in the visitors list, so
        /// the first scan starts as soon as the form shows.
        /// </summary>
        private void frmVisitorScan_Shown(object sender, EventArgs e)
        {
            scanID();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            scanID();
        }

        private void scanID()
        {
            string visitorName = "";
            string visitorLastname = "";
            string visitorDL = "";
            Image visitorImage = null;
            string retError = "";

            Cursor.Current = Cursors.WaitCursor;
            bool scanned = clsScannerUtilities.scanID(ref visitorName, ref visitorLastname, ref visitorDL, ref visitorImage, ref retError);
            Cursor.Current = Cursors.Default;

            if (scanned)
            {
                picVisitor.Image = visitorImage;
                loadScannedData(visitorName, visitorLastname, visitorDL);
            }
            else
            {
                clsScannerUtilities.Alert(retError);
            }
        }

        /// <summary>
        /// Shows the scanned values and lists the unit's visitors with the same license or the same
        /// name, those with the license first, and selects the first one.
        /// </summary>
        private void loadScannedData(string visitorName, string visitorLastname, string visitorDL)
        {
            scannedName = visitorName.Trim();
            scannedLastname = visitorLastname.Trim();
            scannedDL = visitorDL.Trim().ToUpper();

            txtName.Text = scannedName;
            txtLastname.Text = scannedLastname;
            txtLicense.Text = scannedDL;

            string licenseKey = getLicenseKey(scannedDL);
            int licenseMatches = 0;

            lvwVisitors.Items.Clear();
            foreach (XmlNode node in getUnitVisitors())
            {
                string name = ALVEVIO_Global.GetAttribute(node, "name", "").Trim();
                string lastname = ALVEVIO_Global.GetAttribute(node, "lastname", "").Trim();
                string license = ALVEVIO_Global.GetAttribute(node, "license", "").Trim().ToUpper();

                // A visitor saved without a license has "N/A".
                bool sameLicense = (licenseKey != "" && license != "N/A" && getLicenseKey(license) == licenseKey);
                bool sameName = (scannedName != "" && scannedLastname != ""
                                 && string.Equals(name, scannedName, StringComparison.OrdinalIgnoreCase)
                                 && string.Equals(lastname, scannedLastname, StringComparison.OrdinalIgnoreCase));
                if (sameLicense || sameName)
                {
                    ListViewItem item = new ListViewItem(name);
                    item.SubItems.Add(lastname);
                    item.SubItems.Add(ALVEVIO_Global.maskDriversLicense(license, "*"));
                    item.SubItems.Add((ALVEVIO_Global.GetAttribute(node, "vehicle1", "").Trim() + " " + ALVEVIO_Global.GetAttribute(node, "vehicle3", "").Trim()).Trim());
                    item.Tag = long.Parse(ALVEVIO_Global.GetAttribute(node, "visitorID", "0"));
                    if (sameLicense)
                    {
                        lvwVisitors.Items.Insert(licenseMatches, item);
                        licenseMatches++;
                    }
                    else
                    {
                        lvwVisitors.Items.Add(item);
                    }
                }
            }

            lblNoMatch.Visible = (lvwVisitors.Items.Count == 0);
            if (lvwVisitors.Items.Count > 0)
            {
                lvwVisitors.Items[0].Selected = true;
            }
            btnLogIn.Enabled = (lvwVisitors.SelectedItems.Count == 1);
            btnNewVisitor.Enabled = _canEdit && (scannedName != "" || scannedLastname != "");
        }

        /// <summary>
        /// The server keeps only the last 5 characters of a license longer than 4
        /// (ALVEVIO_Visitors.saveVisitor), so licenses are compared on those.
        /// </summary>
        private string getLicenseKey(string license)
        {
            return (license.Length > 4 ? license.Substring(license.Length - 5) : license);
        }

        /// <summary>
        /// The unit's visitors as the visitors list loads them: from the server when it is online,
        /// from the offline lists otherwise; a negative unit ID is a common area.
        /// </summary>
        private XmlNodeList getUnitVisitors()
        {
            XmlDocument xmlCells = new XmlDocument();
            string xmlVisitorsPath = "";
            string strQuery = "";
            string sErrorMessage = "";

            if (!ALVEVIO_Global._isServerOK)
            {
                if (ALVEVIO_Global.getXMLFromOffline("getXMLAllVisitors.xml", ref xmlCells))
                {
                    xmlVisitorsPath = "VISITORSLIST";
                }
                else
                {
                    ALVEVIO_Global.getXMLFromOffline("getVisitorsByUnit.xml", ref xmlCells);
                    xmlVisitorsPath = "getVisitorsByUnit";
                }
            }
            else
            {
                if (_unitID > 0)
                {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getVisitorsByUnit.aspx?unitID=" + _unitID;
                    xmlVisitorsPath = "getVisitorsByUnit";
                }
                else
                {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getVisitorsByCommonAreas.aspx?locationID=" + Math.Abs(_unitID);
                    xmlVisitorsPath = "getVisitorsByCommonAreas";
                }
                ALVEVIO_Global.getXMLFromServer(strQuery, ref xmlCells, false, "", ref sErrorMessage);
            }

            if (_unitID > 0)
            {
                return xmlCells.SelectNodes("//" + xmlVisitorsPath + "/visitor[@unitID='" + _unitID + "']");
            }
            return xmlCells.SelectNodes("//" + xmlVisitorsPath + "/visitor[@location='" + Math.Abs(_unitID) + "']");
        }

        private void lvwVisitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnLogIn.Enabled = (lvwVisitors.SelectedItems.Count == 1);
        }

        private void lvwVisitors_DoubleClick(object sender, EventArgs e)
        {
            btnLogIn_Click(btnLogIn, e);
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            if (lvwVisitors.SelectedItems.Count == 1)
            {
                ListViewItem item = lvwVisitors.SelectedItems[0];
                selectedVisitorID = (long)item.Tag;
                selectedVisitorName = item.Text;
                selectedVisitorLastname = item.SubItems[1].Text;
                selectedVisitorDL = scannedDL;
                blnCancelled = false;
                Close();
            }
        }

        private void btnNewVisitor_Click(object sender, EventArgs e)
        {
            selectedVisitorID = -1;
            selectedVisitorName = scannedName;
            selectedVisitorLastname = scannedLastname;
            selectedVisitorDL = scannedDL;
            blnCancelled = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            blnCancelled = true;
            Close();
        }
    }
}
