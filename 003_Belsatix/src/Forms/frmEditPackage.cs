using System;
using System.Windows.Forms;
using System.Xml;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmEditPackage : Form
    {
        public XmlDocument xmlInboundPackages = new XmlDocument();
        public XmlDocument xmlOutboundPackages = new XmlDocument();
        // The package node as frmDeliveries found it; it may come from a delivered list, in which
        // case it is only shown.
        public XmlNode thisPackage = null;

        private bool blnInbound = true;
        private string strNewPackageID = "";
        private string strStorageLocationID = "0";
        private string strDescription = "";

        public frmEditPackage()
        {
            InitializeComponent();
        }

        private void frmEditPackage_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(204); //Edit Package
            windowTitleBar1.WindowIcon = iconImage.Package_Branded;
            windowTitleBar1.BackColor = ALVEVIO_Global._colorTitleBarBG;
            windowTitleBar1.ForeColor = ALVEVIO_Global._colorTitleBarFG;

            lblTitleDirection.Text = ALVEVIO_Global.getLiteral(3746); //Direction
            lblTitleComplex.Text = ALVEVIO_Global.getLiteral(121); //Complex
            lblTitleUnit.Text = ALVEVIO_Global.getLiteral(120) + " / " + ALVEVIO_Global.getLiteral(681); //Unit / Location
            lblTitleCourier.Text = ALVEVIO_Global.getLiteral(210); //Courier
            lblTitleTracking.Text = ALVEVIO_Global.getLiteral(211) + " #"; //Tracking #
            lblTitleSize.Text = ALVEVIO_Global.getLiteral(3722); //Size
            chkPerishable.Text = ALVEVIO_Global.getLiteral(60100); //Perishable
            lblTitleStorageLocation.Text = ALVEVIO_Global.getLiteral(591); //Storage Location
            lblTitleNotes.Text = ALVEVIO_Global.getLiteral(125); //Notes
            btnResidents.ButtonCaption = ALVEVIO_Global.getLiteral(22111); //List of Residents
            btnNotes.ButtonCaption = ALVEVIO_Global.getLiteral(4751); //Package Notes
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral(215); //Save
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187); //Cancel

            lstComplexes.DisplayMember = "Name";
            lstComplexes.ValueMember = "Id";
            lstUnits.DisplayMember = "Name";
            lstUnits.ValueMember = "Id";
            lstResidents.DisplayMember = "Name";
            lstResidents.ValueMember = "Id";
            lstCouriers.DisplayMember = "Name";
            lstCouriers.ValueMember = "Id";
            lstSizes.DisplayMember = "Name";
            lstSizes.ValueMember = "Id";
            lstStorageLocations.DisplayMember = "Name";
            lstStorageLocations.ValueMember = "Id";

            ALVEVIO_Global.loadCouriersList(ref lstCouriers);
            ALVEVIO_Global.loadSizesList(ref lstSizes);
            ALVEVIO_Global.loadStorageLocationsList(ref lstStorageLocations, 0);
            ALVEVIO_Global.loadComplexesList(ref lstComplexes, false);
            if (lstComplexes.Items.Count == 0) loadUnits();
            lstComplexes.Enabled = lstComplexes.Items.Count > 1;
        }

        /// <summary>
        /// Shows thisPackage in the form. frmDeliveries calls it once the form is shown, so the
        /// lists are already filled. A delivered package is shown but cannot be changed.
        /// </summary>
        public void loadPackageData()
        {
            bool blnDelivered = ALVEVIO_Global.GetAttribute(thisPackage, "status", "0") != "0";
            blnInbound = ALVEVIO_Global.GetAttribute(thisPackage, "Inbound", "0") != "0";
            strNewPackageID = ALVEVIO_Global.GetAttribute(thisPackage, "newPackageID", "");
            strStorageLocationID = ALVEVIO_Global.GetAttribute(thisPackage, "storageLocationID", "0");

            windowTitleBar1.WindowTitle = (blnDelivered ? ALVEVIO_Global.getLiteral(4611) : ALVEVIO_Global.getLiteral(204)) + " - " + strNewPackageID; //View Package / Edit Package
            lblDirection.Text = blnInbound ? ALVEVIO_Global.getLiteral(199) : ALVEVIO_Global.getLiteral(198); //Inbound / Outbound
            // The resident is kept in "to" and the outside party in "from" (see frmNewPackages).
            lblTitleResident.Text = blnInbound ? ALVEVIO_Global.getLiteral(2600) : ALVEVIO_Global.getLiteral(209); //Recipient / From
            lblTitleFrom.Text = blnInbound ? ALVEVIO_Global.getLiteral(209) : ALVEVIO_Global.getLiteral(208); //From / To

            // A location package may have no complex; the user's complex then lists the locations.
            if (!selectItem(lstComplexes, long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "complexID", "0"))) &&
                !selectItem(lstComplexes, ALVEVIO_Global._complexID) && lstComplexes.Items.Count > 0)
            {
                lstComplexes.SelectedIndex = 0;
            }
            long unitID = long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "unitID", "0"));
            // Locations stand in the units list with their IDs negated.
            selectItem(lstUnits, unitID > 0 ? unitID : long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "locationID", "0")) * -1);
            if (!selectItem(lstResidents, long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "userID", "0"))))
            {
                lstResidents.Text = ALVEVIO_Global.GetAttribute(thisPackage, "to", "");
            }
            txtFrom.Text = ALVEVIO_Global.GetAttribute(thisPackage, "from", "");
            selectItem(lstCouriers, long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "courierID", "0")));
            string packSize = ALVEVIO_Global.GetAttribute(thisPackage, "size", "");
            string shortName = "";
            foreach (ALVEVIO_Global.item size in lstSizes.Items)
            {
                ALVEVIO_Global.getPackageSizeFullName((int)size.Id, ref shortName);
                if (shortName == packSize) lstSizes.SelectedItem = size;
            }
            chkPerishable.Checked = ALVEVIO_Global.GetAttribute(thisPackage, "perishable", "0") == "1";
            long storageLocationID;
            long.TryParse(strStorageLocationID, out storageLocationID);
            selectItem(lstStorageLocations, storageLocationID);
            txtTracking.Text = ALVEVIO_Global.GetChildNodeValue(thisPackage, "tracking", "");
            strDescription = ALVEVIO_Global.GetChildNodeValue(thisPackage, "description", "");
            txtNotes.Text = strDescription.Replace("||", Environment.NewLine);

            DateTime auxDate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(thisPackage, "date", ""));
            lblInfo.Text = ALVEVIO_Global.getLiteral(236) + ": " + auxDate.ToString("MM/dd/yyyy hh:mm tt"); //Date
            if (blnDelivered)
            {
                auxDate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(thisPackage, "deliveredDate", ""));
                lblInfo.Text += " - " + ALVEVIO_Global.getLiteral(2354) + ": " + auxDate.ToString("MM/dd/yyyy hh:mm tt") //Delivered on
                              + " - " + ALVEVIO_Global.getLiteral(213) + ": " + ALVEVIO_Global.GetChildNodeValue(thisPackage, "signatureName", ""); //Received by

                lstComplexes.Enabled = false;
                lstUnits.Enabled = false;
                lstResidents.Enabled = false;
                txtFrom.ReadOnly = true;
                lstCouriers.Enabled = false;
                txtTracking.ReadOnly = true;
                lstSizes.Enabled = false;
                chkPerishable.Enabled = false;
                lstStorageLocations.Enabled = false;
                btnResidents.Visible = false;
                btnNotes.Visible = false;
                btnSave.Visible = false;
                btnCancel.Left = btnSave.Left;
                btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(235); //Close
            }
        }

        private void lstComplexes_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadUnits();
        }

        private void lstUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstResidents.Items.Clear();
            lstResidents.Text = "";
            long unitID = selectedID(lstUnits);
            if (unitID > 0)
            {
                ALVEVIO_Global.loadListOfResidents(unitID, lstResidents, 0);
            }
        }

        private void btnResidents_Click(object sender, EventArgs e)
        {
            frmListOfResidents residentsForm = new frmListOfResidents();
            ALVEVIO_Global.getXMLFromOffline("getListOfUsers.xml", ref residentsForm.xmlUsers);
            residentsForm.ShowDialog(this);
            if (residentsForm.blnSelected)
            {
                selectItem(lstComplexes, residentsForm.selComplexID);
                selectItem(lstUnits, residentsForm.selUnitID);
                selectItem(lstResidents, residentsForm.selUserID);
            }
            residentsForm.Close();
            residentsForm.Dispose();
        }

        private void btnNotes_Click(object sender, EventArgs e)
        {
            frmDeliveriesNotes notesForm = new frmDeliveriesNotes();
            notesForm.ShowDialog(this);
            // The new dated note is added after the package's notes.
            if (notesForm.strDescription != "")
            {
                strDescription = (strDescription != "" ? strDescription + "||" : "") + notesForm.strDescription;
                txtNotes.Text = strDescription.Replace("||", Environment.NewLine);
            }
            notesForm.Close();
            notesForm.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ALVEVIO_Global.item itmUnit = lstUnits.SelectedItem as ALVEVIO_Global.item;
            if (itmUnit == null || itmUnit.Id == 0)
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60101), MessageBoxButtons.OK); //Please select the unit or location the package is for.
                lstUnits.Focus();
                return;
            }

            // saveOfflinePackage leaves a value as it was when it is given "", so the IDs of the
            // side not used (unit or location) are set to "0".
            string strUnitID = "0", strUnit = "", strLevelID = "0", strLevel = "", strLocationID = "0", strLocation = "";
            string strComplexID = selectedID(lstComplexes).ToString();
            string strComplex = lstComplexes.SelectedItem != null ? ((ALVEVIO_Global.item)lstComplexes.SelectedItem).Name : "";
            if (itmUnit.Id > 0)
            {
                strUnitID = itmUnit.Id.ToString();
                strUnit = itmUnit.Name;
                XmlNode unitNode = ALVEVIO_Global.GetUnitNode(itmUnit.Id);
                if (unitNode != null)
                {
                    strLevelID = ALVEVIO_Global.GetAttribute(unitNode.ParentNode, "levelID", "0");
                    strLevel = ALVEVIO_Global.GetAttribute(unitNode.ParentNode, "level", "");
                }
            }
            else
            {
                strLocationID = (itmUnit.Id * -1).ToString();
                strLocation = itmUnit.Name;
            }

            long toID = 0;
            string strTo = lstResidents.Text.Trim();
            if (lstResidents.SelectedItem != null && ((ALVEVIO_Global.item)lstResidents.SelectedItem).Name == lstResidents.Text)
            {
                toID = ((ALVEVIO_Global.item)lstResidents.SelectedItem).Id;
            }
            if (strTo == "") strTo = itmUnit.Name;

            string strCourierID = selectedID(lstCouriers).ToString();
            string strCourier = lstCouriers.SelectedItem != null ? ((ALVEVIO_Global.item)lstCouriers.SelectedItem).Name : "";
            string strSize = "";
            if (lstSizes.SelectedItem != null) ALVEVIO_Global.getPackageSizeFullName((int)selectedID(lstSizes), ref strSize);
            string newStorageLocationID = selectedID(lstStorageLocations).ToString();
            string strStorageLocation = lstStorageLocations.SelectedItem != null ? ((ALVEVIO_Global.item)lstStorageLocations.SelectedItem).Name : "";
            // A new storage location is a transfer, which the syncher logs as such.
            bool blnTransferred = ALVEVIO_Global.GetAttribute(thisPackage, "transferred", "0") == "1" || newStorageLocationID != strStorageLocationID;
            bool blnMarkAsNotified = ALVEVIO_Global.GetAttribute(thisPackage, "markAsNotified", "0") == "1";

            string xmlName = blnInbound ? "xmlPackagesInboundPending.xml" : "xmlPackagesOutboundPending.xml";
            XmlDocument packsXML = blnInbound ? xmlInboundPackages : xmlOutboundPackages;
            // Read again from the offline file, so what the syncher wrote since frmDeliveries
            // loaded the list (server package IDs, upload flags) is kept when it is saved.
            ALVEVIO_Global.getXMLFromOffline(xmlName, ref packsXML);

            string retError = "";
            string saved = ALVEVIO_Global.saveOfflinePackage(ref packsXML, xmlName, long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "packageID", "0")), strNewPackageID, "", "", strUnitID, strUnit, strLevelID, strLevel, strComplexID, strComplex, strLocationID, strLocation,
                                                             txtFrom.Text.Trim(), toID.ToString(), strTo, strCourierID, strCourier, txtTracking.Text.Trim(), strSize, chkPerishable.Checked, "",
                                                             blnInbound, newStorageLocationID, strStorageLocation, "", "", "", "", strDescription, blnTransferred, false, blnMarkAsNotified, ref retError);
            XmlNode packNode = packsXML.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + strNewPackageID + "']");
            if (saved == "" || packNode == null)
            {
                ALVEVIO_Global.showMessageBox(iconImage.Error, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60105) + (retError != "" ? Environment.NewLine + retError : ""), MessageBoxButtons.OK); //The package could not be saved!
                return;
            }
            // saveOfflinePackage does not change tracking or perishable on a package already on
            // file, so they are written here.
            ALVEVIO_Global.SetCData(packsXML, packNode, "tracking", txtTracking.Text.Trim().Replace("&", "and"));
            ALVEVIO_Global.SetAttribute(packsXML, packNode, "perishable", chkPerishable.Checked ? "1" : "0");
            packsXML.Save(ALVEVIO_Global._offlineDir + xmlName);

            frmDeliveries f = (frmDeliveries)this.Parent;
            f.updateListOfPackages(true, strNewPackageID);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmDeliveries f = (frmDeliveries)this.Parent;
            f.transparentBG.Visible = false;
            this.Close();
        }

        private void loadUnits()
        {
            lstUnits.Items.Clear();
            lstResidents.Items.Clear();
            ALVEVIO_Global.loadUnitsInComplex(selectedID(lstComplexes), ref lstUnits, true, true);
            ALVEVIO_Global.loadPackagesLocationsList(ref lstComplexes, ref lstUnits);
        }

        private static long selectedID(ComboBox list)
        {
            return list.SelectedItem != null ? ((ALVEVIO_Global.item)list.SelectedItem).Id : 0;
        }

        private static bool selectItem(ComboBox list, long id)
        {
            foreach (ALVEVIO_Global.item i in list.Items)
            {
                if (i.Id == id)
                {
                    list.SelectedItem = i;
                    return true;
                }
            }
            return false;
        }
    }
}
