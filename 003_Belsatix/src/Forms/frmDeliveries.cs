/*
 * Shows the concierge package list in a Telerik grid, switching between a pending and a delivered
 * view and between a local filtered search and a server-wide search. Package data is held in four
 * XmlDocuments (inbound or outbound, pending or delivered). loadPackagesXML and
 * loadDeliveredPackagesXML fill them from the server, merge in entries from offline files that are
 * not yet uploaded, and save them back. loadListOfPackages filters a document with an XPath built
 * from the search text and mode, and populatePackagesBindingList turns the matched nodes into the
 * grid's rows. A two-second timer, enabled after each package load, waits for the background
 * server synch to finish and then reloads from local files, keeping the current row. Load must run
 * before any search, because it fills the search-type list, builds the columns and holds
 * blnLoading, which guards handlers that fire during setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using System.Xml;
using System.IO;
using System.Drawing.Printing;
using Belsatix.Classes;
using OBRADEX_Controls;

namespace Belsatix.Forms
{
    public partial class frmDeliveries : Form
    {
        /// <summary>
        /// Time of the last full package load. btnNewPackage_Click and btnEditPackage_Click compare
        /// it with the last local-docs update to decide whether the data is more than three minutes
        /// stale.
        /// </summary>
        DateTime latestXMLLoadTime = DateTime.Now;
        System.Windows.Forms.ToolTip tooltip = new ToolTip();
        /// <summary>
        /// Polls every 2000 ms once loadPackagesXML enables it. It stays off until the first load
        /// and turns itself off after one reload, once the server synch is reported finished.
        /// </summary>
        private Timer _packageSyncher = new Timer();
        /// <summary>
        /// Rebuilt on every loadListOfPackages call and bound as the grid's DataSource. Grid cells
        /// such as "control", "status" and "unitID" are read back from these package objects.
        /// </summary>
        BindingList<package> packagesList;
        /// <summary>
        /// Row context menu. Slot 0 is edit, slot 1 is deliver, and slot 2, when present, is
        /// reprint label. lvwPackages_ContextMenuOpening relies on these positions.
        /// </summary>
        RadContextMenu packagesMenu;
        /// <summary>
        /// Header context menu with one checkable item for each user-facing column. Each item's Tag
        /// holds its GridViewColumn and its Name holds the text shown.
        /// </summary>
        RadContextMenu columnsMenu;

        /// <summary>
        /// Result of the last server-wide search. It is used instead of the four package documents
        /// whenever blnRefinedSearch is set, both for listing and for finding the node to edit.
        /// </summary>
        private XmlDocument xmlRefinedSearch = new XmlDocument();
        /// <summary>
        /// Inbound packages not yet delivered. The same object is handed by reference to the new,
        /// edit and deliver child forms, so changes they make to it are seen here until the next
        /// load replaces it.
        /// </summary>
        private XmlDocument xmlPackagesInboundPending = new XmlDocument();
        /// <summary>
        /// Each document has a matching flag that records whether its last server or offline read
        /// returned true. The flags are reset at the start of every load.
        /// </summary>
        private bool blnPackagesInboundPendingLoaded = false;
        private XmlDocument xmlPackagesOutboundPending = new XmlDocument();
        private bool blnPackagesOutboundPendingLoaded = false;

        private XmlDocument xmlPackagesInboundDelivered = new XmlDocument();
        private bool blnPackagesInboundDeliveredLoaded = false;
        private XmlDocument xmlPackagesOutboundDelivered = new XmlDocument();
        private bool blnPackagesOutboundDeliveredLoaded = false;

        private XmlDocument xmlUnits = new XmlDocument();
        private XmlDocument xmlCouriers = new XmlDocument();

        /// <summary>
        /// True only while frmDeliveries_Load runs. Column-width saving and the search-option
        /// handlers ignore events while it is set, so setup changes are neither persisted nor
        /// trigger searches.
        /// </summary>
        bool blnLoading = false;
        /// <summary>
        /// Set by applySearch and doSearch from the search-type list: any item with an Id above 0
        /// selects the server-wide search. While set, loadPackagesXML skips its loading work.
        /// </summary>
        bool blnRefinedSearch = false;
        /// <summary>
        /// Chooses the delivered view. It affects which document is loaded, the date filter in the
        /// XPath, the visibility of the delivered-only columns and the storage-location
        /// placeholder.
        /// </summary>
        bool blnViewingDelivered = false;
        bool blnViewingInbound = true;

        /// <summary>
        /// Prefix for the row count shown in lblTotalPackages, for example the literal followed by
        /// ": 12" when the grid holds 12 rows.
        /// </summary>
        private string LIT_TOTAL_PACKAGES = ALVEVIO_Global.getLiteral(4142) + ": ";

        /// <summary>
        /// Shown in the responsible column when a delivered package has an empty signatureName.
        /// </summary>
        private string LIT_NOT_SIGNED = ALVEVIO_Global.getLiteral(4623);
        private string LIT_NOTIFIED_TO = ALVEVIO_Global.getLiteral(4564) + " " + ALVEVIO_Global.getLiteral(3944).ToLower();

        private string strWorkstationID = "";
        /// <summary>
        /// Lower-cased search text. Public so the host form can read it; frmDeliveries_Shown passes
        /// it back to the host's search box.
        /// </summary>
        public string textToSearch = "";
        /// <summary>
        /// Overlay that covers the whole form while an embedded child form is open.
        /// setTransparentBG places it, the action buttons show it, and updateListOfPackages hides
        /// it.
        /// </summary>
        public OBRADEX_Controls.ControlsCode.TransparentControl transparentBG = new OBRADEX_Controls.ControlsCode.TransparentControl();


        public frmDeliveries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point for a search typed in the host form. The text is lower-cased and stored so
        /// later reloads, timer ticks and option changes reuse it. The selected search type decides
        /// between the server-wide search and local filtering. A null searchText throws at ToLower.
        /// </summary>
        public void applySearch(string searchText)
        {
            Cursor = Cursors.WaitCursor;
            textToSearch = searchText.ToLower();
            // search packages
            ALVEVIO_Global.item SType = (ALVEVIO_Global.item)lstSearchType.SelectedItem;
            // The two list items added in Load carry Ids 0 and 3743, so choosing the second item
            // gives a refined search.
            blnRefinedSearch = (SType.Id > 0);
            if (blnRefinedSearch)
            {
                searchAllPackages(textToSearch, "");
            }
            else
            {
                searchPackages(textToSearch, "");
            }
            Cursor = Cursors.Default;
        }

        #region Form Events
        /// <summary>
        /// The form is expected to sit two parent levels below a frmMain; the cast throws if it is
        /// hosted any other way. The overlay is set up here rather than in Load, so it takes the
        /// form's size as shown.
        /// </summary>
        private void frmDeliveries_Shown(object sender, EventArgs e)
        {
            frmMain frm = (frmMain)this.Parent.Parent;
            frm.activatePanels();
            // Hands the stored search text back to the host together with literal 4569, so the
            // host's search box reflects this form's state.
            frm.setSearchText(textToSearch, 4569);
            this.setTransparentBG();
        }

        /// <summary>
        /// Builds the whole view while the panels and the grid are hidden. The steps are: wire the
        /// formatting events and the row menu, localize the captions, fill the search-type list,
        /// align the last package ID with the server, refresh the templates, define the columns and
        /// the column menu, do a full server load, and apply the saved column layout. blnLoading
        /// stays true the whole time so the change events raised by these steps are ignored.
        /// </summary>
        private void frmDeliveries_Load(object sender, EventArgs e)
        {
            blnLoading = true;
            pnlTop.Visible = false;
            pnlBottom.Visible = false;
            lvwPackages.Visible = false;
            frmMain frm = (frmMain)this.Parent.Parent;

            // format rows and cells
            lvwPackages.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwPackages.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);

            // set up right click menu for PACKAGES grid view
            packagesMenu = new RadContextMenu();
            RadMenuItem packsEditPackage = new RadMenuItem(ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(234));
            packsEditPackage.Click += new EventHandler(packsEditPackage_Click);
            packagesMenu.Items.Add(packsEditPackage);
            RadMenuItem packsDeliverPackage = new RadMenuItem(ALVEVIO_Global.getLiteral(1538) + " " + ALVEVIO_Global.getLiteral(234));
            packsDeliverPackage.Click += new EventHandler(packsDeliverPackage_Click);
            packagesMenu.Items.Add(packsDeliverPackage);
            // The reprint item is added only when at least one printer is installed and the
            // label-printer setting is on. lvwPackages_ContextMenuOpening adds it later if these
            // conditions become true.
            if (PrinterSettings.InstalledPrinters.Count > 0 && ALVEVIO_Global.blnHasPackageLabelPrinter)
            {
                RadMenuItem packsReprintLabel = new RadMenuItem(ALVEVIO_Global.getLiteral(3436));
                packsReprintLabel.Click += new EventHandler(packsReprintLabel_Click);
                packagesMenu.Items.Add(packsReprintLabel);
            }

            // Overrides the designer's Short format so the picker always shows month/day/year,
            // whatever the culture.
            dtpDelivered.Format = DateTimePickerFormat.Custom;
            dtpDelivered.CustomFormat = "MM/dd/yyyy";

            frm.writeToWait("Loading Deliveries Data...");
            btnNewPackage.ButtonCaption = ALVEVIO_Global.getLiteral(203);
            btnNewPackage.Icon = OBRADEX_Controls.ControlsCode.iconImage.plus;

            lblSearch.Text = ALVEVIO_Global.getLiteral(117) + " " + ALVEVIO_Global.getLiteral(2300).ToLower();
            optByField.Text = ALVEVIO_Global.getLiteral(4302);
            // Checking this raises optByField_CheckedChanged, which does nothing because
            // blnLoading is true.
            optByField.Checked = true;
            optByUnit.Text = ALVEVIO_Global.getLiteral(1485);
            btnPending.ButtonCaption = ALVEVIO_Global.getLiteral(4548);
            btnPending.Icon = OBRADEX_Controls.ControlsCode.iconImage.cloud_down2;
            btnPending.ItemSelected = true;
            btnDelivered.ButtonCaption = ALVEVIO_Global.getLiteral(4549);
            btnDelivered.Icon = OBRADEX_Controls.ControlsCode.iconImage.cloud_down3;
            btnDelivered.ItemSelected = false;

            lstSearchType.DisplayMember = "Name";
            lstSearchType.ValueMember = "Id";
            // Id 0 means local filtering and any positive Id means the server-wide search. See
            // applySearch and doSearch.
            lstSearchType.Items.Add(new ALVEVIO_Global.item(ALVEVIO_Global.getLiteral(3744), 0));
            lstSearchType.Items.Add(new ALVEVIO_Global.item(ALVEVIO_Global.getLiteral(3743), 3743));
            // Selects the Id 0 item, so a new form starts in local-filter mode. The
            // SelectedIndexChanged this raises is ignored while loading.
            foreach (ALVEVIO_Global.item searchType in lstSearchType.Items)
            {
                if (searchType.Id.Equals(0)) lstSearchType.SelectedItem = searchType;
            }

            strWorkstationID = ALVEVIO_Global.GetWorkStationID();

            long lastPackOnServerID;
            lastPackOnServerID = ALVEVIO_Global.GetLastPackageIDFromServer();
            // Raises the local last-package counter to the server's value when the server is
            // ahead. A lower server value leaves the local counter untouched.
            if (lastPackOnServerID > ALVEVIO_Global.GetLastPackageID())
            {
                ALVEVIO_Global.SetLastPackageID(lastPackOnServerID);
            }

            frm.writeToWait("Loading Pending Packages...");


            // Removes this community's cached label template from the templates folder before the
            // downloadTemplate calls below fetch the templates again.
            File.Delete(ALVEVIO_Global.getLocalDirString("templates") + ALVEVIO_Global._communityID + "_packageLabel.rtf");
            // Makes sure the folder for package signature images exists before any package is
            // delivered.
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global.getLocalDirString("graphics\\packagesSignature"));

            ALVEVIO_Global.downloadTemplate("packageHTMLNotification.txt");
            ALVEVIO_Global.downloadTemplate("packageLabel.rtf");

            lvwPackages.AllowAddNewRow = false;
            lvwPackages.AllowEditRow = false;
            lvwPackages.AutoSizeRows = false;
            lvwPackages.TableElement.RowHeight = 35;
            lvwPackages.AllowAutoSizeColumns = true;
            // Columns are defined by hand, so fields of the package type that are not listed here
            // do not appear. The third argument of each Add is the package property name the
            // column binds to.
            lvwPackages.MasterTemplate.AutoGenerateColumns = false;
            lvwPackages.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            lvwPackages.MasterView.TableHeaderRow.Height = 40;

            // data grid columns
            lvwPackages.MasterTemplate.Columns.Clear();
            // The first nine columns, from packageID to notifiedTo, carry IDs and flags that are
            // hidden after loading but read by the menus and buttons. The order matters: the
            // column menu below skips every index up to 8.
            lvwPackages.MasterTemplate.Columns.Add("packageID", "packageID", "PackageID");
            lvwPackages.MasterTemplate.Columns.Add("complexID", "complexID", "ComplexID");
            lvwPackages.MasterTemplate.Columns.Add("levelID", "levelID", "LevelID");
            lvwPackages.MasterTemplate.Columns.Add("unitID", "unitID", "UnitID");
            lvwPackages.MasterTemplate.Columns.Add("userID", "userID", "UserID");
            lvwPackages.MasterTemplate.Columns.Add("status", "status", "Status");
            lvwPackages.MasterTemplate.Columns.Add("inbound", "inbound", "Inbound");
            lvwPackages.MasterTemplate.Columns.Add("courierID", "courierID", "CourierID");
            // notifiedTo and notified have a blank header. The column menu supplies its own title
            // for notified, and lvwPackages_CellFormatting draws it as a coloured glyph.
            lvwPackages.MasterTemplate.Columns.Add("notifiedTo", " ", "NotifiedTo");
            lvwPackages.MasterTemplate.Columns.Add("notified", " ", "Notified");
            lvwPackages.MasterTemplate.Columns.Add("control", ALVEVIO_Global.getLiteral(2159), "NewPackID");
            lvwPackages.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            lvwPackages.MasterTemplate.Columns.Add("direction", ALVEVIO_Global.getLiteral(3746), "Direction");
            lvwPackages.MasterTemplate.Columns.Add("from", ALVEVIO_Global.getLiteral(209), "From");
            lvwPackages.MasterTemplate.Columns.Add("to", ALVEVIO_Global.getLiteral(208), "To");
            lvwPackages.MasterTemplate.Columns.Add("size", ALVEVIO_Global.getLiteral(3722), "Size");
            lvwPackages.MasterTemplate.Columns.Add("date", ALVEVIO_Global.getLiteral(236), "Date");
            lvwPackages.MasterTemplate.Columns.Add("date delivered", ALVEVIO_Global.getLiteral(2354), "DateDelivered");
            lvwPackages.MasterTemplate.Columns.Add("receivedBy", ALVEVIO_Global.getLiteral(213), "ReceivedBy");
            lvwPackages.MasterTemplate.Columns.Add("tracking", ALVEVIO_Global.getLiteral(211) + " #", "Tracking");
            lvwPackages.MasterTemplate.Columns.Add("courier", ALVEVIO_Global.getLiteral(210), "Courier");
            lvwPackages.MasterTemplate.Columns.Add("responsible", ALVEVIO_Global.getLiteral(2191), "Responsible");
            lvwPackages.MasterTemplate.Columns.Add("location", ALVEVIO_Global.getLiteral(591), "storageLocation");
            lvwPackages.MasterTemplate.Columns.Add("notes", ALVEVIO_Global.getLiteral(125), "Notes");

            // right click menu
            string viewTitle = "";
            string LIT_NOTIFIED_TO = ALVEVIO_Global.getLiteral(4564);

            string viewName = "Deliveries";
            string gridIdentification = "Deliveries Grid";
            columnsMenu = new RadContextMenu();

            // Builds one menu item for each column from index 9 onward. Index 9 is notified, whose
            // header is blank, so it takes the local notified-to text instead. Each item's check
            // state comes from the saved visibility for this view and grid.
            foreach (GridViewColumn column in lvwPackages.Columns)
            {
                if (column.Index > 8)
                {
                    // choose text
                    viewTitle = (column.Index == 9 ? LIT_NOTIFIED_TO : column.HeaderText);

                    // insert item //
                    RadMenuItem newMenuItem = new RadMenuItem(viewTitle, column);
                    // The item is named after its title, and lvwPackages_ContextMenuOpening looks
                    // up the delivered-date and received-by items by these names.
                    newMenuItem.Name = viewTitle;
                    newMenuItem.CheckOnClick = true;
                    newMenuItem.IsChecked = ALVEVIO_Global.isGridColumnVisible(viewName, gridIdentification, column);
                    newMenuItem.ToggleStateChanged += new StateChangedEventHandler(MenuItem_ToggleStateChanged);

                    columnsMenu.Items.Add(newMenuItem);
                }
            }
            // The timer is configured but stays off; loadPackagesXML turns it on at its end.
            _packageSyncher.Interval = 2000;
            _packageSyncher.Tick += new EventHandler(packageSyncher_Tick);
            _packageSyncher.Enabled = false;

            // Add packages
            XmlDocument packagesDoc = this.loadPackagesXML(false);
            this.loadListOfPackages(packagesDoc, "", "", false, false);
            lvwPackages.Columns["packageID"].IsVisible = false;
            lvwPackages.Columns["complexID"].IsVisible = false;
            lvwPackages.Columns["levelID"].IsVisible = false;
            lvwPackages.Columns["unitID"].IsVisible = false;
            lvwPackages.Columns["userID"].IsVisible = false;
            lvwPackages.Columns["status"].IsVisible = false;
            lvwPackages.Columns["inbound"].IsVisible = false;
            lvwPackages.Columns["courierID"].IsVisible = false;
            lvwPackages.Columns["notifiedTo"].IsVisible = false;
            // Applies the saved width and visibility for this view and grid, with the given
            // alignment. The number, where given, is passed as a width argument, for example 45
            // for the notified glyph column.
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["notified"], ContentAlignment.MiddleCenter, 45);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["control"], ContentAlignment.MiddleCenter, 90);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["unit"], ContentAlignment.MiddleCenter);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["direction"], ContentAlignment.MiddleCenter, 90);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["from"], ContentAlignment.MiddleLeft);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["to"], ContentAlignment.MiddleLeft);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["size"], ContentAlignment.MiddleCenter, 40);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["date"], ContentAlignment.MiddleCenter, 150);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["date delivered"], ContentAlignment.MiddleCenter, 150);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["receivedBy"], ContentAlignment.MiddleCenter);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["tracking"], ContentAlignment.MiddleCenter, 0);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["courier"], ContentAlignment.MiddleCenter, 140);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["responsible"], ContentAlignment.MiddleCenter, 150);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["location"], ContentAlignment.MiddleCenter, 140);
            ALVEVIO_Global.setupGridColumn(viewName, gridIdentification, (GridViewColumn)lvwPackages.Columns["notes"], ContentAlignment.MiddleLeft);

            btnEditPackage.ButtonCaption = ALVEVIO_Global.getLiteral(204);
            btnDeliverPackage.ButtonCaption = ALVEVIO_Global.getLiteral(1538) + " " + ALVEVIO_Global.getLiteral(4569);
            btnTransferPackage.ButtonCaption = ALVEVIO_Global.getLiteral(1282);

            pnlTop.Visible = true;
            lvwPackages.Visible = true;
            pnlBottom.Visible = true;

            // Cleared before the synch request below, so later user changes to columns and options
            // take effect normally.
            blnLoading = false;

            DateTime LastSynch = DateTime.Now;
            // Asks for a server synch unless one is already running. The timer that
            // loadPackagesXML enabled then notices when it finishes and reloads the grid.
            if (!ALVEVIO_Syncher.isServerSynchInProgress(ref LastSynch))
            {
                ALVEVIO_Syncher.setServerSynchStatus(ALVEVIO_Syncher.SERVER_SYNCH_ON);
            }
        }

        #endregion

        #region Form Controlled Events

        /// <summary>
        /// Runs every two seconds while enabled. Once the server synch reports finished, it stops
        /// itself, switches the synch status off and reloads the pending documents from the offline
        /// files. It then refreshes the grid from the refined results or from the current view,
        /// reselecting the row whose control value was current before.
        /// </summary>
        private void packageSyncher_Tick(object sender, EventArgs e)
        {
            if (ALVEVIO_Syncher.isServerSynchFinished())
            {
                // The timer is disabled first, so a slow reload cannot be re-entered by the next
                // tick. The loadPackagesXML call below turns it back on.
                _packageSyncher.Enabled = false;
                ALVEVIO_Syncher.setServerSynchStatus(ALVEVIO_Syncher.SERVER_SYNCH_OFF);
                string packControl = "";
                // The current row's control value is kept so loadListOfPackages can select that
                // package again after the rows are rebuilt.
                if (this.blnViewingInbound && lvwPackages.CurrentRow != null) { packControl = (string)lvwPackages.CurrentRow.Cells["control"].Value; }
                // Called with true, so only the offline pending files are read. In refined mode
                // loadPackagesXML skips loading and returns an empty document, which is why the
                // branch below uses xmlRefinedSearch.
                XmlDocument pendingDoc = loadPackagesXML(true);
                if (blnRefinedSearch)
                {
                    this.loadListOfPackages(xmlRefinedSearch, textToSearch, packControl, optByUnit.Checked, true);
                }
                else
                {
                    this.loadListOfPackages(blnViewingDelivered ? loadDeliveredPackagesXML() : pendingDoc, textToSearch, packControl, optByUnit.Checked, false);
                }
            }
        }

        private void lvwPackages_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            ALVEVIO_Global.showCellTextAsToolTip(sender, e);
        }

        private void lvwPackages_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Width changes caused by column setup and auto-fill during Load are not saved; only
            // later changes are persisted for this view and grid.
            if (blnLoading) { }
            else
            {
                //save current width
                GridViewColumn column = lvwPackages.MasterTemplate.Columns[e.ColumnIndex];
                ALVEVIO_Global.saveGridColumnWidth("Deliveries", "Deliveries Grid", column);
            }
        }

        /// <summary>
        /// Replaces the numeric notified value with a glyph in Wingdings 2: "P" in green when the
        /// value is 1, and "O" in red for any other value. A null value converts to 0 and shows the
        /// red glyph. Header and other non-data rows are left alone.
        /// </summary>
        private void lvwPackages_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement == null) return;

            if ((e.CellElement.RowInfo is GridViewDataRowInfo) && (e.CellElement.ColumnInfo.Name == "notified"))
            {
                int val = Convert.ToInt16(e.CellElement.Value);
                e.CellElement.Text = "";
                e.CellElement.Font = new System.Drawing.Font("Wingdings 2", 17);
                e.CellElement.ForeColor = val == 1 ? Color.Green : Color.Red;
                e.CellElement.Text = val == 1 ? "P" : "O";
            }

        }

        /// <summary>
        /// Shows or hides the column stored in the item's Tag and saves that choice. While the
        /// pending view is shown, toggles of the delivered-date and received-by columns are
        /// ignored, because loadListOfPackages keeps those two hidden outside the delivered view.
        /// </summary>
        private void MenuItem_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            RadMenuItem item = (RadMenuItem)sender;
            GridViewColumn column = (GridViewColumn)item.Tag;
            if (!blnViewingDelivered && (column.Name == "date delivered" || column.Name == "receivedBy"))
            {

            }
            else
            {
                column.IsVisible = (args.ToggleState == ToggleState.Off ? false : true);
                ALVEVIO_Global.saveGridColumnVisible("Deliveries", "Deliveries Grid", column);
            }
        }

        /// <summary>
        /// Only the table and group header rows are restyled, by a shared formatter.
        /// </summary>
        private void viewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Set the alignment to the column header
            if (e.RowElement is GridTableHeaderRowElement || e.RowElement is GridGroupHeaderRowElement)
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

        /// <summary>
        /// Right-clicking a header opens the column menu, after syncing the two delivered-only
        /// items with the current view. Right-clicking a data cell opens the package menu, adjusted
        /// to the current row's status and to printer availability. Any other spot keeps the grid's
        /// default menu, and a data cell with no current row cancels the menu.
        /// </summary>
        private void lvwPackages_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (e.ContextMenuProvider is GridHeaderCellElement)
            {
                // set columns visible
                RadMenuItem item = (RadMenuItem)columnsMenu.Items["Delivered on"];
                item.Enabled = blnViewingDelivered;
                item.IsChecked = (blnViewingDelivered ? (ALVEVIO_Global.isGridColumnVisible("Deliveries", "Deliveries Grid", lvwPackages.Columns["date delivered"])) : false);

                item = (RadMenuItem)columnsMenu.Items["Received by"];
                item.Enabled = blnViewingDelivered;
                item.IsChecked = (blnViewingDelivered ? (ALVEVIO_Global.isGridColumnVisible("Deliveries", "Deliveries Grid", lvwPackages.Columns["receivedby"])) : false);

                e.ContextMenu = columnsMenu.DropDown;
            }
            else if (e.ContextMenuProvider is GridDataCellElement)
            {
                if (lvwPackages.CurrentRow != null)
                {
                    var cell = e.ContextMenuProvider as GridDataCellElement;
                    if (cell == null)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Status 1 marks a delivered package. Its first item is relabelled with
                    // literal 4611 and delivery is disabled; any other status keeps the edit
                    // label, literal 204.
                    packagesMenu.Items[0].Text = ((int)lvwPackages.CurrentRow.Cells["status"].Value).Equals(1) ? ALVEVIO_Global.getLiteral(4611) : ALVEVIO_Global.getLiteral(204);
                    packagesMenu.Items[1].Enabled = ((int)lvwPackages.CurrentRow.Cells["status"].Value).Equals(1) ? false : true;
                    if (PrinterSettings.InstalledPrinters.Count > 0 && ALVEVIO_Global.blnHasPackageLabelPrinter)
                    {
                        // Adds the reprint item the first time a printer becomes usable after
                        // Load. If the printer goes away later, the item stays in the menu but is
                        // disabled.
                        if (packagesMenu.Items.Count == 2)
                        {
                            RadMenuItem packsReprintLabel = new RadMenuItem(ALVEVIO_Global.getLiteral(3436));
                            packsReprintLabel.Click += new EventHandler(packsReprintLabel_Click);
                            packagesMenu.Items.Add(packsReprintLabel);
                        }
                        packagesMenu.Items[2].Enabled = ((int)lvwPackages.CurrentRow.Cells["status"].Value).Equals(1) ? false : true;
                    }
                    else
                    {
                        if (packagesMenu.Items.Count > 2)
                        {
                            packagesMenu.Items[2].Enabled = false;
                        }
                    }
                    e.ContextMenu = packagesMenu.DropDown;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs the same lookup and form opening as the bottom Edit button. The EventArgs passed is
        /// null, which btnEditPackage_Click does not read.
        /// </summary>
        private void packsEditPackage_Click(object sender, EventArgs e)
        {
            EventArgs args = null;
            btnEditPackage_Click(btnEditPackage, args);
        }

        private void packsDeliverPackage_Click(object sender, EventArgs e)
        {
            EventArgs args = null;
            btnDeliverPackage_Click(btnDeliverPackage, args);
        }

        /// <summary>
        /// Checks the printer conditions again, because the menu item can remain after the printer
        /// setting changes. It reads the label fields from the current row; the unitID and userID
        /// cells must hold long values for the casts to work.
        /// </summary>
        private void packsReprintLabel_Click(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count > 0 && ALVEVIO_Global.blnHasPackageLabelPrinter)
            {
                if (lvwPackages.CurrentRow != null)
                {
                    string packIDString = (string)lvwPackages.CurrentRow.Cells["control"].Value;
                    string unitString = (string)lvwPackages.CurrentRow.Cells["unit"].Value;
                    string toString = (string)lvwPackages.CurrentRow.Cells["to"].Value;
                    // Delivery instructions are looked up from the row's unit and user IDs. A
                    // location row carries a negative unitID, as set in
                    // populatePackagesBindingList.
                    string specialInstString = ALVEVIO_Global.getDeliveryInstructionsForUnitOrUser((long)lvwPackages.CurrentRow.Cells["unitID"].Value, (long)lvwPackages.CurrentRow.Cells["userID"].Value);
                    ALVEVIO_Global.printPackageLabel(packIDString, unitString, toString, specialInstString);
                }
            }
        }
        #endregion

        #region Methods and Functions
        /// <summary>
        /// Public refresh that hides the overlay. When updateLists is true it reloads the grid from
        /// the offline pending files and reselects packControl. In either case it then asks for a
        /// server synch if none is running, which lets the timer reload once more after the synch
        /// ends.
        /// </summary>
        public void updateListOfPackages(bool updateLists, string packControl)
        {
            this.transparentBG.Visible = false;
            if (updateLists)
            {
                loadListOfPackages(loadPackagesXML(true), this.textToSearch, packControl, optByUnit.Checked, false);
            }
            DateTime LastSynch = DateTime.Now;
            if (!ALVEVIO_Syncher.isServerSynchInProgress(ref LastSynch))
            {
                ALVEVIO_Syncher.setServerSynchStatus(ALVEVIO_Syncher.SERVER_SYNCH_ON);
            }
        }

        /// <summary>
        /// Sizes the overlay to the whole form, parents it here and raises it above the grid and
        /// the panels, but leaves it hidden until a child form is opened.
        /// </summary>
        private void setTransparentBG()
        {
            transparentBG.Location = new Point(0, 0);
            transparentBG.Size = this.Size;
            transparentBG.Parent = this;
            transparentBG.BringToFront();
            transparentBG.Visible = false;
        }

        /// <summary>
        /// Refreshes the supporting lists that the package forms rely on: user notifications, user
        /// devices, couriers and units. Couriers and units come from the server when it is
        /// reachable and from the offline files getCouriers.xml and getUnits.xml otherwise.
        /// </summary>
        private void loadXMLDataDocs()
        {
            string LoadURL = "";
            string strError = "";

            // load user notifications
            ALVEVIO_Global.loadXMLUserNotificationsData(true);
            // load user devices
            ALVEVIO_Global.getUserDevicesXML();

            // load notification delivery field
            xmlCouriers = new XmlDocument();
            if (ALVEVIO_Global._isServerOK)
            {
                // Requests the concierge fields for the field ID taken from the system setting,
                // with "0" passed as the fallback. The result is held in xmlCouriers until the
                // courier request below replaces it.
                LoadURL = ALVEVIO_Global.getServerPathString("modules/concierge") + "getUserConciergeFields.aspx?fieldID=" + ALVEVIO_Global.getSysSetting("CONCIERGE_FIELD_PACKAGE_DELIVERY_FIELDID", "0");
                ALVEVIO_Global.getXMLFromServer(LoadURL, ref xmlCouriers, true, "getUserConciergeFields.xml", ref strError);
            }

            // Get Couriers
            xmlCouriers = new XmlDocument();
            if (ALVEVIO_Global._isServerOK)
            {
                LoadURL = ALVEVIO_Global.getServerPathString("system") + "getCouriers.aspx";
                ALVEVIO_Global.getXMLFromServer(LoadURL, ref xmlCouriers, true, "getCouriers.xml", ref strError);
            }
            else
            {
                ALVEVIO_Global.getXMLFromOffline("getCouriers.xml", ref xmlCouriers);
            }

            // Get Units
            xmlUnits = new XmlDocument();
            if (ALVEVIO_Global._isServerOK)
            {
                LoadURL = ALVEVIO_Global.getServerPathString("system") + "getUnits.aspx";
                ALVEVIO_Global.getXMLFromServer(LoadURL, ref xmlUnits, true, "getUnits.xml", ref strError);
            }
            else
            {
                ALVEVIO_Global.getXMLFromOffline("getUnits.xml", ref xmlUnits);
            }
        }

        /// <summary>
        /// With loadLocalFiles true, only the two pending documents are re-read from the offline
        /// folder. With false, every supporting list and both pending lists are fetched from the
        /// server, and the delivered lists are loaded too. Either way it returns the inbound
        /// pending file with the outbound pending packages appended, and enables the synch timer.
        /// In refined mode it loads nothing and returns an empty document.
        /// </summary>
        private XmlDocument loadPackagesXML(bool loadLocalFiles)
        {
            XmlDocument totalPackagesDoc = new XmlDocument();
            string searchText = this.textToSearch.ToLower();
            string LoadURL = "";
            string Params = "";
            string strError = "";
            XmlNodeList packages;
            XmlNode existing;
            XmlNode newNode;
            string NewPackageID = "";

            // Both pending flags start false on every call, including refined mode, where nothing
            // below sets them again.
            blnPackagesInboundPendingLoaded = false;
            blnPackagesOutboundPendingLoaded = false;
            // skip if refining the search
            if (!blnRefinedSearch)
            {
                if (loadLocalFiles)
                {
                    // load pending packages from file
                    xmlPackagesInboundPending = new XmlDocument();
                    blnPackagesInboundPendingLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref xmlPackagesInboundPending);

                    // load outbound pending packages from file
                    xmlPackagesOutboundPending = new XmlDocument();
                    blnPackagesOutboundPendingLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref xmlPackagesOutboundPending);
                }
                else
                {
                    // load xml data docs
                    this.loadXMLDataDocs();

                    // get number of visitors by unit
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("modules/concierge") + "getVisitorsByUnit.aspx?unitID=0&packages=1";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getVisitorsByUnit.xml", ref strError);
                    }

                    // Reminders
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getPackageReminder.aspx";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getPackageReminder.xml", ref strError);
                    }

                    // get packages logs
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("system") + "getPackagesLogs.aspx";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getPackagesLogs.xml", ref strError);
                    }

                    // get package locations
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getPackagesLocations.aspx";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getPackagesLocations.xml", ref strError);
                    }

                    // get package storage locations
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("system") + "getPackagesStorageLocations.aspx";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getPackagesStorageLocations.xml", ref strError);
                    }

                    // get units
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("system") + "getUnits.aspx";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getUnits.xml", ref strError);
                    }

                    // get users
                    totalPackagesDoc = new XmlDocument();
                    if (ALVEVIO_Global._isServerOK)
                    {
                        LoadURL = ALVEVIO_Global.getServerPathString("system") + "getAllSystemUsers.aspx?sarcalatraba=ACCESS_KEY_PLACEHOLDER&allUsers=1&complexID=0";
                        ALVEVIO_Global.getXMLFromServer(LoadURL, ref totalPackagesDoc, true, "getListOfUsers.xml", ref strError);
                    }


                    //*******************//
                    // SET UP PACKAGES //
                    //*******************//
                    LoadURL = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getPackages.aspx?complexID=" + ALVEVIO_Global._complexID;
                    xmlPackagesInboundPending = new XmlDocument();
                    blnPackagesInboundPendingLoaded = false;
                    if (ALVEVIO_Global._isServerOK)
                    {
                        // The first request asks for inbound pending packages (inbound=1,
                        // outbound=0, filterBy=0), with the picker's date and time formatted as
                        // yyyyMMddHHmm.
                        Params = "&inbound=1&outbound=0&filterBy=0&filterDate=" + dtpDelivered.Value.ToString("yyyyMMddHHmm");
                        blnPackagesInboundPendingLoaded = ALVEVIO_Global.getXMLFromServer(LoadURL + Params, ref xmlPackagesInboundPending, false, "", ref strError);

                        // A failed request, or a reply without a PACKAGESLIST element, falls back
                        // to the last saved offline file. A reply whose list text is the
                        // no-packages message is emptied so it holds no package nodes. Otherwise
                        // every downloaded package is stamped as not delivered, uploaded, logged
                        // and free of errors.
                        if (!blnPackagesInboundPendingLoaded || xmlPackagesInboundPending.SelectSingleNode("//PACKAGESLIST") == null)
                        {
                            xmlPackagesInboundPending = new XmlDocument();
                            blnPackagesInboundPendingLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref xmlPackagesInboundPending);
                        }
                        // if no packages found, the "empty" XML file is a string
                        else if (xmlPackagesInboundPending.SelectSingleNode("//PACKAGESLIST").InnerText.ToUpper() == "NO PACKAGES AVAILABLE.")
                        {
                            xmlPackagesInboundPending.SelectSingleNode("//PACKAGESLIST").InnerText = "";
                        }
                        else
                        {
                            packages = xmlPackagesInboundPending.SelectNodes("//PACKAGESLIST/package");
                            foreach (XmlNode package in packages)
                            {
                                ALVEVIO_Global.SetAttribute(xmlPackagesInboundPending, package, "delivered", "0");
                                ALVEVIO_Global.SetAttribute(xmlPackagesInboundPending, package, "uploaded", "1");
                                ALVEVIO_Global.SetAttribute(xmlPackagesInboundPending, package, "logged", "1");
                                ALVEVIO_Global.SetAttribute(xmlPackagesInboundPending, package, "error", "0");
                            }
                        }

                        // since the packages are double synchronized when uploaded, we will re-append the packages that have not been uploaded
                        totalPackagesDoc = new XmlDocument();
                        // Re-adds local packages that are still marked uploaded='0' and have a
                        // newPackageID. One the server did not return is appended. One the server
                        // did return is replaced by the local copy only when that copy already has
                        // a packageID above 0. For example, local "A12" with packageID 0 keeps the
                        // server's node, while packageID 57 swaps in the local node.
                        if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref totalPackagesDoc))
                        {
                            packages = totalPackagesDoc.SelectNodes("//PACKAGESLIST/package[@uploaded='0']");

                            foreach (XmlNode package in packages)
                            {
                                NewPackageID = ALVEVIO_Global.GetAttribute(package, "newPackageID", "");
                                if (NewPackageID != "")
                                {
                                    //Check if the Inbound Pending Packages have been already downloaded
                                    existing = xmlPackagesInboundPending.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + NewPackageID + "']");
                                    if (existing == null)
                                    {
                                        newNode = xmlPackagesInboundPending.ImportNode(package, true);
                                        xmlPackagesInboundPending.DocumentElement.AppendChild(newNode);
                                    }
                                    else
                                    {
                                        if (long.Parse(ALVEVIO_Global.GetAttribute(package, "packageID", "0")) > 0)
                                        {
                                            xmlPackagesInboundPending.DocumentElement.RemoveChild(existing);
                                            newNode = xmlPackagesInboundPending.ImportNode(package, true);
                                            xmlPackagesInboundPending.DocumentElement.AppendChild(newNode);
                                        }
                                    }
                                }
                            }
                        }

                        // The merged result is written back as the offline file.
                        // loadListOfPackages, searchPackages and the combined view below read that
                        // file, so this save must happen before them. A document with no root
                        // element is not saved.
                        if (xmlPackagesInboundPending.DocumentElement != null) xmlPackagesInboundPending.Save(ALVEVIO_Global._offlineDir + "xmlPackagesInboundPending.xml");
                    }
                    else
                    {
                        blnPackagesInboundPendingLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref xmlPackagesInboundPending);
                    }

                    //Get outbound pending packages from server/offline
                    xmlPackagesOutboundPending = new XmlDocument();
                    blnPackagesOutboundPendingLoaded = false;
                    if (ALVEVIO_Global._isServerOK)
                    {
                        // Same pattern as the inbound block, with outbound=1, inbound=0 and its
                        // own offline file.
                        Params = "&inbound=0&outbound=1&filterBy=0&filterDate=" + dtpDelivered.Value.ToString("yyyyMMddHHmm");
                        blnPackagesOutboundPendingLoaded = ALVEVIO_Global.getXMLFromServer(LoadURL + Params, ref xmlPackagesOutboundPending, false, "", ref strError);

                        if (!blnPackagesOutboundPendingLoaded || xmlPackagesOutboundPending.SelectSingleNode("//PACKAGESLIST") == null)
                        {
                            xmlPackagesOutboundPending = new XmlDocument();
                            blnPackagesOutboundPendingLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref xmlPackagesOutboundPending);
                        }
                        // if no packages found, the "empty" XML file is a string
                        else if (xmlPackagesOutboundPending.SelectSingleNode("//PACKAGESLIST").InnerText.ToUpper() == "NO PACKAGES AVAILABLE.")
                        {
                            xmlPackagesOutboundPending.SelectSingleNode("//PACKAGESLIST").InnerText = "";
                        }
                        else
                        {
                            packages = xmlPackagesOutboundPending.SelectNodes("//PACKAGESLIST/package");
                            foreach (XmlNode package in packages)
                            {
                                ALVEVIO_Global.SetAttribute(xmlPackagesOutboundPending, package, "delivered", "0");
                                ALVEVIO_Global.SetAttribute(xmlPackagesOutboundPending, package, "uploaded", "1");
                                ALVEVIO_Global.SetAttribute(xmlPackagesOutboundPending, package, "logged", "1");
                                ALVEVIO_Global.SetAttribute(xmlPackagesOutboundPending, package, "error", "0");
                            }
                        }

                        // since the packages are double synchronized when uploaded, we will re-append the packages that have not been uploaded
                        totalPackagesDoc = new XmlDocument();
                        if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref totalPackagesDoc))
                        {

                            packages = totalPackagesDoc.SelectNodes("//PACKAGESLIST/package[@uploaded='0']");

                            foreach (XmlNode package in packages)
                            {
                                NewPackageID = ALVEVIO_Global.GetAttribute(package, "newPackageID", "");
                                if (NewPackageID != "")
                                {
                                    //Check if the Outbound Pending Packages have been already downloaded
                                    existing = xmlPackagesOutboundPending.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + NewPackageID + "']");
                                    if (existing == null)
                                    {
                                        newNode = xmlPackagesOutboundPending.ImportNode(package, true);
                                        xmlPackagesOutboundPending.DocumentElement.AppendChild(newNode);
                                    }
                                    else
                                    {
                                        if (long.Parse(ALVEVIO_Global.GetAttribute(package, "packageID", "0")) > 0)
                                        {
                                            xmlPackagesOutboundPending.DocumentElement.RemoveChild(existing);
                                            newNode = xmlPackagesOutboundPending.ImportNode(package, true);
                                            xmlPackagesOutboundPending.DocumentElement.AppendChild(newNode);
                                        }
                                    }
                                }
                            }
                        }

                        if (xmlPackagesOutboundPending.DocumentElement != null) xmlPackagesOutboundPending.Save(ALVEVIO_Global._offlineDir + "xmlPackagesOutboundPending.xml");
                    }
                    else
                    {
                        blnPackagesOutboundPendingLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref xmlPackagesOutboundPending);
                    }

                    // load delivered packages
                    this.loadDeliveredPackagesXML();
                }
                // set up global grid view
                totalPackagesDoc = new XmlDocument();
                // Builds the combined pending view by re-reading the inbound file just saved (or
                // the existing file, on a local reload) and appending copies of the outbound
                // pending nodes. If the inbound file cannot be read, an empty document is
                // returned.
                if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref totalPackagesDoc))
                {
                    packages = xmlPackagesOutboundPending.SelectNodes("//PACKAGESLIST/package");
                    foreach (XmlNode package in packages)
                    {
                        newNode = totalPackagesDoc.ImportNode(package, true);
                        totalPackagesDoc.DocumentElement.AppendChild(newNode);
                    }
                }
                // Updated for both the full and the local-file load, but not in refined mode. The
                // staleness checks compare against this time.
                latestXMLLoadTime = DateTime.Now;
            }
            // Enabled after every call, refined mode included, so the next finished server synch
            // triggers packageSyncher_Tick.
            _packageSyncher.Enabled = true;
            return totalPackagesDoc;
        }

        /// <summary>
        /// Loads the inbound and outbound delivered packages for the day in dtpDelivered, merges in
        /// local delivered entries not yet uploaded, and saves both to the offline folder. It
        /// returns the inbound delivered file re-read from disk with the outbound delivered nodes
        /// appended. searchPackages, loadListOfPackages and packageSyncher_Tick call it whenever
        /// the delivered view needs data.
        /// </summary>
        private XmlDocument loadDeliveredPackagesXML()
        {
            XmlDocument newDoc;
            XmlNodeList packages;
            XmlNode existing;
            XmlNode newNode;
            string searchText = this.textToSearch.ToLower();
            string LoadURL = "";
            string NewPackageID = "";
            string Params = "";
            string strError = "";

            // DELIVERED PACKAGES
            LoadURL = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getPackages.aspx?complexID=" + ALVEVIO_Global._complexID;
            // Inbound packages
            xmlPackagesInboundDelivered = new XmlDocument();
            blnPackagesInboundDeliveredLoaded = false;
            // Without the server, delivered inbound packages are taken from the local pending file
            // by dropping each package whose delivered attribute is 0 or missing.
            if (!ALVEVIO_Global._isServerOK)
            {
                blnPackagesInboundDeliveredLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref xmlPackagesInboundDelivered);
                packages = xmlPackagesInboundDelivered.SelectNodes("//PACKAGESLIST/package");
                foreach (XmlNode package in packages)
                {
                    if (ALVEVIO_Global.GetAttribute(package, "delivered", "0") == "0")
                    {
                        //remove packages not delivered
                        xmlPackagesInboundDelivered.SelectSingleNode("//PACKAGESLIST").RemoveChild(package);
                    }
                }
            }
            else
            {
                // Asks for delivered inbound packages (filterBy=1), with the filter date formatted
                // to the day as yyyyMMdd.
                Params = "&inbound=1&outbound=0&filterBy=1&filterDate=" + dtpDelivered.Value.ToString("yyyyMMdd");
                blnPackagesInboundDeliveredLoaded = ALVEVIO_Global.getXMLFromServer(LoadURL + Params, ref xmlPackagesInboundDelivered, false, "", ref strError);

                // if no packages found, the "empty" XML file is a string
                if (xmlPackagesInboundDelivered.SelectSingleNode("//PACKAGESLIST").InnerText.ToUpper() == "NO PACKAGES AVAILABLE.")
                {
                    xmlPackagesInboundDelivered.SelectSingleNode("//PACKAGESLIST").InnerText = "";
                }
                else
                {
                    packages = xmlPackagesInboundDelivered.SelectNodes("//PACKAGESLIST/package");
                    foreach (XmlNode package in packages)
                    {
                        ALVEVIO_Global.SetAttribute(xmlPackagesInboundDelivered, package, "delivered", "1");
                        ALVEVIO_Global.SetAttribute(xmlPackagesInboundDelivered, package, "uploaded", "1");
                        ALVEVIO_Global.SetAttribute(xmlPackagesInboundDelivered, package, "logged", "1");
                        ALVEVIO_Global.SetAttribute(xmlPackagesInboundDelivered, package, "error", "0");
                    }
                }

                // since the packages are double synchronized when uploaded, we will re-append the packages that have not been uploaded
                newDoc = new XmlDocument();
                // Re-adds local packages that are marked delivered but not yet uploaded, taken
                // from the pending file and keyed by newPackageID. The same rule as for pending
                // applies: append when missing, and replace only when the local copy has a
                // packageID above 0.
                if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref newDoc))
                {

                    packages = newDoc.SelectNodes("//PACKAGESLIST/package[@uploaded='0'][@delivered='1']");

                    foreach (XmlNode package in packages)
                    {
                        if (package.Attributes.GetNamedItem("newPackageID") != null)
                        {
                            NewPackageID = ALVEVIO_Global.GetAttribute(package, "newPackageID", "");
                            //Check if the Inbound Pending Packages have been already downloaded
                            existing = xmlPackagesInboundDelivered.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + NewPackageID + "']");
                            if (existing == null)
                            {
                                newNode = xmlPackagesInboundDelivered.ImportNode(package, true);
                                xmlPackagesInboundDelivered.DocumentElement.AppendChild(newNode);
                            }
                            else
                            {
                                if (long.Parse(ALVEVIO_Global.GetAttribute(package, "packageID", "0")) > 0)
                                {
                                    xmlPackagesInboundDelivered.DocumentElement.RemoveChild(existing);
                                    newNode = xmlPackagesInboundDelivered.ImportNode(package, true);
                                    xmlPackagesInboundDelivered.DocumentElement.AppendChild(newNode);
                                }
                            }
                        }
                    }
                }
            }
            // Saved even when the request failed, so the offline copy always matches what this
            // call produced.
            xmlPackagesInboundDelivered.Save(ALVEVIO_Global._offlineDir + "xmlPackagesInboundDelivered.xml");

            // Outbound packages
            xmlPackagesOutboundDelivered = new XmlDocument();
            blnPackagesOutboundDeliveredLoaded = false;
            if (!ALVEVIO_Global._isServerOK)
            {
                blnPackagesOutboundDeliveredLoaded = ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref xmlPackagesOutboundDelivered);
            }
            else
            {
                // Asks for delivered outbound packages for the picker's date, formatted as
                // yyyyMMddHHmm.
                Params = "&inbound=0&outbound=1&filterBy=1&filterDate=" + dtpDelivered.Value.ToString("yyyyMMddHHmm");
                blnPackagesOutboundDeliveredLoaded = ALVEVIO_Global.getXMLFromServer(LoadURL + Params, ref xmlPackagesOutboundDelivered, false, "", ref strError);

                // if no packages found, the "empty" XML file is a string
                if (xmlPackagesOutboundDelivered.SelectSingleNode("//PACKAGESLIST").InnerText.ToUpper() == "NO PACKAGES AVAILABLE.")
                {
                    xmlPackagesOutboundDelivered.SelectSingleNode("//PACKAGESLIST").InnerText = "";
                }
                else
                {
                    packages = xmlPackagesOutboundDelivered.SelectNodes("//PACKAGESLIST/package");
                    foreach (XmlNode package in packages)
                    {
                        ALVEVIO_Global.SetAttribute(xmlPackagesOutboundDelivered, package, "delivered", "1");
                        // Outbound packages without a responsible value are marked as not uploaded
                        // and not logged; those with one are marked as uploaded and logged.
                        if (ALVEVIO_Global.GetAttribute(package, "responsible", "") == "")
                        {
                            ALVEVIO_Global.SetAttribute(xmlPackagesOutboundDelivered, package, "uploaded", "0");
                            ALVEVIO_Global.SetAttribute(xmlPackagesOutboundDelivered, package, "logged", "0");
                        }
                        else
                        {
                            ALVEVIO_Global.SetAttribute(xmlPackagesOutboundDelivered, package, "uploaded", "1");
                            ALVEVIO_Global.SetAttribute(xmlPackagesOutboundDelivered, package, "logged", "1");
                        }
                        ALVEVIO_Global.SetAttribute(xmlPackagesOutboundDelivered, package, "error", "0");
                    }
                }

                // since the packages are double synchronized when uploaded, we will re-append the packages that have not been uploaded
                newDoc = new XmlDocument();
                if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref newDoc))
                {
                    packages = newDoc.SelectNodes("//PACKAGESLIST/package[@uploaded='0'][@delivered='1']");

                    foreach (XmlNode package in packages)
                    {
                        //Check if the Outbound Pending Packages have been already downloaded
                        existing = xmlPackagesOutboundDelivered.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + ALVEVIO_Global.GetAttribute(package, "newPackageID", "") + "']");
                        if (existing == null)
                        {
                            newNode = xmlPackagesOutboundDelivered.ImportNode(package, true);
                            xmlPackagesOutboundDelivered.DocumentElement.AppendChild(newNode);
                        }
                        else
                        {
                            if (long.Parse(ALVEVIO_Global.GetAttribute(package, "packageID", "0")) > 0)
                            {
                                xmlPackagesOutboundDelivered.DocumentElement.RemoveChild(existing);
                                newNode = xmlPackagesOutboundDelivered.ImportNode(package, true);
                                xmlPackagesOutboundDelivered.DocumentElement.AppendChild(newNode);
                            }
                        }
                    }
                }
            }
            xmlPackagesOutboundDelivered.Save(ALVEVIO_Global._offlineDir + "xmlPackagesOutboundDelivered.xml");

            // set up global grid view
            newDoc = new XmlDocument();
            // The combined delivered view is built from the inbound delivered file just saved,
            // with copies of the outbound delivered nodes appended.
            if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundDelivered.xml", ref newDoc))
            {
                packages = xmlPackagesOutboundDelivered.SelectNodes("//PACKAGESLIST/package");
                foreach (XmlNode package in packages)
                {
                    newNode = newDoc.ImportNode(package, true);
                    newDoc.DocumentElement.AppendChild(newNode);
                }
            }

            return newDoc;
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Lays out the left group from x = 10 with 5-pixel gaps, and the right group leftward from
        /// lstSearchType with 10-pixel gaps. With the designer widths 150 and 170, btnPending lands
        /// at 165, btnDelivered at 340 and the date picker at 515.
        /// </summary>
        private void pnlTop_Resize(object sender, EventArgs e)
        {
            btnNewPackage.Left = 10;
            btnPending.Left = btnNewPackage.Left + btnNewPackage.Width + 5;
            btnDelivered.Left = btnPending.Left + btnPending.Width + 5;
            dtpDelivered.Left = btnDelivered.Left + btnDelivered.Width + 5;

            optByUnit.Left = lstSearchType.Left - (optByUnit.Width + 10);
            optByField.Left = optByUnit.Left - (optByField.Width + 10);
            lblSearch.Left = optByField.Left - (lblSearch.Width + 10);
        }

        /// <summary>
        /// Opens the new-package form inside this form, at 90% of its width and 60% of its height.
        /// For the designer's 1259 × 742 client area that is about 1133 × 445. The form receives
        /// the two shared pending documents, and the overlay is shown behind it.
        /// </summary>
        private void btnNewPackage_Click(object sender, EventArgs e)
        {
            double relWidth;
            double relHeight;
            frmNewPackages showForm;

            // check if the latest xml load is older than 3 minutes
            if (Math.Abs(ALVEVIO_Global.dateDiff(TimeSpanPartType.Minutes, ALVEVIO_LocalDocs.getDateLastLocalDocsUpdate(), latestXMLLoadTime)) > 3)
            {
                frmMain frm = (frmMain)this.Parent.Parent;
                frm.writeToWait("Loading Data...");
                loadXMLDataDocs();
                loadPackagesXML(true);
                frm.activatePanels();
            }
            relWidth = this.Width * 0.90;
            relHeight = this.Height * 0.60;
            showForm = new frmNewPackages();
            showForm.TopLevel = false;
            showForm.Size = new Size((int)relWidth, (int)relHeight);
            showForm.xmlOutboundPackages = this.xmlPackagesOutboundPending;
            showForm.xmlInboundPackages = this.xmlPackagesInboundPending;
            this.Controls.Add(showForm);
            showForm.Show();
            this.transparentBG.Visible = true;
            showForm.BringToFront();
            showForm.Focus();
        }

        /// <summary>
        /// Opens the edit form for the current row. The row's control value is used as a
        /// newPackageID lookup in the document that holds it: xmlRefinedSearch in refined mode,
        /// otherwise the document matching the row's direction (inbound 1 or 0) and status (1 for
        /// delivered). If no node matches, or no row is current, a message asks the user to select
        /// a package.
        /// </summary>
        private void btnEditPackage_Click(object sender, EventArgs e)
        {
            // check if the latest xml load is older than 3 minutes
            if (Math.Abs(ALVEVIO_Global.dateDiff(TimeSpanPartType.Minutes, ALVEVIO_LocalDocs.getDateLastLocalDocsUpdate(), latestXMLLoadTime)) > 3)
            {
                frmMain frm = (frmMain)this.Parent.Parent;
                frm.writeToWait("Loading Data...");
                loadXMLDataDocs();
                loadPackagesXML(true);
                frm.activatePanels();
            }
            string resultString = "";
            XmlNode resultNode = null;
            if (lvwPackages.CurrentRow != null)
            {
                // The control value is placed directly between single quotes, so a value
                // containing an apostrophe would produce an XPath that does not parse.
                resultString = "//PACKAGESLIST/package[@newPackageID='" + (string)lvwPackages.CurrentRow.Cells["control"].Value + "']";
                if (blnRefinedSearch)
                {
                    resultNode = xmlRefinedSearch.SelectSingleNode(resultString);
                }
                else
                {
                    if (((int)lvwPackages.CurrentRow.Cells["Inbound"].Value).Equals(1))
                    {
                        if (((int)lvwPackages.CurrentRow.Cells["status"].Value).Equals(1))
                        {
                            resultNode = xmlPackagesInboundDelivered.SelectSingleNode(resultString);
                        }
                        else
                        {
                            resultNode = xmlPackagesInboundPending.SelectSingleNode(resultString);
                        }
                    }
                    else
                    {
                        if (((int)lvwPackages.CurrentRow.Cells["status"].Value).Equals(1))
                        {
                            resultNode = xmlPackagesOutboundDelivered.SelectSingleNode(resultString);
                        }
                        else
                        {
                            resultNode = xmlPackagesOutboundPending.SelectSingleNode(resultString);
                        }
                    }
                }
            }
            if (resultNode != null)
            {
                frmEditPackage editPack = new frmEditPackage();
                editPack.TopLevel = false;
                // The pending documents are passed by reference as well as the node itself, so the
                // edit form works on the same objects this form displays.
                editPack.xmlOutboundPackages = this.xmlPackagesOutboundPending;
                editPack.xmlInboundPackages = this.xmlPackagesInboundPending;
                editPack.thisPackage = resultNode;
                this.Controls.Add(editPack);
                editPack.Show();
                editPack.loadPackageData();
                this.transparentBG.Visible = true;
                editPack.BringToFront();
            }
            else
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.information, "Deliveries", "Please, first select the package you want to edit!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the deliver form for the current row's package, looked up only among the pending
        /// documents by its control value and direction. The unit and unitID are taken from the XML
        /// node. Nothing happens unless blnViewingInbound is set.
        /// </summary>
        private void btnDeliverPackage_Click(object sender, EventArgs e)
        {
            string strPackControl = "";
            string resultString = "";
            XmlNode resultNode = null;

            if (blnViewingInbound)
            {
                if (lvwPackages.CurrentRow != null)
                {
                    strPackControl = ((string)lvwPackages.CurrentRow.Cells["control"].Value).ToString();
                    resultString = "//PACKAGESLIST/package[@newPackageID='" + strPackControl + "']";
                    if (((int)lvwPackages.CurrentRow.Cells["Inbound"].Value).Equals(1))
                    {
                        resultNode = xmlPackagesInboundPending.SelectSingleNode(resultString);
                    }
                    else
                    {
                        resultNode = xmlPackagesOutboundPending.SelectSingleNode(resultString);
                    }
                    if (resultNode != null)
                    {
                        frmDeliverPackage deliverPack = new frmDeliverPackage();
                        deliverPack.TopLevel = false;
                        deliverPack.xmlPackagesOutboundPending = this.xmlPackagesOutboundPending;
                        deliverPack.xmlPackagesInboundPending = this.xmlPackagesInboundPending;
                        deliverPack.unit = ALVEVIO_Global.GetAttribute(resultNode, "unit", "0");
                        deliverPack.unitID = ALVEVIO_Global.GetAttribute(resultNode, "unitID", "0");
                        this.Controls.Add(deliverPack);
                        deliverPack.Show();
                        // The form is shown before its data is loaded, and the package list is
                        // loaded before the authorized visitors.
                        deliverPack.loadPackagesData(strPackControl);
                        deliverPack.loadAuthorizedVisitors();
                        this.transparentBG.Visible = true;
                        deliverPack.BringToFront();
                    }
                    else
                    {
                        ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.information, "Deliveries", "Please, select the package you want to deliver and try again!", MessageBoxButtons.OK);
                    }
                }
            }
        }
        /// <summary>
        /// Switches to the pending view. The edit button is hidden while its caption is reset and
        /// the deliver and transfer buttons are re-laid out after it, and it is shown again only
        /// after doSearch has reloaded the rows.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            btnEditPackage.Visible = false;
            btnEditPackage.ButtonCaption = ALVEVIO_Global.getLiteral(204);
            btnDeliverPackage.Left = btnEditPackage.Left + btnEditPackage.Width + 5;
            btnTransferPackage.Left = btnDeliverPackage.Left + btnDeliverPackage.Width + 5;
            btnDeliverPackage.Visible = true;
            btnTransferPackage.Visible = true;
            btnDelivered.ItemSelected = false;
            btnPending.ItemSelected = true;
            dtpDelivered.Visible = false;
            blnViewingDelivered = false;
            doSearch();
            btnEditPackage.Visible = true;
        }

        /// <summary>
        /// Switches to the delivered view. The edit button is relabelled for viewing, delivery and
        /// transfer are hidden, and the date picker that selects the day is shown.
        /// blnViewingDelivered is set before doSearch, so the search loads the delivered documents.
        /// </summary>
        private void btnDelivered_Click(object sender, EventArgs e)
        {
            btnEditPackage.Visible = false;
            btnEditPackage.ButtonCaption = "View Package Details";
            btnDeliverPackage.Left = btnEditPackage.Left + btnEditPackage.Width + 5;
            btnTransferPackage.Left = btnDeliverPackage.Left + btnDeliverPackage.Width + 5;
            btnTransferPackage.Visible = false;
            btnDeliverPackage.Visible = false;
            btnPending.ItemSelected = false;
            btnDelivered.ItemSelected = true;
            dtpDelivered.Visible = true;
            blnViewingDelivered = true;
            doSearch();
            btnEditPackage.Visible = true;
        }

        /// <summary>
        /// Older packages with no newPackageID show their numeric packageID padded to ten digits,
        /// for example "4521" becomes "0000004521". Non-numeric IDs are returned as they are.
        /// </summary>
        private string formatOldPackageID(string packID)
        {
            return ALVEVIO_Global.IsNumeric(packID) ? long.Parse(packID).ToString("0000000000") : packID;
        }

        /// <summary>
        /// Wraps a value as an XPath 1.0 string literal. Single quotes are used when the value has
        /// no apostrophe, double quotes when it has no double quote, and concat otherwise. For
        /// example, a'b"c becomes concat('a', "'", 'b"c').
        /// </summary>
        private string toXPathLiteral(string value)
        {
            if (!value.Contains("'")) return "'" + value + "'";
            if (!value.Contains("\"")) return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        /// <summary>
        /// Local filtering. The delivered view reloads the delivered documents from the server; the
        /// pending view combines the saved inbound pending file with the in-memory outbound pending
        /// nodes. The result is handed to loadListOfPackages with allPackages false, so the date or
        /// delivered filter is added.
        /// </summary>
        private void searchPackages(string searchText, string packControl)
        {
            XmlDocument results = null;
            results = new XmlDocument();

            lvwPackages.Rows.Clear();

            if (blnViewingDelivered)
            {
                results = this.loadDeliveredPackagesXML();
            }
            else
            {
                // set up global grid view
                if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref results))
                {
                    XmlNodeList packages = xmlPackagesOutboundPending.SelectNodes("//PACKAGESLIST/package");
                    XmlNode destNode;
                    foreach (XmlNode package in packages)
                    {
                        destNode = results.ImportNode(package, true);
                        results.DocumentElement.AppendChild(destNode);
                    }
                }
            }
            loadListOfPackages(results, searchText, packControl, optByUnit.Checked, false);
            results = null;
        }

        /// <summary>
        /// Server-wide search. The escaped text goes to searchAllPackages.aspx and the reply is
        /// stored in xmlRefinedSearch. If the request fails, the grid stays cleared and
        /// xmlRefinedSearch stays empty.
        /// </summary>
        private void searchAllPackages(string searchText, string packControl)
        {
            string LoadURL = "";
            string strError = "";
            Cursor = Cursors.WaitCursor;
            lvwPackages.Rows.Clear();
            LoadURL = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal/") + "searchAllPackages.aspx?complexID=" + ALVEVIO_Global._complexID + "&param=" + Uri.EscapeDataString(searchText ?? "");
            xmlRefinedSearch = new XmlDocument();
            if (ALVEVIO_Global.getXMLFromServer(LoadURL, ref xmlRefinedSearch, false, "", ref strError))
            {
                // allPackages is true, so loadListOfPackages takes every returned package unless a
                // unit search is selected, and adds no delivered or date filter.
                loadListOfPackages(xmlRefinedSearch, searchText, packControl, optByUnit.Checked, true);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid from xmlDoc. A null xmlDoc is replaced by a fresh load for the current
        /// view. The nodes are selected with an XPath built from the search settings and bound
        /// through a new binding list. The delivered-only columns are then shown or hidden,
        /// packControl is reselected (or the first row chosen when it is empty), and the count
        /// label is updated.
        /// </summary>
        private void loadListOfPackages(XmlDocument xmlDoc, string searchText, string packControl, bool searchByUnit, bool allPackages)
        {
            try
            {
                XmlNodeList packages;

                string xPathString = "";

                packagesList = new BindingList<package>();
                lvwPackages.Rows.Clear();

                searchText = searchText.ToLower();

                if (xmlDoc == null)
                {
                    if (blnViewingDelivered)
                    {
                        xmlDoc = this.loadDeliveredPackagesXML();
                    }
                    else
                    {
                        xmlDoc = this.loadPackagesXML(true);
                    }
                }

                // The translate calls lower-case the attributes, including Ñ, so they compare with
                // the already lower-cased text. A unit search needs an exact match; a field search
                // matches the exact ID or a substring of unit, to, from or the tracking child
                // element. The relative path is evaluated from the document node, so PACKAGESLIST
                // must be the root element.
                if (searchText != "")
                {
                    if (searchByUnit)
                    {
                        xPathString = "PACKAGESLIST/package[translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz') = " + toXPathLiteral(textToSearch) + "]";
                    }
                    else
                    {
                        if (allPackages)
                        {
                            xPathString = "PACKAGESLIST/package";
                        }
                        else
                        {
                            xPathString = "PACKAGESLIST/package[translate(@newPackageID, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz') = " + toXPathLiteral(textToSearch) + " or contains(translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + toXPathLiteral(textToSearch) + ") or contains(translate(@to, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + toXPathLiteral(textToSearch) + ") or contains(translate(@from, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + toXPathLiteral(textToSearch) + ") or contains(translate(tracking, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + toXPathLiteral(textToSearch) + ")]";
                        }
                    }
                }
                else
                {
                    xPathString = "PACKAGESLIST/package";
                }
                // A second predicate narrows the match. In the delivered view, deliveredDate must
                // contain the picker's day as yyyyMMdd; in the pending view, delivered must equal
                // '0'. Refined results skip this.
                if (!allPackages)
                {
                    if (blnViewingDelivered)
                    {
                        xPathString += "[contains(@deliveredDate, '" + dtpDelivered.Value.ToString("yyyyMMdd") + "')]";
                    }
                    else
                    {
                        xPathString += "[@delivered='0']";
                    }
                }
                // search packages
                packages = xmlDoc.SelectNodes(xPathString);

                populatePackagesBindingList(packages, ref packagesList);
                lvwPackages.DataSource = packagesList;
                // The delivered-only columns follow the saved visibility in the delivered view and
                // are always hidden in the pending view. This is why MenuItem_ToggleStateChanged
                // ignores them there.
                lvwPackages.Columns["date delivered"].IsVisible = (blnViewingDelivered ? ALVEVIO_Global.isGridColumnVisible("Deliveries", "Deliveries Grid", (GridViewColumn)lvwPackages.Columns["date delivered"]) : false);
                lvwPackages.Columns["date delivered"].BestFit();
                lvwPackages.Columns["date delivered"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                lvwPackages.Columns["receivedBy"].IsVisible = (blnViewingDelivered ? ALVEVIO_Global.isGridColumnVisible("Deliveries", "Deliveries Grid", (GridViewColumn)lvwPackages.Columns["receivedBy"]) : false);
                lvwPackages.Columns["receivedBy"].BestFit();
                lvwPackages.Columns["receivedBy"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                if (lvwPackages.RowCount > 0)
                {
                    if (packControl != "")
                    {
                        // Compares control values case-insensitively and marks each matching row
                        // as selected and current. If nothing matches, nothing is selected.
                        for (int r = 0; r < lvwPackages.RowCount; r++)
                        {
                            if (lvwPackages.Rows[r].Cells["control"].Value.ToString().ToUpper().Equals(packControl.ToUpper()))
                            {
                                lvwPackages.Rows[r].IsSelected = true;
                                lvwPackages.Rows[r].IsVisible = true;
                                lvwPackages.Rows[r].IsCurrent = true;
                            }
                        }
                    }
                    else
                    {
                        lvwPackages.GridNavigator.ClearSelection();
                        lvwPackages.GridNavigator.SelectFirstRow();
                    }
                }
                lblTotalPackages.Text = LIT_TOTAL_PACKAGES + lvwPackages.RowCount.ToString();
                lblTotalPackages.Visible = true;
                packages = null;
            }
            catch { }
        }

        /// <summary>
        /// Turns each XML package node into a package object in the order its constructor expects.
        /// It derives the display values: direction text, delivered date, responsible signer, a
        /// control ID with a fallback, a unit or location label and ID, tracking, storage location
        /// and received date. Every node needs description and tracking child elements, and
        /// delivered nodes also need signatureName, because their InnerText is read directly.
        /// </summary>
        private void populatePackagesBindingList(XmlNodeList packsList, ref BindingList<package> packagesList)
        {
            XmlNode descriptionNode;
            DateTime auxDate;
            string strDeliveredDate = "";

            bool blnNotified;
            bool blnMoreComplex;
            bool blnInbound;
            bool blnOrder;
            bool blnDelivered;
            string strDirectionText = ALVEVIO_Global.getLiteral(199);
            string strSortAsOrderText = ALVEVIO_Global.getLiteral(198);
            string strDirection = "";
            string strResponsible = "";
            string packID = "0";
            string packControl = "";

            foreach (XmlNode pack in packsList)
            {
                descriptionNode = pack.SelectSingleNode("description");

                blnNotified = ALVEVIO_Global.GetAttribute(pack, "notified", "0") == "1" ? true : false;
                // Reads the number of complexes from the app registry for each package, with "1"
                // passed as the fallback. A count above 1 prefixes the unit label with the complex
                // name.
                blnMoreComplex = int.Parse(ALVEVIO_Global.getAppRegistry("Complexes", "complexes", "1")) > 1 ? true : false;
                blnInbound = ALVEVIO_Global.GetAttribute(pack, "Inbound", "0") != "0" ? true : false;
                blnOrder = false;
                // Any status other than "0" counts as delivered, which decides whether the
                // delivered date and the signer are filled in or shown as " ---- ".
                blnDelivered = ALVEVIO_Global.GetAttribute(pack, "status", "0") != "0" ? true : false;
                if (blnInbound)
                {
                    strDirection = strDirectionText;
                }
                else
                {
                    strDirection = strSortAsOrderText;
                }
                strDeliveredDate = "";
                auxDate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(pack, "deliveredDate", ""));
                if (!blnDelivered)
                {
                    strDeliveredDate = " ---- ";
                    strResponsible = " ---- ";
                }
                else
                {
                    auxDate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(pack, "deliveredDate", ""));
                    // Dates are shown as MM/dd/yyyy followed by a 12-hour time with AM or PM.
                    strDeliveredDate = auxDate.ToString("MM/dd/yyyy") + " " + auxDate.ToString("hh:mm tt");
                    strResponsible = pack.SelectSingleNode("signatureName").InnerText.Trim();
                    if (strResponsible == "")
                    {
                        strResponsible = LIT_NOT_SIGNED;
                    }
                }
                packID = ALVEVIO_Global.GetAttribute(pack, "packageID", "0");
                packControl = ALVEVIO_Global.GetAttribute(pack, "newPackageID", "");
                // Falls back to the padded packageID when newPackageID is missing, so the control
                // column is never empty.
                if (packControl == "")
                {
                    packControl = formatOldPackageID(packID);
                }

                string unitString = "";
                long unitIDString = 0;

                // A package with a positive unitID shows its unit. Otherwise it shows its
                // location, and the locationID is negated so it cannot be mistaken for a unit ID;
                // for example locationID 7 is stored as unitID -7.
                if (long.Parse(ALVEVIO_Global.GetAttribute(pack, "unitID", "0")) > 0)
                {
                    if (blnMoreComplex)
                    {
                        unitString = ALVEVIO_Global.GetAttribute(pack, "complex", "").ToUpper() + " - " + ALVEVIO_Global.GetAttribute(pack, "unit", "").ToUpper();
                    }
                    else
                    {
                        unitString = ALVEVIO_Global.GetAttribute(pack, "unit", "").ToUpper();
                    }
                    unitIDString = long.Parse(ALVEVIO_Global.GetAttribute(pack, "unitID", "0"));
                }
                else
                {
                    unitString = ALVEVIO_Global.GetAttribute(pack, "location", "").ToUpper();
                    unitIDString = long.Parse(ALVEVIO_Global.GetAttribute(pack, "locationID", "0")) * -1;
                }
                // get from and to
                string From = "";
                string To = "";

                if (blnInbound)
                {
                    From = ALVEVIO_Global.GetAttribute(pack, "from", "").ToUpper();
                    To = ALVEVIO_Global.GetAttribute(pack, "to", "").ToUpper();
                }
                else
                {
                    To = ALVEVIO_Global.GetAttribute(pack, "to", "").ToUpper();
                    From = ALVEVIO_Global.GetAttribute(pack, "from", "").ToUpper();
                }
                // tracking
                string tracking = pack.SelectSingleNode("tracking").InnerText.ToUpper();
                // An empty tracking element is shown as "N/A".
                if (tracking == "") { tracking = "N/A"; }

                // storage location
                string strStorageLocation = ALVEVIO_Global.GetAttribute(pack, "storageLocation", "").Trim();
                if (strStorageLocation == "")
                {
                    // A missing storage location shows literal 599 in the delivered view and stays
                    // blank in the pending view.
                    if (blnViewingDelivered)
                    {
                        strStorageLocation = ALVEVIO_Global.getLiteral(599);
                    }
                    else
                    {
                        strStorageLocation = "";
                    }
                }

                // date
                auxDate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(pack, "date", ""));
                string date = auxDate.ToString("MM/dd/yyyy") + " " + auxDate.ToString("hh:mm tt");
                string notifiedTo = ALVEVIO_Global.GetChildNodeValue(pack, "notifiedTo", "");

                packagesList.Add(new package(
                    packID,
                    packControl,
                    long.Parse(ALVEVIO_Global.GetAttribute(pack, "userID", "0")),
                    long.Parse(ALVEVIO_Global.GetAttribute(pack, "complexID", "0")),
                    long.Parse(ALVEVIO_Global.GetAttribute(pack, "levelID", "0")),
                    unitIDString,
                    unitString,
                    strDirection,
                    From,
                    To,
                    ALVEVIO_Global.GetAttribute(pack, "size", ""),
                    int.Parse(ALVEVIO_Global.GetAttribute(pack, "perishable", "0")),
                    date,
                    strDeliveredDate,
                    strResponsible,
                    ALVEVIO_Global.GetAttribute(pack, "signature", ""),
                    int.Parse(ALVEVIO_Global.GetAttribute(pack, "status", "0")),
                    tracking,
                    descriptionNode.InnerText.Replace("\n", System.Environment.NewLine).Trim(),
                    long.Parse(ALVEVIO_Global.GetAttribute(pack, "courierID", "0")),
                    ALVEVIO_Global.GetAttribute(pack, "courier", ""),
                    ALVEVIO_Global.GetAttribute(pack, "responsible", ""),
                    notifiedTo,
                    (blnNotified ? 1 : 0),
                    strStorageLocation,
                    int.Parse(ALVEVIO_Global.GetAttribute(pack, "uploaded", "0")),
                    (blnInbound ? 1 : 0)
                ));
            }
            descriptionNode = null;
        }

        /// <summary>
        /// Radio buttons raise CheckedChanged both when they are checked and when they are
        /// unchecked, so the search only runs on the one that became checked. It is also skipped
        /// during Load and when there is no search text.
        /// </summary>
        private void optByField_CheckedChanged(object sender, EventArgs e)
        {
            if (optByField.Checked && !blnLoading && textToSearch != "")
            {
                doSearch();
            }
        }

        private void optByUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (optByUnit.Checked && !blnLoading && textToSearch != "")
            {
                doSearch();
            }
        }

        private void lstSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!blnLoading && textToSearch != "")
            {
                doSearch();
            }
        }

        /// <summary>
        /// Any date change reloads the current view, but only while the server is reachable, since
        /// the date is used as a server filter.
        /// </summary>
        private void dtpDelivered_ValueChanged(object sender, EventArgs e)
        {
            if (!blnLoading && ALVEVIO_Global._isServerOK) { doSearch(); }
        }

        /// <summary>
        /// Repeats applySearch's mode choice with the stored textToSearch, without changing the
        /// text. It is used after view, option or date changes.
        /// </summary>
        private void doSearch()
        {
            Cursor = Cursors.WaitCursor;
            // search packages
            ALVEVIO_Global.item SType = (ALVEVIO_Global.item)lstSearchType.SelectedItem;
            blnRefinedSearch = (SType.Id > 0);
            if (blnRefinedSearch)
            {
                searchAllPackages(textToSearch, "");
            }
            else
            {
                searchPackages(textToSearch, "");
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Lays out the bottom buttons from x = 10 with 5-pixel gaps. For example, the designer
        /// width 122 puts btnDeliverPackage at 137.
        /// </summary>
        private void pnlBottom_Resize(object sender, EventArgs e)
        {
            btnEditPackage.Left = 10;
            btnDeliverPackage.Left = btnEditPackage.Left + btnEditPackage.Width + 5;
            btnTransferPackage.Left = btnDeliverPackage.Left + btnDeliverPackage.Width + 5;
        }

        /// <summary>
        /// Places the grid under the top panel with a 10-pixel margin on each side and sizes it to
        /// fill the height left by both panels. For 1259 × 742 with two 46-pixel panels, that is
        /// 1239 × 650.
        /// </summary>
        private void frmDeliveries_Resize(object sender, EventArgs e)
        {
            lvwPackages.Location = new Point(10, pnlTop.Top + pnlTop.Height);
            lvwPackages.Size = new System.Drawing.Size(this.Width - 20, this.Height - (pnlTop.Height + pnlBottom.Height));
        }
        #endregion

        /// <summary>
        /// Runs a full server load (loadPackagesXML with false) and rebuilds the grid for the
        /// current text and unit option without reselecting a row, while the host shows its wait
        /// message.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            frmMain frm = (frmMain)this.Parent.Parent;
            frm.writeToWait("Loading Deliveries Data...");
            this.loadListOfPackages(loadPackagesXML(false), this.textToSearch, "", optByUnit.Checked, false);
            frm.activatePanels();
        }

        /// <summary>
        /// Saves the widths of the visible columns only; the widths of hidden columns keep their
        /// last saved values.
        /// </summary>
        private void frmDeliveries_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (GridViewColumn column in this.lvwPackages.Columns)
            {
                if (column.IsVisible)
                {
                    ALVEVIO_Global.saveGridColumnWidth("Deliveries", "Deliveries Grid", column);
                }
            }
        }

        /// <summary>
        /// Opens the transfer form inside this form over the overlay. It receives no package
        /// documents.
        /// </summary>
        private void btnTransferPackage_Click(object sender, EventArgs e)
        {
            frmDeliveriesTransferPackages showForm;

            showForm = new frmDeliveriesTransferPackages();
            showForm.TopLevel = false;
            this.Controls.Add(showForm);
            showForm.Show();
            this.transparentBG.Visible = true;
            showForm.BringToFront();
        }

        /// <summary>
        /// The reminders form needs the server. When the server is unavailable, an error box says
        /// no notifications can be sent, and the wait cursor is reset either way.
        /// </summary>
        private void btnReminders_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (ALVEVIO_Global._isServerOK)
            {
                frmDeliveriesReminder showForm;

                showForm = new frmDeliveriesReminder();
                showForm.TopLevel = false;
                this.Controls.Add(showForm);
                showForm.Show();
                this.transparentBG.Visible = true;
                showForm.BringToFront();
            }
            else
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.error, btnReminders.ButtonCaption, "Main Server is currently offline!" + System.Environment.NewLine + System.Environment.NewLine + "No notifications can be sent out right now. Please try again later.", MessageBoxButtons.OK);
            }
            Cursor = Cursors.Default;
        }
    }
}
