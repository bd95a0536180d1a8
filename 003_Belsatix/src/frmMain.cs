/*
 * Runs the main window: on load it starts the server-state, sync and messaging timers and builds
 * three menus, the navigation menu, the search-module dropdown and the session dropdown, either
 * from ALVEVIO_Global.getMenuItem or from a fixed offline set. It then opens a startup item. Every
 * menu click goes through menuItem_OnMenuItemClick and, for navigation items, into openContent.
 * openContent either brings forward a child form already hosted in pnlContent, matched by a Tag
 * equal to the caption ID, or creates a new borderless, non-top-level one. The search box shows
 * placeholder text built from LIT_SEARCH_IN. Typing is debounced by _typingTimer and passed by
 * sendSearchTextToChildForm to the front child form whose Tag matches searchInModule, or else to
 * searchAnotherModule.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OBRADEX_Controls;
using Belsatix.Classes;
using Belsatix.Forms;
using static Belsatix.Classes.ALVEVIO_Syncher;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Debounce timer for the search box, created lazily in txtSearchTextChanged. Its Tag holds
        /// the latest typed text, and its Tick runs typingTimerTick.
        /// </summary>
        private Timer _typingTimer;

        /// <summary>
        /// Cached child forms. Each field is reassigned whenever openContent creates a new form of
        /// that kind. They are read back when an existing form is found by Tag and when a search is
        /// routed by caption ID. FormClosing closes the visitors, deliveries, valet and web browser
        /// forms.
        /// </summary>
        private frmDeliveries deliveriesForm;
        private frmVisitors visitorsForm;
        private frmValet valetForm;
        private frmGateAccess gateAccessForm;
        private frmWebBrowser2 webBrowserForm;
        /// <summary>
        /// Prefix of every search placeholder. Many handlers test txtSearch.Text with
        /// IndexOf(LIT_SEARCH_IN) to tell placeholder text from user input, so changing this
        /// wording changes that detection. Field initialisers run before the constructor body, so
        /// getLiteral must already work when the form is constructed.
        /// </summary>
        private string LIT_SEARCH_IN = ALVEVIO_Global.getLiteral(117) + " " + ALVEVIO_Global.getLiteral(1466).ToLower() + " ";
        /// <summary>
        /// Full placeholder for the current module, set by setSearchModule and openContent. While
        /// it is empty, txtSearchTextChanged never starts the debounce timer.
        /// </summary>
        private string LIT_SEARCH_TITLE = "";
        private string LIT_GLOBAL_SEARCH = ALVEVIO_Global.getLiteral(21212);
        private string LIT_EMAIL_SEARCH = ALVEVIO_Global.getLiteral(117) + " " + ALVEVIO_Global.getLiteral(175);
        private string LIT_ONLINE = ALVEVIO_Global.getLiteral(4137);
        private string LIT_OFFLINE = ALVEVIO_Global.getLiteral(2935);
        private string LIT_SYNCHING_PACKAGES = ALVEVIO_Global.getLiteral(4752);
        /// <summary>
        /// Caption ID of the module that searches are sent to. At 0, sendSearchTextToChildForm does
        /// nothing. setSearchModule stores 4569 when given 1805.
        /// </summary>
        public long searchInModule = 0;

        /// <summary>
        /// Overlay control enabled by openContent when a new child form is created and disabled
        /// again by activatePanels. setTransparentButton sizes it to cover pnlNavigation.
        /// </summary>
        private ControlsCode.TransparentControl transparentControl = new ControlsCode.TransparentControl();
        /// <summary>
        /// Set only for the span of setSearchText, so text written by code does not start the
        /// debounce timer.
        /// </summary>
        bool blnLoading = false;
        /// <summary>
        /// Read by FormClosing to decide whether the login form is shown again or closed. Logoff
        /// sets it true and exit sets it false.
        /// </summary>
        bool blnShowLogin = false;
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called from the 2 s server-state timer. Going offline also forces lblOnline visible.
        /// Going online leaves its visibility as btnCloseMenu_Click last set it.
        /// </summary>
        private void setOnline(bool isOnline)
        {
            if (isOnline)
            {
                imgOnline.ForeColor = Color.Green;
                lblOnline.Text = LIT_ONLINE;
            }
            else
            {
                imgOnline.ForeColor = Color.Red;
                lblOnline.Text = LIT_OFFLINE;
                lblOnline.Visible = true;
            }

            // Repaints at once, so the colour change shows even while the UI thread stays busy
            // after the tick.
            pnlVersion.Refresh();
        }

        /// <summary>
        /// Runs every 10 s from _messagingTimer. The counter starts at -1, so the first tick
        /// queries at once and resets it to 0. The next 30 ticks count 0 up to 30, and the tick
        /// after that queries again: one query every 31 ticks, about 310 s.
        /// </summary>
        private void getMessages(object sender, EventArgs e)
        {
            if (ALVEVIO_Global._isServerOK)
            {
                if (messagingTicks == -1 || messagingTicks == 30)
                {
                    int countMessages = 0;
                    int countVisitorsBadge = 0;

                    // Both counts come back by ref. The first feeds the btnMessages badge and the
                    // second feeds the btnShiftNotes badge.
                    ALVEVIO_Global.getMessagingCount(ref countMessages, ref countVisitorsBadge);
                    btnMessages.bubbleText = countMessages;
                    btnShiftNotes.bubbleText = countVisitorsBadge;

                    messagingTicks = 0;
                }
                else
                {
                    messagingTicks++;
                }
            }
            else
            {
                // While the server is down the badges are cleared, but messagingTicks is not
                // reset, so counting resumes where it stopped.
                btnMessages.bubbleText = 0;
                btnShiftNotes.bubbleText = 0;
            }
        }

        /// <summary>
        /// Ticks every 2 s, but only while openContent has enabled the timer for the deliveries
        /// form in single-community mode. startServerSynch comes from the static import of
        /// ALVEVIO_Syncher and gates each StartSynching call.
        /// </summary>
        private void SynchToServer_Tick(object sender, EventArgs e)
        {
            if (startServerSynch())
            {
                ALVEVIO_Syncher.StartSynching();
            }
        }

        private void setTransparentButton()
        {
            // Parents the overlay to pnlNavigation at its origin and full size, then raises it
            // above the menu. It starts disabled.
            transparentControl.Parent = pnlNavigation;
            transparentControl.Location = new Point(0, 0);
            transparentControl.Size = pnlNavigation.Size;
            transparentControl.BringToFront();
            transparentControl.Enabled = false;
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Centres the wait panel on the form's outer size. For example, a form 1482 px wide
            // with the 466 px panel gives Left = 741 - 233 = 508.
            pnlWait.Location = new Point(
                (this.Width / 2) - (pnlWait.Width / 2),
                (this.Height / 2) - (pnlWait.Height / 2)
            );
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Server-state polling starts first and runs for the whole session, independent of the
            // other two timers.
            _serverStateTimer.Interval = 2000;
            _serverStateTimer.Tick += new
            EventHandler(checkServerState);
            _serverStateTimer.Enabled = true;
            // The temp folders are created under _mainAppDir first. Then the two visitor image
            // folders are emptied. deleteLocalFiles takes the relative path.
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global._mainAppDir + "temp\\graphics");
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global._mainAppDir + "temp\\graphics\\visitors");
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global._mainAppDir + "temp\\graphics\\visitorsLicense");
            ALVEVIO_Global.deleteLocalFiles("temp\\graphics\\visitorsLicense");
            ALVEVIO_Global.deleteLocalFiles("temp\\graphics\\visitors");
            // Until a module is chosen, the placeholder is the prefix plus "...". LIT_SEARCH_TITLE
            // is still empty here.
            txtSearch.Text = LIT_SEARCH_IN + "...";
            txtSearch.BorderStyle = BorderStyle.None;
            txtSearch.AutoSize = false;
            txtSearch.Height = 25;
            // With no border, a 1 px gray label docked to the bottom of the text box acts as its
            // underline.
            txtSearch.Controls.Add(new Label()
            {
                Height = 1,
                Dock = DockStyle.Bottom,
                BackColor = Color.Gray
            });

            lblEraseSearch.Height = 25;

            lblSynching.Text = LIT_SYNCHING_PACKAGES;
            lblEraseSearch.Visible = false;
            DoubleBuffered = true;

            // The label shows only Major.Minor, while the tooltip adds the build and revision
            // numbers.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = String.Format("V {0}.{1}", version.Major, version.Minor);
            toolTip1.SetToolTip(lblVersion, String.Format("Version {0}.{1} - Built {2} - Release {3}", version.Major, version.Minor,version.Build, version.Revision));

            // Created disabled. Only openContent enables it, when the deliveries form is first
            // built.
            _synchToServer.Interval = 2000;
            _synchToServer.Tick += new
            EventHandler(SynchToServer_Tick);
            _synchToServer.Enabled = false;

            // Created disabled and switched on at the very end of Load, after the startup item has
            // been opened.
            _messagingTimer.Interval = 10000;
            _messagingTimer.Tick += new
            EventHandler(getMessages);
            _messagingTimer.Enabled = false;

            ALVEVIO_LocalDocs.setupDownloadTimer();
            // Starts at zero because each AddMenuItem call sets the bar height to the new item's
            // bottom plus 10.
            mainMenu.Height = 0;
            // The background image is downloaded only when online. Offline, a copy left in
            // _offlineDir by an earlier run is used if one exists.
            if (ALVEVIO_Global._isServerOK)
                ALVEVIO_Global.downloadFile(ALVEVIO_Global.getServerPathString("graphics/mainMenu") + "menuBackground.jpg", ALVEVIO_Global._offlineDir + "menuBackground.jpg");
            if (File.Exists(ALVEVIO_Global._offlineDir + "menuBackground.jpg"))
                picBGMenu.Load((ALVEVIO_Global._offlineDir + "menuBackground.jpg").Replace('\\', '/'));

            picBGMenu.SizeMode = PictureBoxSizeMode.Zoom;
            picBGMenu.SendToBack();


            // Reparenting lets Transparent backgrounds show the parent control instead of the
            // form. lblCloseTop's location then counts from lblCloseBack, since both sit at (0,4)
            // in the designer.
            lblCloseTop.Parent = lblCloseBack;
            lblCloseTop.BackColor = Color.Transparent;
            
            // The title, version and menu panels become children of picBGMenu, so the background
            // picture shows behind them.
            pnlTitle.Parent = picBGMenu;
            lblSystem.Parent = pnlTitle;
            lblSystem.BackColor = Color.Transparent;
            
            pnlVersion.Parent = picBGMenu;
            pnlMenuContainer.Parent = picBGMenu;
            mainMenu.Parent = pnlMenuContainer;

            lblCommunity.Text = ALVEVIO_Global._communityName;
            lblSystem.Text = ALVEVIO_Global._appTitle;
            lblPleaseWait.Text = ALVEVIO_Global.getLiteral(3355);
            // This Click handler is attached here rather than in the designer.
            btnLoggedUser.Click += new EventHandler(btnLoggedUser_Click);
            pnlSessionMenu.Width = 250;
            pnlSessionMenu.BackColor = ALVEVIO_Global._colorButtonSelectedBG;
            pnlSessionMenu.Visible = false;

            pnlSearchMenu.BackColor = ALVEVIO_Global._colorButtonSelectedBG;
            pnlSearchMenu.Visible = false;
            // A WebBrowser is created and pointed at the login URL. It is neither added to a
            // container nor kept in a field.
            if (ALVEVIO_Global._isServerOK)
            {
                System.Windows.Forms.WebBrowser webBrowser = new System.Windows.Forms.WebBrowser();
                webBrowser.Navigate(ALVEVIO_Global._loginURL);
            }
            // These locals are shared by every AddMenuItem call below. iconType starts as the
            // Light style for the navigation menu and is switched to Solid for the two dropdowns.
            int index = 0;
            string menuCaption = "";
            long menuCaptionID = 0;
            String menuTarget = "";
            String menuTargetType = "";
            iconType iconType = iconType.FontAwesome5_Pro_Light;
            iconImage iconImage = iconImage.None;
            bool blnDashHasBeenAdded = false;
            bool blnHasBeenAdded = false;
            MainMenuItem menuItem = null;
            MainMenuItem lastMenuItem = null;

            if (ALVEVIO_Global._isServerOK)
            {
                // When _unitID is -9999, a dashboard URL item is put in slot 1 and becomes the
                // startup item. The loop below then shifts every server item down by one slot.
                if (ALVEVIO_Global._unitID == -9999)
                {
                    menuCaption = ALVEVIO_Global.getLiteral(20001);
                    menuTarget = ALVEVIO_Global.getServerPathString("version4/portal") + "DashboardNew.aspx?fromBO=1";
                    menuTargetType = "URL";
                    iconImage = iconImage.COLOR_paper_press_background;
                    blnDashHasBeenAdded = true;
                    menuItem = AddMenuItem(1, mainMenu, menuCaption, 0, iconType, iconImage, menuTarget, menuTargetType, true, true, true);
                    
                }
                // getMenuItem is called with a 1-based position, fills the ref outputs and returns
                // false once the list is exhausted.
                while (ALVEVIO_Global.getMenuItem(
                    index + 1,
                    ref menuCaption,
                    ref menuCaptionID,
                    ref menuTarget,
                    ref menuTargetType,
                    ref iconImage,
                    ref blnHasBeenAdded))
                {
                    index++;
                    // For example, with _unitID -9999 the first server item takes index 2 and sits
                    // at 45 + 5 = 50 px.
                    lastMenuItem = AddMenuItem(index + (ALVEVIO_Global._unitID == -9999 ? 1 : 0), mainMenu, menuCaption, menuCaptionID, iconType, iconImage, menuTarget, menuTargetType, true, true, true);
                    if (!blnDashHasBeenAdded)
                    {
                        // In other units, the first item whose caption ID is 4569 or 21207 becomes
                        // the startup item. Once the flag is true, later matches are ignored.
                        blnDashHasBeenAdded = (menuCaptionID == 4569 || menuCaptionID == 21207) && ALVEVIO_Global._unitID != -9999;
                        if (blnDashHasBeenAdded)
                            menuItem = lastMenuItem;
                    }
                }

                // A second pass over the same server list builds the search dropdown. Search items
                // are routed by their parent panel, not by target type. Their target is replaced
                // by the caption ID text.
                index = 0;
                // menuItemIndex follows the position in the server list, while index counts only
                // the items added. Skipped IDs 22023 and 22022 therefore leave no gap in the
                // layout.
                int menuItemIndex = 0;
                menuTargetType = "search";
                iconType = iconType.FontAwesome5_Pro_Solid;
                while (ALVEVIO_Global.getMenuItem(
                    menuItemIndex + 1,
                    ref menuCaption,
                    ref menuCaptionID,
                    ref menuTarget,
                    ref menuTargetType,
                    ref iconImage,
                    ref blnHasBeenAdded))
                {
                    menuItemIndex++;
                    if (menuCaptionID == 22023 || menuCaptionID == 22022)
                        continue;
                    menuTarget = menuCaptionID.ToString();
                    index++;
                    AddMenuItem(index, pnlSearchMenu, menuCaption, menuCaptionID, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                }
                // Two fixed entries, with IDs 676 and 21212, are appended after the server items,
                // continuing the same index.
                menuCaption = ALVEVIO_Global.getLiteral(676);
                menuTarget = 676L.ToString();
                iconImage = iconImage.COLOR_black_white_envelope;
                index++;
                AddMenuItem(index, pnlSearchMenu, menuCaption, 676, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                menuCaption = ALVEVIO_Global.getLiteral(21212);
                menuTarget = 21212L.ToString();
                iconImage = iconImage.COLOR_no_version_hi_3;
                index++;
                AddMenuItem(index, pnlSearchMenu, menuCaption, 21212, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                // The dropdown is parked above the form's top edge. btnSearch_Click toggles it by
                // comparing Top with the bottom of btnSearch.
                pnlSearchMenu.Top = -pnlSearchMenu.Height;

                // =================SESSION MENU
                menuTargetType = "form";
                menuCaption = ALVEVIO_Global.getLiteral(22101);
                menuTarget = "myaccount";
                iconImage = iconImage.COLOR_LAPTOPGLASSES;
                // Four fixed session entries. Their string targets are matched in the switch in
                // menuItem_OnMenuItemClick.
                AddMenuItem(1, pnlSessionMenu, menuCaption, 22101, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                menuTargetType = "function";
                menuCaption = ALVEVIO_Global.getLiteral(3473);
                menuTarget = "synchProjects";
                iconImage = iconImage.COLOR_forklift_driving_up_ramp_2d;
                AddMenuItem(2, pnlSessionMenu, menuCaption, 3473, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                menuTargetType = "function";
                menuCaption = ALVEVIO_Global.getLiteral(2944);
                menuTarget = "logoff";
                iconImage = iconImage.COLOR_stop_sign;
                AddMenuItem(3, pnlSessionMenu, menuCaption, 2944, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                menuTargetType = "function";
                menuCaption = ALVEVIO_Global.getLiteral(21103);
                menuTarget = "exit";
                iconImage = iconImage.COLOR_closed_sign;
                AddMenuItem(4, pnlSessionMenu, menuCaption, 21103, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                pnlSessionMenu.Top = -pnlSessionMenu.Height;
                // ===============================
            }
            else
            {
                // Offline, only visitors and deliveries are offered, and visitors becomes the
                // startup item. The deliveries item shows literal 1805 but carries ID 4569, the ID
                // the search routing uses for that form.
                menuCaption = ALVEVIO_Global.getLiteral(21207);
                menuTarget = "visitors";
                menuTargetType = "form";
                iconImage = iconImage.COLOR_calendar_event_person_2d_gray;
                menuItem = AddMenuItem(1, mainMenu, menuCaption, 21207, iconType, iconImage, menuTarget, menuTargetType, true, true, true);
                menuCaption = ALVEVIO_Global.getLiteral(1805);
                menuTarget = "deliveries";
                menuTargetType = "form";
                iconImage = iconImage.COLOR_deliver_boxes_on_box_truck;
                AddMenuItem(2, mainMenu, menuCaption, 4569, iconType, iconImage, menuTarget, menuTargetType, true, true, true);

                // =================SESSION MENU
                menuTargetType = "function";
                menuCaption = ALVEVIO_Global.getLiteral(21103);
                menuTarget = "exit";
                iconImage = iconImage.COLOR_closed_sign;
                // Offline, the session menu holds only the exit entry, and no search dropdown
                // items are built.
                AddMenuItem(1, pnlSessionMenu, menuCaption, 21103, iconType, iconImage, menuTarget, menuTargetType, true, true, false);
                pnlSessionMenu.Top = -pnlSessionMenu.Height;
                // ===============================
            }
            // The search controls are laid out and then hidden. activatePanels shows them again.
            resizeSearchPanel();
            txtSearch.Visible = false;
            btnSearch.Visible = false;


            loadPeripherals();

            // setServerSynchStatus comes from the static import of ALVEVIO_Syncher.
            setServerSynchStatus(SERVER_SYNCH_FINISHED);

            ALVEVIO_LocalDocs.setDownloadStatus(ALVEVIO_LocalDocs.DOWNLOAD_ON);
            // The startup item is opened by calling the click handler directly, so it gets the
            // same selection highlight and openContent path as a user click.
            if (menuItem != null)
            {
                MenuItemClickEventArgs ev = new MenuItemClickEventArgs();
                ev.menuTarget = menuItem.MenuItemTarget;
                ev.menuTargetType = menuItem.MenuItemTargetType;
                ev.menuCaptionID = menuItem.MenuItemCaptionID;
                menuItem_OnMenuItemClick(menuItem, ev);
            }
            _messagingTimer.Enabled = true;
        }

        /// <summary>The peripherals the Peripherals key names; Settings reads them again after a save.</summary>
        public static void loadPeripherals()
        {
            // int.Parse throws FormatException if the stored value is not an integer. The default
            // "0" is used when the value is missing.
            ALVEVIO_Global.packageSignatureDeviceType = int.Parse(ALVEVIO_Global.getAppRegistry("Peripherals", "Package Signature Device Type", "0"));
            ALVEVIO_Global.packageSignatureDevice = ALVEVIO_Global.getAppRegistry("Peripherals", "Package Signature Device", "");
            // A signature device counts as present only when its type is above 0 and its name is
            // non-empty. The other peripherals count as present whenever their value differs from
            // "0".
            ALVEVIO_Global.blnHasPackageSignatureDevice = (ALVEVIO_Global.packageSignatureDeviceType > 0 && ALVEVIO_Global.packageSignatureDevice != "");

            ALVEVIO_Global.packageLabelPrinter = ALVEVIO_Global.getAppRegistry("Peripherals", "Package Label Printer", "0");
            ALVEVIO_Global.blnHasPackageLabelPrinter = (ALVEVIO_Global.packageLabelPrinter != "0");

            ALVEVIO_Global.visitorBadgePrinter = ALVEVIO_Global.getAppRegistry("Peripherals", "Visitor Badge Printer", "0");
            ALVEVIO_Global.blnHasVisitorBadgePrinter = (ALVEVIO_Global.visitorBadgePrinter != "0");

            ALVEVIO_Global.parkingPassPrinter = ALVEVIO_Global.getAppRegistry("Peripherals", "Parking Pass Printer", "0");
            ALVEVIO_Global.blnHasParkingPassPrinter = (ALVEVIO_Global.parkingPassPrinter != "0");

            ALVEVIO_Global.visitorCam = ALVEVIO_Global.getAppRegistry("Peripherals", "Visitor Cam", "0");
            ALVEVIO_Global.blnHasVisitorCam = (ALVEVIO_Global.visitorCam != "0");

            ALVEVIO_Global.vehicleLicenseCam = ALVEVIO_Global.getAppRegistry("Peripherals", "Vehicle License Cam", "0");
            ALVEVIO_Global.blnHasVehicleLicenseCam = (ALVEVIO_Global.vehicleLicenseCam != "0");
        }

        /// <summary>
        /// Every child of mainMenu is added by AddMenuItem, so the foreach cast to MainMenuItem
        /// holds. Only items whose target is "valet" are affected.
        /// </summary>
        public void highlightValetMenuItem(bool highLight)
        {
            foreach (MainMenuItem ctrl in mainMenu.Controls)
            {
                if (ctrl.MenuItemTarget == "valet")
                    ctrl.ItemHighlightedRed = highLight;
            }
        }

        private void checkServerState(object sender, EventArgs e)
        {
            // The timer is stopped during the online check and started again afterwards. No tick
            // can arrive mid-check, and the next check comes a full 2 s after this one ends.
            _serverStateTimer.Enabled = false;
            setOnline(ALVEVIO_Global.isServerOnline(false, ""));

            _serverStateTimer.Enabled = true;
        }

        /// <summary>
        /// Creates one menu entry on the given bar and returns it. Main-menu entries are 45 px tall
        /// and dropdown entries 35 px. With separation, each slot adds a 5 px gap, and dropdown
        /// entries get an extra 10 px top margin. For example, main-menu index 3 sits at 90 + 10 =
        /// 100 px, and dropdown index 3 at 10 + 70 + 10 = 90 px.
        /// </summary>
        private MainMenuItem AddMenuItem(
            int index,
            Control menuBar,
            String menuCaption,
            long menuCaptionID,
            iconType iconType,
            iconImage icon,
            String menuTarget,
            String menuTargetType,
            bool leaveSeparation,
            bool roundedCorners,
            bool isMainMenuItem
            )
        {
            MainMenuItem newItem = new MainMenuItem();

            menuBar.Controls.Add(newItem);

            // Setting the proper heights
            if (isMainMenuItem)
            {
                newItem.Height = 45;
            }
            else
            {
                newItem.Height = 35;
            }


            // Setting the proper locations
            if (leaveSeparation)
            {
                if (!isMainMenuItem)
                    newItem.Location = new Point(0, (10 + (newItem.Height * (index - 1)) + (5 * (index - 1))));
                else
                    newItem.Location = new Point(0, (newItem.Height * (index - 1)) + (5 * (index - 1)));
            }
            else
            {
                newItem.Location = new Point(0, (newItem.Height * (index - 1)));
            }

            newItem.IsMainMenuItem = isMainMenuItem;
            newItem.RoundedCorners = roundedCorners;
            // The control name is the bar name plus the index, so indexes must be unique within a
            // bar.
            newItem.Name = menuBar.Name + (index);
            // Width is copied from the bar at creation. pnlMenuContainer_Resize later stretches
            // the main-menu items.
            newItem.Width = menuBar.Width;
            newItem.TabIndex = 0;
            newItem.IconType = iconType;
            newItem.MenuItemCaptionID = menuCaptionID;
            newItem.MenuItemTarget = menuTarget;
            newItem.MenuItemTargetType = menuTargetType;
            newItem.OnMenuItemClick += new EventHandler<MenuItemClickEventArgs>(this.menuItem_OnMenuItemClick);
            newItem.Icon = icon;
            newItem.MenuItemCaption = menuCaption;

            // The bar grows to the latest item's bottom plus 10, so items must be added in
            // increasing index order. For example, four session items end at 140 + 35 + 10 = 185
            // px.
            menuBar.Height = newItem.Top + newItem.Height + 10;

            return newItem;
        }

        private void btnLoggedUser_Click(object sender, EventArgs e)
        {
            // searchMenu must be collapsed
            if (pnlSearchMenu.Visible)
                btnSearch_Click(btnSearch, e);
            // Aligns the dropdown's right edge with the right edge of btnLoggedUser. With the
            // designer values: 250 + 1223 - 250 = 1223.
            pnlSessionMenu.Left = pnlSearch.Left + (btnLoggedUser.Left + btnLoggedUser.Width) - pnlSessionMenu.Width;
            pnlSessionMenu.BringToFront();
            // This is a toggle. A panel parked above the button's bottom moves just below it, and
            // any other position sends it back to -Height. The button's Top counts from pnlSearch,
            // which is docked at form top 0, so the same number works for a form-level panel.
            pnlSessionMenu.Top = pnlSessionMenu.Top < btnLoggedUser.Top + btnLoggedUser.Height ? btnLoggedUser.Top + btnLoggedUser.Height : -pnlSessionMenu.Height;
            // Visibility is derived from where the toggle left the panel.
            pnlSessionMenu.Visible = (pnlSessionMenu.Top == btnLoggedUser.Top + btnLoggedUser.Height);
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Close child forms
            if (visitorsForm != null)
                visitorsForm.Close();
            if (deliveriesForm != null)
                deliveriesForm.Close();
            if (valetForm != null)
                valetForm.Close();
            if (webBrowserForm != null)
                webBrowserForm.Close();
            // The login form is looked up by name among open forms. A logoff shows it again with
            // remembered credentials, and any other close shuts it.
            frmLogin frm = (frmLogin)Application.OpenForms["frmLogin"];
            if (blnShowLogin)
            {
                frm.rememberCredentials();
                frm.BringToFront();
                frm.Show();
                frm.Focus();
            }
            else
            {
                frm.Close();
            }
        }

        private void pnlMenuContainer_MouseEnter(object sender, EventArgs e)
        {
            // Focusing the container lets it receive the mouse wheel events handled by
            // pnlMenuContainer_MouseWheel.
            pnlMenuContainer.Focus();
        }

        private void pnlNavigation_Resize(object sender, EventArgs e)
        {
            // Layout is skipped while minimized.
            if (this.WindowState == FormWindowState.Minimized) { return; }

            int adjustWidth = 0;
            // Scales the background to the navigation height, keeping its aspect ratio, and
            // centres it horizontally. For example, a 300x605 image in a 668 px high, 250 px wide
            // panel gets width 300*668/605 = 331 and Left = (250-331)/2 = -40.
            if (picBGMenu.Height > 0) adjustWidth = picBGMenu.Width * pnlNavigation.Height / picBGMenu.Height;
            picBGMenu.Height = pnlNavigation.Height;
            picBGMenu.Width = adjustWidth;
            picBGMenu.Left = (pnlNavigation.Width - adjustWidth) / 2;

            //Logo panel
            pnlTitle.Location = new Point(Math.Abs(picBGMenu.Left), 0);
            pnlTitle.Size = new Size(pnlNavigation.Width, pnlTitle.Height);

            //Version panel
            pnlVersion.Location = new Point(pnlTitle.Left, pnlNavigation.Height - pnlVersion.Height);
            pnlVersion.Size = new Size(pnlNavigation.Width, pnlVersion.Height);

            pnlMenuContainer.Location = new Point(pnlTitle.Left, pnlTitle.Top + pnlTitle.Height);
            // The menu area fills the space between the bottom of the title and the top of the
            // version strip.
            pnlMenuContainer.Size = new Size(pnlNavigation.Width, (pnlVersion.Top - pnlTitle.Height));

            this.Invalidate();
        }
        private void pnlMenuContainer_Resize(object sender, EventArgs e)
        {
            // The width check keeps the collapsed 50 px bar from ever showing a scrollbar. When
            // the menu is taller than its container, it is pinned to the top and narrowed by the
            // system scrollbar width.
            if (mainMenu.Height > pnlMenuContainer.Height && pnlMenuContainer.Width > 50)
            {
                mainMenu.Location = new Point(0, 0);
                pnlMenuContainer.AutoScroll = true;
                mainMenu.Width = pnlMenuContainer.Width - SystemInformation.VerticalScrollBarWidth;
            }
            else
            {
                pnlMenuContainer.AutoScroll = false;
                mainMenu.Width = pnlMenuContainer.Width;
            }

            foreach (Control ctrl in mainMenu.Controls)
            {
                // Each menu item is stretched to the menu's current width.
                ctrl.Width = ctrl.Width != mainMenu.Width ? mainMenu.Width : ctrl.Width;
            }

            pnlMenuContainer.VerticalScroll.Visible = (mainMenu.Height > pnlMenuContainer.Height && pnlMenuContainer.Width > 50);
            pnlMenuContainer.HorizontalScroll.Visible = false;

            this.Invalidate();
        }

        private void pnlMenuContainer_MouseWheel(object sender, MouseEventArgs e)
        {
            // Manual wheel scrolling applies only while AutoScroll is off, as with the collapsed
            // bar. It moves 35 px per notch, clamped between Height difference (bottom aligned)
            // and 0. For example, with container 363 and menu 500 the lowest Y is -137, so a step
            // from -120 stops at -137.
            if (!pnlMenuContainer.AutoScroll && mainMenu.Height > pnlMenuContainer.Height)
            {
                if (e.Delta < 0)
                {
                    if (mainMenu.Location.Y - 35 > pnlMenuContainer.Height - mainMenu.Height)
                    {
                        mainMenu.Location = new Point(0, mainMenu.Location.Y - 35);
                    }
                    else
                    {
                        mainMenu.Location = new Point(0, (pnlMenuContainer.Height - mainMenu.Height));
                    }
                }
                else
                {
                    if (mainMenu.Location.Y + 35 < 0)
                    {
                        mainMenu.Location = new Point(0, mainMenu.Location.Y + 35);
                    }
                    else
                    {
                        mainMenu.Location = new Point(0, 0);
                    }
                }
            }

        }

        private void pnlMenuContainer_Scroll(object sender, ScrollEventArgs e)
        {
            // Also runs only with AutoScroll off. The scroll value becomes a negative offset,
            // clamped to the range from 0 to -Maximum.
            if (!pnlMenuContainer.AutoScroll)
            {
                if (e.NewValue < 0)
                {
                    mainMenu.Location = new Point(0, 0);
                }
                else if (e.NewValue > pnlMenuContainer.VerticalScroll.Maximum)
                {
                    mainMenu.Location = new Point(0, -pnlMenuContainer.VerticalScroll.Maximum);
                }
                else
                {
                    mainMenu.Location = new Point(0, -e.NewValue);
                }
            }
        }

        /// <summary>
        /// Lays out the top bar from the right. The buttons are 40 px each: with settings at 1143,
        /// notifications go to 1103, messages to 1063 and shift notes to 1023. Any exception in the
        /// layout is swallowed, and the visibility lines after the catch still run.
        /// </summary>
        void resizeSearchPanel()
        {
            try
            {
                txtSearch.Visible = false;
                lblEraseSearch.Visible = false;
                btnSearch.Visible = false;
                lblCommunity.Location = new Point(50, (pnlSearch.Height / 2) - (lblCommunity.Height / 2));
                int minLocation = lblCommunity.Left + lblCommunity.Width + 30;
                int maxLocation = btnShiftNotes.Left - 5;
                // Settings appears only when _unitID is -9999. Otherwise notifications take its
                // slot and the other buttons shift right by 40 px.
                btnSettings.Visible = (ALVEVIO_Global._unitID == -9999);
                if (!btnSettings.Visible)
                {
                    btnNotifications.Left = btnSettings.Left;
                    btnMessages.Left = btnNotifications.Left - btnMessages.Width;
                    btnShiftNotes.Left = btnMessages.Left - btnShiftNotes.Width;
                }
                else
                {
                    btnNotifications.Left = btnSettings.Left - btnNotifications.Width;
                    btnMessages.Left = btnNotifications.Left - btnMessages.Width;
                    btnShiftNotes.Left = btnMessages.Left - btnShiftNotes.Width;
                }
                btnLoggedUser.Top = btnSettings.Top;
                btnNotifications.Top = btnLoggedUser.Top;
                btnMessages.Top = btnNotifications.Top;
                btnShiftNotes.Top = btnMessages.Top;
                // The text width changes only when the free gap exceeds 500 px. It then becomes
                // 500 - (46 + 22) = 432 with the designer sizes. Otherwise the current width is
                // kept.
                if ((maxLocation - minLocation) > 500)
                    txtSearch.Width = (maxLocation - minLocation) <= 500 ? txtSearch.Width = btnSearch.Left - lblEraseSearch.Width - minLocation : txtSearch.Width = 500 - (btnSearch.Width + lblEraseSearch.Width);
                // With shift notes at 1023, the search button lands at 1023 - 92 = 931, centred at
                // 15 in the 60 px bar. The text box then sits at 931 - (432 + 22 + 10) = 467.
                btnSearch.Location = new Point(btnShiftNotes.Left - btnSearch.Width * 2, (pnlSearch.Height / 2) - (btnSearch.Height / 2));
                txtSearch.Location = new Point(btnSearch.Left - (txtSearch.Width + lblEraseSearch.Width + 10), (pnlSearch.Height / 2) - (txtSearch.Height / 2));
                lblEraseSearch.Top = txtSearch.Top;

                pnlSessionMenu.Left = pnlSearch.Width - pnlSessionMenu.Width;
                pnlSearchMenu.Left = txtSearch.Left;
                // The search dropdown spans from the text box's left edge to the search button's
                // right edge plus the erase label's width: 931 + 22 + 46 - 467 = 532.
                pnlSearchMenu.Width = btnSearch.Left + lblEraseSearch.Width + btnSearch.Width - txtSearch.Left;
            }
            catch
            {

            }
            lblEraseSearch.Left = txtSearch.Left + txtSearch.Width;
            txtSearch.Visible = (txtSearch.Width > 0);
            // The erase glyph shows only for non-blank text that is not placeholder text.
            lblEraseSearch.Visible = (txtSearch.Text.Trim().Length > 0 && txtSearch.Text.IndexOf(LIT_SEARCH_IN) == -1);
            btnSearch.Visible = (txtSearch.Width > 0);
        }

        private void pnlSearch_Resize(object sender, EventArgs e)
        {
            // Open dropdowns are closed through their own toggles before the re-layout, so they
            // are not left at stale positions.
            if (pnlSessionMenu.Visible)
                btnLoggedUser_Click(btnLoggedUser, e);
            if (pnlSearchMenu.Visible)
                btnSearch_Click(btnSearch, e);
            resizeSearchPanel();
        }

        private void btnCloseMenu_Click(object sender, EventArgs e)
        {
            // Toggles the navigation width between 250 and 50. This fires pnlNavigation_Resize
            // and, through the title panel's resize, pnlTitle_Resize.
            pnlNavigation.Width = (pnlNavigation.Width == 250 ? 50 : 250);
            lblSystem.Visible = (pnlNavigation.Width == 250);
            lblVersion.Visible = (pnlNavigation.Width == 250);
            lblOnline.Visible = (pnlNavigation.Width == 250);
            lblSynching.Visible = (!lblOnline.Visible && pnlNavigation.Width == 250);
        }

        public void writeToWait(string waitText)
        {
            lblLoading.Text = waitText;
            pnlWait.Visible = true;
            // Refresh paints the wait panel at once, before the caller goes on to build a child
            // form on the same thread.
            pnlWait.Refresh();
        }

        public void activatePanels()
        {
            // Public counterpart of writeToWait. It removes the wait panel and overlay and reveals
            // the search controls.
            transparentControl.Enabled = false;
            txtSearch.Visible = true;
            lblEraseSearch.Visible = (txtSearch.Text.Trim().Length > 0 && txtSearch.Text.IndexOf(LIT_SEARCH_IN) == -1);
            btnSearch.Visible = true;
            pnlWait.Visible = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Collapse session
            if (pnlSessionMenu.Visible)
                btnLoggedUser_Click(btnLoggedUser, e);
            // The dropdown is a form-level control, so pnlSearch.Left is added to the text box's
            // left position.
            pnlSearchMenu.Left = pnlSearch.Left + txtSearch.Left;
            pnlSearchMenu.BringToFront();
            // Same park-or-drop toggle as the session menu, measured from the bottom of btnSearch.
            pnlSearchMenu.Top = pnlSearchMenu.Top < btnSearch.Top + btnSearch.Height ? btnSearch.Top + btnSearch.Height : -pnlSearchMenu.Height;
            pnlSearchMenu.Visible = (pnlSearchMenu.Top == btnSearch.Top + btnSearch.Height);
            if (pnlSearchMenu.Visible)
            {
                // Opening the dropdown shows the neutral "..." placeholder. Closing it shows the
                // prefix with the current module's name and no trailing dots.
                txtSearch.Text = LIT_SEARCH_IN + "...";
                pnlSearchMenu.Focus();
            }
            else
            {
                txtSearch.Text = LIT_SEARCH_IN + ALVEVIO_Global.getLiteral(searchInModule);
            }
        }

        private void menuItem_OnMenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            MainMenuItem ctrl = (MainMenuItem)sender;
            // Routing depends only on which panel owns the clicked item. Session items first
            // collapse their own dropdown through the toggle.
            if (ctrl.Parent == pnlSessionMenu)
            {
                btnLoggedUser_Click(btnLoggedUser, e);
                switch (ctrl.MenuItemTarget)
                {
                    case "synchProjects":
                        if (ALVEVIO_Global._isServerOK)
                        {
                            ALVEVIO_Global.synchProjectsList();
                        }
                        else
                            ALVEVIO_Global.showMessageBox(iconImage.COLOR_warning_sign, ALVEVIO_Global.getLiteral(2097), ALVEVIO_Global.getLiteral(2411), MessageBoxButtons.OK);
                        break;
                    case "logoff":
                        // The form closes, and the login form returns, only if doLogoff reports
                        // success.
                        if (ALVEVIO_Global.doLogoff())
                        {
                            blnShowLogin = true;
                            this.Close();
                        }
                        break;
                    case "exit":
                        blnShowLogin = false;
                        this.Close();
                        break;
                    case "myaccount":
                        break;
                }
            }
            else if (ctrl.Parent == pnlSearchMenu)
            {
                // After the module is set, btnSearch_Click closes the dropdown and rewrites the
                // text box, and focus then moves to the box.
                setSearchModule(e.menuCaptionID);
                btnSearch_Click(btnSearch, e);
                txtSearch.Focus();
            }
            else
            {
                // Only one navigation item stays selected: the previous one is cleared before the
                // clicked one is marked.
                if (selectedItem != null)
                {
                    selectedItem.ItemSelected = false;
                }
                selectedItem = (MainMenuItem)sender;
                selectedItem.ItemSelected = true;
                selectedItem.Refresh();
                openContent(e.menuTarget, e.menuTargetType, e.menuCaptionID);
            }
            this.Cursor = Cursors.Default;
        }

        public void setSearchModule(long captionID)
        {
            // For example, caption 21207 gives the prefix plus that literal plus "...". Only ID
            // 1805 is remapped, to 4569, the ID the search routing uses for the deliveries form.
            LIT_SEARCH_TITLE = LIT_SEARCH_IN + ALVEVIO_Global.getLiteral(captionID) + "...";
            txtSearch.Text = LIT_SEARCH_TITLE;
            searchInModule = (captionID == 1805 ? 4569 : captionID);
        }


        /// <summary>
        /// The navigation item currently shown as selected. It stays null until the first
        /// navigation click.
        /// </summary>
        MainMenuItem selectedItem = null;

        /// <summary>
        /// Finds or creates the child form for a caption ID. Hosted forms carry a boxed long Tag,
        /// and Equals matches it only against a long of the same value. pnlContent.Tag always
        /// points at the form brought forward, which sendSearchTextToChildForm relies on.
        /// </summary>
        private void openContent(string contentTarget, string targetType, long targetModule)
        {
            this.Cursor = Cursors.WaitCursor;
            bool blnFormFound = false;
            // Computed first so both the reuse and the create paths use the same placeholder.
            LIT_SEARCH_TITLE = LIT_SEARCH_IN + ALVEVIO_Global.getLiteral(targetModule) + "...";
            foreach (Control ctrl in pnlContent.Controls)
            {
                if (ctrl.Tag != null)
                {
                    if (ctrl.Tag.Equals(targetModule))
                    {
                        blnFormFound = true;
                        pnlContent.Tag = ctrl;

                        ctrl.BringToFront();
                        // In this branch the cached visitorsForm, deliveriesForm and valetForm are
                        // assumed to be the forms found by Tag. Anything else found is a
                        // frmWebBrowser2, or frmGateAccess, which has nothing to restore.
                        switch (contentTarget.ToLower())
                        {
                            case "visitors":
                                setSearchModule(21207);
                                txtSearch.Text = (visitorsForm.textToSearch == "" ? LIT_SEARCH_TITLE : visitorsForm.textToSearch);
                                break;
                            case "deliveries":
                                setSearchModule(4569);
                                txtSearch.Text = (deliveriesForm.textToSearch == "" ? LIT_SEARCH_TITLE : deliveriesForm.textToSearch);
                                break;
                            case "valet":
                                setSearchModule(21600);
                                txtSearch.Text = (valetForm.textToSearch == "" ? LIT_SEARCH_TITLE : valetForm.textToSearch);
                                break;
                            default:
                                if (ctrl is frmGateAccess)
                                {
                                    txtSearch.Text = LIT_SEARCH_TITLE;
                                    break;
                                }
                                // A found web form is reactivated only while online. Offline, the
                                // user is warned and the method returns after resetting the
                                // cursor.
                                if (ALVEVIO_Global._isServerOK)
                                {
                                    frmWebBrowser2 webBrowserForm = (frmWebBrowser2)ctrl;
                                    setSearchModule(webBrowserForm.MODULE_CAPTIONID);
                                    txtSearch.Text = (webBrowserForm.textToSearch == "" ? LIT_SEARCH_TITLE : webBrowserForm.textToSearch);
                                }
                                else
                                {
                                    ALVEVIO_Global.showMessageBox(iconImage.COLOR_warning_sign, ALVEVIO_Global.getLiteral(2097), ALVEVIO_Global.getLiteral(2411), MessageBoxButtons.OK);
                                    this.Cursor = Cursors.Default;
                                    return;
                                };
                                break;
                        }

                        break;
                    }
                }
            }
            if (!blnFormFound)
            {
                // A new form is being built, so the overlay goes on until activatePanels turns it
                // off.
                transparentControl.Enabled = true;
                // URL targets need the server. Other targets are chosen by name, and any
                // unrecognised name falls through to the gate access form.
                if (targetType.ToLower() == "url")
                {
                    if (ALVEVIO_Global._isServerOK)
                    {
                        writeToWait(ALVEVIO_Global.getLiteral(2195));
                        webBrowserForm = new frmWebBrowser2(contentTarget, targetModule);
                        webBrowserForm.TopLevel = false;
                        webBrowserForm.FormBorderStyle = FormBorderStyle.None;
                        webBrowserForm.Dock = DockStyle.Fill;
                        pnlContent.Controls.Add(webBrowserForm);
                        webBrowserForm.Tag = targetModule;
                        pnlContent.Tag = webBrowserForm;
                    }
                    else
                    {
                        ALVEVIO_Global.showMessageBox(iconImage.COLOR_warning_sign, ALVEVIO_Global.getLiteral(2097), ALVEVIO_Global.getLiteral(2411), MessageBoxButtons.OK);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    writeToWait(ALVEVIO_Global.getLiteral(2195));
                    switch (contentTarget.ToLower())
                    {
                        case "visitors":
                            visitorsForm = new frmVisitors();
                            visitorsForm.TopLevel = false;
                            visitorsForm.FormBorderStyle = FormBorderStyle.None;
                            visitorsForm.Dock = DockStyle.Fill;
                            pnlContent.Controls.Add(visitorsForm);
                            visitorsForm.Tag = targetModule;
                            pnlContent.Tag = visitorsForm;
                            visitorsForm.Show();
                            visitorsForm.BringToFront();
                            break;
                        case "deliveries":
                            deliveriesForm = new frmDeliveries();
                            deliveriesForm.TopLevel = false;
                            deliveriesForm.FormBorderStyle = FormBorderStyle.None;
                            deliveriesForm.Dock = DockStyle.Fill;
                            pnlContent.Controls.Add(deliveriesForm);
                            deliveriesForm.Tag = targetModule;
                            pnlContent.Tag = deliveriesForm;
                            deliveriesForm.Show();
                            deliveriesForm.BringToFront();
                            // In single-community mode, opening deliveries cycles the sync status
                            // off and on and starts the 2 s sync timer. In multi-community mode
                            // the timer is turned off.
                            if (!ALVEVIO_Global._isMultipleCommunities)
                            {
                                setServerSynchStatus(SERVER_SYNCH_OFF);
                                setServerSynchStatus(SERVER_SYNCH_ON);
                            }
                            _synchToServer.Enabled = !ALVEVIO_Global._isMultipleCommunities;
                            break;
                        case "valet":
                            valetForm = new frmValet();
                            valetForm.TopLevel = false;
                            valetForm.FormBorderStyle = FormBorderStyle.None;
                            valetForm.Dock = DockStyle.Fill;
                            pnlContent.Controls.Add(valetForm);
                            valetForm.Tag = targetModule;
                            pnlContent.Tag = valetForm;
                            valetForm.Show();
                            valetForm.BringToFront();
                            break;
                        default:
                            gateAccessForm = new frmGateAccess();
                            gateAccessForm.TopLevel = false;
                            gateAccessForm.FormBorderStyle = FormBorderStyle.None;
                            gateAccessForm.Dock = DockStyle.Fill;
                            pnlContent.Controls.Add(gateAccessForm);
                            gateAccessForm.Tag = targetModule;
                            pnlContent.Tag = gateAccessForm;
                            gateAccessForm.Show();
                            gateAccessForm.BringToFront();
                            break;
                    }
                }
                // A newly created form always starts with the module's placeholder in the search
                // box.
                txtSearch.Text = LIT_SEARCH_TITLE;
            }
            this.Cursor = Cursors.Default;
        }

        private void txtSearchTextChanged(string newSearchText)
        {
            // Placeholder text is drawn in dark gray and user input in black.
            txtSearch.ForeColor = (txtSearch.Text.IndexOf(LIT_SEARCH_IN) > -1 ? Color.DarkGray : Color.Black);

            if (!blnLoading)
            {
                if (_typingTimer == null)
                {
                    _typingTimer = new Timer()
                    {
                        Interval = 1250
                    };
                    _typingTimer.Tick += new EventHandler(typingTimerTick);
                }
                // Every change stops the timer and stores the new text, so a search fires only
                // after 1250 ms with no further typing. The timer restarts only when a module
                // title exists and the text is longer than one character and differs from that
                // title.
                _typingTimer.Stop();

                _typingTimer.Tag = newSearchText;
                if (LIT_SEARCH_TITLE != "" && newSearchText.Length > 1 && newSearchText != LIT_SEARCH_TITLE && newSearchText != "")
                {
                    _typingTimer.Start();
                }
            }

            lblEraseSearch.Visible = (txtSearch.Text.Trim().Length > 0 && txtSearch.Text.IndexOf(LIT_SEARCH_IN) == -1);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            lblEraseSearch.Visible = (txtSearch.Text.Trim().Length > 0 && txtSearch.Text.IndexOf(LIT_SEARCH_IN) == -1);
            // Blank text bypasses the debounce and immediately sends an empty search, which clears
            // the child form's filter.
            if (txtSearch.Text.Trim() != "")
            {
                txtSearchTextChanged(((TextBox)sender).Text);
            }
            else
            {
                sendSearchTextToChildForm("");
            }
        }

        /// <summary>
        /// Lets other code restore a module and its search text without starting a search.
        /// blnLoading suppresses the debounce during the write.
        /// </summary>
        public void setSearchText(string searchText, long captionID)
        {
            blnLoading = true;
            setSearchModule(captionID);
            txtSearch.Text = (searchText == "" ? LIT_SEARCH_TITLE : searchText);
            blnLoading = false;
        }

        private void typingTimerTick(object sender, EventArgs e)
        {
            if (sender.GetType() != _typingTimer.GetType())
                return;
            // Reads the live text box, trimmed and lowercased, rather than the text stored in the
            // timer's Tag.
            string strSearch = txtSearch.Text.Trim().ToLower();
            _typingTimer.Stop();
            // Placeholder text and single characters never reach the child form.
            if (strSearch.IndexOf(LIT_SEARCH_IN.ToLower()) > -1)
            {
                return;
            }
            if (strSearch.Length == 1)
            {
                return;
            }
            sendSearchTextToChildForm(strSearch);
        }

        private void sendSearchTextToChildForm(string searchText)
        {
            bool blnFormFound = false;
            this.Cursor = Cursors.WaitCursor;
            // Only the front form, the one held in pnlContent.Tag, is searched, and only if its
            // Tag equals searchInModule. For example, with deliveries in front and module 4569 the
            // text goes to deliveriesForm.applySearch. With module 21207 chosen instead, it goes
            // to searchAnotherModule.
            if (searchInModule != 0)
            {
                foreach (Control ctrl in pnlContent.Controls)
                {
                    if (ctrl == pnlContent.Tag)
                    {
                        if (ctrl.Tag.Equals(searchInModule))
                        {
                            blnFormFound = true;
                            // Casting to long works because every Tag is set from the long
                            // targetModule.
                            switch ((long)ctrl.Tag)
                            {
                                case 4569:
                                    deliveriesForm.applySearch(searchText);
                                    break;
                                case 21207:
                                    visitorsForm.applySearch(searchText);
                                    break;
                                case 21600:
                                    valetForm.applySearch(searchText);
                                    break;
                                default:
                                    // Gate access has no search.
                                    (ctrl as frmWebBrowser2)?.applySearch(searchText);
                                    break;
                            }
                            // After an empty search, the placeholder is restored unless the box
                            // has focus, and the whole text is selected.
                            if (searchText == "")
                            {
                                if (!txtSearch.Focused) txtSearch.Text = LIT_SEARCH_TITLE;
                                txtSearch.SelectionStart = 0;
                                txtSearch.SelectionLength = txtSearch.Text.Length;
                            }
                            break;
                        }
                    }
                }
                // A non-empty search for a module not in front is handed to searchAnotherModule
                // along with that module's placeholder text.
                if (searchInModule > 0 && blnFormFound == false && searchText != "")
                {
                    ALVEVIO_Global.searchAnotherModule(searchInModule, searchText, LIT_SEARCH_IN + ALVEVIO_Global.getLiteral(searchInModule));
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void btnMessages_Click(object sender, EventArgs e)
        {
            // Opens the portal messages page as URL content under ID 22001. A second click finds
            // the same hosted form by Tag instead of creating another.
            openContent(ALVEVIO_Global.getServerPathString("version4/portal") + "messages.aspx?fromBO=1", "url", 22001);
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            frmSettings saFrm = new frmSettings();
            // The settings dialog is modal, and the instance is closed after it returns.
            saFrm.ShowDialog(this);
            saFrm.Close();
        }

        private void pnlTitle_Resize(object sender, EventArgs e)
        {
            // At exactly 50 px, the collapsed state, only the logo is centred: 25 - 20 = 5. Any
            // other width gives the title label everything from x = 50 to the right edge.
            if (pnlTitle.Width == 50)
            {
                imgLogo.Left = (pnlTitle.Width / 2) - (imgLogo.Width / 2);
            }
            else
            {
                lblSystem.Location = new Point(50, 0);
                lblSystem.Size = new Size(pnlTitle.Width - lblSystem.Left, pnlTitle.Height);
            }

            // The footer is hidden when collapsed to 50 px, and also when the system title itself
            // reads DALTALIN.
            lblPoweredByDaltalin.Visible = pnlTitle.Width > 50 && lblSystem.Text.ToUpper() != "DALTALIN";
            lblSystem.Visible = pnlTitle.Width > 50;
        }

        private void openDaltalinSite(object sender, EventArgs e)
        {
            // Attached to clicks on the logo, the title label and the footer label. It starts a
            // process for a fixed web address.
            System.Diagnostics.Process.Start("https://www.daltalin.example");
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            // Clicking placeholder text selects all of it, so the first keystroke replaces it.
            if (txtSearch.Text.ToLower().IndexOf(LIT_SEARCH_IN.ToLower()) > -1)
            {
                txtSearch.ForeColor = Color.Black;
                txtSearch.SelectionStart = 0;
                txtSearch.SelectionLength = txtSearch.Text.Length;
            }
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // Attached to both Enter and GotFocus. The box is cleared only when its text equals
            // the full module placeholder, compared case-insensitively. Otherwise the caret moves
            // to the end.
            if (txtSearch.Text.ToLower() == LIT_SEARCH_TITLE.ToLower())
            {
                txtSearch.ForeColor = Color.Black;
                txtSearch.Text = "";
            }
            else
            {
                if (txtSearch.Text.Trim() != "")
                    txtSearch.SelectionStart = txtSearch.Text.Length;
            }
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // A blank box gets the module placeholder back in gray when focus leaves.
            if (txtSearch.Text.Trim() == "")
            {
                txtSearch.ForeColor = Color.DarkGray;
                txtSearch.Text = LIT_SEARCH_TITLE;
            }
            txtSearch.SelectionLength = 0;
        }

        private void btnLoggedUser_Load(object sender, EventArgs e)
        {

        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return skips the debounce and sends the trimmed text at once, without the
                // lowercasing used on the timer path.
                _typingTimer.Stop();
                sendSearchTextToChildForm(txtSearch.Text.Trim());
            }
        }

        private void pnlSearch_MouseHover(object sender, EventArgs e)
        {
            // Hovering the top bar parks both dropdowns directly, without their toggles, so the
            // search box text is left as it is.
            if (pnlSessionMenu.Visible)
            {
                pnlSessionMenu.Visible = false;
                pnlSessionMenu.Top = -pnlSessionMenu.Height;
            }
            if (pnlSearchMenu.Visible)
            {
                pnlSearchMenu.Visible = false;
                pnlSearchMenu.Top = -pnlSearchMenu.Height;
            }
        }

        private void btnShiftNotes_Click(object sender, EventArgs e)
        {
            // Same pattern as messages: the portal shift-notes page is shown as URL content under
            // ID 2547.
            openContent(ALVEVIO_Global.getServerPathString("version4/portal") + "shiftNotes.aspx?fromBO=1", "url", 2547);
        }

        private void lblVersion_Click(object sender, EventArgs e)
        {
            frmAboutUs saFrm = new frmAboutUs();
            saFrm.ShowDialog(this);
            // When the about dialog reports an update, the application exits once the dialog is
            // closed.
            if (saFrm.blnUpdate)
            {
                saFrm.Close();

                if (System.Windows.Forms.Application.MessageLoop)
                {
                    // WinForms app
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // Console app
                    System.Environment.Exit(1);
                }
            }
            else
            {
                saFrm.Close();
            }
        }

        private void lblEraseSearch_Click(object sender, EventArgs e)
        {
            // Focus comes first, because sendSearchTextToChildForm puts the placeholder back only
            // when the box is unfocused.
            txtSearch.Focus();
            txtSearch.Text = "";
            sendSearchTextToChildForm("");
        }
    }
}
