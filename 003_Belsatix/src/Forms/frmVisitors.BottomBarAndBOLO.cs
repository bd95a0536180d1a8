/*
 * Fills the resident list from XML nodes, lays out the bottom button bar, and handles the bar's
 * buttons. Those buttons open visitor logs, toggle the photo and BOLO panels, send QR codes and
 * open the denied-entry form. BOLO entries are fetched from the server into boloItemsList, which
 * is bound to lvwBOLO, and a double-click looks the selected row up again in that list. The panel
 * toggles save their state under the Visitors\ registry key and then call resizeVisitorsItems. The
 * QR and denied-entry handlers read the current rows of lvwVisitors and lvwResidents, match the
 * visitor in visitorItemsList, and use _residentUnitID for the unit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
	public partial class frmVisitors : Form
	{
		#region POPULATE RESIDENTS LIST

		/// <summary>
		/// Adds one resident per node to residentItemsList without clearing it first. A missing
		/// numeric attribute becomes "0", but a non-numeric one makes Parse throw, so the loop
		/// stops and keeps the residents already added.
		/// </summary>
		private void populateResidentsListWithResidents(XmlNodeList nodesList)
		{
			long id;
			int type;
			long complexID;
			long unitID;
			int unitStatus;
			long profileID;
			int profileConstant;
			long contactID;
			// Used only as the fallback for nodes that have no contractEndingDate attribute,
			// because every pass overwrites it.
			string contractEndingDate = "190001012359"; // 1900-01-01
			string name;
			string last_name;
			string complex;
			string unit;
			string phone;
			string cell_phone;
			string office_tel;
			string pager;
			string email;
			string resident_type_name;

			foreach (XmlNode xmlNode in nodesList)
			{
				id = Int64.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "userID", "0"));
				complexID = Int64.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "complexID", "0"));
				unitID = Int64.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "unitID", "0"));
				unitStatus = int.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "unitStatus", "0"));
				contractEndingDate = ALVEVIO_Global.GetAttribute(xmlNode, "contractEndingDate", "190001012359");
				name = ALVEVIO_Global.GetAttribute(xmlNode, "name", "");
				last_name = ALVEVIO_Global.GetAttribute(xmlNode, "lastName", "");
				complex = ALVEVIO_Global.GetAttribute(xmlNode, "complex", "");
				unit = ALVEVIO_Global.GetAttribute(xmlNode, "unit", "");
				phone = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(xmlNode, "phone", ""));
				cell_phone = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(xmlNode, "cellPhone", ""));
				office_tel = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(xmlNode, "officeTel", ""));
				pager = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(xmlNode, "pager", ""));
				email = ALVEVIO_Global.GetAttribute(xmlNode, "email", "");

				type = int.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "userType", "0"));
				// profileID and contactID are stored as long but parsed with int.Parse, so their
				// accepted range is that of Int32.
				profileID = int.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "profileID", "0"));
				profileConstant = int.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "profileConstant", "0"));
				contactID = int.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "contactID", "0"));
				// type is passed by ref, so the resident gets whatever value getResidentTypeName
				// leaves in it, not necessarily the parsed userType.
				resident_type_name = ALVEVIO_Global.getResidentTypeName(ref type, contactID, profileID, profileConstant);

				residentItemsList.Add(new resident(id, type, complexID, unitID, unitStatus, contractEndingDate, name, last_name, resident_type_name, complex, unit, phone, cell_phone, office_tel, pager, email, false, false, false));
			}
		}

		#endregion POPULATE RESIDENTS LIST

		#region pnlTop_Paint

		private void pnlTop_Paint(object sender, PaintEventArgs e)
		{
		}

		#endregion pnlTop_Paint

		#region BOTTOM BAR CONSOLIDATION METHODS

		private void pnlBottom_Resize(object sender, EventArgs e)
		{
			reorganizeBottomButtons();
		}

		/// <summary>
		/// The left group starts at 10 and each button follows the previous one with a 5-pixel gap.
		/// If btnLogVisitorIn is 100 wide, btnDeniedEntry.Left is 10 + 100 + 5 = 115.
		/// </summary>
		private void reorganizeBottomButtons()
		{
			btnLogVisitorIn.Left = 10;
			btnDeniedEntry.Left = btnLogVisitorIn.Left + btnLogVisitorIn.Width + 5;
			btnVisitorLogs.Left = btnDeniedEntry.Left + btnDeniedEntry.Width + 5;

			btnScan.Left = btnVisitorLogs.Left + btnVisitorLogs.Width + 5;

			// Without _blnUsesSnapShell, the look-up button gets the same Left as btnScan rather
			// than following it.
			if (_blnUsesSnapShell)
			{
				btnVisitorLookUp.Left = btnScan.Left + btnScan.Width + 5;
			}
			else
			{
				btnVisitorLookUp.Left = btnScan.Left;
			}


			btnVehicleLookUp.Left = btnVisitorLookUp.Left + btnVisitorLookUp.Width + 5;

			btnQRCode.Left = btnVehicleLookUp.Left + btnVehicleLookUp.Width + 5;

			// BOLO is anchored to the right edge: with pnlBottom 800 wide and btnBOLO 90 wide,
			// Left is 800 - 95 = 705.
			btnBOLO.Left = pnlBottom.Width - (btnBOLO.Width + 5);

			btnHidePhotoVisitor.Left = btnBOLO.Left - (btnHidePhotoVisitor.Width + 5);
		}

		#endregion BOTTOM BAR CONSOLIDATION METHODS

		#region btnVisitorLogs_Click

		private void btnVisitorLogs_Click(object sender, EventArgs e)
		{
			// Offline, a message is shown. Online with no rows or without exactly one selected
			// row, nothing happens.
			if (ALVEVIO_Global._isServerOK)
			{
				if ((lvwVisitors.RowCount > 0) && (lvwVisitors.SelectedRows.Count == 1))
				{
					// The cell is read through ToString, so any cell type works as long as its
					// text is an integer.
					long visitorID = Int64.Parse(lvwVisitors.CurrentRow.Cells["visitorID"].Value.ToString());
					string visitor_name = ((lvwVisitors.CurrentRow.Cells["name"].Value.ToString() + " " + lvwVisitors.CurrentRow.Cells["lastname"].Value.ToString()).Trim());
					// No resident is supplied: the logs form gets 0 and an empty name, so only the
					// visitor identifies the logs.
					long residentID = 0;
					string resident_name = "";
					frmVisitorLogs frmVLogs = new frmVisitorLogs(residentID, resident_name, visitorID, visitor_name) { TopLevel = true, Owner = this, Tag = visitorID };

					frmVLogs.ShowDialog();
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// disposed here after the modal call returns.
					frmVLogs.Dispose();
				}
			}
			else
			{
				ALVEVIO_Global.showMessageBox(iconImage.imgAlert, "Visitor Logs", "Visitor Logs is available only while working Online!", MessageBoxButtons.OK);
			}
		}

		#endregion btnVisitorLogs_Click

		#region pnlBOLO_Resize

		private void pnlBOLO_Resize(object sender, EventArgs e)
		{
			lvwBOLO.Size = new Size(pnlBOLO.Width, pnlBOLO.Height);
		}

		#endregion pnlBOLO_Resize

		#region btnHidePhotoVisitor_Click

		private void btnHidePhotoVisitor_Click(object sender, EventArgs e)
		{
			// Flips the panel, switches the caption between two literals and stores "0" or "1".
			// Then resizeVisitorsItems is called to recompute the layout after the visibility
			// change.
			if (pnlPhotoVisitor.Visible)
			{
				pnlPhotoVisitor.Visible = false;
				btnHidePhotoVisitor.ButtonCaption = ALVEVIO_Global.getLiteral(2248);
				ALVEVIO_Global.setAppRegistry(@"Visitors\", "View Visitor Photo", "0");
			}
			else
			{
				pnlPhotoVisitor.Visible = true;
				btnHidePhotoVisitor.ButtonCaption = ALVEVIO_Global.getLiteral(2249);
				ALVEVIO_Global.setAppRegistry(@"Visitors\", "View Visitor Photo", "1");
			}

			resizeVisitorsItems();
		}

		#endregion btnHidePhotoVisitor_Click

		#region btnBOLO_Click

		private void btnBOLO_Click(object sender, EventArgs e)
		{
			// Same toggle pattern as the photo panel, with the "View BOLO" registry value and "
			// BOLO" appended to the caption literal.
			if (pnlBOLO.Visible)
			{
				pnlBOLO.Visible = false;
				btnBOLO.ButtonCaption = ALVEVIO_Global.getLiteral(1678) + " BOLO";
				ALVEVIO_Global.setAppRegistry(@"Visitors\", "View BOLO", "0");
			}
			else
			{
				pnlBOLO.Visible = true;
				btnBOLO.ButtonCaption = ALVEVIO_Global.getLiteral(4570) + " BOLO";
				ALVEVIO_Global.setAppRegistry(@"Visitors\", "View BOLO", "1");
			}

			resizeVisitorsItems();
		}

		#endregion btnBOLO_Click

		#region loadBOLO

		/// <summary>
		/// Replaces boloItemsList and clears the grid before the request, so a failed request
		/// leaves the grid bound to an empty list. Each bolo element needs the boloID, name and
		/// vehicle attributes and the description, vehicleDescription and notes children. If one is
		/// missing, the lookup returns null and reading InnerText throws.
		/// </summary>
		private void loadBOLO()
		{
			boloItemsList = new BindingList<boloItem>();
			XmlDocument XmlDocument = new XmlDocument();
			XmlNodeList XmlNodesList = null;
			string strServerURL = "";
			string resultInfo = "";
			string boloID = "";
			string boloName = "";
			string description = "";
			string vehicle = "";
			string vehicleDescription = "";
			string notes = "";

			lvwBOLO.Rows.Clear();

			strServerURL = ALVEVIO_Global._serverURL + "system/getBOLO.aspx";

			if (ALVEVIO_Global.getXMLFromServer(strServerURL, ref XmlDocument, false, "", ref resultInfo))
			{
				XmlNodesList = XmlDocument.SelectNodes("getBolo/bolo");
				foreach (XmlNode node in XmlNodesList)
				{
					boloID = node.Attributes.GetNamedItem("boloID").InnerText;
					boloName = node.Attributes.GetNamedItem("name").InnerText;
					description = node.SelectSingleNode("description").InnerText;
					vehicle = node.Attributes.GetNamedItem("vehicle").InnerText;
					vehicleDescription = node.SelectSingleNode("vehicleDescription").InnerText;
					notes = node.SelectSingleNode("notes").InnerText;
					boloItemsList.Add(new boloItem(boloID, boloName, description, vehicle, vehicleDescription, notes));
				}
			}

			// Bound after the loop, so the grid receives the complete list in a single assignment.
			lvwBOLO.DataSource = boloItemsList;
		}

		#endregion loadBOLO

		#region lvwBOLO_CellDoubleClick

		/// <summary>
		/// Finds the list item whose BoloID string equals the current row's boloID cell and shows
		/// it in a modal frmBOLO. BoloID must be numeric text for Int64.Parse. If nothing matches,
		/// a message is shown instead.
		/// </summary>
		private void lvwBOLO_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
		{
			bool blnBOLOFound = false;

			foreach (boloItem bolo in boloItemsList)
			{
				if (bolo.BoloID == lvwBOLO.CurrentRow.Cells["boloID"].Value.ToString())
				{
					frmBOLO frmBOLO = new frmBOLO() { TopLevel = true };
					string boloID = bolo.BoloID;
					string boloName = bolo.BoloName;
					string description = bolo.Description;
					string vehicle = bolo.Vehicle;
					string vehicleDescription = bolo.VehicleDescription;
					string notes = bolo.Notes;
					frmBOLO.loadBoloData(Int64.Parse(boloID), boloName, description, vehicle, vehicleDescription, notes);
					frmBOLO.ShowDialog(this);
					blnBOLOFound = true;
					break;
				}
			}

			if (!blnBOLOFound)
			{
				ALVEVIO_Global.showMessageBox(iconImage.imgAccess, "Edit Visitor", "There has been an issue locating the selected Visitor's Record!", MessageBoxButtons.OK);
			}
		}

		#endregion lvwBOLO_CellDoubleClick

		#region PASS METHODS

		/// <summary>
		/// Disabling the timer first makes each tick one-shot. It then hides the four pass panels
		/// and clears blnShowingWarning.
		/// </summary>
		private void tmrPass_Tick(object sender, EventArgs e)
		{
			tmrPass.Enabled = false;

			pnlMessage.Visible = false;
			pnlPassData.Visible = false;
			pnlPassInvalid.Visible = false;
			pnlPassPhoto.Visible = false;

			blnShowingWarning = false;
		}

		/// <summary>
		/// Stops the timer so it cannot fire after OK. It records in blnUpdateVehicle whether
		/// either vehicle box reports Modified, keeps the trimmed texts in the form fields, and
		/// hides the same panels as the tick.
		/// </summary>
		private void btnPassOK_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			tmrPass.Enabled = false;

			blnUpdateVehicle = false;
			strNewVehicle = "";
			strNewVehicleLicense = "";

			blnUpdateVehicle = (txtPassVehicle.Modified || txtPassCarLicense.Modified);
			strNewVehicle = txtPassVehicle.Text.Trim();
			strNewVehicleLicense = txtPassCarLicense.Text.Trim();

			pnlMessage.Visible = false;
			pnlPassData.Visible = false;
			pnlPassInvalid.Visible = false;
			pnlPassPhoto.Visible = false;

			blnShowingWarning = false;

			this.Cursor = Cursors.Default;
		}

		#endregion PASS METHODS

		#region GRIDVIEW METHODS

		private void lvwResidents_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
		{
		}

		private void lvwResidents_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
		{
		}

		#endregion GRIDVIEW METHODS

		/// <summary>
		/// If QR codes are not in use, the button hides itself on first click. Offline, nothing is
		/// sent and only focus returns to the form.
		/// </summary>
		private void btnQRCode_Click(object sender, EventArgs e)
		{
			if (!blnUsesQRCode)
			{
				btnQRCode.Visible = false;
				return;
			}

			if (ALVEVIO_Global._isServerOK)
			{
				if ((lvwVisitors.RowCount > 0) && (lvwVisitors.CurrentRow != null) && (lvwResidents.RowCount > 0) && (lvwResidents.CurrentRow != null))
				{
					// The direct (long) cast needs the cell to hold a boxed long; any other boxed
					// type throws InvalidCastException.
					long visitorID = (long)lvwVisitors.CurrentRow.Cells["visitorID"].Value;
					foreach (visitor v in visitorItemsList)
					{
						if (v.VisitorID == visitorID)
						{
							int accessType = v.AccessType;
							string visitor_name = v.Name;
							string visitor_lastname = v.Lastname;
							string visitor_phone = v.VisitorPhone;
							int allow_receive_packages = (v.AllowReceivePackages) ? 1 : 0;
							int allow_entrance_without_my_presence = (v.AllowEntranceWithoutMyPresence) ? 1 : 0;
							DateTime datFrom = v.DatFrom;
							DateTime datTo = v.DatTo;
							DateTime datUntil = v.DatUntil;

							// Access type 2 is refused with the access-denied message; every other
							// type goes on to the phone check.
							if (accessType != 2)
							{
								long residentID = (long)lvwResidents.CurrentRow.Cells["residentID"].Value;
								// The unit comes from _residentUnitID, not from the selected
								// resident row.
								long unitID = _residentUnitID;
								if (visitor_phone != "")
								{
									// The phone is sent unformatted and the dates as 12-digit
									// yyyyMMddHHmm strings on a 24-hour clock. The phone is
									// formatted again only for the message text.
									if (ALVEVIO_Global.sendQRCode(residentID, unitID, visitorID, visitor_name, visitor_lastname, "", ALVEVIO_Global.unformatPhoneNumber(visitor_phone), accessType, allow_receive_packages, allow_entrance_without_my_presence, datFrom.ToString("yyyyMMddHHmm"), datTo.ToString("yyyyMMddHHmm"), datUntil.ToString("yyyyMMddHHmm")))
									{
										ALVEVIO_Global.showMessageBox(iconImage.imgAlert, "QR Code", "QR Code was successfully sent to " + (visitor_name + " " + visitor_lastname).Trim() + " at " + ALVEVIO_Global.formatPhoneNumber(visitor_phone), MessageBoxButtons.OK);
									}
									else
									{
										ALVEVIO_Global.showMessageBox(iconImage.imgDenied, "QR Code", "There was an issue sending the QR Code to " + (visitor_name + " " + visitor_lastname).Trim() + " at " + ALVEVIO_Global.formatPhoneNumber(visitor_phone) + Environment.NewLine + Environment.NewLine + "Please try again", MessageBoxButtons.OK);
									}
								}
								else
								{
									ALVEVIO_Global.showMessageBox(iconImage.imgDenied, "QR Code", "QR Code cannot be sent to " + (visitor_name + " " + visitor_lastname).Trim() + " because there is not Phone Number in record!", MessageBoxButtons.OK);
								}
							}
							else
							{
								ALVEVIO_Global.showMessageBox(iconImage.imgDenied, "QR Code", "QR Code cannot be sent to " + (visitor_name + " " + visitor_lastname).Trim() + " because he/she has Access Denied to the premises!", MessageBoxButtons.OK);
							}

							break;
						}
					}
				}
				else
				{
					ALVEVIO_Global.showMessageBox(iconImage.imgDenied, "QR Code", "You must first select a Visitor!", MessageBoxButtons.OK);
				}
			}

			// Runs after every outcome so that focus returns to the form after any message box.
			this.Focus();
		}

		/// <summary>
		/// Needs a current resident row. The visitors grid's current row is read on every pass of
		/// the loop, and no dialog opens if no visitor in visitorItemsList matches it.
		/// </summary>
		private void btnDeniedEntry_Click(object sender, EventArgs e)
		{
			if (lvwResidents.CurrentRow == null)
			{
				return;
			}

			foreach (visitor v in visitorItemsList)
			{
				if (v.VisitorID == (long)lvwVisitors.CurrentRow.Cells["visitorID"].Value)
				{
					// The unit and location split as the check-in has them (a common area's row
					// holds minus its location ID); an empty note and a party of 1 are the starting
					// values passed to the denied-entry form.
					frmVisitorDeniedEntry frm = new frmVisitorDeniedEntry()
					{
						visitorID = v.VisitorID,
						unitID = _residentUnitID,
						locationID = _residentLocationID,
						userID = (long)lvwResidents.CurrentRow.Cells["residentID"].Value,
						personVisiting = (lvwResidents.CurrentRow.Cells["name"].Value + " " + lvwResidents.CurrentRow.Cells["lastName"].Value).Trim(),
						typeID = (int)v.VisitorTypeID,
						lastLicense = v.CarLicense,
						note = "",
						partyOf = 1
					};
					frm.ShowDialog(this);
					frm.Close();
					break;
				}
			}
		}

		private void lvwVisitors_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData is cast to char, so only its low 16 bits remain and modifier flags such as
			// Shift fall away. Keys.A (65) with Shift becomes "A", and D1 (49) becomes "1".
			String name = Convert.ToString((char)e.KeyData);
			findFirstVisitorNameStartingWith(name);
		}
	}
}
