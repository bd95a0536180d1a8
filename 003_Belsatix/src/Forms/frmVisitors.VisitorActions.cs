/*
 * Handles visitor actions on this form: it shows a pass or refusal panel and waits until it is
 * dismissed, picks the community that a QR code's community ID refers to, lays out the resident
 * and visitor panels on resize, and opens the add, edit, emergency-info, photo and login dialogs.
 * Most actions read the current rows of lvwResidents and lvwVisitors and match them by ID against
 * visitorItemsList or residentItemsList. Add, edit and emergency info host a child form inside
 * this form with TopLevel false and show transparentBG behind it, while visitor login opens a
 * modal frmVisitorLogin. Actions that write to the server first check ALVEVIO_Global._isServerOK
 * and show an error message otherwise.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Forms;
using Telerik.WinControls.UI;

namespace Belsatix.Forms
{
    public partial class frmVisitors : Form
    {
        #region VisitorsObjects
        /// <summary>
        /// Shows the pass panel and blocks the caller until blnShowingWarning is cleared. An
        /// invalid pass shows only the message. A valid pass shows the name, unit and the vehicle
        /// passed in through the ref parameters. If blnUpdateVehicle was set while the panel was
        /// up, the edited vehicle and licence are returned through lastVehicle and lastLicense, and
        /// updateVehicle is set to true.
        /// </summary>
        private void showWarning(bool isOK, string message, 
            ref string lastVehicle, ref string lastLicense, ref bool updateVehicle,
            string visitorName = "", string visitingUnit = "", 
            string visitorPhoto = "")
        {
            pnlMessage.BringToFront();
            transparentBG.Visible = true;

            // Every sub-panel is hidden first, so only the ones chosen below show for this call
            // and none is left over from an earlier warning.
            pnlMessage.Visible = false;
            pnlPassData.Visible = false;
            pnlPassInvalid.Visible = false;
            pnlPassPhoto.Visible = false;
            blnShowingWarning = true;

            // Any vehicle edit from an earlier warning is cleared here; otherwise the check after
            // the wait loop could return stale values to this caller.
            updateVehicle = false;
            blnUpdateVehicle = false;
            strNewVehicle = "";
            strNewVehicleLicense = "";

            // An empty photo name skips this block. pnlPassPhoto then stays hidden, because it was
            // hidden above.
            if (visitorPhoto != "")
            {
                string _photoType = "visitors";
                try
                {
                    picPassVisitorPhoto.SizeMode = PictureBoxSizeMode.AutoSize;
                    picPassVisitorPhoto.Load(ALVEVIO_Global.getServerPathString("graphics/" + _photoType) + visitorPhoto);
                    ALVEVIO_Global.resizePhoto(picPassVisitorPhoto, pnlPassPhoto);
                }
                catch
                {
                    // If loading fails, for example because the file is missing on the server, the
                    // image is cleared. The panel is then kept hidden by the visibility check
                    // below.
                    picPassVisitorPhoto.Image = null;
                }
                // Centres the picture in its panel. For example, a 200x150 panel and a 100x80
                // photo give the location (50, 35).
                picPassVisitorPhoto.Location = new Point(pnlPassPhoto.Width / 2 - picPassVisitorPhoto.Width / 2, pnlPassPhoto.Height / 2 - picPassVisitorPhoto.Height / 2);
                pnlPassPhoto.Visible = picPassVisitorPhoto.Image != null;
            }
            if (!isOK)
            {
                lblPassInvalid.Text = message;
                pnlPassInvalid.Visible = true;
                tmrPass.Interval = 5000;
            }
            else
            {
                lblPassVisitorName.Text = visitorName;
                lblPassVisitingUnit.Text = visitingUnit;

                txtPassVehicle.Text = lastVehicle;
                txtPassCarLicense.Text = lastLicense;
                pnlPassData.Visible = true;
                tmrPass.Interval = 5000;
            }
            // Puts labels to the left of the panel's centre line and text boxes to the right of
            // it, with a 5-pixel gap on each side. With a panel width of 400 and a label width of
            // 80, the label starts at 115 and ends at 195, and the text box starts at 205.
            txtPassVehicle.Left = (pnlPassData.Width / 2) + 5;
            lblPassVehicle.Left = (pnlPassData.Width / 2) - (lblPassVehicle.Width + 5);
            txtPassCarLicense.Left = txtPassVehicle.Left;
            lblPassCarLicense.Left = (pnlPassData.Width / 2) - (lblPassCarLicense.Width + 5);

            pnlMessage.Location = new Point(Width / 2 - pnlMessage.Width / 2, Height / 2 - pnlMessage.Height / 2);
            pnlMessage.Visible = true;
            tmrPass.Enabled = true;
            // Pumps the message loop so that the timer and the panel's controls keep running, and
            // exits only when other code clears blnShowingWarning. tmrPass is started just before
            // this with a 5000 ms interval.
            do
            {
                Application.DoEvents();
            }
            while (blnShowingWarning);

            // blnUpdateVehicle and the strNewVehicle fields can only have changed during the loop
            // above, because they were reset at the start of this method.
            if (blnUpdateVehicle)
            {
                updateVehicle = true;
                lastVehicle = strNewVehicle;
                lastLicense = strNewVehicleLicense;
            }

            transparentBG.Visible = false;
            // The cursor is reset to the default arrow once the panel has been dismissed.
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns an empty string for every type ID. logThisVisitorIn passes this result as the
        /// visitor type name.
        /// </summary>
        private string getVisitorTypeName(long visitorType)
        {
            string visitorTypeName = "";
            return visitorTypeName;
        }

        #endregion

        // QR Code Related Functions
        private void getCommunityDataFromQRCodeCommunityID(long communityID)
        {
            XmlNode xnCommunity = null;
           
            // With several communities, the ID is looked up in local_XMLCommunities. If no node
            // matches, the selected fields and the globals keep their previous values. With a
            // single community, the current globals are copied into the fields and written back
            // unchanged, and the name is set from _communityName.
            if (ALVEVIO_Global._isMultipleCommunities)
            {
                xnCommunity = local_XMLCommunities.SelectSingleNode("//getCommunityGroups/community[@communityID='" + communityID + "']");
               
                if (xnCommunity != null)
                {
                    lngSelectedCommunityID = Convert.ToInt64(ALVEVIO_Global.GetAttribute(xnCommunity, "communityID", "0"));
                    strSelectedCommunityURL = ALVEVIO_Global.GetAttribute(xnCommunity, "url", "0");
                    // The offline folder is one per community, for example "offline\7\" under
                    // _mainAppDir for community 7.
                    strSelectedCommunityOfflineURL = ALVEVIO_Global._mainAppDir + "offline\\" + lngSelectedCommunityID + "\\";

                    // Changing the global server URL and community ID means later ALVEVIO_Global
                    // calls go to the community found here.
                    ALVEVIO_Global._serverURL = strSelectedCommunityURL;
                    ALVEVIO_Global._communityID = lngSelectedCommunityID;
                    ALVEVIO_Global.setCurrentMultiComplexName("");
                }
               
            }
            else
            {
                lngSelectedCommunityID = ALVEVIO_Global._communityID;
                strSelectedCommunityURL = ALVEVIO_Global._serverURL;
                strSelectedCommunityOfflineURL = ALVEVIO_Global._mainAppDir + "offline\\" + ALVEVIO_Global._communityID + "\\";

                ALVEVIO_Global._serverURL = strSelectedCommunityURL;
                ALVEVIO_Global._communityID = lngSelectedCommunityID;
                ALVEVIO_Global.setCurrentMultiComplexName(ALVEVIO_Global._communityName);
            }

            xnCommunity = null;
        }

        private void pnlTop_Resize(object sender, System.EventArgs e)
        {
            lblSearchType.Left = optContains.Left - (lblSearchType.Width + 10);
            btnAddVisitor.Visible = blnAddVisitor;
            btnAddVisitor.Left = 10;
            btnEmergencyInfo.Left = blnAddVisitor ? btnAddVisitor.Left + btnAddVisitor.Width + 5 : 10;
        }

        private void pnlResidents_Resize(object sender, System.EventArgs e)
        {
            // Derives the photo width from the panel height with the MIN_PHOTO_WIDTH to
            // MIN_PHOTO_HEIGHT ratio. The code multiplies before it divides, so integer division
            // does not truncate the ratio. It then takes off 10 pixels of margin.
            int _pnlPhotoWidth = pnlResidents.Height * MIN_PHOTO_WIDTH / MIN_PHOTO_HEIGHT - 10;

            pnlPhotoResident.Size = new System.Drawing.Size(_pnlPhotoWidth, pnlResidents.Height);
            pnlPhotoResident.Location = new System.Drawing.Point(pnlResidents.Width - _pnlPhotoWidth - 10, 0);

            // The grid takes whatever width the photo panel leaves, or the whole width less a
            // 20-pixel margin when the photo is hidden.
            lvwResidents.Size = new System.Drawing.Size(pnlResidents.Width - (pnlPhotoResident.Visible ? pnlPhotoResident.Width + 20 : 20), pnlResidents.Height);
            lvwResidents.Left = 10;
        }

        private void pnlMiddle_Resize(object sender, System.EventArgs e)
        {
            // Buttons are laid out from the right edge inward, and the alerts list fills the space
            // between the lease label and the photo button.
            btnHidePhoto.Left = pnlMiddle.Width - (btnHidePhoto.Width + 10);
            btnTakePhoto.Left = btnHidePhoto.Left - (btnTakePhoto.Width + 5);
            lstAlerts.Left = lblLeaseExpired.Left + lblLeaseExpired.Width + 10;
            lstAlerts.Width = btnTakePhoto.Left - 10 - lstAlerts.Left;
        }

        private void pnlPhotoResident_Resize(object sender, System.EventArgs e)
        {
            ALVEVIO_Global.resizePhoto(picResident, pnlPhotoResident);
        }

        private void pnlPhotoVisitor_Resize(object sender, System.EventArgs e)
        {
            ALVEVIO_Global.resizePhoto(picVisitor, pnlPhotoVisitor);
        }

		private void pnlVisitors_Resize(object sender, System.EventArgs e)
		{
            resizeVisitorsItems();
        }

        /// <summary>
        /// Lays out pnlVisitors from right to left: the BOLO panel goes at the right edge, the
        /// visitor photo goes to its left (or at the edge when BOLO is hidden), and lvwVisitors
        /// fills the rest. The four branches below cover every combination of the two panels'
        /// visibility.
        /// </summary>
        private void resizeVisitorsItems()
        {
            pnlBOLO.Location = new Point(pnlVisitors.Width - (pnlBOLO.Width + 10), lvwVisitors.Top);
            pnlBOLO.Size = new Size(pnlBOLO.Width, pnlVisitors.Height - lvwVisitors.Top);
            // 25 pixels are taken off the height before the aspect ratio is applied, so this width
            // is a little narrower than the height below would give.
            int _pnlPhotoWidth = (pnlVisitors.Height - 25) * MIN_PHOTO_WIDTH / MIN_PHOTO_HEIGHT - 10;
            pnlPhotoVisitor.Size = new Size(_pnlPhotoWidth, pnlVisitors.Height - lvwVisitors.Top);
            if (pnlBOLO.Visible)
            {
                // The total of 20 subtracted here leaves 10 pixels at the right edge and 10
                // between the photo and the BOLO panel.
                pnlPhotoVisitor.Location = new Point(pnlVisitors.Width - (_pnlPhotoWidth + pnlBOLO.Width) - 20, lvwVisitors.Top);
            }
            else
            {
                pnlPhotoVisitor.Location = new Point(pnlVisitors.Width - _pnlPhotoWidth - 10, lvwVisitors.Top);
            }

            if (pnlPhotoVisitor.Visible && !pnlBOLO.Visible)
            {
                lvwVisitors.Size = new Size(pnlVisitors.Width - (pnlPhotoVisitor.Width + 20), pnlVisitors.Height - lvwVisitors.Top);
            }
            else if (!pnlPhotoVisitor.Visible && pnlBOLO.Visible)
            {
                lvwVisitors.Size = new Size(pnlVisitors.Width - (pnlBOLO.Width + 30), pnlVisitors.Height - lvwVisitors.Top);
            }
            else if (!pnlPhotoVisitor.Visible && !pnlBOLO.Visible)
            {
                lvwVisitors.Size = new Size(pnlVisitors.Width - 20, pnlVisitors.Height - lvwVisitors.Top);
            }
            else if (pnlPhotoVisitor.Visible && pnlBOLO.Visible)
            {
                lvwVisitors.Size = new Size(pnlVisitors.Width - (pnlPhotoVisitor.Width + pnlBOLO.Width + 30), pnlVisitors.Height - lvwVisitors.Top);
            }
            lvwVisitors.Left = 10;
            lblVisitors.Left = lvwVisitors.Left;
        }

        private void btnAddVisitor_Click(object sender, System.EventArgs e)
        {
            // Adding a visitor is only offered online. Offline, the user gets an error message and
            // no form opens.
            if (ALVEVIO_Global._isServerOK)
            {
                addVisitor("", "", "");
            }
            else
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxError, "Visitor Add", "Visitor Add is available only while working Online!", MessageBoxButtons.OK);
            }
        }
		/// <summary>
		/// Builds a frmVisitor for a new visitor from the currently selected resident and any name
		/// or licence already known, then hosts it inside this form. It returns at once and does
		/// not wait for the child form to close, and nothing here hides transparentBG again.
		/// </summary>
		private void addVisitor(string visitorName, string visitorLastname, string visitorLicense)
		{
			long visitingComplexID = 0;
			long visitingUnitID = 0;
			long visitingUserID = 0;
            string visitingComplex = "";
            string visitingUnit = "";
            string visitingUser = "";
            string visitingUserEMail = "";
			XmlNode unitNode = null;

            // With no current resident row, every ID stays 0. That sets _searchUnitAndVisitor, so
            // the new form has to find the unit itself.
            if (lvwResidents.CurrentRow != null && lvwResidents.RowCount > 0)
			{
                visitingComplexID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["complexID"].Value);
                visitingUnitID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["unitID"].Value);
                visitingUserID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["residentID"].Value);
                visitingComplex = Convert.ToString(lvwResidents.CurrentRow.Cells["complex"].Value);
                visitingUnit = Convert.ToString(lvwResidents.CurrentRow.Cells["unit"].Value);
                visitingUser = (Convert.ToString(lvwResidents.CurrentRow.Cells["name"].Value) + " " + Convert.ToString(lvwResidents.CurrentRow.Cells["lastName"].Value)).Trim();
                visitingUserEMail = Convert.ToString(lvwResidents.CurrentRow.Cells["email"].Value);
                unitNode = ALVEVIO_Global.GetUnitNode(Convert.ToInt64(lvwResidents.CurrentRow.Cells["unitID"].Value));
			}

			string unitFormTitle = btnAddVisitor.ButtonCaption;
			frmVisitor frmAddVisitor = new frmVisitor(unitFormTitle, btnAddVisitor.Icon, blnAddVisitor, blnEditVisitor, blnDeleteVisitor, blnEditUser)
			{
                _searchUnitAndVisitor = (visitingComplexID == 0),
                _visitingComplexID = visitingComplexID,
				_visitingUnitID = visitingUnitID,
				_visitingUserID = visitingUserID,
                _visitingComplex = visitingComplex,
                _visitingUnit = visitingUnit,
                _visitingUser = visitingUser,
                _visitingUserEMail = visitingUserEMail,
				_unitNode = unitNode,
				_tenantsPresent = false,
				_contractEndingDate = DateTime.Now,
				_visitorID = 0,
                _visitorName = visitorName,
                _visitorLastname = visitorLastname,
                _visitorDL = visitorLicense,
				_visitorVehicle = "",
				_visitorLP = "",
				_visitorLastVehicle = "",
				_visitorAuthorizedByName = "",
				_visitorPhone = "",
				_visitorCompany = "",
                _visitorNotes = "",
				TopLevel = false
			};
			this.Controls.Add(frmAddVisitor);
			frmAddVisitor.Show();
			transparentBG.Visible = true;

			frmAddVisitor.BringToFront();
			frmAddVisitor.Focus();
		}

		/// <summary>
		/// Returns true for the first resident in residentItemsList with this unit and ResidentType
		/// 3, and writes that resident's contract end date into the ref parameter. If there is no
		/// match, it returns false and leaves the date as the caller set it.
		/// </summary>
		private bool areThereTenantsInUnit(long unitID, ref DateTime contractEndindDate)
		{
			bool result = false;
            foreach (resident item in residentItemsList)
            {
                if (item.UnitID == unitID && item.ResidentType == 3)
				{
					result = true;
                    contractEndindDate = ALVEVIO_Global.getDateFromXMLDate(item.ContractEnds, true);
					break;
				}
			}
			return result;
		}

		private void editVisitor()
		{
            // Exactly one row must be selected in each grid. Otherwise the user is asked to select
            // a visitor and nothing else happens.
            if (lvwResidents.RowCount > 0 && lvwResidents.SelectedRows.Count == 1 &&
                lvwVisitors.RowCount > 0 && lvwVisitors.SelectedRows.Count == 1)
			{
				DateTime contractEndindDate = System.DateTime.Now;
				// The tenant check uses _residentUnitID, while the form fields below are read from
				// the current row of lvwResidents.
				bool tenantsPresent = areThereTenantsInUnit(_residentUnitID, ref contractEndindDate);
				bool wasFound = false;

				foreach (visitor item in visitorItemsList)
				{
					// The visitor record is found by matching the grid's visitorID cell against
					// visitorItemsList. Only the first match opens a form.
					if (item.VisitorID == Convert.ToInt64(lvwVisitors.CurrentRow.Cells["visitorID"].Value))
					{
						string unitFormTitle = ALVEVIO_Global.getLiteral(102) + " " + ALVEVIO_Global.getLiteral(1487);
						frmVisitor frmEditVisitor = new frmVisitor(unitFormTitle, btnAddVisitor.Icon, blnAddVisitor, blnEditVisitor, blnDeleteVisitor, blnEditUser)
						{
							_visitingComplexID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["complexID"].Value),
							_visitingUnitID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["unitID"].Value),
							_visitingUserID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["residentID"].Value),
							_visitingComplex = Convert.ToString(lvwResidents.CurrentRow.Cells["complex"].Value),
							_visitingUnit = Convert.ToString(lvwResidents.CurrentRow.Cells["unit"].Value),
							_visitingUser = (Convert.ToString(lvwResidents.CurrentRow.Cells["name"].Value) + " " + Convert.ToString(lvwResidents.CurrentRow.Cells["lastName"].Value)).Trim(),
							_visitingUserEMail = Convert.ToString(lvwResidents.CurrentRow.Cells["email"].Value),
							_tenantsPresent = tenantsPresent,
							_contractEndingDate = contractEndindDate,
							_unitNode = ALVEVIO_Global.GetUnitNode(Convert.ToInt64(lvwResidents.CurrentRow.Cells["unitID"].Value)),
							_visitorID = item.VisitorID,
							_visitorName = item.Name,
                            _visitorLastname = item.Lastname,
							_visitorDL = item.DriverLicense,
							_visitorVehicle = item.VisitorCar,
							_visitorLP = item.CarLicense,
							_visitorLastVehicle = "",
							_visitorAuthorizedByName = item.AuthorizedBy,
							_visitorPhone = item.VisitorPhone,
							_visitorCompany = item.Company,
							_visitorNotes = item.Notes,
                            _visitorNeedsApproval = item.NeedsApproval,
							_visitorType = item.VisitorTypeID,
							TopLevel = false
						};
						this.Controls.Add(frmEditVisitor);
						frmEditVisitor.Show();
						transparentBG.Visible = true;

						frmEditVisitor.BringToFront();
						frmEditVisitor.Focus();
						wasFound = true;
						break;
					}
				}
				// This message appears only when the selected grid row has no matching entry in
				// visitorItemsList.
				if (!wasFound)
				{
                    ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxWarning, "Edit Visitor", "There has been an issue locating the selected Visitor's Record!", MessageBoxButtons.OK);
                }
			}
			else
			{
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxWarning, "Edit Visitor", "Please, select the Visitor you want to edit and then try again", MessageBoxButtons.OK);
            }
		}

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // This handler expects the form to sit two parent levels inside a frmMain. The cast
            // throws if that is not the case.
            frmMain frmMain1 = (frmMain)(Parent.Parent);
            // Templates and the approval setting are fetched only when the server is reachable.
            // The local reloads below run either way.
            if (ALVEVIO_Global._isServerOK)
            {
                frmMain1.writeToWait("Updating Templates...");
                blnVisitorsNeedApproval = ALVEVIO_Global.doVisitorsNeedApproval();
                ALVEVIO_Global.downloadTemplate("visitorHTMLNotification.txt");
                ALVEVIO_Global.downloadTemplate("ParkingPermit_Template.rtf");
                ALVEVIO_Global.downloadTemplate("ParkingBadge_Template.rtf");
                ALVEVIO_Global.downloadTemplate("VisitorPass.rtf");
            }
            xmlAlerts = null;
            btnTakePhoto.Visible = ALVEVIO_Global.blnHasVisitorCam;
            
            verifyIDScanner();
            
            reorganizeBottomButtons();

            // Residents are loaded before visitor passes and BOLO data, and frmMain.activatePanels
            // is called last, after all the data has been reloaded.
            frmMain1.writeToWait("Loading Residents Data...");
            loadResidentsData();

            frmMain1.writeToWait("Loading Visitors Data...");
            loadVisitorPasses();
            ALVEVIO_Global.loadVisitorParkingPasses();

            frmMain1.writeToWait("Loading BOLO Data...");
            loadBOLO();
            frmMain1.activatePanels();
        }

		private void btnEmergencyInfo_Click(object sender, System.EventArgs e)
		{
            // Does nothing when no resident row is current. Otherwise it opens frmEmergencyInfo
            // hosted inside this form for that resident and unit.
            if (lvwResidents.CurrentRow != null)
			{
                long residentID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["residentID"].Value);
                long unitID = Convert.ToInt64(lvwResidents.CurrentRow.Cells["unitID"].Value);
                string unitLabel = Convert.ToString(lvwResidents.CurrentRow.Cells["unit"].Value);
                string residentName = (lvwResidents.CurrentRow.Cells["name"].Value.ToString().Trim() + " " + lvwResidents.CurrentRow.Cells["lastname"].Value.ToString().Trim()).Trim();
                XmlNode xNode = xmlUnitNotes.SelectSingleNode("//getUnitNotes/Notes[@unitID='" + lastUnitID + "']");

                frmEmergencyInfo qrEmergencyInfo = new frmEmergencyInfo(unitID, unitLabel, residentID, residentName, xNode);
                qrEmergencyInfo.TopLevel = false;
                this.Controls.Add(qrEmergencyInfo);
                qrEmergencyInfo.Show();
                transparentBG.Visible = true;

                qrEmergencyInfo.BringToFront();
                qrEmergencyInfo.Focus();
            }
        }

        private void btnTakePhoto_Click(object sender, System.EventArgs e)
        {
            // The cell values are cast to bool directly. If the grid held a null in isChild,
            // isSpouse or isStaff, the cast would throw.
            if (lvwResidents.CurrentRow != null)
            {
                string unitPhotoPath;
                string unitPhotoFileName = "";

                // Children, spouses and staff are saved under their own folders using the bare ID,
                // where the photo is shown from; primary residents get a "U" prefix, for example
                // U1234.jpg under users.
                if ((bool)lvwResidents.CurrentRow.Cells["isChild"].Value)
                {
                    unitPhotoFileName = lvwResidents.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    unitPhotoPath = "users/children";

                }
                else if ((bool)lvwResidents.CurrentRow.Cells["isSpouse"].Value)
                {
                    unitPhotoFileName = lvwResidents.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    unitPhotoPath = "users/spouses";
                }
                else if ((bool)lvwResidents.CurrentRow.Cells["isStaff"].Value)
                {
                    unitPhotoFileName = lvwResidents.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    unitPhotoPath = "users/maidStaff";
                }
                else
                {
                    unitPhotoFileName = "U" + lvwResidents.CurrentRow.Cells["residentID"].Value.ToString() + ".jpg";
                    unitPhotoPath = "users";
                }
                string residentName = lvwResidents.CurrentRow.Cells["name"].Value.ToString() + " " + lvwResidents.CurrentRow.Cells["lastName"].Value.ToString();
                // The resident photo is reloaded from the server only when takePhoto reports
                // success. If the reload fails, the picture is left empty.
                if (ALVEVIO_Global.takePhoto(this, unitPhotoFileName, unitPhotoPath, residentName, true, true))
                {
                    try
                    {
                        picResident.SizeMode = PictureBoxSizeMode.AutoSize;
                        picResident.Load(ALVEVIO_Global.getServerPathString("graphics/" + unitPhotoPath) + unitPhotoFileName);
                        ALVEVIO_Global.resizePhoto(picResident, pnlPhotoResident);
                    }
                    catch
                    {
                        picResident.Image = null;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the resident photo panel, swaps the button caption, and stores the choice as "0"
        /// or "1" under the "View Resident Photo" registry value.
        /// </summary>
        private void btnHidePhoto_Click(object sender, System.EventArgs e)
        {
            if (pnlPhotoResident.Visible)
            {
                pnlPhotoResident.Visible = false;
                btnHidePhoto.ButtonCaption = ALVEVIO_Global.getLiteral(2248);
                lvwResidents.Width = pnlResidents.Width - 20;
                ALVEVIO_Global.setAppRegistry("Visitors\\", "View Resident Photo", "0");
            }
            else
            {
                pnlPhotoResident.Visible = true;
                btnHidePhoto.ButtonCaption = ALVEVIO_Global.getLiteral(2249);
                lvwResidents.Width = pnlResidents.Width - (pnlPhotoResident.Width + 10);
                ALVEVIO_Global.setAppRegistry("Visitors\\", "View Resident Photo", "1");
            }
        }

        private void btnLogVisitorIn_Click(object sender, System.EventArgs e)
        {
            verifyVisitor();
        }

        /// <summary>
        /// Logs a visitor in or out depending on the button's Tag. The values are read from the
        /// current lvwVisitors row with ToString, so every one of these cells is expected to be
        /// non-null.
        /// </summary>
        private void verifyVisitor()
        {
            if (ALVEVIO_Global._isServerOK)
            {
                if (lvwVisitors.RowCount > 0 && lvwVisitors.CurrentRow != null)
                {
                    long visitorID = Convert.ToInt64(lvwVisitors.CurrentRow.Cells["visitorID"].Value);
                    bool isProvider = (bool)lvwVisitors.CurrentRow.Cells["isProvider"].Value;
                    string visitorName = lvwVisitors.CurrentRow.Cells["name"].Value.ToString();
                    string visitorLastname = lvwVisitors.CurrentRow.Cells["lastname"].Value.ToString();
                    string visitorDL = lvwVisitors.CurrentRow.Cells["visitorDL"].Value.ToString();
                    string visitorCompany = lvwVisitors.CurrentRow.Cells["company"].Value.ToString();

                    // A Tag of "LogOut" logs the visitor out and reloads the list. Any other Tag
                    // starts a login.
                    if (btnLogVisitorIn.Tag.ToString() == "LogOut")
                    {
                        string logError = "";
                        if (ALVEVIO_Visitors.logVisitorOut(visitorID, ref logError))
                        {
                            transparentBG.Visible = false;
                            loadVisitorsList(_residentUnitID, visitorID);
                        }
                        else
                        {
                            ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxError, "Visitor Log Out", "Visitor could not be logged out!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // A provider row is saved as a new visitor record with ID 0. The new
                        // record is logged in with "Initial Log In" and logged straight out again,
                        // and the list is reloaded with the new ID before the normal login below
                        // runs.
                        if (isProvider)
                        {
                            visitorID = 0;
                            visitorID = ALVEVIO_Visitors.saveVisitor(visitorID, visitorName, visitorLastname, visitorDL, "", "", "", 0, "", isProvider ? visitorCompany : "");
                            if (visitorID > 0)
                            {
                                string blank = "";
                                long blankVisitorTypeID = 0;
                                ALVEVIO_Visitors.logVisitorIn(visitorID, "", _residentUnitID,
                                _residentComplexID, 0, "", 0,
                                "Initial Log In", 0, 0, "", "", 1, false, false, 0, "", 0, false, 0, "", false, visitorCompany, false, ref blankVisitorTypeID, false, "", "", true);
                                ALVEVIO_Visitors.logVisitorOut(visitorID, ref blank);
                            }
                            loadVisitorsList(_residentUnitID, visitorID);
                        }
                        // When saveVisitor returns 0 or less for a provider, the login dialog is
                        // skipped.
                        if (visitorID > 0)
                        {
                            logThisVisitorIn(visitorID, isProvider, false);
                        }
                    }
                }
            }
            else
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxError, "Visitor Login", "Visitor Login is available only while working Online!", MessageBoxButtons.OK);
            }
        }

        private bool findThisResident(long residentID)
        {
            foreach (GridViewRowInfo row in lvwResidents.Rows)
            {
                // The cell is unboxed to long, so the residentID column must hold long values. The
                // first matching row becomes selected and current.
                if ((long)row.Cells["residentID"].Value == residentID)
                {
                    row.IsSelected = true;
                    row.IsCurrent = true;
                    return true;
                }
            }
            return false;
        }

        private bool findThisVisitor(long visitorID)
        {
            foreach (GridViewRowInfo row in lvwVisitors.Rows)
            {
                if ((long)row.Cells["visitorID"].Value == visitorID)
                {
                    row.IsSelected = true;
                    row.IsCurrent = true;
                    return true;
                }
            }
            return false;
        }

        private bool findFirstVisitorNameStartingWith(string firstLetter)
        {
            foreach (GridViewRowInfo row in lvwVisitors.Rows)
            {
                // Compares the first character of each name without regard to case. Every name
                // must have at least one character, and firstLetter must be non-null.
                if (row.Cells["name"].Value.ToString().Substring(0, 1).ToUpper() == firstLetter.ToUpper())
                {
                    row.IsSelected = true;
                    row.IsCurrent = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Called from the visitor form. If it names a different unit or resident from the one now
        /// selected, or asks for a search, the grids are moved to that resident and visitor first.
        /// The visitor is then logged in through the dialog path.
        /// </summary>
        public void logVisitorInFromVisitorForm(long thisVisitorID, string visitingThisUnit, long visitingThisUnitID, long visitingThisUserID, bool searchUnitAndVisitor)
        {
            // The unit counts as changed only when both its ID and its name differ. A different
            // resident ID alone is also enough to enter this block.
            if (searchUnitAndVisitor || (visitingThisUnitID != _residentUnitID && visitingThisUnit != _residentUnit) || visitingThisUserID != _selectedResidentID)
            {
                if (searchUnitAndVisitor || visitingThisUnit != _residentUnit)
                {
                    // applySearch runs only when the unit name differs or a search was requested,
                    // and only then is the resident looked up. The visitor is selected only if the
                    // resident was found.
                    applySearch(visitingThisUnit);
                    if (findThisResident(visitingThisUserID))
                    {
                        findThisVisitor(thisVisitorID);
                    }
                }
                else
                {
                    if (findThisResident(visitingThisUserID))
                    {
                        findThisVisitor(thisVisitorID);
                    }
                }
            }
            logThisVisitorIn(thisVisitorID, false, false);
        }

        /// <summary>
        /// Logs a visitor in only when online and with exactly one row selected in each grid. If
        /// either condition fails, the method does nothing and shows no message.
        /// </summary>
        private void logThisVisitorIn(long thisVisitorID, bool isProvider, bool directLogin)
        {
            if (ALVEVIO_Global._isServerOK)
            {
                if (lvwResidents.RowCount > 0 && 
                    lvwResidents.SelectedRows.Count == 1 && 
                    lvwVisitors.RowCount > 0 && 
                    lvwVisitors.SelectedRows.Count == 1)
                {
                    foreach (visitor item in visitorItemsList)
                    {
                        if (item.VisitorID == thisVisitorID)
                        {
                            // Visitors with AccessType 2 are refused with a stop message and are
                            // not logged in.
                            if (item.AccessType != 2)
                            {
                                // A direct login writes the login at once with fixed values: login
                                // result 1, method 2, and no vehicle check. The other path shows
                                // frmVisitorLogin so the user can complete the details.
                                if (directLogin)
                                {
                                    bool visitorIsProvider = isProvider;
                                    string visitorCompany = item.Company;
                                    bool visitorIsSalesPerson = false;
                                    bool notesDO = false;
                                    int visitorLogInResult = 1;
                                    bool visitorIsFrequentFlyer = false;

                                    long vehicleFuel = 0; string vehicleCondition = ""; long vehicleMileage = 0; bool wasCorrectVehicle = false;

                                    int visitorLoginMethodID = 2;

                                    // Resident notifications are on unless the "Sends
                                    // Notifications" registry value is set to something other than
                                    // "1".
                                    bool blnNotifyResident = ALVEVIO_Global.getAppRegistry("Visitors", "Sends Notifications", "1") == "1";

                                    // The resident's complex, unit and name fields are refreshed
                                    // by ref from _selectedResidentID before they are passed to
                                    // logVisitorIn.
                                    getUnitAndUserName(_selectedResidentID, ref _residentComplexID, ref _residentUnitID, ref _residentUnit, ref _selectedResident);

                                    long newVisitorsBadgeID = 0;
                                    if (ALVEVIO_Visitors.logVisitorIn(item.VisitorID, item.Name + " " + item.Lastname, _residentUnitID, _residentComplexID, item.VisitorTypeID, getVisitorTypeName(item.VisitorTypeID), item.AccessType, _residentUnit, 
                                        _residentLocationID, _selectedResidentID, _selectedResident, _residentUnit, 
                                        visitorLogInResult, visitorIsFrequentFlyer, blnNotifyResident, vehicleFuel, vehicleCondition, vehicleMileage, wasCorrectVehicle, visitorLoginMethodID, _residentComplex, visitorIsProvider, visitorCompany, 
                                        visitorIsSalesPerson, ref newVisitorsBadgeID, notesDO, item.VisitorCar, item.CarLicense, false)) {
                                        // The search is cleared only when the server call reports
                                        // success.
                                        clearSearch();
                                    }
                                }
                                else
                                {
                                    frmVisitorLogin movingIn = new frmVisitorLogin(item.VisitorID);
                                    movingIn.loadVisitorData(item.AccessType, item.IsCompany || isProvider, item.Company, item.VisitorTypeID,
                                        (item.Name + " "  + item.Lastname).Trim(),
                                        _residentComplexID, _residentComplex, _residentLevelID, _residentLevel,
                                        _residentUnitID, _residentUnit, _residentLocationID,
                                        _selectedResidentID, item.VisitorCar, item.CarLicense);

                                    // The dialog is modal. The list is reloaded afterwards, with
                                    // this visitor selected, unless the dialog reports that it was
                                    // cancelled.
                                    movingIn.ShowDialog(this);

                                    if (!movingIn.blnCancelled)
                                    {
                                        loadVisitorsList(_residentUnitID, item.VisitorID);
                                    }
                                    // Close is called after ShowDialog returns, on both the
                                    // cancelled and the completed path.
                                    movingIn.Close();
                                }
                            }
                            else
                            {
                                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxStop, ALVEVIO_Global.getLiteral(1715), ALVEVIO_Global.getLiteral(555), MessageBoxButtons.OK);
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.MessageBoxError, "Visitor Login", "Visitor Login can only be done while working online!", MessageBoxButtons.OK);
            }
        }
    }
}
