/*
 * Edits an existing visitor or registers a new one for a chosen complex, unit and resident, as a
 * dialog hosted inside a frmVisitors parent. The caller fills the public fields before showing the
 * form. frmVisitor_Load copies those fields into the controls, fills the complex, unit and
 * resident combo boxes in cascade, and loads the stored photo. After Load, the selection handlers
 * keep the _visiting* fields in step with the combos, and blnLoading keeps them idle while Load is
 * running. btnSave_Click validates the input, saves the visitor and its unit notes, and for a new
 * visitor also logs it in and out, opens the restrictions dialog, and may send a QR code and an
 * email. It then reloads the parent's list or hands off to the parent's log-in flow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;
using TreeNode = System.Windows.Forms.TreeNode;

namespace Belsatix.Forms
{
    public partial class frmVisitor : Form
    {
        /// <summary>
        /// Permission flags passed to the constructor. canEditVisitor and canEditResident together
        /// decide whether a newly saved visitor goes on to the restrictions dialog.
        /// </summary>
        private bool canAddVisitor = false;
        private bool canEditVisitor = false;
        private bool canDeleteVisitor = false;
        private bool canEditResident = false;

        /// <summary>
        /// Passed unchanged to the parent's logVisitorInFromVisitorForm when the visitor is logged
        /// in.
        /// </summary>
        public bool _searchUnitAndVisitor = false;
        
        /// <summary>
        /// Target of the visit; 0 means nothing chosen. The caller may preset these, and the combo
        /// handlers overwrite them once the user picks something. btnSave_Click refuses to save
        /// while _visitingUnitID is 0.
        /// </summary>
        public long _visitingComplexID = 0;
        public long _visitingUnitID = 0;
        public long _visitingLocationID = 0;
        public long _visitingUserID = 0;

        /// <summary>
        /// Display names used in the title bar and the notification email. The email is sent only
        /// when _visitingUserEMail is non-empty, and lstResidents_SelectedIndexChanged clears it on
        /// every resident pick made after Load.
        /// </summary>
        public string _visitingComplex = "";
        public string _visitingUnit = "";
        public string _visitingUser = "";
        public string _visitingUserEMail = "";
        
        /// <summary>
        /// Handed to the restrictions dialog, which needs to know about tenants and the contract
        /// end date.
        /// </summary>
        public bool _tenantsPresent = false;
        public DateTime _contractEndingDate = DateTime.Now;

        /// <summary>
        /// Set from GetUnitNode when a unit is picked, and set back to null when the unit text
        /// matches no list item.
        /// </summary>
        public XmlNode _unitNode = null;
        
        /// <summary>
        /// 0 means a new visitor. Any positive value means editing, and btnSave_Click replaces this
        /// with the ID returned by saveVisitor. The photo file name is built from this value as
        /// "V-&lt;id&gt;.jpg".
        /// </summary>
        public long _visitorID = 0;
        public string _visitorName   = "";
        public string _visitorLastname   = "";
        /// <summary>
        /// Stored licence as given by the caller. Save compares the textbox against it to decide
        /// whether to send back the stored value.
        /// </summary>
        public string _visitorDL   = "";
        public string _visitorVehicle = "";
        public string _visitorLP = "";
        public string _visitorLastVehicle   = "";
        public string _visitorAuthorizedByName = "";
        public string _visitorPhone       = "";
        public string _visitorCompany     = "";
        public string _visitorNotes    = "";
        public bool _visitorNeedsApproval = false;
        public long _visitorType = 0;

        /// <summary>
        /// Fixed in Load from _visitorID &gt; 0. It does not change when saveVisitor later assigns
        /// an ID, so a new visitor's save still runs the new-visitor branch.
        /// </summary>
        private bool _blnEditing = false;
        /// <summary>
        /// Becomes true once any restrictions dialog reports a saved change, so that Cancel knows
        /// to reload the parent list.
        /// </summary>
        private bool _blnRestrictionsModified = false;
        
        /// <summary>
        /// True while Load fills the combos, so their SelectedIndexChanged handlers return early.
        /// Load performs the cascade itself instead.
        /// </summary>
        private bool blnLoading = false;
        /// <summary>
        /// Read once when the form is built. The QR-code prompt and the QR-code sending both depend
        /// on it.
        /// </summary>
        private bool blnUsesQRCode = ALVEVIO_Global.getQRCodeSetting() == "1";
        /// <summary>
        /// Users list read from the offline file in Load. loadResidentsInUnit queries it, so it
        /// must be loaded before any unit is selected.
        /// </summary>
        XmlDocument xmlUsersDoc = new XmlDocument();
        
        /// <summary>
        /// The permission flags are stored before InitializeComponent runs. The title and icon can
        /// only be set afterwards, once the title bar exists, and Load later appends visitor and
        /// unit details to that title.
        /// </summary>
        public frmVisitor(string windowTitle, iconImage windowIcon, 
                          bool blnAddVisitor, bool blnEditVisitor, bool blnDeleteVisitor, bool blnEditResident)
        {
            this.canAddVisitor = blnAddVisitor;
            this.canEditVisitor = blnEditVisitor;
            this.canDeleteVisitor = blnDeleteVisitor;
            this.canEditResident = blnEditResident;

            InitializeComponent();
            this.windowTitleBar1.WindowTitle = windowTitle;
            this.windowTitleBar1.WindowIcon = windowIcon;
        }
        
        private void frmVisitor_Load(object sender, EventArgs e)
        {
            // Only passed by reference to isCommunityMultiComplex; its boolean result is what
            // chooses whether the complex name is added to the title.
            int intMultiComplexCommunity = 0;

            // Must be set before any SelectedIndex or SelectedItem assignment below, or the
            // handlers would cascade while the lists are still being filled.
            blnLoading = true;

            // The form is expected to sit inside a parent control, which is cast to Form here and
            // to frmVisitors by the closing paths.
            ALVEVIO_Global.centerMe((Form)this.Parent, this);
            
            _blnEditing = _visitorID > 0;

            // When editing, this appends " - <first> <last> - <unit literal> 12B" to the title,
            // for a unit named 12B. A new visitor gets " - <unit literal> 12B". In a multi-complex
            // community, " - <complex>" is added at the end in both cases.
            windowTitleBar1.WindowTitle += (_blnEditing ? " - " + _visitorName + " " + _visitorLastname + " - " : " - ") + ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_UNIT) + " " + _visitingUnit + (ALVEVIO_Global.isCommunityMultiComplex(ref intMultiComplexCommunity) ? " - " + _visitingComplex : "");

            // When the offline users file is absent, loadResidentsXML is called before the offline
            // copy is read into xmlUsersDoc.
            if(!File.Exists(ALVEVIO_Global._offlineDir + "getListOfUsers.xml"))
            {
                ALVEVIO_Global.loadResidentsXML();
            }
            ALVEVIO_Global.getXMLFromOffline("getListOfUsers.xml", ref xmlUsersDoc);
                                    
            // Every caption is replaced by a localized literal at run time, overriding the text
            // set at design time.
            lblComplex.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_COMPLEX);
            lblUnit.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_UNIT);
            lblVisiting.Text = ALVEVIO_Global.getLiteral((long)PackagesLiterals.LBL_RECIPIENT);

            lblName.Text = ALVEVIO_Global.getLiteral((long)GatepassLiterals.LBL_NAME);
            lblLastname.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_LASTNAME);
            // The right-hand labels are AutoSize, so their width changes with the literal. Each is
            // moved so that it ends 5 px left of its textbox. For example, a textbox Left of 407
            // and a label width of 57 give a label Left of 345.
            lblLastname.Left = txtLastname.Left - (lblLastname.Width + 5);
            lblLicense.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_LICENSE);
            lblVehicle.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VEHICLE);
            lblLicensePlate.Text = ALVEVIO_Global.getLiteral((long)PatrollingLiterals.LBL_LICENSE_PLATE);
            lblLicensePlate.Left = txtLicensePlate.Left - (lblLicensePlate.Width + 5);
            lblLastVehicle.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_LAST_VEHICLE);
            lblAuthorizedBy.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_AUTHORIZEDBY);
            lblPhone.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_PHONE);
            lblCompany.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_COMPANY);
            lblCompany.Left = txtCompany.Left - (lblCompany.Width + 5);
            lblNotes.Text = ALVEVIO_Global.getLiteral((long)FormsLiterals.LBL_NOTES);
                        
            btnPhoto.ButtonCaption = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_TAKE_PHOTO);
            btnRestrictions.ButtonCaption = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VIEW_ACCESS_RESTRICTIONS);
            btnLogVisitorIn.ButtonCaption = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_LOGVISITORIN);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral((long)FormsLiterals.BTN_CANCEL);
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral((long)FormsLiterals.BTN_SAVERECORD);

            // Restrictions and log-in need a saved visitor. The photo button also requires a
            // visitor camera.
            btnRestrictions.Visible = (_visitorID > 0);
            btnLogVisitorIn.Visible = (_visitorID > 0);
            
            btnPhoto.Visible = ((_visitorID > 0) && ALVEVIO_Global.blnHasVisitorCam);
            
            // Fills the fields from the caller's values. The last-vehicle and authorized-by values
            // go into labels, so the user cannot edit them.
            txtName.Text = _visitorName;
            txtLastname.Text = _visitorLastname;
            txtLicense.Text = _visitorDL;
            txtVehicle.Text = _visitorVehicle;
            txtLicensePlate.Text = _visitorLP;
            lblLastVehicleUsed.Text = _visitorLastVehicle;
            lblAuthorizedByName.Text = _visitorAuthorizedByName;
            txtPhone.Text = _visitorPhone;
            txtCompany.Text = _visitorCompany;
            txtNotes.Text = _visitorNotes;
                                    
            // Items are ALVEVIO_Global.item objects, shown by Name and identified by Id.
            this.lstComplexes.DisplayMember = "Name";
            this.lstComplexes.ValueMember = "Id";
            
            this.lstUnits.DisplayMember = "Name";
            this.lstUnits.ValueMember = "Id";
            
            this.lstResidents.DisplayMember = "Name";
            this.lstResidents.ValueMember = "Id";

            // With no preset complex, more than two items selects the first and exactly two
            // selects the second. Otherwise the complex with the matching Id is selected and its
            // units are loaded here, because the handler is suppressed during Load. In the first
            // two cases, units are loaded by the direct handler call at the end of Load.
            ALVEVIO_Global.loadComplexesList(ref this.lstComplexes, true);
            if (_visitingComplexID == 0 && this.lstComplexes.Items.Count > 2)
            {
                this.lstComplexes.SelectedIndex = 0;
            }
            else if (_visitingComplexID == 0 && this.lstComplexes.Items.Count == 2)
            {
                    this.lstComplexes.SelectedIndex = 1;
            }
            else
            {
                foreach (ALVEVIO_Global.item itmComplex in this.lstComplexes.Items)
                {
                    if (itmComplex.Id.Equals(_visitingComplexID))
                    {
                        this.lstComplexes.SelectedItem = itmComplex;
                        ALVEVIO_Global.loadUnitsInComplex(_visitingComplexID, ref this.lstUnits, true, false);
                        break;
                    }
                }
            }

            // The unit is matched by Id only after the units list has been filled above. Its
            // residents are loaded directly, again because the handler is idle during Load.
            if (_visitingUnitID > 0)
            {
                foreach (ALVEVIO_Global.item itmUnit in this.lstUnits.Items)
                {
                    if (itmUnit.Id.Equals(_visitingUnitID))
                    {
                        this.lstUnits.SelectedItem = itmUnit;
                        loadResidentsInUnit(_visitingUnitID);
                        break;
                    }
                }
            }

            //
            //  _visitingUserID Has Value? Yes --> then assign value.
            //
            if (_visitingUserID > 0)
            {
                //
                //  Loop thru the Residents looking for the resident.
                //
                foreach (ALVEVIO_Global.item itmResident in this.lstResidents.Items)
                {
                    // This only finds a match when loadResidentsInUnit has already filled
                    // lstResidents for the preset unit.
                    if (itmResident.Id.Equals(_visitingUserID))
                    {
                        this.lstResidents.SelectedItem = itmResident;
                        break;
                    }
                }
            }

            // AutoSize lets the PictureBox take the image's natural size before resizePhoto fits
            // it into pnlPhotoVisitor. Any failure, such as no photo yet for a new visitor (which
            // would ask for "V-0.jpg"), leaves the box with no image. Save checks for that empty
            // image when deciding whether to prompt for a photo.
            try
            {
                picVisitor.SizeMode = PictureBoxSizeMode.AutoSize;                
                picVisitor.Load(ALVEVIO_Global.getServerPathString("graphics/visitors") + "V-" + _visitorID + ".jpg");
                ALVEVIO_Global.resizePhoto(picVisitor, pnlPhotoVisitor);
            }
            catch
            {
                picVisitor.Image = null;
            }

            // Cleared before the direct handler call below, since that handler returns at once
            // while blnLoading is true.
            blnLoading = false;
            
            // For a new visitor with nothing preset, the handler is called directly to load the
            // units of whichever complex was selected above. The null EventArgs is never read.
            if (!_blnEditing)
            {
                if (_visitingComplexID == 0 && _visitingUnitID == 0 && _visitingUserID == 0)
                {
                    EventArgs e1 = null;
                    lstComplexes_SelectedIndexChanged(lstComplexes, e1);
                }
            }
        }
        /// <summary>
        /// Opens the restrictions dialog for the current visitor and unit. The dialog's outputs are
        /// discarded here. Its only lasting effect is _blnRestrictionsModified, which Cancel reads.
        /// The name is trimmed part by part and then as a whole, so an empty last name leaves no
        /// trailing space.
        /// </summary>
        private void btnRestrictions_Click(object sender, EventArgs e)
        {
            string visitorFullName = (txtName.Text.Trim() + " " + txtLastname.Text.Trim()).Trim();
            
            DateTime visitingFrom = DateTime.Now;
            DateTime visitingTo = DateTime.Now;
            DateTime visitingUntil = DateTime.Now;
            string retRestrictions = "";
            int visitorType = 0;
            int allowEntrance = 0;
            int receivePackages = 0;

            if (openVisitorRestrictions(_visitorID, visitorFullName, _visitingUnitID, _visitingUnit, _tenantsPresent, false, ref retRestrictions, ref visitorType, ref visitingUntil, false, false, ref allowEntrance, ref receivePackages, ref visitingFrom, ref visitingTo))
            {
            }
        }

        #region Log Visitor In
        /// <summary>
        /// Hides the parent's transparentBG overlay and reloads its list positioned on this unit
        /// and visitor. It then asks the parent to log the visitor in and closes this form.
        /// btnSave_Click also calls this after a new visitor is saved.
        /// </summary>
        private void btnLogVisitorIn_Click(object sender, EventArgs e)
        {
            frmVisitors frmVisitorsList = (frmVisitors)this.Parent;
            frmVisitorsList.transparentBG.Visible = false;
            
            frmVisitorsList.loadVisitorsList(_visitingUnitID, _visitorID);
            
            frmVisitorsList.logVisitorInFromVisitorForm(_visitorID, _visitingUnit, _visitingUnitID, _visitingUserID, _searchUnitAndVisitor);

            this.Close();
        }
        #endregion       

        #region Visitor Photo

        /// <summary>
        /// The camera flag is checked again, even though the button is only visible when a camera
        /// exists.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            if (ALVEVIO_Global.blnHasVisitorCam)
            {
                takePhoto();
            }
        }

        /// <summary>
        /// The file name uses the current _visitorID, so calling this after saveVisitor names the
        /// photo after the new ID. The picture is reloaded from the server only when
        /// ALVEVIO_Global.takePhoto returns true.
        /// </summary>
        private void takePhoto()
        {
            string photoFilename = "V-" + this._visitorID + ".jpg";
            string webDirName = "visitors";
            string tmpVisitorName = (txtName.Text.Trim() + " " + txtLastname.Text.Trim()).Trim();

            if (ALVEVIO_Global.takePhoto(this, photoFilename, webDirName, tmpVisitorName, true, true))
            {
                try
                {
                    try
                    {
                        picVisitor.SizeMode = PictureBoxSizeMode.AutoSize;
                        picVisitor.Load(ALVEVIO_Global.getServerPathString("graphics/visitors") + "V-" + _visitorID + ".jpg");
                        ALVEVIO_Global.resizePhoto(picVisitor, pnlPhotoVisitor);
                    }
                    catch
                    {
                        picVisitor.Image = null;
                    }
                }
                catch
                {
                    picVisitor.Image = null;
                }
            }
        }
        #endregion

        #region Cancel

        /// <summary>
        /// The parent list is reloaded only when a restrictions dialog saved a change; otherwise
        /// the form simply closes over the unchanged list.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmVisitors frmVisitorsList = (frmVisitors)this.Parent;

            frmVisitorsList.transparentBG.Visible = false;

            if (_blnRestrictionsModified)
            {
                frmVisitorsList.loadVisitorsList(_visitingUnitID, _visitorID);
            }

            this.Close();
        }
        #endregion

        #region Save

        /// <summary>
        /// The checks run in order: unit, first name, last name, phone format, then the QR-code
        /// phone prompt. The first failure shows a warning, focuses the offending control, and
        /// leaves the form open without saving.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_visitingUnitID == 0)
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, this.windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)HotSpotsLiterals.TXT_THEUNIT), MessageBoxButtons.OK);
                this.lstUnits.Focus();
            }
            
            else if (txtName.Text.Trim() == "")
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, this.windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_PLEASE_ENTER_YOUR_FIRST_NAME), MessageBoxButtons.OK);
                this.txtName.Focus();
            }
            
            else if (txtLastname.Text.Trim() == "")
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, this.windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_PLEASE_ENTER_YOUR_LAST_NAME), MessageBoxButtons.OK);
                this.txtLastname.Focus();
            }
            
            else
            {
                // A phone number is optional. When one is given it must pass IsNumeric, on top of
                // the key filtering in txtPhone_KeyDown and the box's MaxLength of 15.
                if (txtPhone.Text.Trim() != "")
                {
                    if (!ALVEVIO_Global.IsNumeric(txtPhone.Text.Trim()))
                    {
                        ALVEVIO_Global.showMessageBox(iconImage.Warning, this.windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_INVALID_PHONE_NUMBER), MessageBoxButtons.OK);
                        this.txtPhone.Focus();
                        return;
                    }
                }
                
                // Applies only to a new visitor when QR codes are in use and the box is exactly
                // empty. Answering No or Cancel returns the user to the phone box; only Yes
                // continues without a phone number.
                if ((blnUsesQRCode) && (txtPhone.Text == "") && (_visitorID == 0))
                {
                    if (ALVEVIO_Global.showMessageBox(iconImage.Question, this.windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_NO_PHONE_ASK).Replace("<VISITORNAME>", (txtName.Text.Trim() + " " + txtLastname.Text.Trim()).Trim()), MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    {
                        this.txtPhone.Focus();
                        return;
                    }
                }

                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                
                // An empty licence is written back to the textbox as "N/A", so "N/A" is what gets
                // saved and what the licence box shows afterwards.
                if (txtLicense.Text.Trim() == "")
                {
                    txtLicense.Text = "N/A";
                }
                
                // The authorizer's ID comes from the label's Tag, and a null Tag means 0. Unboxing
                // requires the Tag to hold exactly a long; any other boxed type throws
                // InvalidCastException.
                long authorizedBy = 0;
                if (lblAuthorizedByName.Tag != null)
                {
                    authorizedBy = (long)lblAuthorizedByName.Tag;
                }

                // The box shows a visitor's stored licence masked; left as shown, the stored one
                // is sent back, not its mask.
                string license = txtLicense.Text.Trim().ToUpper();
                XmlDocument xmlVisitor = new XmlDocument();
                string error = "";
                // The server is queried only when editing and the untrimmed textbox still equals
                // _visitorDL, because the && chain stops early. The returned node's "license"
                // attribute wins, with the upper-cased textbox value as its fallback.
                if (_blnEditing && txtLicense.Text == _visitorDL && ALVEVIO_Global.getXMLFromServer(ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getVisitors.asp?fromContractor=0&visitorID=" + _visitorID, ref xmlVisitor, false, "", ref error) && xmlVisitor.SelectSingleNode("//VISITORSLIST/visitor") != null)
                {
                    license = ALVEVIO_Global.GetAttribute(xmlVisitor.SelectSingleNode("//VISITORSLIST/visitor"), "license", license);
                }

                // saveVisitor returns the visitor's ID, and a value above 0 is treated as success.
                // Notes are not part of this call; they are stored per unit afterwards.
                this._visitorID = ALVEVIO_Visitors.saveVisitor(this._visitorID,
                                                           txtName.Text.Trim(),
                                                           txtLastname.Text.Trim(),
                                                           license,
                                                           txtVehicle.Text.Trim(),
                                                           txtLicensePlate.Text.Trim(),
                                                           lblAuthorizedByName.Text.Trim(),
                                                           authorizedBy,
                                                           ALVEVIO_Global.unformatPhoneNumber(txtPhone.Text.Trim()),
                                                           txtCompany.Text.Trim());
                if (_visitorID > 0)
                {
                    if (_visitingUnitID != 0)
                    {
                        // Notes are saved against the visitor and unit pair. The boolean result of
                        // saveVisitorNotes is not checked.
                        saveVisitorNotes(this._visitorID, _visitingUnitID, txtNotes.Text.Trim());
                    }
                    
                    // A new visitor with no photo gets a camera prompt now that a real ID exists
                    // for the file name. The cursor is reset to Default for the camera dialog and
                    // set back to WaitCursor afterwards.
                    if ((!_blnEditing) && (picVisitor.Image == null) && ALVEVIO_Global.blnHasVisitorCam)
                    {
                        Cursor.Current = System.Windows.Forms.Cursors.Default;
                        takePhoto();
                    }
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    
                    string errMsg = "";
                    // New-visitor path. The visitor is logged in with the unit, complex and
                    // location and then immediately logged out.
                    if (! _blnEditing)
                    {
                        long newGatepassRecordID = 0;
                        string tmpVisitorName = (txtName.Text.Trim() + " " + txtLastname.Text.Trim()).Trim();
                        ALVEVIO_Visitors.logVisitorIn(
                                               (long)_visitorID, tmpVisitorName, _visitingUnitID, _visitingComplexID, 1, "Visitor",
                                               0, txtNotes.Text.Trim(), _visitingLocationID, 0,
                                               "", "", 1, false, false, 0,
                                               "", 0, false, 0, "", false,
                                               txtCompany.Text.Trim(), false, ref newGatepassRecordID, false, 
                                               txtVehicle.Text.Trim(), txtLicensePlate.Text.Trim(), true);

                        ALVEVIO_Visitors.logVisitorOut(_visitorID, ref errMsg);

                        // The restrictions dialog opens after a new visitor is saved only when the
                        // user may edit both visitors and residents.
                        if ((canEditVisitor) && (canEditResident))
                        {
                            //  open setVisitorRestrictions
                            string retRestrictions = "";
                            // Placeholder starting values. openVisitorRestrictions overwrites all
                            // three with the dialog's dates.
                            DateTime fromLogin = DateTime.Parse("1/1/900");
                            DateTime toLogin = DateTime.Parse("1/1/900");
                            DateTime tmpVisitingUntil = DateTime.Parse("1/1/900");
                            int visitorType = 0;
                            int allowEntrance = 0;
                            int receivePackages = 0;

                                                                                    
                            // Follow-ups run only when the dialog reports a saved change. The QR
                            // code also needs a phone number, a resident and a unit. Its times use
                            // the format "yyyyMMddHHmm", which gives 12 digits with the hour in
                            // 24-hour form.
                            if (openVisitorRestrictions(_visitorID, tmpVisitorName, _visitingUnitID, _visitingUnit, _tenantsPresent, false, ref retRestrictions, ref visitorType, ref tmpVisitingUntil, false, false, ref allowEntrance, ref receivePackages, ref fromLogin, ref toLogin))
                            {
                                if ((blnUsesQRCode) && (txtPhone.Text.Trim() != "") && (_visitingUserID != 0) && (_visitingUnitID != 0))
                                {
                                    ALVEVIO_Global.sendQRCode(_visitingUserID, _visitingUnitID, _visitorID, txtName.Text.Trim(), txtLastname.Text.Trim(), 
                                        "", ALVEVIO_Global.unformatPhoneNumber(txtPhone.Text.Trim()), visitorType, 0, 0,
                                        fromLogin.ToString("yyyyMMddHHmm"), toLogin.ToString("yyyyMMddHHmm"), tmpVisitingUntil.ToString("yyyyMMddHHmm"));
                                }

                                // Email goes out only for the permanent and with-restrictions
                                // visitor types, and only when a resident email is known. The
                                // expiry is formatted as month name, day, year, then 12-hour time.
                                if ((visitorType == (int)VisitorType.VISITOR_PERMANENT) || (visitorType == (int)VisitorType.VISITOR_WITH_RESTRICTIONS))
                                {
                                    if (_visitingUserEMail != "")
                                    {
                                        notifyUserOfChangedToPermanentVisitor(_visitingUnitID, _visitingUser, _visitingUserEMail, tmpVisitorName, visitorType, retRestrictions, tmpVisitingUntil.ToString("MMMM dd, yyyy hh:mm tt"));
                                    }
                                }
                            }
                        }
                        
                        // A new visitor goes straight into the log-in flow, which closes this
                        // form, when a complex is set or an authorizer exists. Otherwise the form
                        // stays open.
                        if (_visitorID > 0 && (_visitingComplexID != 0 || authorizedBy > 0))
                        {
                            btnLogVisitorIn_Click(btnLogVisitorIn, null);
                        }
                    }
                    else
                    {
                        // Editing path: the parent list is refreshed on this visitor and the form
                        // closes.
                        frmVisitors frmVisitorsList = (frmVisitors)this.Parent;
                        frmVisitorsList.transparentBG.Visible = false;
                        
                        frmVisitorsList.loadVisitorsList(_visitingUnitID, _visitorID);

                        this.Close();
                    }
                }
                else
                {
                    // This message is a fixed English string, not a localized literal.
                    ALVEVIO_Global.showMessageBox(iconImage.Warning, this.windowTitleBar1.WindowTitle, "There was an issue while trying to save the Visitor!", MessageBoxButtons.OK);
                }

                // Restores the cursor on every path that reached the save.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a plain-text body from a localized template and an HTML body from
        /// getHTMLPermanentVisitorNotification. Both fill their &lt;TOKEN&gt; placeholders by
        /// string Replace and are sent from the management-office sender. On failure, a warning
        /// names the resident.
        /// </summary>
        private void notifyUserOfChangedToPermanentVisitor(long unitID, string visitingResident, string visitingResidentEMail, string tmpVisitorName, int visitorType, string retRestrictions, string visitingUntil)
        {
            string htmlContent = "";
            string plainText = "";
            string title = "";
            string logoURL = "";
            string localDir = "";
            string fromName = "";
            string visitorStatus = "";
            string fullAddress = "";

            // Only the permanent and with-restrictions types reach this method, so the else branch
            // serves VISITOR_WITH_RESTRICTIONS.
            if (visitorType == (int)VisitorType.VISITOR_PERMANENT)
            {
                title = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TTL_CLOSEDVISITOREXPIRED);
            }
            else
            {
                title = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TTL_PERMANENTVISITORCHANGED);   
            }

            plainText = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_PERMANENTVISITOR_NOTIFICATION);            
            // A non-empty restrictions text gets the localized "access restrictions" label and ":
            // " as a prefix. An empty one replaces its token with nothing.
            if (retRestrictions != "")
            {
                retRestrictions = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_ACCESS_RESTRICTIONS) + ": " + retRestrictions;
            }
                        
            plainText = plainText.Replace("<COMMUNITYNAME>", ALVEVIO_Global.getCommunityName());
            plainText = plainText.Replace("<VISITORNAME>", tmpVisitorName);
            plainText = plainText.Replace("<REGISTEREDBY>", ALVEVIO_Global._loggedUserFullName);

            // A permanent visitor's status is the title alone. Other types add " <valid until,
            // lower-cased> <visitingUntil>".
            visitorStatus = title + (visitorType != (int)VisitorType.VISITOR_PERMANENT ? " " + ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_VALIDUNTIL).ToLower() + " " + visitingUntil : "");
            
            plainText = plainText.Replace("<STATUS>", visitorStatus);
                       
            plainText = plainText.Replace("<WITHRESTRICTIONS>", retRestrictions);

            // Without a complex, the <FULLADDRESS> token is replaced by an empty string.
            if (this._visitingComplexID > 0)
            {
                fullAddress = ALVEVIO_Global.getUnitFullAddress(_visitingComplexID, _visitingUnit, true);
            }

            plainText = plainText.Replace("<FULLADDRESS>", fullAddress);

            string tmpName = "";
            string tmpEMail = "";

            // The returned sender name is used as the From name; the name and email returned by
            // reference are not used afterwards.
            fromName = ALVEVIO_Global.getDepartmentalEMailSender((long)DefaultDeptIds.MANAGEMENT_OFFICE, ref tmpName, ref tmpEMail);
            htmlContent = getHTMLPermanentVisitorNotification();
            logoURL = ALVEVIO_Global.getServerPathString("graphics/splash") + "community_Logo.jpg";
            localDir = ALVEVIO_Global.getLocalDirString("graphics\\splash") + "community_Logo.jpg";

            // Both branches put a server URL in the image tag. The download result only decides
            // between the community logo and largeLogo.jpg.
            if (ALVEVIO_Global.downloadFile(logoURL, localDir))
            {
                htmlContent = htmlContent.Replace("<COMMUNITY_LOGO>", logoURL);
            }
            else
            {
                htmlContent = htmlContent.Replace("<COMMUNITY_LOGO>", ALVEVIO_Global.getServerPathString("graphics/splash") + "largeLogo.jpg");
            }
            htmlContent = htmlContent.Replace("<COMMUNITYNAME>", ALVEVIO_Global.getCommunityName());
            htmlContent = htmlContent.Replace("<VISITORNAME>", tmpVisitorName);
            // In HTML, the restrictions follow the status after a <br/>. The plain text places
            // them at its own <WITHRESTRICTIONS> token instead.
            htmlContent = htmlContent.Replace("<STATUS>", visitorStatus + (retRestrictions != "" ? "<br/>" + retRestrictions : ""));
            htmlContent = htmlContent.Replace("<REGISTEREDBY>", ALVEVIO_Global._loggedUserFullName);
            htmlContent = htmlContent.Replace("<FULLADDRESS>", fullAddress);
            // The signature is fixed English text rather than a literal.
            htmlContent = htmlContent.Replace("<SIGNATURE>", "Management Office");

            if (!ALVEVIO_Global.sendEMailThruForm(fromName, ALVEVIO_Global.getCommunityName(), visitingResidentEMail, "", title, plainText, htmlContent, "", false, 0, false, true, false, "", true))
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_FAILED_NOTIFIED_CHANGE_TO_PERMANENT).Replace("<VISITING>", visitingResident), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns an XHTML email template with angle-bracket placeholders such as
        /// &lt;VISITORNAME&gt;, &lt;STATUS&gt; and &lt;FULLADDRESS&gt;. The caller must replace
        /// every placeholder, or mail clients will treat it as an unknown tag. The styles are
        /// inline in the head, and the layout uses nested tables.
        /// </summary>
        private string getHTMLPermanentVisitorNotification()
        {
            string htmlContent = "";

            htmlContent = "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
            htmlContent += "<html xmlns='http://www.w3.org/1999/xhtml'>";
            htmlContent += "<head>";
            htmlContent += "<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />";
            htmlContent += "<style type='text/css'>";
            htmlContent += "   .normalText{";
            htmlContent += "        font-family:Tahoma, Geneva, sans-serif;";
            htmlContent += "        font-size:10pt;";
            htmlContent += "        padding-right:20px;";
            htmlContent += "        padding-top:5px;";
            htmlContent += "    }";
            htmlContent += "    .smallText{";
            htmlContent += "        font-family:Tahoma, Geneva, sans-serif;";
            htmlContent += "        font-size:8pt;";
            htmlContent += "        padding:5px;";
            htmlContent += "    }";
            htmlContent += "    .fieldTitle{";
            htmlContent += "        font-family:Tahoma, Geneva, sans-serif;";
            htmlContent += "        font-size:10pt;";
            htmlContent += "        padding:1px;";
            htmlContent += "        padding-right:20px;";
            htmlContent += "        vertical-align:top;";
            htmlContent += "        text-align:left;";
            htmlContent += "        white-space:nowrap;";
            htmlContent += "    }";
            htmlContent += "    .fieldValue{";
            htmlContent += "        font-family:Tahoma, Geneva, sans-serif;";
            htmlContent += "        font-size:10pt;";
            htmlContent += "        font-weight:bold;";
            htmlContent += "        padding:1px;";
            htmlContent += "        vertical-align:top;";
            htmlContent += "        text-align:left;";
            htmlContent += "    }";
            htmlContent += "    .highlightedBoxedText{";
            htmlContent += "        background-color:#666;";
            htmlContent += "        color:#FFF;";
            htmlContent += "        font-family:Tahoma, Geneva, sans-serif;";
            htmlContent += "        font-size:10pt;";
            htmlContent += "        font-weight:bold;";
            htmlContent += "        padding:2px;";
            htmlContent += "        text-align:center;";
            htmlContent += "    }";
            htmlContent += "    .warningBoxedText{";
            htmlContent += "        background-color:#F00;";
            htmlContent += "        color:#FFF;";
            htmlContent += "        font-family:Tahoma, Geneva, sans-serif;";
            htmlContent += "        font-size:10pt;";
            htmlContent += "        font-weight:bold;";
            htmlContent += "        padding:2px;";
            htmlContent += "        text-align:center;";
            htmlContent += "    }";
            htmlContent += "</style>";
            htmlContent += "</head>";

            htmlContent += "<body style='padding:0; margin:0'>";
            htmlContent += "    <table border='0' cellpadding='0' cellspacing='0' width='100%' style='vertical-align:top;'>";
            // The logo's src and alt attributes are themselves placeholders, filled by
            // notifyUserOfChangedToPermanentVisitor.
            htmlContent += "        <tr><td style='vertical-align:top;padding-bottom:5px;'><img src='<COMMUNITY_LOGO>' alt='<COMMUNITYNAME>'/></td></tr>";

            htmlContent += "        <tr><td>&nbsp;<br/></td></tr>";
            htmlContent += "        <tr><td class='normalText'>Thank you for registering a visitor at <COMMUNITYNAME></td></tr>";
            htmlContent += "        <tr><td>&nbsp;<br/></td></tr>";
            htmlContent += "        <tr><td class='normalText'>Here are the details of the visitor:</td></tr>";
            htmlContent += "        <tr><td style='padding:20px;'>";
            htmlContent += "                <table border='0' cellpadding='0' cellspacing='0' style='vertical-align:top;'>";
            htmlContent += "                    <tr><td class='fieldTitle'>Name:</td><td class='fieldValue'><VISITORNAME></td></tr>";
            htmlContent += "                    <tr><td class='fieldTitle'>Status:</td><td class='fieldValue'><STATUS></td></tr>";
            htmlContent += "                    <tr><td class='fieldTitle'>Registered by:</td><td class='fieldValue'><REGISTEREDBY></td></tr>";
            htmlContent += "                </table>";
            htmlContent += "        </td></tr>";

            htmlContent += "        <tr><td>&nbsp;<br/></td></tr>";
            htmlContent += "        <tr><td class='normalText'>Here is the address of the property:</td></tr>";
            htmlContent += "        <tr><td class='fieldValue' style='padding-top:2px; padding-left:20px;'><COMMUNITYNAME><br/><FULLADDRESS></td></tr>";
            htmlContent += "        <tr><td>&nbsp;<br/></td></tr>";
            htmlContent += "        <tr><td class='normalText' style='padding-top:2px;'>For security purposes, please make sure they bring a PhotoID when they come to visit the property.</td></tr>";

            htmlContent += "        <tr><td>&nbsp;<br/></td></tr>";
            htmlContent += "        <tr><td>Best regards,<br/><SIGNATURE></td></tr>";

            htmlContent += "    </table>";
            htmlContent += "</body>";
            htmlContent += "</html>";

            return htmlContent;
        }
        
        /// <summary>
        /// Shows frmVisitorRestrictions modally and returns its blnModified flag. The dialog's
        /// access type, dates and permissions are copied into the ref parameters whatever that flag
        /// says, so callers must check the return value before trusting them.
        /// </summary>
        private bool openVisitorRestrictions(long visitorID, string visitorFullName, long unitID, string unit, bool tenantsPresent, bool changedToPermanentVisitor, ref string retRestrictions, ref int visitorType, ref DateTime visitingUntil, bool sendConfirmation, bool blnConfirmingVisitor, ref int allowEntrance, ref int receivePackages, ref DateTime visitingFrom, ref DateTime visitingTo)
        {
            bool returnValue = false;
            frmVisitorRestrictions formVisitorRestrictions = new frmVisitorRestrictions();

            // Inputs must be set before showRestrictions, which runs before the modal ShowDialog.
            formVisitorRestrictions.areThereTenantsInUnit = tenantsPresent;

            formVisitorRestrictions._visitorFullName = visitorFullName;
            formVisitorRestrictions._visitorID = visitorID;
            formVisitorRestrictions._unitID = unitID;
            formVisitorRestrictions._unit = unit;

            formVisitorRestrictions._needsApproval = blnConfirmingVisitor;
            formVisitorRestrictions.contractEndingDate(_contractEndingDate);

            formVisitorRestrictions.showRestrictions();
            formVisitorRestrictions.BringToFront();
            formVisitorRestrictions.ShowDialog(this);

            returnValue = formVisitorRestrictions.blnModified;
            if (!changedToPermanentVisitor)
            {
                changedToPermanentVisitor = formVisitorRestrictions.changedToPermanentVisitor;
            }
            // Once a dialog saved a change, btnCancel_Click reloads the list, whatever later dialogs do.
            _blnRestrictionsModified = _blnRestrictionsModified || formVisitorRestrictions.blnModified;
            // These values are read after ShowDialog returns, which is while the dialog object
            // still exists and before Close.
            visitorType = formVisitorRestrictions.intAccessType;
            visitingFrom = formVisitorRestrictions.datAccessFrom;
            visitingTo = formVisitorRestrictions.datAccessTo;
            visitingUntil = formVisitorRestrictions.datAccessUntil;
            allowEntrance = formVisitorRestrictions.intAllowEntrance;
            receivePackages = formVisitorRestrictions.intReceivePackages;
            sendConfirmation = formVisitorRestrictions.blnSendConfirmation;

            // Closes the dialog, which ShowDialog left hidden rather than disposed.
            formVisitorRestrictions.Close();
            return returnValue;
        }

        /// <summary>
        /// Posts the notes as "key|=|value" pairs joined by "|&amp;|". For example, visitor 42,
        /// unit 7 and notes "gate" give "visitorID|=|42|&amp;|unitID|=|7|&amp;|notes|=|gate". The
        /// notes text is inserted as typed.
        /// </summary>
        private bool saveVisitorNotes(long visitorID, long unitID, string notes)
        {
            string errorMsg = "";

            XmlNode xmlNode = null;

            string fileLocation = "interfaces/concierge_portal";
            string fileName = "saveVisitorNotes.aspx";
            string serverCMD = "visitorID|=|" + visitorID + "|&|unitID|=|" + unitID + "|&|notes|=|" + notes;

            return ALVEVIO_Global.saveXMLInServer(fileLocation, fileName, serverCMD, ref xmlNode, ref errorMsg, true);
        }
        #endregion
        
        private void btnPhoto_Load(object sender, EventArgs e)
        {
        }

        #region Complex, Unit, and Resident selection
        /// <summary>
        /// Idle during Load. Picking a complex takes its ID and name and resets the unit and
        /// location. It then refills lstUnits for that complex, which in turn fires the unit
        /// handler.
        /// </summary>
        private void lstComplexes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnLoading) return;

            ALVEVIO_Global.item itmComplex = (ALVEVIO_Global.item)this.lstComplexes.SelectedItem;
            this._visitingComplexID = itmComplex.Id;
            this._visitingComplex = itmComplex.Name;
            this._visitingUnitID = 0;
            this._visitingLocationID = 0;
            this._visitingUnit = "";
            this.lstUnits.Items.Clear();
            ALVEVIO_Global.loadUnitsInComplex(itmComplex.Id, ref this.lstUnits, true, true);
        }

        /// <summary>
        /// Idle during Load. A null selected item sets the unit to 0 and "" rather than throwing.
        /// Residents and the chosen user are always cleared first.
        /// </summary>
        private void lstUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnLoading) return;

            int intMultiCommunity = 0;

            ALVEVIO_Global.item itmUnit = (ALVEVIO_Global.item)this.lstUnits.SelectedItem;
            this._visitingUnitID = itmUnit != null ? itmUnit.Id : 0;
            this._visitingUnit = itmUnit != null ? itmUnit.Name : "";
            _unitNode = itmUnit != null ? ALVEVIO_Global.GetUnitNode(_visitingUnitID) : null;
            
            this.lstResidents.Items.Clear();
            this._visitingUser = "";
            this._visitingUserID = 0;
            this._visitingUserEMail = "";
            // Only a real selection loads that unit's residents and rebuilds the whole title,
            // replacing the one Load built.
            if (this.lstUnits.SelectedIndex > -1)
            {
                loadResidentsInUnit(this._visitingUnitID);
                
                if (_blnEditing)
                {
                    this.windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral((long)AppsNetLiteral.TXT_EDIT_LITERAL_RECORD).Replace("<TEMPLATENAME>", ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VISITOR)) + " - " + this.txtName.Text + " " + this.txtLastname.Text + " - " + ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_UNIT) + " " + this.lstUnits.Text + (ALVEVIO_Global.isCommunityMultiComplex(ref intMultiCommunity) ? " - " + this.lstComplexes.Text : "");
                }
                else
                {
                    this.windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_NEW_BEFORE_RECORD_TEMPLATE) + " " + ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VISITOR) + " - " + ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_UNIT) + " " + this.lstUnits.Text + (ALVEVIO_Global.isCommunityMultiComplex(ref intMultiCommunity) ? " - " + this.lstComplexes.Text : "");
                }
            }
            
            // Selecting the first resident fires lstResidents_SelectedIndexChanged, which records
            // that resident as the one being visited.
            if (this.lstResidents.Items.Count > 0)
            {
                this.lstResidents.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adds every user of the unit whose status attribute is '0' and whose userType is not
        /// RESTRICTEDUSER, showing "name lastName". A missing userID becomes 0; a non-numeric one
        /// makes long.Parse throw.
        /// </summary>
        private void loadResidentsInUnit(long unitID)
        {
            this.lstResidents.Items.Clear();

            XmlNodeList xmlSubResidentsList = xmlUsersDoc.SelectNodes("//usersList/user[@unitID='" + unitID + "'][@status='0'][@userType!='" + (long)UserType.RESTRICTEDUSER + "']");
            foreach (XmlNode xmlResident in xmlSubResidentsList)
            {
                this.lstResidents.Items.Add(new ALVEVIO_Global.item(ALVEVIO_Global.GetAttribute(xmlResident, "name") + " " + ALVEVIO_Global.GetAttribute(xmlResident, "lastName"), long.Parse(ALVEVIO_Global.GetAttribute(xmlResident, "userID", "0"))));                
            }
            xmlSubResidentsList = null;
        }

        /// <summary>
        /// Idle during Load. The resident's email is cleared on each pick, so a notification email
        /// needs an address set after this handler has run.
        /// </summary>
        private void lstResidents_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnLoading) return;

            ALVEVIO_Global.item itmResident = (ALVEVIO_Global.item)this.lstResidents.SelectedItem;

            this._visitingUserID = itmResident.Id;
            this._visitingUser = itmResident.Name;
            this._visitingUserEMail ="";
        }

        /// <summary>
        /// Text that matches no list item leaves SelectedIndex at -1. The unit and resident state
        /// is then cleared, so btnSave_Click stops at its unit check.
        /// </summary>
        private void lstUnits_TextChanged(object sender, EventArgs e)
        {
            if (this.lstUnits.SelectedIndex < 0)
            {
                this._visitingUnitID = 0;
                this._visitingUnit = "";
                this._unitNode = null;
                this.lstResidents.Items.Clear();
                this.lstResidents.Text = "";
                this._visitingUser = "";
                this._visitingUserID = 0;
                this._visitingUserEMail = "";
            }
        }

        private void lstUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same rule one level up: unmatched complex text clears the units, the residents and every
        /// unit and resident field.
        /// </summary>
        private void lstComplexes_TextChanged(object sender, EventArgs e)
        {
            if (this.lstComplexes.SelectedIndex < 0)
            {
                this.lstUnits.Items.Clear();
                this.lstUnits.Text = "";
                this._visitingUnitID = 0;
                this._visitingUnit = "";
                this._unitNode = null;
                this.lstResidents.Items.Clear();
                this.lstResidents.Text = "";
                this._visitingUser = "";
                this._visitingUserID = 0;
                this._visitingUserEMail = "";
            }
        }
        #endregion

        /// <summary>
        /// Suppresses the key whenever acceptNumbersOnly returns true for it.
        /// </summary>
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = ALVEVIO_Global.acceptNumbersOnly(e);
        }
    }
}
