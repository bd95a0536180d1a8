/*
 * Builds the visitors screen when it loads and saves the user's later column choices for its
 * grids. The load handler sets the blnLoading flag and keeps the resident and visitor grids
 * hidden. It then wires the formatting handlers, builds the context menus, reads the settings and
 * permissions, defines the columns of the three grids, and fills them with data before clearing
 * the flag. The four handlers at the end write a column's new width or visibility back through
 * ALVEVIO_Global. They use the same "Visitors" grid name and per-grid key that the load step used
 * to set the columns up. The width handlers do nothing while blnLoading is true.
 */
using AForge.Video.DirectShow;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmVisitors : Form
    {
        private void frmVisitors_Load(object sender, EventArgs e)
        {
            // This flag stays true until the last line of this method. While it is set, the
            // ColumnWidthChanged handlers below return early, so width changes made while the
            // grids are being built and filled are not saved as user settings.
            blnLoading = true;
            // The form must be hosted exactly two parent levels inside a frmMain. If any other
            // control sits at that level the cast throws InvalidCastException, and if the form has
            // no parent it throws a NullReferenceException.
            frmMain main = (frmMain)Parent.Parent;
            main.writeToWait("Loading Visitors Data...");
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global.getLocalDirString("graphics\\visitors"));
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global.getLocalDirString("graphics\\visitorsLicense"));

            // List items are shown by their Name property and identified by their Id property.
            lstAlerts.DisplayMember = "Name";
            lstAlerts.ValueMember = "Id";
            lstAlerts.BackColor = Color.Red;

            // Each grid gets its own RowFormatting handler, but all three share the same
            // viewRowFormatting and viewCellFormatting handlers.
            lvwBOLO.RowFormatting += lvwBOLO_RowFormatting;
            lvwBOLO.ViewRowFormatting += viewRowFormatting;
            lvwBOLO.ViewCellFormatting += viewCellFormatting;

            lvwResidents.RowFormatting += lvwResidents_RowFormatting;
            lvwResidents.ViewRowFormatting += viewRowFormatting;
            lvwResidents.ViewCellFormatting += viewCellFormatting;

            lvwVisitors.RowFormatting += lvwVisitors_RowFormatting;
            lvwVisitors.ViewRowFormatting += viewRowFormatting;
            lvwVisitors.ViewCellFormatting += viewCellFormatting;

            //Context Menus
            residentsMenu = new RadContextMenu();
            // Each caption joins literal 102 and a field literal with a space. The field literals
            // 129, 131, 133, 130 and 175 are the same ones used as headers for the phone, mobile,
            // office, other and email resident columns further down.
            RadMenuItem resEditPhone = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(129)); resEditPhone.Click += resEditPhone_Click;
            RadMenuItem resEditMobile = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(131)); resEditMobile.Click += resEditMobile_Click;
            RadMenuItem resEditOffice = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(133)); resEditOffice.Click += resEditOffice_Click;
            RadMenuItem resEditOther = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(130)); resEditOther.Click += resEditOther_Click;
            RadMenuItem resEditEMail = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(175)); resEditEMail.Click += resEditEMail_Click;
            residentsMenu.Items.Add(resEditPhone);
            residentsMenu.Items.Add(resEditMobile);
            residentsMenu.Items.Add(resEditOffice);
            residentsMenu.Items.Add(resEditOther);
            residentsMenu.Items.Add(resEditEMail);

            visitorsMenu = new RadContextMenu();
            RadMenuItem visEditVisitor = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(1487)); visEditVisitor.Click += visEditVisitor_Click;
            RadMenuItem visLogVisitorIn = new RadMenuItem(ALVEVIO_Global.getLiteral(2033)); visLogVisitorIn.Click += visLogVisitorIn_Click;
            visitorsMenu.Items.Add(visEditVisitor);
            visitorsMenu.Items.Add(visLogVisitorIn);

            //Loading Code
            lvwResidents.Visible = false;
            lvwVisitors.Visible = false;

            // These two settings are read once here and kept in fields for the rest of the form's
            // life.
            blnUsesVisitorParkingPasses = ALVEVIO_Global.usesVisitorParkingPasses();
            blnVisitorsNeedApproval = ALVEVIO_Global.doVisitorsNeedApproval();

            verifyIDScanner();

            btnAddVisitor.ButtonCaption = ALVEVIO_Global.getLiteral(2026);
            lblSearchType.Text = ALVEVIO_Global.getLiteral(4404);
            optContains.Text = ALVEVIO_Global.getLiteral(3503);
            optExact.Text = ALVEVIO_Global.getLiteral(3504);
            // Both warning labels get a trailing exclamation mark added after the translated text.
            lblPastDue.Text = ALVEVIO_Global.getLiteral(50012) + "!";
            lblLeaseExpired.Text = ALVEVIO_Global.getLiteral(2341) + "!";
            btnEmergencyInfo.ButtonCaption = btnEmergencyInfoText + "...";
            btnTakePhoto.Visible = ALVEVIO_Global.blnHasVisitorCam;
            btnTakePhoto.ButtonCaption = ALVEVIO_Global.getLiteral(1605);
            btnQRCode.ButtonCaption = ALVEVIO_Global.getLiteral(4644);
            // The QR code button follows the blnUsesQRCode field, which this method does not set.
            btnQRCode.Visible = blnUsesQRCode;

            // The registry value defaults to "1", so the resident photo panel is shown unless the
            // stored value is something other than "1". The caption of the hide/show button uses
            // literal 2249 when the panel is shown and literal 2248 when it is hidden.
            pnlPhotoResident.Visible = (ALVEVIO_Global.getAppRegistry("Visitors\\", "View Resident Photo", "1") == "1");
            if (pnlPhotoResident.Visible)
            {
                btnHidePhoto.ButtonCaption = ALVEVIO_Global.getLiteral(2249);
                // The grid shrinks by the photo panel's width plus a 10-pixel gap. For example,
                // with a 900-pixel residents panel and a 200-pixel photo panel, the grid ends up
                // 690 pixels wide.
                lvwResidents.Width = pnlResidents.Width - pnlPhotoResident.Width - 10;
            }
            else
            {
                btnHidePhoto.ButtonCaption = ALVEVIO_Global.getLiteral(2248);
                lvwResidents.Width = pnlResidents.Width;
            }


            // This works like the resident photo panel, but it only changes the button caption and
            // does not resize any grid.
            pnlPhotoVisitor.Visible = (ALVEVIO_Global.getAppRegistry("Visitors\\", "View Visitor Photo", "1") == "1");
            if (pnlPhotoVisitor.Visible)
            {
                btnHidePhotoVisitor.ButtonCaption = ALVEVIO_Global.getLiteral(2249);
            }
            else
            {
                btnHidePhotoVisitor.ButtonCaption = ALVEVIO_Global.getLiteral(2248);
            }

            // The BOLO panel also defaults to visible. The literal in front of " BOLO" changes
            // with its state: 4570 when the panel is shown and 1678 when it is hidden.
            pnlBOLO.Visible = (ALVEVIO_Global.getAppRegistry("Visitors\\", "View BOLO", "1") == "1");
            if (pnlBOLO.Visible)
            {
                btnBOLO.ButtonCaption = ALVEVIO_Global.getLiteral(4570) + " BOLO";
            }
            else
            {
                btnBOLO.ButtonCaption = ALVEVIO_Global.getLiteral(1678) + " BOLO";
            }

            resizeVisitorsItems();

            btnLogVisitorIn.ButtonCaption = ALVEVIO_Global.getLiteral(2033);
            btnDeniedEntry.ButtonCaption = ALVEVIO_Global.getLiteral(1715);
            btnVisitorLogs.ButtonCaption = ALVEVIO_Global.getLiteral(1452);
            btnScan.ButtonCaption = ALVEVIO_Global.getLiteral(3527);
            btnVisitorLookUp.ButtonCaption = ALVEVIO_Global.getLiteral(4035);
            btnVehicleLookUp.ButtonCaption = ALVEVIO_Global.getLiteral(4124);

            bool description = false;
            bool addValue = false;
            bool editValue = false;
            bool deleteValue = false;
            // This call fills the four flags by ref for caption ID 21207, and the three visitor
            // permission fields are then copied from them.
            ALVEVIO_Global.getPermissionsByCaptionID(21207, ref description, ref addValue, ref editValue, ref deleteValue);
            blnAddVisitor = description;
            blnEditVisitor = addValue;
            blnDeleteVisitor = editValue;

            //Permisos para botones de residente
            ALVEVIO_Global.getPermissionsByCaptionID(147, ref description, ref addValue, ref editValue, ref deleteValue);
            blnEditUser = addValue;
            // This assignment replaces the camera-only choice made earlier. The photo button now
            // needs both the edit permission and a visitor camera.
            btnTakePhoto.Visible = blnEditUser && ALVEVIO_Global.blnHasVisitorCam;

            // Templates are downloaded only when the server flag is set; otherwise the form
            // carries on without refreshing them.
            if (ALVEVIO_Global._isServerOK)
            {
                main.writeToWait("Updating Templates...");
                ALVEVIO_Global.downloadTemplate("visitorHTMLNotification.txt");
                ALVEVIO_Global.downloadTemplate("ParkingPermit_Template.rtf");
                ALVEVIO_Global.downloadTemplate("ParkingBadge_Template.rtf");
                ALVEVIO_Global.downloadTemplate("VisitorPass.rtf");
            }


            //Grid BOLO
            lvwBOLO.AllowAddNewRow = false;
            lvwBOLO.AllowCellContextMenu = false;
            lvwBOLO.AllowEditRow = false;
            lvwBOLO.AutoSizeRows = false;
            lvwBOLO.TableElement.RowHeight = 35;
            lvwBOLO.SelectionMode = GridViewSelectionMode.FullRowSelect;
            lvwBOLO.AllowAutoSizeColumns = true;
            lvwBOLO.AllowDragToGroup = false;
            lvwBOLO.ShowGroupPanel = false;
            // With column auto-generation turned off, only the columns added by hand below appear.
            // Each Add call takes the unique name, the header text and the data field name in that
            // order.
            lvwBOLO.MasterTemplate.AutoGenerateColumns = false;
            lvwBOLO.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            lvwBOLO.MasterView.TableHeaderRow.Height = 40;

            lvwBOLO.MasterTemplate.ShowRowHeaderColumn = false;
            lvwBOLO.MasterTemplate.Columns.Clear();
            lvwBOLO.MasterTemplate.Columns.Add("boloID", "boloID", "BoloID");
            lvwBOLO.MasterTemplate.Columns.Add("boloName", "BOLO", "BoloName");

            // The ID column is kept so that rows carry their BOLO ID, but it is hidden from view.
            lvwBOLO.Columns["boloID"].IsVisible = false;

            //Grid Residents
            lvwResidents.AllowAddNewRow = false;
            lvwResidents.AllowCellContextMenu = true;
            lvwResidents.AutoSizeRows = false;
            lvwResidents.TableElement.RowHeight = 35;
            lvwResidents.SelectionMode = GridViewSelectionMode.FullRowSelect;
            lvwResidents.AllowAutoSizeColumns = true;
            lvwResidents.AllowDragToGroup = false;
            lvwResidents.ShowGroupPanel = false;
            lvwResidents.MasterTemplate.AutoGenerateColumns = false;
            lvwResidents.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            // Cells in the residents grid do not go into edit mode when the user clicks or types;
            // editing has to be started from code.
            lvwResidents.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditProgrammatically;
            lvwResidents.MasterView.TableHeaderRow.Height = 40;

            lvwResidents.MasterTemplate.ShowRowHeaderColumn = false;
            lvwResidents.MasterTemplate.Columns.Clear();
            // The first nine columns, index 0 to 8, hold IDs and flags and are hidden below. The
            // column-chooser loop depends on that position, so any new hidden column must be added
            // before "name" and the index limit raised to match.
            lvwResidents.MasterTemplate.Columns.Add("residentID", "residentID", "ResidentID");
            lvwResidents.MasterTemplate.Columns.Add("residentType", "residentType", "ResidentType");
            lvwResidents.MasterTemplate.Columns.Add("unitID", "unitID", "UnitID");
            lvwResidents.MasterTemplate.Columns.Add("complexID", "complexID", "ComplexID");
            lvwResidents.MasterTemplate.Columns.Add("unitStatus", "unitStatus", "UnitStatus");
            lvwResidents.MasterTemplate.Columns.Add("isChild", "isChild", "IsChild");
            lvwResidents.MasterTemplate.Columns.Add("isSpouse", "isSpouse", "IsSpouse");
            lvwResidents.MasterTemplate.Columns.Add("isStaff", "isStaff", "IsStaff");
            lvwResidents.MasterTemplate.Columns.Add("contractEnds", "contractEnds", "ContractEnds");
            lvwResidents.MasterTemplate.Columns.Add("name", ALVEVIO_Global.getLiteral(118), "Name");
            lvwResidents.MasterTemplate.Columns.Add("lastname", ALVEVIO_Global.getLiteral(119), "Lastname");
            lvwResidents.MasterTemplate.Columns.Add("type", ALVEVIO_Global.getLiteral(1854), "Type");
            lvwResidents.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            lvwResidents.MasterTemplate.Columns.Add("complex", ALVEVIO_Global.getLiteral(121), "Complex");
            lvwResidents.MasterTemplate.Columns.Add("phone", ALVEVIO_Global.getLiteral(129), "Phone");
            lvwResidents.MasterTemplate.Columns.Add("mobile", ALVEVIO_Global.getLiteral(131), "Mobile");
            lvwResidents.MasterTemplate.Columns.Add("office", ALVEVIO_Global.getLiteral(133), "Office");
            lvwResidents.MasterTemplate.Columns.Add("other", ALVEVIO_Global.getLiteral(130), "Other");
            lvwResidents.MasterTemplate.Columns.Add("email", ALVEVIO_Global.getLiteral(175), "EMail");

            lvwResidents.Columns["residentID"].IsVisible = false;
            lvwResidents.Columns["residentType"].IsVisible = false;
            lvwResidents.Columns["unitID"].IsVisible = false;
            lvwResidents.Columns["complexID"].IsVisible = false;
            lvwResidents.Columns["unitStatus"].IsVisible = false;
            lvwResidents.Columns["isChild"].IsVisible = false;
            lvwResidents.Columns["isSpouse"].IsVisible = false;
            lvwResidents.Columns["isStaff"].IsVisible = false;
            lvwResidents.Columns["contractEnds"].IsVisible = false;

            // These two strings must match the ones in the ColumnWidthChanged and
            // ToggleStateChanged handlers below, so that saved settings are stored and read under
            // the same keys.
            string gridNombre = "Visitors";
            string gridNemonico = "Residents Grid";
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["name"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["lastname"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["type"], ContentAlignment.MiddleCenter, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["unit"], ContentAlignment.MiddleCenter, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["complex"], ContentAlignment.MiddleCenter, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["phone"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["mobile"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["office"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["other"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwResidents.Columns["email"], ContentAlignment.MiddleLeft, 0);

            // This menu lets the user show or hide the visible resident columns. Each menu item
            // stores its column as the tag, and the toggle handler reads the column back from
            // there.
            residentsColumnsMenu = new RadContextMenu();
            foreach (GridViewColumn col in lvwResidents.Columns)
            {
                // The check index > 8 skips residentID through contractEnds and creates menu items
                // only for the ten columns from "name" (index 9) to "email" (index 18).
                if (col.Index > 8) //Only editable columns
                {
                    RadMenuItem menuItem = new RadMenuItem(col.HeaderText, col);
                    menuItem.CheckOnClick = true;
                    // Each check mark is read after setupGridColumn has run, so it reflects
                    // whatever visibility the column has at that moment.
                    menuItem.IsChecked = lvwResidents.Columns[col.Name].IsVisible;
                    menuItem.ToggleStateChanged += residentsColumnMenuItem_ToggleStateChanged;
                    residentsColumnsMenu.Items.Add(menuItem);
                }
            }

            // Both settings default to "1", and the "allow entrance" column is used only when both
            // of them are "1".
            blnShowWhileIamAway = (ALVEVIO_Global.getAppRegistry("Login", "UsesAllowVisitorAccess", "1") == "1" && ALVEVIO_Global.getWebConfigAppSetting("ALLOW_OPEN_UNIT", "1") == "1");

            //Grid Visitors
            lvwVisitors.AllowAddNewRow = false;
            lvwVisitors.AllowCellContextMenu = true;
            lvwVisitors.AllowEditRow = false;
            lvwVisitors.AutoSizeRows = false;
            lvwVisitors.TableElement.RowHeight = 35;
            lvwVisitors.SelectionMode = GridViewSelectionMode.FullRowSelect;
            lvwVisitors.AllowAutoSizeColumns = true;
            lvwVisitors.AllowDragToGroup = false;
            lvwVisitors.ShowGroupPanel = false;
            lvwVisitors.MasterTemplate.AutoGenerateColumns = false;
            lvwVisitors.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            lvwVisitors.MasterView.TableHeaderRow.Height = 40;

            lvwVisitors.MasterTemplate.ShowRowHeaderColumn = false;
            lvwVisitors.MasterTemplate.Columns.Clear();
            // Indexes 0 to 4 are hidden ID and flag columns. "inPremises" at index 5 has a blank
            // header, which leaves that column narrow and headed only by its cell content.
            lvwVisitors.MasterTemplate.Columns.Add("accessType", "accessType", "AccessType");
            lvwVisitors.MasterTemplate.Columns.Add("visitorID", "visitorID", "VisitorID");
            lvwVisitors.MasterTemplate.Columns.Add("whereIsTheVisitor", "whereIsTheVisitor", "InPremises");
            lvwVisitors.MasterTemplate.Columns.Add("isProvider", "isProvider", "IsProvider");
            lvwVisitors.MasterTemplate.Columns.Add("company", "company", "Company");

            lvwVisitors.MasterTemplate.Columns.Add("inPremises", " ", "IsInPremises");
            lvwVisitors.MasterTemplate.Columns.Add("name", ALVEVIO_Global.getLiteral(118), "Name");
            lvwVisitors.MasterTemplate.Columns.Add("lastname", ALVEVIO_Global.getLiteral(119), "Lastname");
            lvwVisitors.MasterTemplate.Columns.Add("visitorDL", ALVEVIO_Global.getLiteral(838), "DriverLicense");
            lvwVisitors.MasterTemplate.Columns.Add("visitorPhone", ALVEVIO_Global.getLiteral(129), "VisitorPhone");
            // This column exists only when the flag is set, so the matching setupGridColumn call
            // further down is guarded by the same test. Without that guard,
            // Columns["allowEntrance"] would find no column.
            if (blnShowWhileIamAway) lvwVisitors.MasterTemplate.Columns.Add("allowEntrance", ALVEVIO_Global.getLiteral(612), "AllowEntrance");
            lvwVisitors.MasterTemplate.Columns.Add("restrictions", ALVEVIO_Global.getLiteral(2208), "Restrictions");
            lvwVisitors.MasterTemplate.Columns.Add("notes", ALVEVIO_Global.getLiteral(125), "Notes");

            lvwVisitors.Columns["accessType"].IsVisible = false;
            lvwVisitors.Columns["visitorID"].IsVisible = false;
            lvwVisitors.Columns["whereIsTheVisitor"].IsVisible = false;
            lvwVisitors.Columns["isProvider"].IsVisible = false;
            lvwVisitors.Columns["company"].IsVisible = false;

            gridNemonico = "Visitors Grid";
            // This is the only column set up with bottom-centre alignment and a final argument
            // other than 0.
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["inPremises"], ContentAlignment.BottomCenter, 50);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["name"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["lastname"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["visitorDL"], ContentAlignment.MiddleCenter, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["visitorPhone"], ContentAlignment.MiddleLeft, 0);
            if (blnShowWhileIamAway) ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["allowEntrance"], ContentAlignment.MiddleCenter, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["restrictions"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(gridNombre, gridNemonico, lvwVisitors.Columns["notes"], ContentAlignment.MiddleLeft, 0);

            visitorsColumnsMenu = new RadContextMenu();
            string headerText = "";
            string whereIsText = ALVEVIO_Global.getLiteral(2808);
            foreach (GridViewColumn col in lvwVisitors.Columns)
            {
                // The check index > 4 skips the five hidden columns. The optional allowEntrance
                // column comes after index 5, so whether it is present does not change this limit.
                if (col.Index > 4) //Only editable columns
                {
                    // Index 5 is "inPremises", whose header is a single space, so its menu item is
                    // labelled with literal 2808 instead. Every other column's menu item uses the
                    // column's own header text.
                    headerText = col.Index == 5 ? whereIsText : col.HeaderText;
                    RadMenuItem menuItem = new RadMenuItem(headerText, col);
                    menuItem.CheckOnClick = true;
                    menuItem.IsChecked = lvwVisitors.Columns[col.Name].IsVisible;
                    menuItem.ToggleStateChanged += visitorsColumnMenuItem_ToggleStateChanged;
                    visitorsColumnsMenu.Items.Add(menuItem);
                }
            }

            // Data is loaded in this order: residents, visitor passes, the global visitor parking
            // passes, and then BOLO entries. Each stage posts its own message to the main form's
            // wait display.
            main.writeToWait("Loading Residents Data...");
            loadResidentsData();
            main.writeToWait("Loading Visitors Data...");
            loadVisitorPasses();
            ALVEVIO_Global.loadVisitorParkingPasses();
            main.writeToWait("Loading BOLO Data...");
            loadBOLO();

            // The grids are shown again only after all the data has loaded, and the loading flag
            // is cleared after that.
            lvwResidents.Visible = true;
            lvwVisitors.Visible = true;

            blnLoading = false;
        }

        private void lvwVisitors_ColumnWidthChanged(object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            // While the load handler is running, width changes are ignored, so only resizing done
            // by the user afterwards is saved.
            if (blnLoading)
            {
                return;
            }
            // ColumnIndex counts every column in the master template, hidden ones included, so it
            // matches the order in which the columns were added during load.
            GridViewColumn column = lvwVisitors.MasterTemplate.Columns[e.ColumnIndex];

            string gridNombre = "Visitors";
            string gridNemonico = "Visitors Grid";
            ALVEVIO_Global.saveGridColumnWidth(gridNombre, gridNemonico, column);
        }

        private void visitorsColumnMenuItem_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The sender is always one of the items built in the load loop, and each of those
            // stores its GridViewColumn as the tag.
            RadMenuItem item = (RadMenuItem)sender;
            GridViewColumn column = (GridViewColumn)item.Tag;
            // The column is hidden only when the toggle state is Off; any other state, including
            // Indeterminate, makes it visible.
            column.IsVisible = args.ToggleState != Telerik.WinControls.Enumerations.ToggleState.Off;

            string gridNombre = "Visitors";
            string gridNemonico = "Visitors Grid";
            // The new visibility is saved at once under the same grid name and key that
            // setupGridColumn used for this column.
            ALVEVIO_Global.saveGridColumnVisible(gridNombre, gridNemonico, column);
        }

        /// <summary>
        /// This mirrors the visitors width handler but saves under the "Residents Grid" key.
        /// </summary>
        private void lvwResidents_ColumnWidthChanged(object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            if (blnLoading)
            {
                return;
            }
            GridViewColumn column = lvwResidents.MasterTemplate.Columns[e.ColumnIndex];

            string gridNombre = "Visitors";
            string gridNemonico = "Residents Grid";
            ALVEVIO_Global.saveGridColumnWidth(gridNombre, gridNemonico, column);
        }

        /// <summary>
        /// This mirrors the visitors toggle handler. Its menu only offers the columns from index 9
        /// onwards, so it never changes the hidden ID columns.
        /// </summary>
        private void residentsColumnMenuItem_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            RadMenuItem item = (RadMenuItem)sender;
            GridViewColumn column = (GridViewColumn)item.Tag;
            column.IsVisible = args.ToggleState != Telerik.WinControls.Enumerations.ToggleState.Off;

            string gridNombre = "Visitors";
            string gridNemonico = "Residents Grid";
            ALVEVIO_Global.saveGridColumnVisible(gridNombre, gridNemonico, column);
        }
    }
}
