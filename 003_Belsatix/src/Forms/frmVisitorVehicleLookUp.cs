/*
 * Searches either visitors or vehicles, chosen by the constructor flags, for rows whose names or
 * plates contain the typed text. The load handler sets up the grid columns for that mode and reads
 * the XML lists once into the form's documents. Each search then builds a new binding list from
 * those in-memory documents and rebinds the grid, so results show the lists as they were when the
 * form opened. Visitor rows also ask the server for each match's newest log entry, and closing
 * hides the parent's background before the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    /// <summary>
    /// Looks a visitor, or a vehicle of a resident or visitor, up by part of a name or plate. It
    /// searches the lists the program keeps in its offline folder: the users list and the vehicles
    /// saved on each Visitors load, and the all-visitors list the local documents update fetches.
    /// Hosted inside frmVisitors, over its transparent background.
    /// </summary>
    public partial class frmVisitorVehicleLookUp : Form
    {
        private bool _visitor = false;
        /// <summary>
        /// Every mode choice in the form tests only this flag: true lists vehicles, false lists
        /// visitors.
        /// </summary>
        private bool _vehicle = false;

        /// <summary>
        /// Filled once in the load handler and only read afterwards; xmlVehicles stays an empty
        /// document in visitor mode, where nothing reads it.
        /// </summary>
        private XmlDocument xmlUsers = new XmlDocument();
        private XmlDocument xmlVisitors = new XmlDocument();
        private XmlDocument xmlVehicles = new XmlDocument();
        private XmlDocument xmlLocations = new XmlDocument();

        /// <summary>
        /// A new list is made on every search and then set as the grid's data source; only the list
        /// for the current mode is ever set.
        /// </summary>
        private BindingList<visitorLookUp> visitorsList;
        private BindingList<vehicleLookUp> vehiclesList;

        /// <summary>
        /// The flags are only stored here; they take effect in the load handler.
        /// </summary>
        public frmVisitorVehicleLookUp(bool visitor, bool vehicle)
        {
            InitializeComponent();
            _visitor = visitor;
            _vehicle = vehicle;
        }

        private void frmVisitorVehicleLookUp_Load(object sender, EventArgs e)
        {
            // Parent is read here, so the form is expected to be placed inside its parent before
            // it loads.
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            // Both handlers only restyle header rows and header cells; data rows keep the grid's
            // default look.
            lvwLookUp.ViewRowFormatting += viewRowFormatting;
            lvwLookUp.ViewCellFormatting += viewCellFormatting;

            if (_vehicle)
            {
                windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(4124);   // Vehicle Look Up
                windowTitleBar1.WindowIcon = iconImage.CarSide;
            }
            else
            {
                windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(4035);   // Visitor Look Up
                windowTitleBar1.WindowIcon = iconImage.Visitor;
            }
            lblSearch.Text = ALVEVIO_Global.getLiteral(60030);                 // Search
            btnSearch.ButtonCaption = ALVEVIO_Global.getLiteral(60030);
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235);           // Close
            lblNoData.Text = ALVEVIO_Global.getLiteral(3870);                  // no data available
            lblNoData.Visible = false;

            // Rows can't be added or edited. Column auto-generation is off, so each column's third
            // argument to Columns.Add below must name a property of the bound list item.
            lvwLookUp.AllowAddNewRow = false;
            lvwLookUp.AllowCellContextMenu = false;
            lvwLookUp.AllowEditRow = false;
            lvwLookUp.AutoSizeRows = false;
            lvwLookUp.TableElement.RowHeight = 35;
            lvwLookUp.AllowDragToGroup = false;
            lvwLookUp.ShowGroupPanel = false;
            lvwLookUp.MasterTemplate.AutoGenerateColumns = false;
            lvwLookUp.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            lvwLookUp.MasterView.TableHeaderRow.Height = 40;
            lvwLookUp.MasterTemplate.Columns.Clear();

            if (_vehicle)
            {
                // The hidden id column keeps each row's record identifier without showing it.
                lvwLookUp.MasterTemplate.Columns.Add("id", "id", "ID");
                lvwLookUp.MasterTemplate.Columns.Add("vehicle", ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VEHICLE), "Vehicle");
                lvwLookUp.MasterTemplate.Columns.Add("owner", ALVEVIO_Global.getLiteral(60033), "Owner");          // Owner
                lvwLookUp.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
                lvwLookUp.MasterTemplate.Columns.Add("parkingSpace", ALVEVIO_Global.getLiteral((long)ALVEVIO_Global.enumLiterals.cLIT_PARKINGSPACE), "ParkingSpace");
                lvwLookUp.Columns["id"].IsVisible = false;
            }
            else
            {
                lvwLookUp.MasterTemplate.Columns.Add("visitorID", "visitorID", "VisitorID");
                lvwLookUp.MasterTemplate.Columns.Add("visitor", ALVEVIO_Global.getLiteral(1487), "Visitor");       // Visitor
                lvwLookUp.MasterTemplate.Columns.Add("visitingUnit", ALVEVIO_Global.getLiteral(1586), "VisitingUnit");  // Visiting
                lvwLookUp.MasterTemplate.Columns.Add("lastIn", ALVEVIO_Global.getLiteral(60032), "LastIn");       // Last in
                lvwLookUp.MasterTemplate.Columns.Add("loggedInBy", ALVEVIO_Global.getLiteral(60031), "LoggedInBy");  // Logged in by
                lvwLookUp.Columns["visitorID"].IsVisible = false;
            }

            // The users list names the owner and the unit, the locations list a common area;
            // vehicles are only read for a vehicle look-up.
            ALVEVIO_Global.getXMLFromOffline("getListOfUsers.xml", ref xmlUsers);
            // The visitors list is read in both modes because a vehicle search also scans
            // visitors' last vehicles.
            ALVEVIO_Global.getXMLFromOffline("getVisitorLocations.xml", ref xmlLocations);
            ALVEVIO_Global.getXMLFromOffline("getXMLAllVisitors.xml", ref xmlVisitors);
            if (_vehicle)
            {
                ALVEVIO_Global.getXMLFromOffline("getVehicles.xml", ref xmlVehicles);
            }

            // Focus lets the user type at once; Enter in the box runs the same search as the
            // button.
            txtSearch.Focus();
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

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the text box from handling the Enter key itself once the search has taken
                // it.
                e.SuppressKeyPress = true;
                lookUp();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            lookUp();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((frmVisitors)Parent).transparentBG.Visible = false;
            // The background is hidden first so it doesn't stay over the parent after this form
            // closes; the cast assumes the parent is frmVisitors.
            Close();
        }

        /// <summary>
        /// An empty search clears the list; any other text is matched, ignoring case, anywhere in
        /// the names and plates.
        /// </summary>
        private void lookUp()
        {
            // Trimmed and lower-cased once here, so matches only lower-cases the candidate text.
            // Example: "  ABC " becomes "abc", which matches the plate "XABC1".
            string searchText = txtSearch.Text.Trim().ToLower();

            // A visitor search can make one server request per match, hence the wait cursor.
            Cursor.Current = Cursors.WaitCursor;
            if (_vehicle)
            {
                vehiclesList = new BindingList<vehicleLookUp>();
                if (searchText != "")
                {
                    lookUpVehicles(searchText);
                }
                lvwLookUp.DataSource = vehiclesList;
                // The no-data label shows only for a non-empty search with no rows; an empty
                // search clears the grid without it.
                lblNoData.Visible = (searchText != "" && vehiclesList.Count == 0);
            }
            else
            {
                visitorsList = new BindingList<visitorLookUp>();
                if (searchText != "")
                {
                    lookUpVisitors(searchText);
                }
                lvwLookUp.DataSource = visitorsList;
                lblNoData.Visible = (searchText != "" && visitorsList.Count == 0);
            }
            Cursor.Current = Cursors.Default;
        }

        private void lookUpVisitors(string searchText)
        {
            foreach (XmlNode node in xmlVisitors.SelectNodes("//VISITORSLIST/visitor"))
            {
                // First and last name are joined by a space and trimmed, so a missing last name
                // leaves no trailing space.
                string name = (ALVEVIO_Global.GetAttribute(node, "name", "").Trim() + " " + ALVEVIO_Global.GetAttribute(node, "lastname", "").Trim()).Trim();
                string plate = ALVEVIO_Global.GetAttribute(node, "vehicle3", "").Trim();
                // A visitor is kept when the text is in either the name or the plate.
                if (!matches(searchText, name, plate))
                {
                    continue;
                }

                // The ID stays a string and goes straight into the log request; a missing unitID
                // becomes 0.
                string visitorID = ALVEVIO_Global.GetAttribute(node, "visitorID", "0");
                long unitID = long.Parse(ALVEVIO_Global.GetAttribute(node, "unitID", "0"));
                string loggedInBy = "";
                string visitingUnit = getVisitorUnit(node);
                // While a visit is open the list names the unit of that visit and who logged it.
                if (ALVEVIO_Global.GetAttribute(node, "visitorIn", "0") == "1")
                {
                    // The unit found above is passed as the fallback, so a missing visiting
                    // attribute keeps it.
                    visitingUnit = ALVEVIO_Global.GetAttribute(node, "visiting", visitingUnit);
                    loggedInBy = ALVEVIO_Global.GetAttribute(node, "loggedInBy", "");
                }
                // getLastIn runs once for every matching visitor, each time a separate server
                // request when the server is up.
                visitorsList.Add(new visitorLookUp(name, visitorID, loggedInBy, getLastIn(visitorID, unitID), visitingUnit));
            }
        }

        private void lookUpVehicles(string searchText)
        {
            // Residents' vehicles from the vehicles list
            foreach (XmlNode node in xmlVehicles.SelectNodes("//vehicles/vehicle"))
            {
                string plate = ALVEVIO_Global.GetAttribute(node, "license", "").Trim();
                string vehicle = (ALVEVIO_Global.GetAttribute(node, "brand", "").Trim() + " " + ALVEVIO_Global.GetAttribute(node, "model", "").Trim() + " " + ALVEVIO_Global.GetAttribute(node, "color", "").Trim()).Trim();
                // The owner is the user whose userID equals the vehicle's. With no such user the
                // owner stays empty, and only the vehicle text and plate can match.
                XmlNode userNode = xmlUsers.SelectSingleNode("//usersList/user[@userID='" + ALVEVIO_Global.GetAttribute(node, "userID", "0") + "']");
                string owner = "";
                if (userNode != null)
                {
                    owner = (ALVEVIO_Global.GetAttribute(userNode, "name", "").Trim() + " " + ALVEVIO_Global.GetAttribute(userNode, "lastName", "").Trim()).Trim();
                }
                // Description and plate are searched as one string, so "focus red" matches "Ford
                // Focus Red ABC123".
                if (matches(searchText, vehicle + " " + plate, owner))
                {
                    // The flags are false, true here and true, false for visitor rows. Display
                    // text is "brand model color - plate" with spaces and dashes trimmed from both
                    // ends. Example: no description and plate "ABC" gives " - ABC", which trims to
                    // "ABC".
                    vehiclesList.Add(new vehicleLookUp(ALVEVIO_Global.GetAttribute(node, "vehicleID", "0"), false, true, owner,
                        (vehicle + " - " + plate).Trim(' ', '-'), getUnit(long.Parse(ALVEVIO_Global.GetAttribute(node, "unitID", "0"))),
                        ALVEVIO_Global.GetAttribute(node, "parkingSpace", "")));
                }
            }

            // Visitors' last vehicles from the visitors list; a visitor has no parking space.
            foreach (XmlNode node in xmlVisitors.SelectNodes("//VISITORSLIST/visitor"))
            {
                // vehicle1 is the description and vehicle3 the plate. A visitor with neither is
                // skipped, so a name match alone never lists a visitor who has no vehicle.
                string vehicle = ALVEVIO_Global.GetAttribute(node, "vehicle1", "").Trim();
                string plate = ALVEVIO_Global.GetAttribute(node, "vehicle3", "").Trim();
                if (vehicle == "" && plate == "")
                {
                    continue;
                }
                string owner = (ALVEVIO_Global.GetAttribute(node, "name", "").Trim() + " " + ALVEVIO_Global.GetAttribute(node, "lastname", "").Trim()).Trim();
                if (matches(searchText, vehicle + " " + plate, owner))
                {
                    // The visitor literal is added to the owner in brackets to tell these rows
                    // from residents'. The ID is the visitor's, and the parking space is left
                    // empty.
                    vehiclesList.Add(new vehicleLookUp(ALVEVIO_Global.GetAttribute(node, "visitorID", "0"), true, false,
                        owner + " (" + ALVEVIO_Global.getLiteral(1487) + ")", (vehicle + " - " + plate).Trim(' ', '-'),
                        getVisitorUnit(node), ""));
                }
            }
        }

        private bool matches(string searchText, string text1, string text2)
        {
            // searchText is already lower-case, so only the two texts are lowered here; a hit is
            // any index of 0 or more.
            return text1.ToLower().IndexOf(searchText) > -1 || text2.ToLower().IndexOf(searchText) > -1;
        }

        private string getUnit(long unitID)
        {
            // Only the first user with that unitID is used; with none, the unit is an empty
            // string.
            XmlNode userNode = xmlUsers.SelectSingleNode("//usersList/user[@unitID='" + unitID + "']");
            return (userNode == null ? "" : ALVEVIO_Global.GetAttribute(userNode, "unit", ""));
        }

        /// <summary>
        /// A visitor of the all-visitors list belongs to a unit or, with no unit, to the common
        /// area its location attribute names.
        /// </summary>
        private string getVisitorUnit(XmlNode visitorNode)
        {
            // A unitID of 0, whether missing or given, or a negative one, falls through to the
            // location look-up.
            long unitID = long.Parse(ALVEVIO_Global.GetAttribute(visitorNode, "unitID", "0"));
            if (unitID > 0)
            {
                return getUnit(unitID);
            }
            XmlNode locationNode = xmlLocations.SelectSingleNode("//getVisitorLocations/location[@locationID='" + ALVEVIO_Global.GetAttribute(visitorNode, "location", "0") + "']");
            // A location ID not found in the locations list gives an empty string.
            return (locationNode == null ? "" : ALVEVIO_Global.GetAttribute(locationNode, "location", ""));
        }

        /// <summary>
        /// The newest entry of the visitor's log for that unit (the server lists the newest first).
        /// The log is only on the server, so offline this stays empty.
        /// </summary>
        private string getLastIn(string visitorID, long unitID)
        {
            string lastIn = "";
            string errorMessage = "";
            XmlDocument xmlLog = new XmlDocument();

            if (ALVEVIO_Global._isServerOK)
            {
                string url = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getVisitorLog.asp?visitorID=" + visitorID + "&unitID=" + unitID;
                // A failed request leaves the value empty.
                if (ALVEVIO_Global.getXMLFromServer(url, ref xmlLog, false, "", ref errorMessage))
                {
                    // Only the first log element is read; with none, or with an empty "in"
                    // attribute, the value stays empty.
                    XmlNode logNode = xmlLog.SelectSingleNode("VISITORLOG/log");
                    if (logNode != null && ALVEVIO_Global.GetAttribute(logNode, "in", "") != "")
                    {
                        // The text is parsed with the current culture's rules and shown as
                        // month/day/year on a 12-hour clock with AM/PM.
                        lastIn = DateTime.Parse(ALVEVIO_Global.GetAttribute(logNode, "in", "")).ToString("MM/dd/yyyy hh:mm tt");
                    }
                }
            }
            return lastIn;
        }
    }
}
