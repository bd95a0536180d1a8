using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmNewPackages : Form
    {
        // frmDeliveries hands over its own pending lists, so the package saved here is the one
        // its grid lists after the refresh.
        public XmlDocument xmlInboundPackages = new XmlDocument();
        public XmlDocument xmlOutboundPackages = new XmlDocument();
        // The package being edited (frmEditPackage), as frmDeliveries found it; null while
        // receiving. A delivered package is only shown.
        public XmlNode thisPackage = null;
        private string oldStorageLocationID = "0";

        // The package notes as they are stored: dated notes joined by "||" (see frmDeliveriesNotes).
        private string strDescription = "";

        // The packages received while the form is open, one row each; the last one is selected
        // in frmDeliveries when the form closes.
        private BindingList<newPackage> newPackagesList = new BindingList<newPackage>();
        private string lastNewPackageID = "";

        public frmNewPackages()
        {
            InitializeComponent();
        }

        private void frmNewPackages_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(203); //New Package
            windowTitleBar1.WindowIcon = iconImage.Package_Branded;
            windowTitleBar1.BackColor = ALVEVIO_Global._colorTitleBarBG;
            windowTitleBar1.ForeColor = ALVEVIO_Global._colorTitleBarFG;

            lblTitleDirection.Text = ALVEVIO_Global.getLiteral(3746); //Direction
            optInbound.Text = ALVEVIO_Global.getLiteral(199); //Inbound
            optOutbound.Text = ALVEVIO_Global.getLiteral(198); //Outbound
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
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235); //Close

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
            if (lstSizes.Items.Count > 0) lstSizes.SelectedIndex = 0;
            if (lstStorageLocations.Items.Count > 0) lstStorageLocations.SelectedIndex = 0;

            // Selecting the complex fills the units; with no complex on file only the locations
            // are listed.
            ALVEVIO_Global.loadComplexesList(ref lstComplexes, false);
            if (!selectItem(lstComplexes, ALVEVIO_Global._complexID) && lstComplexes.Items.Count > 0)
            {
                lstComplexes.SelectedIndex = 0;
            }
            if (lstComplexes.Items.Count == 0) loadUnits();
            lstComplexes.Enabled = lstComplexes.Items.Count > 1;

            optInbound.Checked = true;
            optDirection_CheckedChanged(optInbound, null);

            lvwPackages.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwPackages.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);
            lvwPackages.AllowAddNewRow = false;
            lvwPackages.AllowEditRow = false;
            lvwPackages.AllowDragToGroup = false;
            lvwPackages.ShowGroupPanel = false;
            lvwPackages.AutoSizeRows = false;
            lvwPackages.TableElement.RowHeight = 25;
            lvwPackages.AllowAutoSizeColumns = true;
            lvwPackages.MasterTemplate.AutoGenerateColumns = false;
            lvwPackages.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            lvwPackages.MasterView.TableHeaderRow.Height = 30;
            lvwPackages.MasterTemplate.Columns.Clear();
            lvwPackages.MasterTemplate.Columns.Add("control", ALVEVIO_Global.getLiteral(2159), "Heading");
            lvwPackages.MasterTemplate.Columns.Add("complex", ALVEVIO_Global.getLiteral(121), "Complex");
            lvwPackages.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            lvwPackages.MasterTemplate.Columns.Add("to", ALVEVIO_Global.getLiteral(208), "To");
            lvwPackages.MasterTemplate.Columns.Add("from", ALVEVIO_Global.getLiteral(209), "From");
            lvwPackages.MasterTemplate.Columns.Add("courier", ALVEVIO_Global.getLiteral(210), "Courier");
            lvwPackages.MasterTemplate.Columns.Add("tracking", ALVEVIO_Global.getLiteral(211) + " #", "Tracking");
            lvwPackages.MasterTemplate.Columns.Add("size", ALVEVIO_Global.getLiteral(3722), "Size");
            lvwPackages.MasterTemplate.Columns.Add("perishable", ALVEVIO_Global.getLiteral(60100), "Perishable");
            int complexes = 1;
            lvwPackages.Columns["complex"].IsVisible = ALVEVIO_Global.isCommunityMultiComplex(ref complexes);
            lvwPackages.DataSource = newPackagesList;
            lblInfo.Text = "";
        }

        /// <summary>
        /// Shows thisPackage for editing. frmDeliveries calls it once the form is shown, so the
        /// lists are already filled. A delivered package is shown but cannot be changed.
        /// </summary>
        public void loadPackageData()
        {
            bool blnDelivered = ALVEVIO_Global.GetAttribute(thisPackage, "status", "0") != "0";
            oldStorageLocationID = ALVEVIO_Global.GetAttribute(thisPackage, "storageLocationID", "0");
            windowTitleBar1.WindowTitle = (blnDelivered ? ALVEVIO_Global.getLiteral(4611) : ALVEVIO_Global.getLiteral(204)) + " - " + ALVEVIO_Global.GetAttribute(thisPackage, "newPackageID", ""); //View Package / Edit Package
            // The direction decides the list the package is kept in, so it stays as it is.
            optInbound.Checked = ALVEVIO_Global.GetAttribute(thisPackage, "Inbound", "0") != "0";
            optOutbound.Checked = !optInbound.Checked;
            optInbound.Enabled = optOutbound.Enabled = false;
            optDirection_CheckedChanged(optInbound, null);
            lvwPackages.Visible = false;
            Height -= lvwPackages.Height - lblInfo.Height;
            ALVEVIO_Global.centerMe((Form)this.Parent, this);
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(187); //Cancel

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
            long.TryParse(oldStorageLocationID, out storageLocationID);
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
                foreach (Control c in Controls)
                {
                    if (c is ComboBox || c is CheckBox || c == btnResidents || c == btnNotes || c == btnSave) c.Enabled = false;
                }
                txtFrom.ReadOnly = txtTracking.ReadOnly = true;
                btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235); //Close
            }
        }

        private void viewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement is GridTableHeaderRowElement)
            {
                ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }

        private void viewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                ALVEVIO_Global.formatGridViewCellElement(e);
            }
        }

        private void optDirection_CheckedChanged(object sender, EventArgs e)
        {
            // The resident always goes in "to" (userID) and the outside party in "from". An
            // outbound package is left by the resident for that party, so the captions swap.
            lblTitleResident.Text = optInbound.Checked ? ALVEVIO_Global.getLiteral(2600) : ALVEVIO_Global.getLiteral(209); //Recipient / From
            lblTitleFrom.Text = optInbound.Checked ? ALVEVIO_Global.getLiteral(209) : ALVEVIO_Global.getLiteral(208); //From / To
        }

        private void lstComplexes_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadUnits();
        }

        private void lstUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstResidents.Items.Clear();
            lstResidents.Text = "";
            // Locations carry negative IDs and have no residents.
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
                // Each selection refills the list below it, so they are set in this order.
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
            // The dialog adds the new dated note after the package's notes.
            notesForm.strDescription = strDescription;
            notesForm.ShowDialog(this);
            strDescription = notesForm.strDescription;
            txtNotes.Text = strDescription.Replace("||", Environment.NewLine);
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

            string strUnitID = "0", strUnit = "", strLevelID = "0", strLevel = "", strLocationID = "0", strLocation = "";
            string strComplexID = selectedID(lstComplexes).ToString();
            string strComplex = lstComplexes.SelectedItem != null ? ((ALVEVIO_Global.item)lstComplexes.SelectedItem).Name : "";
            string labelUnit = "";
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
                // The label shows the unit as the deliveries grid does.
                int complexes = 1;
                labelUnit = (ALVEVIO_Global.isCommunityMultiComplex(ref complexes) ? strComplex.ToUpper() + " - " : "") + strUnit.ToUpper();
            }
            else
            {
                strLocationID = (itmUnit.Id * -1).ToString();
                strLocation = itmUnit.Name;
                labelUnit = strLocation.ToUpper();
            }

            // A name typed in rather than picked has no user ID; with no name at all the package
            // goes to the unit or location itself.
            long toID = 0;
            string strTo = lstResidents.Text.Trim();
            if (lstResidents.SelectedItem != null && ((ALVEVIO_Global.item)lstResidents.SelectedItem).Name == lstResidents.Text)
            {
                toID = ((ALVEVIO_Global.item)lstResidents.SelectedItem).Id;
            }
            if (strTo == "") strTo = itmUnit.Name;

            string strCourierID = selectedID(lstCouriers).ToString();
            string strCourier = lstCouriers.SelectedItem != null ? ((ALVEVIO_Global.item)lstCouriers.SelectedItem).Name : "";
            // The size is kept as its short code (S, M, L...), which the syncher turns back into
            // the full name.
            string strSize = "";
            string sizeName = ALVEVIO_Global.getPackageSizeFullName((int)selectedID(lstSizes), ref strSize);
            string strStorageLocationID = selectedID(lstStorageLocations).ToString();
            string strStorageLocation = lstStorageLocations.SelectedItem != null ? ((ALVEVIO_Global.item)lstStorageLocations.SelectedItem).Name : "";

            bool isInbound = optInbound.Checked;
            string xmlName = isInbound ? "xmlPackagesInboundPending.xml" : "xmlPackagesOutboundPending.xml";
            XmlDocument packsXML = isInbound ? xmlInboundPackages : xmlOutboundPackages;
            // The list is read again from its offline file, which holds what the syncher last
            // wrote, so AppendNode adds the package to that and saves it under the same name.
            if (!ALVEVIO_Global.getXMLFromOffline(xmlName, ref packsXML))
            {
                packsXML.LoadXml("<PACKAGESLIST success=\"1\"/>");
                packsXML.Save(ALVEVIO_Global._offlineDir + xmlName);
                ALVEVIO_Global.getXMLFromOffline(xmlName, ref packsXML);
            }

            long tmpID = 0;
            string retError = "";
            bool isNew = thisPackage == null;
            string newPackageID = isNew ? ALVEVIO_Global.GetNextPackageID(ref tmpID) : ALVEVIO_Global.GetAttribute(thisPackage, "newPackageID", "");
            // An edited package keeps its status and who received it; a new storage location is a
            // transfer, which the syncher logs as such.
            bool blnTransferred = !isNew && (ALVEVIO_Global.GetAttribute(thisPackage, "transferred", "0") == "1" || strStorageLocationID != oldStorageLocationID);
            bool blnMarkAsNotified = !isNew && ALVEVIO_Global.GetAttribute(thisPackage, "markAsNotified", "0") == "1";
            string saved = ALVEVIO_Global.saveOfflinePackage(ref packsXML, xmlName, isNew ? 0 : long.Parse(ALVEVIO_Global.GetAttribute(thisPackage, "packageID", "0")), newPackageID, isNew ? "0" : "", "", strUnitID, strUnit, strLevelID, strLevel, strComplexID, strComplex, strLocationID, strLocation,
                                                             txtFrom.Text.Trim(), toID.ToString(), strTo, strCourierID, strCourier, txtTracking.Text.Trim(), strSize, chkPerishable.Checked, isNew ? ALVEVIO_Global._loggedUserFullName : "",
                                                             isInbound, strStorageLocationID, strStorageLocation, "", isNew ? "0" : "", isNew ? "0" : "", "", strDescription, blnTransferred, false, blnMarkAsNotified, ref retError);
            if (saved == "")
            {
                ALVEVIO_Global.showMessageBox(iconImage.Error, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60105) + (retError != "" ? Environment.NewLine + retError : ""), MessageBoxButtons.OK); //The package could not be saved!
                return;
            }
            if (!isNew)
            {
                ((frmDeliveries)this.Parent).updateListOfPackages(true, newPackageID);
                this.Close();
                return;
            }
            // GetNextPackageID does not keep the counter; it moves on once the package is on file.
            ALVEVIO_Global.SetLastPackageID(tmpID);

            if (PrinterSettings.InstalledPrinters.Count > 0 && ALVEVIO_Global.blnHasPackageLabelPrinter)
            {
                ALVEVIO_Global.printPackageLabel(newPackageID, labelUnit, strTo.ToUpper(), ALVEVIO_Global.getDeliveryInstructionsForUnitOrUser(itmUnit.Id > 0 ? itmUnit.Id : 0, toID));
            }

            newPackagesList.Add(new newPackage(newPackageID, txtTracking.Text.Trim(), strCourier, txtFrom.Text.Trim(), strComplex, itmUnit.Name, strTo, sizeName,
                                               chkPerishable.Checked ? ALVEVIO_Global.getLiteral(188) : ALVEVIO_Global.getLiteral(189))); //Yes / No
            lastNewPackageID = newPackageID;

            // Ready for the next package of the same delivery: direction, courier, size and
            // storage location stay as they are.
            lstUnits.SelectedIndex = 0;
            txtFrom.Text = "";
            txtTracking.Text = "";
            chkPerishable.Checked = false;
            strDescription = "";
            txtNotes.Text = "";
            lstUnits.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // updateListOfPackages also hides the overlay and asks for a sync.
            frmDeliveries f = (frmDeliveries)this.Parent;
            f.updateListOfPackages(lastNewPackageID != "", lastNewPackageID);
            this.Close();
        }

        private void loadUnits()
        {
            lstUnits.Items.Clear();
            lstResidents.Items.Clear();
            // "Select unit" comes first, then the units of the complex, then the package locations
            // with their IDs negated (see loadPackagesLocationsList).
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
