/*
 * Checks one visitor in. The constructor takes the visitor id and sets today's 23:59 as the latest
 * visit time. loadVisitorData then fills the pick lists, selects the complex, unit and resident
 * passed in, and reads the unit's access permission and the visitor's parking pass. It must run
 * before the form is shown, because the Load handler copies its name, vehicle and plate fields
 * into the controls. Choosing a complex rebuilds the units, which rebuild the residents, and each
 * step stores its choice in fields that the login and denied-entry handlers pass on. Login closes
 * the form only when logVisitorIn succeeds; cancel and a completed denied entry set blnCancelled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static OBRADEX_Controls.ControlsCode;
using OBRADEX_Controls;
using static Belsatix.Classes.ALVEVIO_Global;
using static Belsatix.Classes.ALVEVIO_Visitors;

namespace Belsatix.Forms
{
    public partial class frmVisitorLogin : Form
    {
        // Properties
        public bool blnCancelled;

        // Private
        int _visitorAccessTypeID = 0;
        /// <summary>
        /// Id of the visitor being checked in. It names the photo files ("V-" or "VL-" plus the id
        /// and ".jpg") and keys the permission, last-entries and parking-pass lookups.
        /// </summary>
        long _visitorID = 0;
        bool _isProvider = false;
        string _companyName = "";
        long _parkingPassID = 0;
        int _parkingPassDuration = 0;
        /// <summary>
        /// getPermissionForUnitID fills this with the unit permission's access type, or 1 when
        /// there is none. btnLogin_Click then replaces it with the Id chosen in lstTypes.
        /// btnDeniedEntry_Click passes on whichever value it holds at that moment.
        /// </summary>
        long _selectedVisitorTypeID = 0;
        string _visitorName = "";
        int _partyOf = 0;
        long _selectedComplexID = 0;
        string _selectedComplex = "";
        long _selectedLevelID = 0;
        string _selectedLevel = "";
        long _selectedUnitID = 0;
        /// <summary>
        /// Location passed by the caller. When the complex id is 0, lstUnits_SelectedIndexChanged
        /// offers the "Other..." resident only if this is above 0.
        /// </summary>
        long _selectedLocationID = 0;
        string _selectedUnit = "";
        /// <summary>
        /// A value of 0 means no listed resident, either "Other..." or nothing selected;
        /// btnLogin_Click then takes the resident name from txtResident.
        /// </summary>
        long _selectedResidentID = 0;
        string _selectedResident = "";
        string _visitorVehicle = "";
        string _visitorVehicleLicense = "";

        long _selectedParkingSpaceID = 0;
        string _selectedParkingSpace = "";
        /// <summary>
        /// Set by processParkingPass. When true, the vehicle and parking-space controls are shown
        /// and, with the parking-pass module enabled, login demands a parking space.
        /// </summary>
        bool _parkingPassValid = false;
        /// <summary>
        /// Read once as the form is built. The default "1" keeps notifications on unless the
        /// registry value holds something else.
        /// </summary>
        bool blnWSNotifiesVisitor = getAppRegistry("Visitors", "Send Notifications", "1") == "1";
        /// <summary>
        /// Latest allowed time of the visit. It starts as today's 23:59 and is replaced by the
        /// permission's end time for scheduled and one-day access.
        /// </summary>
        DateTime _visitorMaxDate;

        // Private
        XmlNode parkingPassNode = null;
        /// <summary>
        /// Replaced in loadVisitorData by the permissions for this visitor and unit;
        /// getPermissionForUnitID searches it.
        /// </summary>
        XmlDocument xmlPermissions = new XmlDocument();
        /// <summary>
        /// Filled from the offline users list at the start of loadVisitorData; loadResidentsInUnit
        /// queries it.
        /// </summary>
        XmlDocument xmlUsersDoc = new XmlDocument();

        /// <summary>
        /// Resolved once at construction. It is used as the name of the Id 0 resident entry, which
        /// lstResident_SelectedIndexChanged treats as a typed-in resident.
        /// </summary>
        string LIT_OTHER = getLiteral(130); // Other...
        #region FORM

        public frmVisitorLogin(long visitorID)
        {
            // default max date is today at 23:59
            DateTime maxDate = DateTime.Now;
            // Subtracting the current hour, minute and second and then adding 23 hours 59 minutes
            // gives today at 23:59, keeping the fraction of a second. For example, 14:37:12
            // becomes 00:00:00 and then 23:59:00.
            maxDate = maxDate.AddHours(-DateTime.Now.Hour);
            maxDate = maxDate.AddMinutes(-DateTime.Now.Minute);
            maxDate = maxDate.AddSeconds(-DateTime.Now.Second);
            maxDate = maxDate.AddHours(23);
            _visitorMaxDate = maxDate.AddMinutes(59);

            InitializeComponent();
            _visitorID = visitorID;
        }

        /// <summary>
        /// Load Visitor Log In form
        /// </summary>
        public void loadVisitorData(int visitorAccessTypeID, bool isProvider, string companyName, long visitorTypeID, string visitorName, long selectedComplexID, string selectedComplex, long selectedLevelID, string selectedLevel, long selectedUnitID, string selectedUnit, long selectedLocationID, long selectedResidentID, string visitorVehicle, string visitorVehicleLicense)
        {
            // Loaded first because selecting a unit further down calls loadResidentsInUnit, which
            // reads this document.
            getXMLFromOffline("getListOfUsers.xml", ref xmlUsersDoc);

            _visitorAccessTypeID = visitorAccessTypeID;
            _isProvider = isProvider;
            _companyName = companyName;
            _visitorName = visitorName;

            // Party size starts at 1. The Load handler also writes "1" into txtPartyOf, and
            // btnLogin_Click reparses that text.
            _partyOf = 1;

            _selectedLocationID = selectedLocationID;
            _selectedResidentID = selectedResidentID;
            _visitorVehicle = visitorVehicle;
            _visitorVehicleLicense = visitorVehicleLicense;

            // Display and value members are set before each list is loaded, so the item objects
            // show their Name and carry their Id.
            lstTypes.DisplayMember = "Name";
            lstTypes.ValueMember = "Id";
            loadVisitorTypeList(lstTypes);

            lstComplexes.DisplayMember = "Name";
            lstComplexes.ValueMember = "Id";
            lstUnits.DisplayMember = "Name";
            lstUnits.ValueMember = "Id";
            lstResident.DisplayMember = "Name";
            lstResident.ValueMember = "Id";
            loadComplexesList(ref lstComplexes, true);
            lstParkingSpace.DisplayMember = "Name";
            lstParkingSpace.ValueMember = "Id";
            loadListOfParkingSpaces(lstParkingSpace, true);

            // if _isProvider then search for Contractor Type and select as default
            if (_isProvider)
            {
                if (lstTypes.Items.Count > 0)
                {
                    // The loop has no break, so when several types match one of the four names,
                    // the last match in the list stays selected. For example, a list holding
                    // "Vendor" and then "Contractor" ends on "Contractor".
                    foreach (item i in lstTypes.Items)
                    {
                        if (i.Name.ToUpper().Equals("CONTRACTOR") || i.Name.ToUpper().Equals("VENDOR") || i.Name.ToUpper().Equals("PROVIDER") || i.Name.ToUpper().Equals("SERVICE PROVIDER"))
                            lstTypes.SelectedItem = i;
                    }
                }
            }

            #region UI
            _selectedComplexID = selectedComplexID;
            _selectedComplex = selectedComplex;
            // Selects the entry whose Id equals the complex id passed in. With no match, the list
            // keeps the selection it had after loading.
            foreach (item i in lstComplexes.Items)
            {
                if (i.Id.Equals(_selectedComplexID))
                    lstComplexes.SelectedItem = i;
            }
            // SelectedItem set in code may already raise SelectedIndexChanged; this explicit call
            // makes sure the unit list is rebuilt for the chosen complex even when the handler is
            // not raised. It also overwrites _selectedComplexID from the selected item; a common
            // area (complex 0) has the list's first entry, which loads no units.
            lstComplexes_SelectedIndexChanged(lstComplexes, null);

            _selectedLevelID = selectedLevelID;
            _selectedLevel = selectedLevel;

            // These values stand only while lstUnits has no selection, because
            // lstUnits_SelectedIndexChanged overwrites the unit id and name, and the complex, from
            // the selected items.
            _selectedUnitID = selectedUnitID;
            _selectedUnit = selectedUnit;
            _selectedLocationID = selectedLocationID;
            foreach (item i in lstUnits.Items)
            {
                if (i.Id.Equals(_selectedUnitID))
                    lstUnits.SelectedItem = i;
            }
            // Called directly so the resident list is rebuilt for this unit. It sets
            // _selectedUnitID from the selected entry, and the permission, last-entries and
            // parking-pass lookups below use that id.
            lstUnits_SelectedIndexChanged(lstUnits, null);

            _selectedResidentID = selectedResidentID;
            loadListOfResidents(_selectedUnitID, lstResident, _selectedResidentID);
            // Appends an Id 0 entry, which lstResident_SelectedIndexChanged turns into the
            // free-text resident box.
            lstResident.Items.Add(new item(getLiteral(130), 0)); // Other...
            #endregion

            // The permission document has to be loaded before getPermissionForUnitID, which
            // searches it by _selectedUnitID.
            xmlPermissions = loadVisitorsPermissions(_visitorID, _selectedUnitID);
            getPermissionForUnitID();

            lblLastEntries.Text = getLast4Entries(_selectedUnitID, _visitorID);


            // LOAD the Parking Pass information from the Database
            if (usesVisitorParkingPasses())
            {
                // Reset before the lookup, which can supply the pass's space through its ref
                // arguments.
                _selectedParkingSpaceID = 0;
                _selectedParkingSpace = "";

                /*
                 * <Root>
                 *  <parkingPass>
                 *      <validFrom>{xx/xx/xxxx}</validFrom>
                 *      <validTo>{xx/xx/xxxx}</validTo>
                 *      <durationParkingPass>{xxx}</durationParkingPass>
                 *      <idParkingPasses>{xxxxx}</idParkingPasses>
                 *      <parkingSpaceID>{xxxxx}</parkingSpaceID>
                 *      <parkingPlace>{xxxxxxx}</parkingPlace>
                 *      Visitor Data
                 *      <idVisitors>{xxxx}</idVisitors>
                 *      <name>{xxxx}</name>
                 *      <vehicle>{xxxx}</vehicle>
                 *      <vehicleLicense>{xxxx}</vehicleLicense>
                 *  </parkingPass>
                 * </Root>
                 */
                parkingPassNode = getParkingPassForVisitorID(_visitorID, _selectedResidentID, _selectedUnitID, _visitorName, ref _visitorVehicle, ref _visitorVehicleLicense, ref _parkingPassDuration, ref _selectedParkingSpaceID, ref _selectedParkingSpace);

                // The vehicle and parking-space controls stay hidden unless processParkingPass
                // reports a valid pass; the plate box stays visible either way.
                lblTitleVehicle.Visible = false;
                txtVehicle.Visible = false;
                lblTitleParkingSpace.Visible = false;
                lstParkingSpace.Visible = false;

                processParkingPass(parkingPassNode, ref _parkingPassID, ref _parkingPassValid, ref _parkingPassDuration, ref _visitorVehicleLicense, ref _visitorVehicle);

                // processParkingPass may replace the vehicle and plate passed in by the caller with
                // the pass's, so the text boxes are refilled afterwards.
                txtVehicle.Text = _visitorVehicle;
                txtLicensePlate.Text = _visitorVehicleLicense;
                if (_parkingPassValid)
                {
                    lblTitleVehicle.Visible = true;
                    txtVehicle.Visible = true;
                    lblTitleParkingSpace.Visible = true;
                    lstParkingSpace.Visible = true;
                    // loop to select first 'free space...'
                    foreach (item i in lstParkingSpace.Items)
                    {
                        if (i.Name.ToLower().IndexOf("free space") > -1)
                        {
                            lstParkingSpace.SelectedItem = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds this unit's permission in xmlPermissions and shows its kind in lblAccess: black by
        /// default, blue for permanent and one-day access, red for denied. For example, accessType
        /// 3 with a recurrence other than 3 matches no branch. The label then stays empty and
        /// receives the generic no-specific-times text at the end.
        /// </summary>
        private void getPermissionForUnitID()
        {
            string accessString = "";
            DateTime fromDate = DateTime.Now;
            DateTime toDate = DateTime.Now;

            _selectedVisitorTypeID = 1; // default is SCHEDULED
            lblAccess.Text = "";
            lblAccess.ForeColor = Color.Black;
            // The XPath matches the unitID attribute as text. With no match, node stays null and
            // the type stays at 1.
            XmlNode node = xmlPermissions.SelectSingleNode("VISITORPERMISSIONS/permission[@unitID='" + _selectedUnitID + "']");
            if (node != null)
            {
                _selectedVisitorTypeID = int.Parse(GetAttribute(node, "accessType", "0")); // 0 PERMANENT 1 SCHEDULED 2 DENIED 3 LIMITED TIME
                //"0 - Regular Complex/gate  1 - hotel/ Scheduled 2 - Denied  3 - Limited Time
                if (_selectedVisitorTypeID == 0) // Permanent
                {
                    lblAccess.ForeColor = Color.Blue;
                    lblAccess.Text = getLiteral(1487).ToUpper(); // Visitor Name
                }
                else if (_selectedVisitorTypeID == 3 && int.Parse(GetAttribute(node, "recurrence", "0")) == 3)
                {
                    // For one-day limited access, the visit may last until the accessUntil time.
                    _visitorMaxDate = getDateFromXMLDate(GetAttribute(node, "accessUntil", "190001010000"), false);
                    lblAccess.ForeColor = Color.Blue;
                    lblAccess.Text = getLiteral(2065).ToUpper(); // 1 day pass
                }
                else if (_selectedVisitorTypeID == 1) // Scheduled
                {
                    lblAccess.ForeColor = Color.Black;
                    lblAccess.Text = getLiteral(1775).ToUpper(); // ScheduleD
                    fromDate = getDateFromXMLDate(GetAttribute(node, "from", "190001010000"), false);
                    toDate = getDateFromXMLDate(GetAttribute(node, "to", "190001010000"), true);
                    // The end of the scheduled window becomes the visit's latest allowed time.
                    _visitorMaxDate = toDate;
                    // The recurrence value picks the wording: 0 one time with its date, 1 daily, 2
                    // monthly with the day of the month, 3 weekdays, 4 weekend, and 5 the days
                    // listed in "when". Any other value leaves accessString empty. For example,
                    // recurrence 2 with a from date on the 15th adds day 15.
                    switch (int.Parse(GetAttribute(node, "recurrence", "0")))
                    {
                        case 0:
                            {
                                accessString = getLiteral(1593) + Environment.NewLine; // One Time Visit
                                accessString += getLiteral(374) + " " + fromDate.ToString("MM/dd/yyyy") + " " + getLiteral(2237) + " " + fromDate.ToString("hh:mm tt") + " " + getLiteral(2058) + " " + toDate.ToString("hh:mm tt");
                                break;
                            }
                        case 1:
                            {
                                accessString = getLiteral(1769) + Environment.NewLine; // Daily
                                accessString += getLiteral(2237) + " " + fromDate.ToString("hh:mm tt") + " " + getLiteral(2058) + " " + toDate.ToString("hh:mm tt");
                                break;
                            }
                        case 2:
                            {
                                accessString = getLiteral(2174) + Environment.NewLine; // Monthly
                                accessString += getLiteral(374) + " " + fromDate.Day + Environment.NewLine;
                                accessString += getLiteral(2237) + " " + fromDate.ToString("hh:mm tt") + " " + getLiteral(2058) + " " + toDate.ToString("hh:mm tt") ;
                                break;
                            }
                        case 3:
                            {
                                accessString = getLiteral(2071) + Environment.NewLine; // Weekdays
                                accessString += getLiteral(2237) + " " + fromDate.ToString("hh:mm tt") + " " + getLiteral(2058) + " " + toDate.ToString("hh:mm tt"); ;
                                break;
                            }
                        case 4:
                            {
                                accessString = getLiteral(2073) + Environment.NewLine; // Weekend
                                accessString += getLiteral(2237) + " " + fromDate.ToString("hh:mm tt") + " " + getLiteral(2058) + " " + toDate.ToString("hh:mm tt"); ;
                                break;
                            }
                        case 5:
                            {
                                accessString = getLiteral(2085) + " " + getDays(GetAttribute(node, "when", ""), "") + Environment.NewLine;
                                accessString += getLiteral(2237) + " " + fromDate.ToString("hh:mm tt") + " " + getLiteral(2058) + " " + toDate.ToString("hh:mm tt");
                                break;
                            }
                    }

                }
                else if (_selectedVisitorTypeID == 2) // Denied
                {
                    lblAccess.ForeColor = Color.Red;
                    lblAccess.Text = getLiteral(1715).ToUpper(); // DENIED
                }
            }

            // If No specific Entry Time then Let them Know That there are No Specific Entry Times for Access At This Unit Or Property
            if (lblAccess.Text == "")
            {
                // Reached when the unit has no permission, or when its access type matches none of
                // the branches above.
                lblAccess.Text = getLiteral(1731) + " " + getLiteral(2074) + " " + getLiteral(1735);
            }
        }


        /// <summary>
        /// Runs when the form is first shown. It applies the localized captions and copies values
        /// stored by loadVisitorData into the controls, so that call has to come first.
        /// </summary>
        private void frmVisitorLogin_Load(object sender, EventArgs e)
        {
            centerMe((Form)this.Parent, this);
            windowTitleBar1.WindowTitle = getLiteral(21207) + " - " + getLiteral(110); // Visitor Log In - Visitor Management
            lblTitleType.Text = getLiteral(776);
            chkMustBeAccompanied.Text = getLiteral(312); // Visitor Must Be Escorted
            lblTitleVisitorName.Text = getLiteral(1487);
            lblTitlePartyOf.Text = getLiteral(1488);
            lblTitleComplex.Text = getLiteral(121); // Complex
            lblTitleUnit.Text = getLiteral(1485);
            lblTitleResident.Text = getLiteral(1586);
            chkNotifyEveryone.Text = getLiteral(3224); // Notify all Residents In Unit That Visitor Has Entered the Premises
            lblTitleVehicle.Text = getLiteral(1624);
            lblTitleLicensePlate.Text = getLiteral(2185);
            lblTitleParkingSpace.Text = getLiteral(2158);
            lblTitleAccess.Text = getLiteral(1774);
            lblTitleLastEntries.Text = getLiteral(3869);
            lblTitleDate.Text = getLiteral(689);

            // These fields are filled by loadVisitorData; without that call the controls show
            // empty strings.
            lblVisitorName.Text = _visitorName;
            txtPartyOf.Text = "1";
            txtVehicle.Text = _visitorVehicle;
            txtLicensePlate.Text = _visitorVehicleLicense;


            btnLogin.ButtonCaption = getLiteral(2033);
            btnDeniedEntry.ButtonCaption = getLiteral(1715);
            btnCancel.ButtonCaption = getLiteral(187);
            // Each photo button appears only when its camera flag is set, and its click handler
            // checks the same flag again.
            btnPhotoVisitor.Visible = blnHasVisitorCam;
            btnPhotoVisitor.ButtonCaption = getLiteral(397);
            btnPhotoLicensePlate.Visible = blnHasVehicleLicenseCam;
            btnPhotoLicensePlate.ButtonCaption = getLiteral(3319);

            // The time shown is taken once, at load, and is not refreshed.
            lblDate.Text = DateTime.Now.ToString("MMMM dd, yyyy hh:mm tt");

            loadVisitorPhoto();
            loadLicensePlatePhoto();
        }

        /// <summary>
        /// Load Photo
        /// </summary>
        void loadVisitorPhoto()
        {
            // AutoSize lets the picture box take the image's own size before resizePhoto works
            // with it and the panel.
            picVisitor.SizeMode = PictureBoxSizeMode.AutoSize;
            try
            {
                // A missing or unreadable file is ignored, and resizePhoto still runs.
                picVisitor.Load(getServerPathString("graphics/visitors") + "V-" + _visitorID + ".jpg");
            }
            catch
            {

            }
            resizePhoto(picVisitor, pnlPhotoVisitor);
        }
        void loadLicensePlatePhoto()
        {
            picLicensePlate.SizeMode = PictureBoxSizeMode.AutoSize;
            try
            {
                picLicensePlate.Load(getServerPathString("graphics/visitorsLicense") + "VL-" + _visitorID + ".jpg");
                // Unlike the visitor photo, the plate photo is resized only after a successful
                // load.
                resizePhoto(picLicensePlate, pnlPhotoLicensePlate);
            }
            catch
            {
            }
        }

        private void btnPhotoVisitor_Click(object sender, EventArgs e)
        {
            if (blnHasVisitorCam)
            {
                takePhoto(false);
            }
        }

        private void btnPhotoLicensePlate_Click(object sender, EventArgs e)
        {
            if (blnHasVehicleLicenseCam)
            {
                takePhoto(true);
            }
        }

        /// <summary>
        /// Builds the same file name the loaders read, so reloading after a capture shows the new
        /// picture. For example, visitor 42 gives "VL-42.jpg" for the plate and "V-42.jpg" for the
        /// visitor. The title adds the vehicle caption for plate shots.
        /// </summary>
        private void takePhoto(bool photoOfLicense)
        {
            string photoName = (photoOfLicense ? "VL-" : "V-") + _visitorID + ".jpg";
            string itemPath = photoOfLicense ? "visitorsLicense" : "visitors";
            string photoTitle = lblVisitorName.Text + (photoOfLicense ? " - " + getLiteral(1624) : "");
            // Only a true result from the shared capture routine reloads the photo; a false result
            // leaves the current image.
            if (Classes.ALVEVIO_Global.takePhoto(this, photoName, itemPath, photoTitle, true, !photoOfLicense))
            {
                getLocalDirString("temp" + "\\" + "graphics" + "\\" + itemPath);
                if (photoOfLicense)
                {
                    loadLicensePlatePhoto();
                }
                else
                {
                    loadVisitorPhoto();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Marked before closing, so the caller can tell a cancel apart from a successful
            // login.
            blnCancelled = true;
            this.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The chosen visitor type replaces the access type that getPermissionForUnitID stored.
            Classes.ALVEVIO_Global.item selectedItem = (Classes.ALVEVIO_Global.item)lstTypes.SelectedItem;
            _selectedVisitorTypeID = selectedItem.Id;
            string visitorType = selectedItem.Name;
            // Any type name containing "PROCESS SERVER", in any letter case, flags a process
            // server.
            bool blnIsProcessServer = visitorType.ToUpper().IndexOf("PROCESS SERVER") > -1;
            // Read on every click. The parking-space check below applies only when this setting
            // equals "1".
            bool blnUsesParkingPassModule = getSysSetting("VISITOR_PARKING_PASS_ENABLED", "0") == "1";
            // With "Other..." or no resident selected, the typed name is used; otherwise
            // _selectedResident already holds the list entry's name.
            if (_selectedResidentID == 0)
            {
                _selectedResident = txtResident.Text.Trim();
            }
            if (_selectedResident == "")
            {
                showMessageBox(iconImage.Error, windowTitleBar1.WindowTitle, getLiteral(149), MessageBoxButtons.OK);
                txtResident.Focus();
            }
            else
            {
                // For example, with the module on, a valid pass and space id 0, an error is shown
                // and focus moves to the parking list. With the module off, no check is made.
                if (blnUsesParkingPassModule && _parkingPassValid && _selectedParkingSpaceID < 1)
                {
                    showMessageBox(iconImage.Error, windowTitleBar1.WindowTitle, getLiteral(4540), MessageBoxButtons.OK);
                    lstParkingSpace.Focus();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    string selectedLocation = _selectedUnit;
                    long localLogInVisitorID = 0;
                    _visitorVehicle = txtVehicle.Text.Trim();
                    _visitorVehicleLicense = txtLicensePlate.Text.Trim();

                    // "3" gives 3, while empty text or "abc" gives 1. TryParse also accepts 0 or
                    // negative numbers as typed.
                    if (!int.TryParse(txtPartyOf.Text, out _partyOf))
                        _partyOf = 1;
                    if (logVisitorIn(_visitorID, _visitorName, _selectedUnitID, _selectedComplexID, _selectedVisitorTypeID, visitorType, _visitorAccessTypeID, selectedLocation, _selectedLocationID, _selectedResidentID, _selectedResident, _selectedUnit, _partyOf,
                        chkNotifyEveryone.Checked,
                        blnWSNotifiesVisitor,
                        _selectedParkingSpaceID, _selectedParkingSpace, _parkingPassID, _parkingPassValid, _parkingPassDuration, _selectedComplex, _isProvider, _companyName, blnIsProcessServer, ref localLogInVisitorID, chkMustBeAccompanied.Checked, _visitorVehicle, _visitorVehicleLicense, false))
                    {
                        // Closing a dialog keeps it, so the caller can read blnCancelled
                        // afterwards. On a failed login the form stays open.
                        blnCancelled = false;
                        this.Close();

                    }
                    // The cursor is restored after both outcomes, including when the form stays
                    // open after a failed login.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void lstResident_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is cleared to -1 when the list is emptied, and by
            // lstUnits_SelectedIndexChanged when it finds at most one resident.
            item i = (item)lstResident.SelectedItem;
            if (i == null)
                return;
            // Id 0 is the "Other..." entry, so the box is emptied for typing; a real resident
            // copies its name into both the field and the box.
            _selectedResidentID = i.Id;
            if (_selectedResidentID == 0)
            {
                txtResident.Text = "";
            }
            else
            {
                _selectedResident = i.Name;
                txtResident.Text = _selectedResident;
            }
            // show the text area only for 0 - Other...
            txtResident.Visible = _selectedResidentID == 0;
        }

        private void lstParkingSpace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The space the visitor's pass takes; its text keeps the " >> " usage part. The list's
            // first line (no space) names none.
            item i = (item)lstParkingSpace.SelectedItem;
            _selectedParkingSpaceID = i.Id;
            // An Id of 0 or less leaves the name empty, and btnLogin_Click rejects an id below 1
            // when a space is required.
            _selectedParkingSpace = i.Id > 0 ? i.Name : "";
        }

        private void btnDeniedEntry_Click(object sender, EventArgs e)
        {

            // This local hides the field of the same name. It is true when the denied-entry form
            // was not cancelled, and only in that case is this form closed and marked as
            // cancelled.
            bool blnCancelled = false;
            int partySize;
            // Parsed as in login: unreadable text counts as a party of 1.
            if (!int.TryParse(txtPartyOf.Text, out partySize))
                partySize = 1;
            frmVisitorDeniedEntry f = new frmVisitorDeniedEntry()
            {
                visitorID = this._visitorID,
                unitID = _selectedUnitID,
                locationID = _selectedLocationID,
                userID = _selectedResidentID,
                personVisiting = _selectedResident,
                typeID = (int)_selectedVisitorTypeID,
                lastLicense = txtLicensePlate.Text.Trim(),
                note = "",
                partyOf = partySize
            };
            // ShowDialog blocks until the denied-entry form closes. Its blnCancelled is read
            // afterwards, and then that form is closed explicitly.
            f.ShowDialog(this);
            blnCancelled = !f.blnCancelled;
            f.Close();
            if (blnCancelled)
            {
                this.blnCancelled = true;
                this.Close();
            }
        }
        #endregion

        private void lstComplexes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are emptied first, so units and residents of the previously chosen
            // complex never remain.
            lstUnits.Items.Clear();
            lstResident.Items.Clear();
            item i = (item)lstComplexes.SelectedItem;
            _selectedComplexID = i.Id;
            // Complex 0 loads no units, which leaves both lists empty.
            if (_selectedComplexID != 0)
            {
                loadUnitsInComplex(i.Id, ref lstUnits, true, true);
            }
            if (lstUnits.Items.Count > 0)
            {
                // After Clear the index is -1, so setting 0 always changes it. That raises
                // lstUnits_SelectedIndexChanged, which fills the residents.
                lstUnits.SelectedIndex = 0; // first element 'Main...'
            }
            if (lstResident.Items.Count > 1)
            {
                lstResident.SelectedIndex = 0; // the first one is the 'Other...'
            }
        }

        private void lstUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstResident.Items.Clear();
            if (lstUnits.SelectedIndex > -1)
            {
                lstUnits.Tag = 0; // reset the Note Counter
                item itemCplx = (item)lstComplexes.SelectedItem;
                item itemUnit = (item)lstUnits.SelectedItem;
                _selectedComplexID = itemCplx.Id;
                _selectedComplex = itemCplx.Name;
                _selectedUnitID = itemUnit.Id;
                _selectedUnit = itemUnit.Name;

                // With a real complex and unit, the list gets the unit's residents plus
                // "Other...". With complex 0 and a location id above 0, it gets only "Other...".
                // Otherwise it stays empty.
                if (_selectedComplexID > 0) // Complex / Hotel
                {
                    if (_selectedUnitID > 0) // unitID
                    {
                        loadResidentsInUnit(_selectedUnitID);
                        lstResident.Items.Add(new item(LIT_OTHER, 0)); // Other... only for Complex Visitors
                    }
                }
                else
                {
                    if (_selectedLocationID > 0) // Gate
                        lstResident.Items.Add(new item(LIT_OTHER, 0)); // Other... only for Complex Visitors
                }
                

            }
            // With one item or none, the selection is cleared, and so is the resident of the unit
            // chosen before; a lone "Other..." is therefore never selected automatically.
            if (lstResident.Items.Count > 1)
            {
                // Index 0 is the first resident loaded, because "Other..." is appended after them.
                // For example, a unit with two residents gives three entries, and the first
                // resident is selected.
                lstResident.SelectedIndex = 0; // the first one is the 'Other...'
            }
            else
            {
                lstResident.SelectedIndex = -1;
                lstResident.Text = "";
                _selectedResidentID = 0;
                txtResident.Text = "";
            }
        }

        // Loads the residents inside the given Unit
        private void loadResidentsInUnit(long unitID)
        {
            // Cleared again here, so only residents of this unit remain.
            lstResident.Items.Clear();
            // Selects users in this unit whose status is "0" and whose userType is not "1"; all
            // comparisons are made on the attribute text.
            XmlNodeList nodes = xmlUsersDoc.SelectNodes("//usersList/user[@unitID='" + unitID + "'][@status='" + 0 + "'][@userType!='" + 1 + "']");
            foreach (XmlNode node in nodes)
            {
                // The entry text joins name and last name with a space, so name "X" and lastName
                // "Y" give "X Y". Its Id is userID parsed as a long.
                lstResident.Items.Add(new item(GetAttribute(node, "name", "") + " " + GetAttribute(node, "lastName", ""), long.Parse(GetAttribute(node, "userID", "0"))));
            }
        }
    }
}
