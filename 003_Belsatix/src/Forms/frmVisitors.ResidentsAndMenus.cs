/*
 * Handles the resident and visitor grids of the visitors form: ID scanner setup, cell display,
 * context menus, inline editing of resident contact fields, and what happens when a resident is
 * selected. An edit to a resident cell is mapped from the row type and column to a database table,
 * column and id. It is saved to the server, and only then copied into the cached children, spouses
 * or users XML. Selecting a resident row loads the photo and fills the _resident* fields. When the
 * unit differs from lastUnitID, it also reloads alerts, unit-note highlighting and the visitor
 * list. Alerts come from xmlAlerts, which is fetched lazily on first use; unit notes are read from
 * xmlUnitNotes as it already stands.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmVisitors : Form
    {
        /// <summary>
        /// Scanner support is on only when the "Peripherals"/"ID Scanner" registry value is exactly
        /// "1" (default "0"), and initialisation is attempted only in that case.
        /// </summary>
        private void verifyIDScanner()
        {
            this._blnUsesSnapShell = ALVEVIO_Global.getAppRegistry("Peripherals", "ID Scanner", "0") == "1"; //Utilize the SnapShell 710 for scanning IDs

            // The flag is reset first, so a disabled or failed scanner leaves it false even if an
            // earlier call had set it.
            this._blnScannerStarted = false;
            if (this._blnUsesSnapShell)
            {
                string strErrorMsg = "";
                if (clsScannerUtilities.initScanner(ref strErrorMsg))
                {
                    this._blnScannerStarted = true;
                }
                else
                {
                    // When initialisation fails, the error text filled in by initScanner is shown,
                    // and the button ends up visible but disabled.
                    ALVEVIO_Global.showMessageBox(iconImage.iconX, "ID Scanner", strErrorMsg, MessageBoxButtons.OK);
                }
            }
            // Visibility follows the setting and Enabled follows the init result.
            // lvwResidents_CurrentRowChanged later sets btnScan.Enabled again from whether a row
            // with a unit is selected.
            btnScan.Visible = this._blnUsesSnapShell;
            btnScan.Enabled = this._blnScannerStarted;
        }

        /// <summary>
        /// Only data rows are formatted; header and other row types keep their default look.
        /// </summary>
        private void lvwVisitors_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement != null && e.CellElement.RowInfo is GridViewDataRowInfo)
            {
                // In the inPremises column, 1 shows the Wingdings glyph "l" with a tooltip from
                // the row's whereIsTheVisitor cell. Any other value blanks both text and tooltip.
                if (e.CellElement.ColumnInfo.Name == "inPremises")
                {
                    int inpremises = Convert.ToInt16(e.CellElement.Value);
                    // Text and tooltip are set on every pass because the grid reuses cell
                    // elements, and a glyph from another row could otherwise remain.
                    e.CellElement.Text = "";
                    e.CellElement.Font = new Font("Wingdings", 16f);
                    e.CellElement.ForeColor = (inpremises == 0 ? Color.Green : Color.Green);
                    if (inpremises == 1)
                    {
                        e.CellElement.Text = "l";
                        e.CellElement.ToolTipText = e.CellElement.RowInfo.Cells["whereIsTheVisitor"].Value.ToString();
                    }
                    else
                    {
                        e.CellElement.Text = "";
                        e.CellElement.ToolTipText = "";
                    }
                }
                else if (e.CellElement.ColumnInfo.Name == "visitorPhone")
                {
                    // Only the displayed text is formatted; the cell's underlying value stays as
                    // stored.
                    e.CellElement.Text = ALVEVIO_Global.formatPhoneNumber(e.CellElement.Text);
                }
            }
        }

        /// <summary>
        /// No menu opens while the server is reported down. A column header gets the column-chooser
        /// menu, and a data cell gets the visitor menu only when a row is current. Any other
        /// element is neither replaced nor cancelled, so it keeps the grid's default menu.
        /// </summary>
        private void lvwVisitors_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (ALVEVIO_Global._isServerOK)
            {
                if (e.ContextMenuProvider is GridHeaderCellElement)
                {
                    e.ContextMenu = visitorsColumnsMenu.DropDown;
                    return;
                }
                else if (e.ContextMenuProvider is GridDataCellElement)
                {
                    if (lvwVisitors.CurrentRow != null)
                    {
                        GridDataCellElement cell = e.ContextMenuProvider as GridDataCellElement;
                        if (cell == null)
                        {
                            e.Cancel = true;
                            return;
                        }
                        e.ContextMenu = visitorsMenu.DropDown;
                        return;
                    }
                    else
                    {
                        e.Cancel = true; // cancel if no row was selected
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void visEditVisitor_Click(object sender, EventArgs e)
        {
            // Without the blnEditVisitor flag, the menu item does nothing.
            if (this.blnEditVisitor)
            {
                editVisitor();
            }
        }

        private void visLogVisitorIn_Click(object sender, EventArgs e)
        {
            verifyVisitor();
        }


        /// <summary>
        /// The table and id field come from the row type, checked in the order isChild, then
        /// isSpouse, then everything else as a user. Each column then selects a database column
        /// (_fieldName) and the attribute name used in the cached XML (strTmp).
        /// </summary>
        private void lvwResidents_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            string strTmp = "";
            if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
            {
                this._tableName = "sys_ChildInfo";
                this._idField = "childID";
            }
            else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
            {
                this._tableName = "sys_PartnerSpouseInfo";
                this._idField = "partnerID";
            }
            else
            {
                this._tableName = "sys_Users";
                this._idField = "userID";
            }
            // residentID is the key both for the database update and for finding the node in the
            // cached XML.
            this._idValue = this.lvwResidents.CurrentRow.Cells["residentID"].Value.ToString();

            if (e.Column.Name.Equals("phone"))
            {
                // Example: editing "phone" on a spouse row gives sys_PartnerSpouseInfo.homeTel
                // keyed by partnerID, and updates the homeTel attribute of that Partner node.
                if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
                {
                    this._fieldName = "telephone1";
                    strTmp = "phone1";
                }
                else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
                {
                    this._fieldName = "homeTel";
                    strTmp = "homeTel";
                }
                else
                {
                    this._fieldName = "telephone";
                    strTmp = "phone";
                }

            }
            else if (e.Column.Name.Equals("mobile"))
            {
                if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
                {
                    this._fieldName = "telephone2";
                    strTmp = "phone2";
                }
                else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
                {
                    this._fieldName = "mobilePhone";
                    strTmp = "mobilePhone";
                }
                else
                {
                    this._fieldName = "cellPhone";
                    strTmp = "cellPhone";
                }
            }
            else if (e.Column.Name.Equals("office"))
            {
                if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
                {
                    // Child rows have no office or other field. An empty field name here makes the
                    // save below skip entirely.
                    this._fieldName = "";
                    strTmp = "";
                }
                else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
                {
                    this._fieldName = "officeTel";
                    strTmp = "officeTel";
                }
                else
                {
                    this._fieldName = "officeTel";
                    strTmp = "officeTel";
                }
            }
            else if (e.Column.Name.Equals("other"))
            {
                if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
                {
                    this._fieldName = "";
                    strTmp = "";
                }
                else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
                {
                    this._fieldName = "homeFax";
                    strTmp = "pager";
                }
                else
                {
                    this._fieldName = "pager";
                    strTmp = "pager";
                }
            }
            else if (e.Column.Name.Equals("email"))
            {
                if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
                {
                    this._fieldName = "email";
                    strTmp = "email";
                }
                else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
                {
                    this._fieldName = "email";
                    strTmp = "email";
                }
                else
                {
                    this._fieldName = "email";
                    strTmp = "email";
                }
            }
            this._fieldValue = e.Value.ToString();
            if (this._fieldName != "") //An empty field name means there is nothing to save to the server
            {
                // The cached XML and the displayed format are touched only after the server
                // accepts the value. On failure, a message with the column header substituted for
                // <FIELDNAME> is shown and the cache is left unchanged.
                if (ALVEVIO_Global.saveFieldValueInTable(this._tableName, this._fieldName, this._fieldValue, this._idField, this._idValue))
                {
                    XmlNode xnContact = null;
                    if (this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true))
                    {
                        // Nodes are matched by their id attribute equal to _idValue. SetAttribute
                        // then receives the document, that node and the attribute name chosen
                        // above.
                        xnContact = this.xmlChildren.SelectSingleNode("//getChildInfo/Child[@childID='" + this._idValue + "']");
                        ALVEVIO_Global.SetAttribute(xmlChildren, xnContact, strTmp, e.Value.ToString());
                    }
                    else if (this.lvwResidents.CurrentRow.Cells["isSpouse"].Value.Equals(true))
                    {
                        xnContact = this.xmlSpouses.SelectSingleNode("//getPartner/Partner[@partnerID='" + this._idValue + "']");
                        ALVEVIO_Global.SetAttribute(xmlSpouses, xnContact, strTmp, e.Value.ToString());
                    }
                    else
                    {
                        xnContact = this.xmlUsers.SelectSingleNode("//usersList/user[@userID='" + this._idValue + "']");
                        ALVEVIO_Global.SetAttribute(xmlUsers, xnContact, strTmp, e.Value.ToString());
                    }

                    // Every editable column except email holds a phone number, so after saving,
                    // the cell is reset to the formatted form of the value just stored.
                    if (e.Column.Name != "email")
                    {
                        e.Row.Cells[e.Column.Name].Value = ALVEVIO_Global.formatPhoneNumber(e.Value.ToString());
                    }
                }
                else
                {
                    ALVEVIO_Global.showMessageBox(iconImage.iconError, ALVEVIO_Global.getLiteral(147), ALVEVIO_Global.getLiteral(4554).Replace("<FIELDNAME>", e.Column.HeaderText), MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Same rules as the visitor grid's menu, with one addition: rows whose residentID cell
        /// equals the string "0" get no menu.
        /// </summary>
        private void lvwResidents_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (ALVEVIO_Global._isServerOK)
            {
                if (e.ContextMenuProvider is GridHeaderCellElement)
                {
                    e.ContextMenu = residentsColumnsMenu.DropDown;
                    return;
                }
                else if (e.ContextMenuProvider is GridDataCellElement)
                {
                    if (lvwResidents.CurrentRow != null)
                    {
                        GridDataCellElement cell = e.ContextMenuProvider as GridDataCellElement;
                        if (cell == null)
                        {
                            e.Cancel = true;
                            return;
                        }

                        if (this.lvwResidents.CurrentRow.Cells["residentID"].Value.Equals("0"))
                        {//It's the Vacant Unit or Vacant Child row
                            e.Cancel = true;
                            return;
                        }

                        // Both flags are true only for rows that are neither child nor staff. Menu
                        // items 2 and 3 are hidden otherwise.
                        bool blnIsResidentAChild = !this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true) && !this.lvwResidents.CurrentRow.Cells["isStaff"].Value.Equals(true) ? true : false;
                        bool blnIsResidentAChildMobilePhone = !this.lvwResidents.CurrentRow.Cells["isChild"].Value.Equals(true) && !this.lvwResidents.CurrentRow.Cells["isStaff"].Value.Equals(true) ? true : false;
                        // Items are addressed by position, so reordering residentsMenu changes
                        // which entries these lines show or hide.
                        this.residentsMenu.Items[2].Visibility = (blnIsResidentAChild ? ElementVisibility.Visible : ElementVisibility.Collapsed);
                        this.residentsMenu.Items[3].Visibility = (blnIsResidentAChildMobilePhone ? ElementVisibility.Visible : ElementVisibility.Collapsed);

                        e.ContextMenu = residentsMenu.DropDown;
                        return;
                    }
                    else
                    {
                        e.Cancel = true; // cancel if no row was selected
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void resEditPhone_Click(object sender, EventArgs e)
        {
            // Only the phone cell is converted back to the unformatted number when editing starts,
            // so the editor shows the raw digits. The other cells are edited with their text as
            // displayed.
            this.lvwResidents.CurrentRow.Cells["phone"].BeginEdit();
            this.lvwResidents.CurrentRow.Cells["phone"].Value = ALVEVIO_Global.unformatPhoneNumber(this.lvwResidents.CurrentRow.Cells["phone"].Value.ToString());
        }

        private void resEditMobile_Click(object sender, EventArgs e)
        {
            this.lvwResidents.CurrentRow.Cells["mobile"].BeginEdit();
        }

        private void resEditOffice_Click(object sender, EventArgs e)
        {
            this.lvwResidents.CurrentRow.Cells["office"].BeginEdit();
        }

        private void resEditOther_Click(object sender, EventArgs e)
        {
            this.lvwResidents.CurrentRow.Cells["other"].BeginEdit();
        }

        private void resEditEMail_Click(object sender, EventArgs e)
        {
            this.lvwResidents.CurrentRow.Cells["email"].BeginEdit();
        }

        /// <summary>
        /// The four visitor-action buttons are disabled on every row change. The three resident
        /// buttons are enabled only when the new row has a unit cell.
        /// </summary>
        private void lvwResidents_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            this.btnLogVisitorIn.Enabled = false;
            this.btnDeniedEntry.Enabled = false;
            this.btnVisitorLogs.Enabled = false;
            this.btnQRCode.Enabled = false;

            bool enabledStatus = false;
            string strImageFile = "";
            string strPath = "";
            if (e.CurrentRow != null)
            {
                if (e.CurrentRow.Cells["unit"] != null)
                {
                    // The caption gets the unit value, e.g. "<btnEmergencyInfoText> 12". With no
                    // row, the caption ends in "..." instead.
                    this.btnEmergencyInfo.ButtonCaption = this.btnEmergencyInfoText + " " + e.CurrentRow.Cells["unit"].Value;
                    enabledStatus = true;
                }
                else
                {
                    this.btnEmergencyInfo.ButtonCaption = this.btnEmergencyInfoText + "...";
                }
            }
            else
            {
                this.btnEmergencyInfo.ButtonCaption = this.btnEmergencyInfoText + "...";
            }

            this.btnEmergencyInfo.Enabled = enabledStatus;
            this.btnTakePhoto.Enabled = enabledStatus;
            // This overrides the value set by verifyIDScanner: the scan button is enabled whenever
            // a row with a unit is selected.
            this.btnScan.Enabled = enabledStatus;

            if (enabledStatus)
            {
                // The visitors label names the unit and complex of the current row.
                this.lblVisitors.Text = "Visitors to Unit " + this.lvwResidents.CurrentRow.Cells["unit"].Value.ToString() + " - " + this.lvwResidents.CurrentRow.Cells["complex"].Value.ToString();
                if ((bool)e.CurrentRow.Cells["isChild"].Value)
                {
                    // Photos are named by residentID. Children, spouses and staff each use their
                    // own subfolder. Other residents get a "U" prefix, e.g. residentID 42 loads
                    // "graphics/users/U42.jpg" under the server path.
                    strImageFile = e.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    strPath = "graphics/users/children/";
                }
                else if ((bool)e.CurrentRow.Cells["isSpouse"].Value)
                {
                    strImageFile = e.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    strPath = "graphics/users/spouses/";
                }
                else if ((bool)e.CurrentRow.Cells["isStaff"].Value)
                {
                    strImageFile = e.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    strPath = "graphics/users/maidStaff/";
                }
                else
                {
                    strImageFile = "U" + e.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    strPath = "graphics/users/";
                }
                try
                {
                    // AutoSize lets the picture take its natural size before resizePhoto fits it
                    // to the panel. Any load or resize error simply clears the picture.
                    this.picResident.SizeMode = PictureBoxSizeMode.AutoSize;
                    this.picResident.Load(ALVEVIO_Global.getServerPathString(strPath) + strImageFile);
                    ALVEVIO_Global.resizePhoto(this.picResident, this.pnlPhotoResident);
                }
                catch
                {
                    this.picResident.Image = null;
                }
                // These casts require the complexID, unitID and residentID cells to hold Int64
                // values.
                this._residentComplexID = (long)e.CurrentRow.Cells["complexID"].Value;
                this._residentComplex = e.CurrentRow.Cells["complex"].Value.ToString();
                this._residentLevelID = 0;
                this._residentLevel = "";
                this._residentUnitID = (long)e.CurrentRow.Cells["unitID"].Value;
                this._residentUnit = e.CurrentRow.Cells["unit"].Value.ToString();
                // A negative unitID marks a location rather than a unit. For example, -7 gives
                // location 7 and unit 0, while 12 gives location 0 and unit 12.
                this._residentLocationID = (this._residentUnitID < 0 ? Math.Abs(this._residentUnitID) : 0);
                this._residentUnitID = (this._residentUnitID < 0 ? 0 : Math.Abs(this._residentUnitID));
                this._selectedResidentID = (long)e.CurrentRow.Cells["residentID"].Value;

                //Visitors
                if ((long)e.CurrentRow.Cells["unitID"].Value != this.lastUnitID)
                {
                    // lastUnitID keeps the raw, possibly negative unitID. Moving between residents
                    // of the same unit therefore skips reloading alerts, notes and visitors.
                    this.lastUnitID = (long)e.CurrentRow.Cells["unitID"].Value;
                    //Retrieve the concierge fields to alert of pertinent information
                    this.loadAlerts(this.lastUnitID);

                    //Check for Unit Notes for ACCESS and UTILITIES
                    this.checkUnitNotes();

                    // The visitor picture is cleared because the visitor list is about to be
                    // replaced.
                    this.picVisitor.Image = null;

                    // The form's grandparent must be frmMain, otherwise this cast throws. The wait
                    // message is written before loading, and the panels are activated after it.
                    frmMain frmmain = (frmMain)this.Parent.Parent;
                    frmmain.writeToWait("Loading Visitors for Unit " + this._residentUnit);
                    this.loadVisitorsList(this.lastUnitID, 0);

                    frmmain.activatePanels();
                }

            }
        }

        private void loadConciergeFields()
        {
            // The URL is built from the global server URL and the concierge module page.
            string strURL = "";
            string strErrorMsg = "";

            this.xmlAlerts = null;
            // xmlAlerts is given a new document before the request. loadAlerts therefore treats it
            // as loaded on later calls unless getXMLFromServer sets it back to null, and the
            // result of the request is not acted on.
            this.xmlAlerts = new XmlDocument();
            strURL = ALVEVIO_Global._serverURL + "modules/concierge/getUserConciergeFields.aspx";
            if (ALVEVIO_Global.getXMLFromServer(strURL, ref this.xmlAlerts, false, "", ref strErrorMsg))
            {

            }
        }

        private void loadAlerts(long unitID)
        {
            // Concierge fields are fetched only on the first call; later calls filter the cached
            // document for each unit.
            if (this.xmlAlerts == null)
            {
                this.loadConciergeFields();
            }
            // The list is hidden while it is rebuilt and shown again only if at least one alert
            // was found.
            lstAlerts.Visible = false;
            XmlNodeList xnAlerts = null;
            this.lstAlerts.Items.Clear();
            int Alert = 3;
            // Only fields for the given unit whose type attribute equals Alert are listed.
            xnAlerts = this.xmlAlerts.SelectNodes("//getUserConciergeFields/userConciergeField[@unitID='" + unitID + "'][@type='" + Alert + "']");
            foreach (XmlNode xnAlert in xnAlerts)
            {
                // Each entry reads "field: value". A missing field name falls back to "Alert", and
                // a missing value to an empty string.
                this.lstAlerts.Items.Add(new ALVEVIO_Global.item(ALVEVIO_Global.GetChildNodeValue(xnAlert, "field", "Alert") + ": " + ALVEVIO_Global.GetChildNodeValue(xnAlert, "value", ""), 0));
            }

            if (this.lstAlerts.Items.Count > 0)
            {
                // The first alert is selected so it is visible without the user choosing it.
                this.lstAlerts.SelectedIndex = 0;
            }
            lstAlerts.Visible = this.lstAlerts.Items.Count > 0;
        }

        private void checkUnitNotes()
        {//Check for Unit Notes for ACCESS and UTILITIES
            // The highlight is cleared first, so it stays off when no notes are loaded or the unit
            // has no Notes node. This must run after lastUnitID is updated.
            this.btnEmergencyInfo.ItemSelected = false;
            if (this.xmlUnitNotes != null)
            {
                XmlNode xnUnitNotes = this.xmlUnitNotes.SelectSingleNode("//getUnitNotes/Notes[@unitID='" + this.lastUnitID + "']");
                if (xnUnitNotes != null)
                {
                    // The emergency button is highlighted when any of the note, home or away child
                    // elements has text.
                    this.btnEmergencyInfo.ItemSelected = (((xnUnitNotes.SelectSingleNode("note").InnerText != "") || (xnUnitNotes.SelectSingleNode("home").InnerText != "") || (xnUnitNotes.SelectSingleNode("away").InnerText != "")) ? true : false);
                }
            }
        }

    }
}
