/*
 * Polls the server for pending valet requests and shows them in a grid. frmValet_Load builds the
 * grid's columns and handlers, does a forced first load, then starts a five-second timer that
 * reloads without forcing. Each load compares the server's requests with the cached list and
 * rebuilds the bound list only when the count, a request ID or a status differs. Every load also
 * tells the host frmMain, reached as Parent.Parent, whether any request has status -1 so it can
 * highlight its valet menu item. MyTypeConverter turns each row's logo URL into an image by
 * downloading it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using Telerik.WinControls.UI;

namespace Belsatix.Forms
{
    public partial class frmValet : Form
    {
        /// <summary>
        /// True only while frmValet_Load runs. It stops column-width saving while the columns are
        /// being set up, and stops the menu highlight during the first load.
        /// </summary>
        bool blnLoading = false;
        /// <summary>
        /// A Windows Forms timer, so its Tick and every load it triggers run on the UI thread.
        /// </summary>
        Timer valetRefreshTimer = new Timer();
        /// <summary>
        /// Stays null until a load finds at least one request. A rebuild replaces it with a new
        /// list instead of editing it, and the grid sees the new list only when DataSource is
        /// reassigned.
        /// </summary>
        BindingList<valetRequest> requestsList;
        /// <summary>
        /// Lowercased by applySearch and passed to frmMain.setSearchText when the form is first
        /// shown.
        /// </summary>
        public string textToSearch = "";
        /// <summary>
        /// Overlay placed and hidden by setTransparentBG on Shown.
        /// </summary>
        public TransparentControl transparentBG = new TransparentControl();
        public frmValet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the lowercased text and does not filter the grid. A null searchText throws
        /// on ToLower before the cursor is restored.
        /// </summary>
        public void applySearch(string searchText)
        {
            Cursor = Cursors.WaitCursor;
            textToSearch = searchText.ToLower();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// forceRefresh from the caller skips change detection, and the count checks below can also
        /// turn it on. If the server call fails, both flags stay false, so the grid keeps its rows
        /// and the menu is told nothing is pending.
        /// </summary>
        public void loadValetRequests(bool forceRefresh)
        {
            bool requestsHash = false;
            bool pendingRequests = false;

            string sURL;
            sURL = ALVEVIO_Global._serverURL + @"modules/valet/valet_portal/getPendingValetRequests.aspx";
            string sMessage = "";
            XmlDocument xmlResponse = new XmlDocument();
            // On success xmlResponse holds the parsed reply; on failure sMessage is filled and the
            // whole comparison and rebuild is skipped.
            if (ALVEVIO_Global.getXMLFromServer(sURL, ref xmlResponse, false, "", ref sMessage))
            {
                long q_requestID = 0;
                string q_requestStatus = "";
                bool requestExists = false;

                // A null list means nothing has loaded yet, so a full load is forced only when the
                // server returned at least one request. A list whose count differs from the server's
                // is also forced to reload, because the per-request comparison below cannot see
                // additions to an empty list, nor requests gone from the server.
                if (requestsList != null)
                {
                    // Example: three cached requests and two on the server force a rebuild even if
                    // both remaining statuses match.
                    if(requestsList.Count != xmlResponse.SelectNodes("//*/request").Count)
                        forceRefresh = true;
                }
                else
                    forceRefresh = xmlResponse.SelectNodes("//*/request").Count > 0; //Load the first time if we have requests available.

                // Only a status attribute of exactly "-1" counts here. The result goes to the menu
                // highlight, whether or not anything is rebuilt.
                pendingRequests = xmlResponse.SelectNodes("//*/request[@status='-1']").Count > 0;

                // Change detection walks the server's requests looking for one that is new or whose
                // status differs from the cached one; a request gone from the server was caught by
                // the count above.
                if (!forceRefresh)
                {
                    //No need to refresh all requests but we need to check the status of each and reload the grid if anything changed.
                    foreach (XmlNode n in xmlResponse.SelectNodes("//*/request"))
                    {
                        // A missing attribute defaults to "0", but a non-numeric requestID makes
                        // long.Parse throw out of the load.
                        q_requestID = long.Parse(ALVEVIO_Global.GetAttribute(n, "requestID", "0"));
                        q_requestStatus = ALVEVIO_Global.GetAttribute(n, "status", "0");
                        requestExists = false;
                        requestsHash = false;

                        // Scans the whole cache for the ID. Only a status mismatch exits early.
                        // Changes to attributes other than status are not detected here, so they
                        // show only after a forced or count-triggered rebuild.
                        foreach (valetRequest r in requestsList)
                        {
                            if (r.RequestID == q_requestID)
                            {
                                requestExists = true;

                                if (r.RequestStatus != q_requestStatus)
                                {
                                    requestsHash = true;
                                    break;
                                }
                            }
                        }

                        // A server request with no cached ID means a new request arrived while the
                        // count stayed the same.
                        if (!requestExists)
                        {
                            requestsHash = true;
                            break;
                        }

                        if (requestsHash)
                            break;
                    }
                }

                if (forceRefresh || requestsHash)
                {
                    //Start loading all requests...
                    requestsList = new BindingList<valetRequest>();

                    // Clears the current rows before the new list is bound at the end of the
                    // method.
                    lvwRequests.Rows.Clear();

                    long checkInID = 0;
                    long vehicleID = 0;
                    int requestTypeServiceID = 0;
                    string requestType = "";
                    DateTime requestDate = DateTime.Now;
                    string requestDateStr = "";
                    string unit = "";
                    string parkingSpace = "";
                    string userInfo = "";
                    string vehicleLogo = "";
                    string license = "";
                    string vehicleInfo = "";
                    string valetTicket = "";
                    string note = "";
                    string mobileCheckIn = "";
                    string emailCheckIn = "";
                    long userID = 0;

                    // Literals are fetched once per rebuild rather than once per row.
                    string selectServiceLiteral = ALVEVIO_Global.getLiteral(2394);
                    string valetRequestLiteral = ALVEVIO_Global.getLiteral(4308);
                    string retrieveLuggageLiteral = ALVEVIO_Global.getLiteral(4648);
                    string retrieveVehicleLiteral = ALVEVIO_Global.getLiteral(4649);
                    string retrieveLiteral = ALVEVIO_Global.getLiteral(1487);
                    string vehicleLiteral = ALVEVIO_Global.getLiteral(2185);

                    foreach (XmlNode n in xmlResponse.SelectNodes("//*/request"))
                    {
                        q_requestID = long.Parse(ALVEVIO_Global.GetAttribute(n, "requestID", "0"));
                        checkInID = long.Parse(ALVEVIO_Global.GetAttribute(n, "checkInID", "0"));
                        vehicleID = long.Parse(ALVEVIO_Global.GetAttribute(n, "vehicleID", "0"));
                        userID = long.Parse(ALVEVIO_Global.GetAttribute(n, "userID", "0"));
                        q_requestStatus = ALVEVIO_Global.GetAttribute(n, "status", "0");
                        requestTypeServiceID = int.Parse(ALVEVIO_Global.GetAttribute(n, "requestType_serviceID", "0"));

                        // -3 shows as luggage retrieval and -2 as a valet request. Any other type
                        // also shows as a valet request, with the vehicle's own logo unless the
                        // request came from a check-in.
                        if (requestTypeServiceID == -3)
                        {
                            requestType = retrieveLuggageLiteral;
                            vehicleLogo = "luggage";
                        }
                        else if (requestTypeServiceID == -2)
                        {
                            requestType = valetRequestLiteral;
                            vehicleLogo = "valet";
                        }
                        else
                        {
                            requestType = valetRequestLiteral;
                            vehicleLogo = checkInID > 0 ? "valet" : ALVEVIO_Global.GetAttribute(n, "logo", "");
                        }

                        // Example: a check-in request yields _serverURL +
                        // "graphics/valet/logos/valet.jpg". MyTypeConverter downloads this URL
                        // when the logo cell is drawn.
                        vehicleLogo = ALVEVIO_Global._serverURL + @"graphics/valet/logos/" + vehicleLogo + ".jpg";

                        // The formatted string uses a 12-hour clock with AM/PM and month names
                        // from the current culture. It is what the dateRequested column displays.
                        requestDate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(n, "requestDate", "190001010000"), false);
                        requestDateStr = requestDate.ToString("MMMM dd, yyyy hh:mm tt");

                        unit = ALVEVIO_Global.GetAttribute(n, "unit", "");
                        parkingSpace = ALVEVIO_Global.GetAttribute(n, "parkingSpace", "");
                        // An empty parking space shows the select-service literal instead.
                        parkingSpace = (parkingSpace != null && parkingSpace != "") ? parkingSpace : selectServiceLiteral;

                        license = ALVEVIO_Global.GetAttribute(n, "license", "");

                        note = "";

                        // The note is read from a child element, not an attribute.
                        if (n.SelectSingleNode("note") != null)
                        {
                            note = n.SelectSingleNode("note").InnerText;
                        }

                        mobileCheckIn = ALVEVIO_Global.GetAttribute(n, "mobileCheckIn", "");
                        emailCheckIn = ALVEVIO_Global.GetAttribute(n, "emailCheckIn", "");

                        // A positive checkInID marks a check-in request. Its name and vehicle come
                        // from the check-in fields, and its note is moved into the ticket column
                        // and cleared so the hidden notes column stays empty.
                        if (checkInID > 0)
                        {
                            userInfo = retrieveLiteral + " - " + ALVEVIO_Global.GetAttribute(n, "nameCheckIn", "");

                            vehicleInfo = n.SelectSingleNode("vehicleInfoCheckIn")?.InnerText ?? "";

                            // Example: no vehicleInfoCheckIn text and license "ABC" gives the
                            // vehicle literal followed by " ABC".
                            vehicleInfo = vehicleInfo != "" ? vehicleInfo + " " + vehicleLiteral + " " + license : vehicleLiteral + " " + license;

                            //We are going to show the note as the requested service if it is a visitor. 
                            valetTicket = note == "" ? selectServiceLiteral : note;
                            note = "";
                        }
                        else
                        {
                            // A type -2 request without a check-in shows only the retrieve literal
                            // rather than a name.
                            if (requestTypeServiceID == -2)
                                userInfo = retrieveLiteral;
                            else
                                userInfo = ALVEVIO_Global.GetAttribute(n, "firstName", "") + " " + ALVEVIO_Global.GetAttribute(n, "lastName", "");

                            vehicleInfo = ALVEVIO_Global.GetAttribute(n, "brand", "") + " " + ALVEVIO_Global.GetAttribute(n, "color", "") + " " + ALVEVIO_Global.GetAttribute(n, "model", "") + " - " + vehicleLiteral + " " + license;

                            //We are going to show valet ticket as the requested service for a resident. 
                            valetTicket = ALVEVIO_Global.GetAttribute(n, "valetTicket_Service", "");
                        }

                        // Example: unit "12" appends the retrieve-vehicle literal and " 12". An
                        // empty unit appends the select-service literal instead.
                        userInfo = userInfo + " " + retrieveVehicleLiteral + " " + (unit == "" ? selectServiceLiteral : unit);

                        // The grid columns created in frmValet_Load bind by FieldName, such as
                        // RequestID, VehicleLogo and RequestStatus, so each row is read through
                        // those property names.
                        requestsList.Add(new valetRequest(q_requestID, checkInID, vehicleID, requestTypeServiceID, requestType, userInfo, vehicleInfo, valetTicket, requestDateStr, vehicleLogo, q_requestStatus, parkingSpace, note, mobileCheckIn, emailCheckIn, userID));
                    }
                }
            }

            // Rebinds only after a rebuild. A forced load whose server call failed rebinds the
            // unchanged list, which is null if nothing has loaded yet.
            if (forceRefresh || requestsHash)
                lvwRequests.DataSource = requestsList;

            // Assumes the form sits two levels inside a frmMain. Any other parent makes this cast
            // throw.
            frmMain f = (frmMain)this.Parent.Parent;

            // Skips the highlight while a search in module 21600 is active, and during the first
            // load from frmValet_Load.
            if (f.searchInModule != 21600 && !blnLoading)
            {
                f.highlightValetMenuItem(pendingRequests);
            }
        }

        /// <summary>
        /// Registered in frmValet_Load. Swaps the data cells of the "actions" column for
        /// ValetActionsCell, which receives that column's RequestStatus value.
        /// </summary>
        private void lvwRequests_CreateCell(object sender, Telerik.WinControls.UI.GridViewCreateCellEventArgs e)
        {
            if (e.CellType == typeof(GridDataCellElement))
            {
                GridViewDataColumn col = e.Column as GridViewDataColumn;

                if (col.Name == "actions")
                {
                    e.CellType = typeof(ValetActionsCell);
                }
            }
        }

        private void lvwRequests_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Applies the shared header styling to the header row only.
        /// </summary>
        private void viewRowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            if (e.RowElement is Telerik.WinControls.UI.GridTableHeaderRowElement)
            {
                ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }

        /// <summary>
        /// Styles only header cells, using the same helper as for data cells.
        /// </summary>
        private void viewCellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.CellElement is Telerik.WinControls.UI.GridHeaderCellElement)
            {
                ALVEVIO_Global.formatGridViewCellElement(e); //we use the same function cause it is behaving in the same way for the header.
            }
        }

        /// <summary>
        /// The row type is matched by its full type name. Header rows are capped at 40 pixels high,
        /// and every other row is at least 60 pixels high.
        /// </summary>
        private void lvwRequests_CreateRow(object sender, Telerik.WinControls.UI.GridViewCreateRowEventArgs e)
        {
            if (e.RowType.ToString() == "Telerik.WinControls.UI.GridTableHeaderRowElement")
            {
                e.RowInfo.MaxHeight = 40;
            }
            else
                e.RowInfo.MinHeight = 60;
        }

        /// <summary>
        /// Handlers and columns are set up before the first load, and the timer starts only after
        /// that load. blnLoading covers the whole sequence.
        /// </summary>
        private void frmValet_Load(object sender, EventArgs e)
        {
            blnLoading = true;

            lblTitle.Text = ALVEVIO_Global.getLiteral(21600) + " - " + ALVEVIO_Global.getLiteral(165);

            // Five seconds between polls. The timer is enabled only at the end of this method.
            valetRefreshTimer.Interval = 5000;
            valetRefreshTimer.Tick += valetRefreshTimer_Tick;
            valetRefreshTimer.Enabled = false;

            this.lvwRequests.RowFormatting += lvwRequests_RowFormatting;
            this.lvwRequests.CreateCell += lvwRequests_CreateCell;
            this.lvwRequests.ViewRowFormatting += viewRowFormatting;
            this.lvwRequests.ViewCellFormatting += viewCellFormatting;
            this.lvwRequests.CreateRow += lvwRequests_CreateRow; //For Header
            
            this.lvwRequests.AllowAddNewRow = false;
            this.lvwRequests.AllowEditRow = false;
            this.lvwRequests.AutoSizeRows = true;//Set this to true to let all row in RadGridView have AutoSizeMode = RowAutoSizeMode.DisplayedCellsExceptHeader on startup.
            this.lvwRequests.SelectionMode = GridViewSelectionMode.FullRowSelect;
            this.lvwRequests.AllowDragToGroup = false;
            this.lvwRequests.ShowGroupPanel = false;
            this.lvwRequests.AllowAutoSizeColumns = true;
            // With auto-generation off, only the columns added below appear, matched to row
            // properties by their third argument, FieldName.
            this.lvwRequests.MasterTemplate.AutoGenerateColumns = false;
            this.lvwRequests.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.lvwRequests.MasterView.TableHeaderRow.MinHeight = 40;

            // Columns.Add takes name, header text and FieldName. The first nine are hidden below,
            // so their values are in each row but not on screen.
            this.lvwRequests.MasterTemplate.Columns.Clear();
            this.lvwRequests.MasterTemplate.Columns.Add("requestID", "requestID", "RequestID");
            this.lvwRequests.MasterTemplate.Columns.Add("checkInID", "checkInID", "CheckInID");
            this.lvwRequests.MasterTemplate.Columns.Add("vehicleID", "vehicleID", "VehicleID");
            this.lvwRequests.MasterTemplate.Columns.Add("requestTypeID", "requestTypeID", "RequestTypeID");
            this.lvwRequests.MasterTemplate.Columns.Add("notes", "notes", "Notes");
            this.lvwRequests.MasterTemplate.Columns.Add("mobileCheckIn", "mobileCheckIn", "MobileCheckIn");
            this.lvwRequests.MasterTemplate.Columns.Add("emailCheckIn", "emailCheckIn", "EmailCheckIn");
            this.lvwRequests.MasterTemplate.Columns.Add("userID", "userID", "UserID");
            this.lvwRequests.MasterTemplate.Columns.Add("requestStatus", "requestStatus", "RequestStatus");

            GridViewImageColumn imgColumn = new GridViewImageColumn();
            imgColumn.Name = "vehicleLogo";
            imgColumn.FieldName = "VehicleLogo";
            // The logo column holds a URL string. The converter downloads it when the cell needs
            // an Image.
            imgColumn.DataTypeConverter = new MyTypeConverter();
            imgColumn.HeaderText = "Logo";
            imgColumn.ImageLayout = ImageLayout.Zoom;
            this.lvwRequests.MasterTemplate.Columns.Add(imgColumn);

            this.lvwRequests.MasterTemplate.Columns.Add("valetTicket", ALVEVIO_Global.getLiteral(4663), "ValetTicket");
            this.lvwRequests.MasterTemplate.Columns.Add("parkingSpace", ALVEVIO_Global.getLiteral(2158), "ParkingSpace");
            this.lvwRequests.MasterTemplate.Columns.Add("vehicleInfo", ALVEVIO_Global.getLiteral(1624), "VehicleInfo");
            this.lvwRequests.MasterTemplate.Columns.Add("userInfo", ALVEVIO_Global.getLiteral(1034), "UserInfo");
            this.lvwRequests.MasterTemplate.Columns.Add("dateRequested", ALVEVIO_Global.getLiteral(490), "DateRequested");
            // Bound to the same RequestStatus field as the hidden requestStatus column. Its cells
            // are drawn by ValetActionsCell through lvwRequests_CreateCell.
            this.lvwRequests.MasterTemplate.Columns.Add("actions", ALVEVIO_Global.getLiteral(2634), "RequestStatus");

            string sectionGrid = "Valet";
            string sectionSub = "Requests Grid";

            this.lvwRequests.Columns["requestID"].IsVisible = false;
            this.lvwRequests.Columns["checkInID"].IsVisible = false;
            this.lvwRequests.Columns["vehicleID"].IsVisible = false;
            this.lvwRequests.Columns["requestTypeID"].IsVisible = false;
            this.lvwRequests.Columns["notes"].IsVisible = false;
            this.lvwRequests.Columns["requestStatus"].IsVisible = false;
            this.lvwRequests.Columns["mobileCheckIn"].IsVisible = false;
            this.lvwRequests.Columns["emailCheckIn"].IsVisible = false;
            this.lvwRequests.Columns["userID"].IsVisible = false;
            this.lvwRequests.Columns["vehicleInfo"].WrapText = true;
            this.lvwRequests.Columns["userInfo"].WrapText = true;

            // Uses the same "Valet" / "Requests Grid" keys that lvwRequests_ColumnWidthChanged
            // saves widths under.
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["vehicleLogo"], ContentAlignment.MiddleCenter, 60);
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["valetTicket"], ContentAlignment.MiddleCenter, 100);
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["parkingSpace"], ContentAlignment.MiddleCenter, 100);
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["vehicleInfo"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["userInfo"], ContentAlignment.MiddleLeft, 0);
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["dateRequested"], ContentAlignment.MiddleCenter, 300);
            ALVEVIO_Global.setupGridColumn(sectionGrid, sectionSub, this.lvwRequests.Columns["actions"], ContentAlignment.MiddleCenter, 150);
            
            // Runs while blnLoading is still true, so this load neither saves column widths nor
            // highlights the menu.
            loadValetRequests(true);

            valetRefreshTimer.Enabled = true;

            blnLoading = false;
        }

        /// <summary>
        /// Turning the timer off during the load and back on afterwards restarts the interval, so
        /// the next poll comes five seconds after this load ends.
        /// </summary>
        private void valetRefreshTimer_Tick(object sender, EventArgs e)
        {
            valetRefreshTimer.Enabled = false;

            loadValetRequests(false);

            valetRefreshTimer.Enabled = true;
        }

        /// <summary>
        /// Places the grid under the top panel with a 10-pixel margin. Example: a 1332×702 form
        /// gives a 1312×656 grid at (10, 46).
        /// </summary>
        private void frmValet_Resize(object sender, EventArgs e)
        {
            lvwRequests.Location = new Point(10, pnlTop.Top + pnlTop.Height);
            lvwRequests.Size = new Size(this.Width - 20, this.Height - (pnlTop.Height + 10));
        }

        /// <summary>
        /// Runs once, when the form is first displayed. It reactivates the host's panels, pushes
        /// the stored search text for module 21600 and sets up the overlay.
        /// </summary>
        private void frmValet_Shown(object sender, EventArgs e)
        {
            frmMain f = (frmMain)this.Parent.Parent;
            
            f.activatePanels();
            f.setSearchText(textToSearch, 21600);

            setTransparentBG();
        }

        /// <summary>
        /// Sizes the overlay to the form as it is at that moment; frmValet_Resize does not update
        /// it. It is left hidden.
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
        /// Ignored during frmValet_Load so that setting up the columns does not overwrite saved
        /// widths.
        /// </summary>
        private void lvwRequests_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (blnLoading)
                return;

            GridViewColumn currentGridViewColumn = lvwRequests.MasterTemplate.Columns[e.ColumnIndex];

            ALVEVIO_Global.saveGridColumnWidth("Valet", "Requests Grid", currentGridViewColumn);
        }

        /// <summary>
        /// Shows the host's wait message and forces a full rebuild, then reactivates the host's
        /// panels.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            frmMain f = (frmMain)this.Parent.Parent;

            f.writeToWait("Loading Valet Requests...");
            loadValetRequests(true);
            f.activatePanels();
        }

        private void lvwRequests_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stops polling so no load runs against a closing form.
        /// </summary>
        private void frmValet_FormClosing(object sender, FormClosingEventArgs e)
        {
            valetRefreshTimer.Enabled = false;
        }
    }

    /// <summary>
    /// Lets the logo image column turn a URL string into an Image. Every other conversion is passed
    /// to the base TypeConverter.
    /// </summary>
    public class MyTypeConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType.Equals(typeof(Image)))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Each conversion downloads the image synchronously, and request or decode errors
        /// propagate to the caller. The Bitmap copy lets the downloaded image and stream be
        /// disposed, since an Image from FromStream needs its stream kept open.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType.Equals(typeof(Image)))
            {
                System.Net.WebRequest request = System.Net.WebRequest.Create(Convert.ToString(value));

                using (System.Net.WebResponse response = request.GetResponse())
                {
                    using (System.IO.Stream stream = response.GetResponseStream())
                    {
                        using (Image image = Image.FromStream(stream))
                            return new Bitmap(image);
                    }
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
