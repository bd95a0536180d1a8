/*
 * Declares part of the visitors form: the fields behind its context menus, grids, pass panel,
 * photo boxes and buttons, plus flags, text literals, XML documents and resident-selection state
 * shared by the form's methods. Field initializers run first on construction. They fetch every
 * literal and the QR-code setting once per form instance, before the constructor body calls
 * InitializeComponent. The constructor then attaches the closing handler. On close, that handler
 * stores the widths of the visible columns of both grids, and it shuts down the scanner only if
 * one was in use and started.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Belsatix.Classes;
using Belsatix.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;

using System.Xml;
using Microsoft.VisualBasic;

namespace Belsatix.Forms {
    public partial class frmVisitors : System.Windows.Forms.Form {
        private RadContextMenu residentsMenu;
        private RadContextMenu residentsColumnsMenu;
        private RadContextMenu visitorsMenu;
        private RadContextMenu visitorsColumnsMenu;
        /// <summary>
        /// BindingList raises change notifications on add, remove and reset, so any control bound
        /// to one of these lists follows its contents without being reloaded by hand.
        /// </summary>
        private BindingList<Belsatix.Classes.resident> residentItemsList;
        private BindingList<Belsatix.Classes.visitor> visitorItemsList;
        private BindingList<Belsatix.Classes.boloItem> boloItemsList;

        private System.Windows.Forms.Panel pnlTop;
        private OBRADEX_Controls.ActionButton btnAddVisitor;
        private System.Windows.Forms.Label lblSearchType;
        private System.Windows.Forms.RadioButton optContains;
        private System.Windows.Forms.RadioButton optExact;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlResidents;
        private Telerik.WinControls.UI.RadGridView lvwResidents;
        private System.Windows.Forms.PictureBox picResident;
        private System.Windows.Forms.Panel pnlMiddle;
        private OBRADEX_Controls.ActionButton btnEmergencyInfo;
        private OBRADEX_Controls.ActionButton btnHidePhoto;
        private OBRADEX_Controls.ActionButton btnTakePhoto;
        private System.Windows.Forms.Label lblLeaseExpired;
        private System.Windows.Forms.PictureBox picPastDue;
        private System.Windows.Forms.PictureBox picLeaseExpired;
        private System.Windows.Forms.Label lblPastDue;
        private System.Windows.Forms.Panel pnlVisitors;
        private System.Windows.Forms.Label lblVisitors;
        private Telerik.WinControls.UI.RadGridView lvwVisitors;
        private System.Windows.Forms.PictureBox picVisitor;
        private System.Windows.Forms.Panel pnlBottom;
        private OBRADEX_Controls.ActionButton btnVehicleLookUp;
        private OBRADEX_Controls.ActionButton btnVisitorLookUp;
        private OBRADEX_Controls.ActionButton btnScan;
        private OBRADEX_Controls.ActionButton btnLogVisitorIn;
        private System.Windows.Forms.Panel pnlPhotoResident;
        private System.Windows.Forms.Panel pnlPhotoVisitor;
        private OBRADEX_Controls.RoundActionButton btnRefresh;
        private OBRADEX_Controls.ActionButton btnVisitorLogs;
        private System.Windows.Forms.Panel pnlBOLO;
        private Telerik.WinControls.UI.RadGridView lvwBOLO;
        private OBRADEX_Controls.ActionButton btnBOLO;
        private OBRADEX_Controls.ActionButton btnHidePhotoVisitor;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.Panel pnlPassData;
        private OBRADEX_Controls.ActionButton btnPassOK;
        private System.Windows.Forms.Label lblPassValid;
        private System.Windows.Forms.Label lblPassVisitorName;
        private System.Windows.Forms.TextBox txtPassCarLicense;
        private System.Windows.Forms.Label lblPassGoingTo;
        private System.Windows.Forms.TextBox txtPassVehicle;
        private System.Windows.Forms.Label lblPassVisitingUnit;
        private System.Windows.Forms.Label lblPassCarLicense;
        private System.Windows.Forms.Label lblPassVehicle;
        private System.Windows.Forms.Panel pnlPassPhoto;
        private System.Windows.Forms.Panel pnlPassInvalid;
        private System.Windows.Forms.Label lblPassInvalid;
        private System.Windows.Forms.Timer tmrPass;
        private System.Windows.Forms.PictureBox picPassVisitorPhoto;
        private System.Windows.Forms.ComboBox lstAlerts;
        private OBRADEX_Controls.ActionButton btnQRCode;
        private OBRADEX_Controls.ActionButton btnDeniedEntry;

        private bool blnLoading = false;
        /// <summary>
        /// Starts at the moment the form is constructed, not at DateTime.MinValue, so any
        /// comparison made before a real load treats form creation as the latest load.
        /// </summary>
        private DateTime latestXMLLoadTime = DateTime.Now;
        /// <summary>
        /// These initializers run before the constructor body, so each literal is looked up once
        /// per form instance and stays fixed while that form is open.
        /// </summary>
        string LIT_LOG_VISITOR_OUT = Belsatix.Classes.ALVEVIO_Global.getLiteral(2037);
        string LIT_LOG_VISITOR_IN = Belsatix.Classes.ALVEVIO_Global.getLiteral(2033);
        private bool blnShowingWarning = false;
        private bool blnUpdateVehicle = false;
        private string strNewVehicle = "";
        private string strNewVehicleLicense = "";

        private string _tableName = "";
        private string _idField = "";
        private string _idValue = "";
        private string _fieldName = "";
        private string _fieldValue = "";

        public OBRADEX_Controls.ControlsCode.TransparentControl transparentBG = new OBRADEX_Controls.ControlsCode.TransparentControl();

        public string textToSearch = "";
        private string strSelectedCommunityURL = "";
        private Int64 lngSelectedCommunityID = 0;
        private string strSelectedCommunityOfflineURL = "";

        private Boolean blnAddVisitor = false;
        private Boolean blnEditVisitor = false;
        private Boolean blnDeleteVisitor = false;
        private Boolean blnEditUser = false;

        private Boolean _blnUsesSnapShell = false;
        private Boolean _blnScannerStarted = false;

        /// <summary>
        /// Read once at construction and matched exactly against "1"; any other value, such as
        /// "true", "01" or null, leaves QR-code support off for the life of the form.
        /// </summary>
        private bool blnUsesQRCode = (ALVEVIO_Global.getQRCodeSetting() == "1");
        private readonly int MIN_PHOTO_WIDTH = 200;
        private readonly int MIN_PHOTO_HEIGHT = 300;
        /// <summary>
        /// All of these documents start null, so any method that reads one must check for null
        /// until it has been assigned.
        /// </summary>
        private System.Xml.XmlDocument xmlVehicles = null;
        private System.Xml.XmlDocument xmlVisitorPasses = null;
        private System.Xml.XmlDocument local_XMLCommunities = null;
        /// <summary>
        /// Stays false until set, so it can be used to decide whether local_XMLCommunities already
        /// holds data.
        /// </summary>
        private Boolean blnCommunitiesXMLLoaded = false;
        private System.Xml.XmlDocument xmlAlerts = null;
        private System.Xml.XmlDocument xmlUsers = null;
        private System.Xml.XmlDocument xmlSpouses = null;
        private System.Xml.XmlDocument xmlChildren = null;
        private System.Xml.XmlDocument xmlDepts = null;
        private System.Xml.XmlDocument xmlPets = null;
        private System.Xml.XmlDocument xmlUnitNotes = null;

        private string btnEmergencyInfoText = ALVEVIO_Global.getLiteral(2253);
        private long lastUnitID = 0;
        private Boolean blnVisitorsNeedApproval = false;
        string lit_NotAvailable = Belsatix.Classes.ALVEVIO_Global.getLiteral(1741);
        string lit_LoggedInBy = ALVEVIO_Global.getLiteral(3594);
        string lit_PreauthorizedBy = ALVEVIO_Global.getLiteral(1192);
        string lit_OneTimeVisitor = ALVEVIO_Global.getLiteral(1544);
        string lit_OpenUnit = ALVEVIO_Global.getLiteral(3547);
        string lit_DoNotOpenUnit = ALVEVIO_Global.getLiteral(3548);
        string lit_Visiting = ALVEVIO_Global.getLiteral(1586);
        string lit_NotInPremises = ALVEVIO_Global.getLiteral(2088);
        string lit_PreauthorizedVendor = ALVEVIO_Global.getLiteral(2251);
        string lit_Guest = ALVEVIO_Global.getLiteral(3017);
        /// <summary>
        /// Each of these three literals is lower-cased with the current culture and padded with a
        /// space on each side so it can sit between two other values. For example, a literal "From"
        /// becomes " from ".
        /// </summary>
        string lit_OnlyOn = " " + ALVEVIO_Global.getLiteral(2457).ToLower() + " ";
        string lit_From = " " + ALVEVIO_Global.getLiteral(662).ToLower() + " ";
        string lit_Until = " " + ALVEVIO_Global.getLiteral(2217).ToLower() + " ";
        string lit_Permanent = ALVEVIO_Global.getLiteral(4526);

        /// <summary>
        /// Resident context starts at 0 for IDs and "" for names, so a zero ID can be treated as
        /// "nothing selected".
        /// </summary>
        private Int64 _residentComplexID = 0;
        private string _residentComplex = "";
        private Int64 _residentLevelID = 0;
        private string _residentLevel = "";
        private Int64 _residentUnitID = 0;
        private string _residentUnit = "";
        Int64 _residentLocationID = 0;
        Int64 _selectedResidentID = 0;
        string _selectedResident = "";
        Boolean blnShowWhileIamAway = false;
        Boolean blnUsesVisitorParkingPasses = false;

        /// <summary>
        /// InitializeComponent must run first, because it creates the grids that the closing
        /// handler walks.
        /// </summary>
        public frmVisitors() {
            InitializeComponent();

            // Attached in code after the controls exist, once per instance. A second subscription
            // would save every width twice.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVisitors_FormClosing);
        }

        /// <summary>
        /// Only visible columns are saved, so a hidden column keeps whatever width was stored for
        /// it before. The foreach casts each column to GridViewDataColumn, so a column of another
        /// type in either grid would throw here during closing.
        /// </summary>
        private void frmVisitors_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            foreach (GridViewDataColumn column in this.lvwResidents.Columns) {
                if (column.IsVisible) {
                    // The two grids pass the same form label and differ only in the grid label, so
                    // renaming either string stores widths under a new label.
                    ALVEVIO_Global.saveGridColumnWidth("Visitors", "Residents Grid", column);
                }
            }
            foreach (GridViewDataColumn column in this.lvwVisitors.Columns) {
                if (column.IsVisible) {
                    ALVEVIO_Global.saveGridColumnWidth("Visitors", "Visitors Grid", column);
                }
            }
            // Both flags must be true, so a scanner that was configured but never started is not
            // uninitialized. Both flags start false, so nothing happens unless other code sets
            // them. This handler never sets e.Cancel, so closing always goes ahead.
            if(_blnUsesSnapShell && _blnScannerStarted) {
                clsScannerUtilities.unInitScanner();
            }
        }
    }
}
