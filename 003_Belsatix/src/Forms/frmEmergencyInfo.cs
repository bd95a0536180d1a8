using System;
using System.Windows.Forms;
using Belsatix.Classes;
using System.Xml;
using Telerik.WinControls.UI;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
	public partial class frmEmergencyInfo : Form
	{
		#region Variables

		long _userID = 0;
		long _unitID = 0;
		string _unit = "";
		string _user = "";
		XmlNode _unitNotes = null;
		#endregion

		#region Constructors

		public frmEmergencyInfo(long unitID, string unit, long userID, string user, XmlNode notes)
		{
			InitializeComponent();

			_unitID = unitID;
			_unit = unit;
			_userID = userID;
			_user = user;
			_unitNotes = notes;
		}

		#endregion

		#region Event Handlers

		private void txtHome_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Labels and list columns are set here rather than in the designer so the text comes from
		/// the language literals. Every field is blanked before any data is shown, so a missing
		/// note node or a failed fetch leaves it empty.
		/// </summary>
		private void frmEmergencyInfo_Load(object sender, EventArgs e)
		{
			// make sure we're centered on parent window
			ALVEVIO_Global.centerMe((Form)Parent, this);

			// Set the language specific labels
			windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(150) + " - " + _unit;
			grpContacts.Text = ALVEVIO_Global.getLiteral(700) + " - " + _user;
			grpHome.Text = ALVEVIO_Global.getLiteral(2258);
			grpAway.Text = ALVEVIO_Global.getLiteral(702);
			grpHurricane.Text = ALVEVIO_Global.getLiteral(2262);
			grpNotes.Text = ALVEVIO_Global.getLiteral(125);
			lblEvacuantingTitle.Text = ALVEVIO_Global.getLiteral(705);
			lblReachMeAtTitle.Text = ALVEVIO_Global.getLiteral(2267);
			lblInsuranceTitle.Text = ALVEVIO_Global.getLiteral(1297);
			lblPolicyTitle.Text = ALVEVIO_Global.getLiteral(1397);
			lblForwardMailTitle.Text = ALVEVIO_Global.getLiteral(1284);

			// Setup the list of emergency contacts
			lvwContacts.Columns.Add(ALVEVIO_Global.getLiteral(1504), lvwContacts.Width / 4);
			// Each column gets a quarter of the list width, using integer division: a 777-pixel
			// list gives four 194-pixel columns, with 1 pixel left over.
			lvwContacts.Columns.Add(ALVEVIO_Global.getLiteral(1524), lvwContacts.Width / 4, HorizontalAlignment.Left);
			lvwContacts.Columns.Add(ALVEVIO_Global.getLiteral(129), lvwContacts.Width / 4, HorizontalAlignment.Center);
			lvwContacts.Columns.Add(ALVEVIO_Global.getLiteral(131), lvwContacts.Width / 4, HorizontalAlignment.Center);

			// Close button
			btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235);

			// initialize the text boxes
			txtHome.Text = "";
			// Clearing must come before showEmergencyContacts and showInstructions, because they
			// only overwrite fields whose data exists.
			txtAway.Text = "";
			txtNotes.Text = "";
			lblEvacuatingTo.Text = "";
			lblReachMeAt.Text = "";
			lblInsurance.Text = "";
			lblPolicy.Text = "";
			txtForwardMail.Text = "";

			// Show the data
			showEmergencyContacts();
			showInstructions();
		}

		/// <summary>
		/// Modifies grid view row appearance as it is being displayed to user
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">RowFormattingEventArgs object that contains event parameters</param>
		private void viewRowFormatting(object sender, RowFormattingEventArgs e)
		{
			// set header row height
			if (e.RowElement is GridTableHeaderRowElement)
			{
				ALVEVIO_Global.formatGridViewColumnHeader(e);
			}
		}

		/// <summary>
		/// Modifies grid view cell appearance as it is being displayed to user
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">CellFormattingEventArgs object that contains event parameters</param>
		private void viewCellFormatting(object sender, CellFormattingEventArgs e)
		{
			// set header row cell appearance
			if (e.CellElement is GridHeaderCellElement)
			{
				ALVEVIO_Global.formatGridViewCellElement(e);
			}
		}

		/// <summary>
		/// Parent must be a frmVisitors. The cast throws for any other parent.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Hide the transparent background before closing this form
			OBRADEX_Controls.ControlsCode.TransparentControl c = ((frmVisitors)(Parent)).transparentBG;
			// The parent's overlay is hidden before Close so it doesn't stay over the parent
			// window.
			c.Visible = false;
			Close();
		}

		#endregion

		#region Methods

		// show the usernotes associated with this unit
		private void showInstructions()
		{
			// With no notes, every field keeps the blank text set in Load.
			if (_unitNotes == null) return;

			XmlNode node = null;  // current node we're collecting data from
			node = _unitNotes.SelectSingleNode("note");
			if (node != null)
			{
				// Multi-line fields convert stored newlines to screen newlines. The single-line
				// labels below are only trimmed.
				txtNotes.Text = ALVEVIO_Global.dbNewLineToScreenNewLine(node.InnerText).Trim();
			}
			node = _unitNotes.SelectSingleNode("home");
			if (node != null)
			{
				txtHome.Text = ALVEVIO_Global.dbNewLineToScreenNewLine(node.InnerText).Trim();
			}
			node = _unitNotes.SelectSingleNode("away");
			if (node != null)
			{
				txtAway.Text = ALVEVIO_Global.dbNewLineToScreenNewLine(node.InnerText).Trim();
			}
			// The hurricane values are read from child elements of inTheEventOfHurricane, and each
			// one is optional.
			node = _unitNotes.SelectSingleNode("inTheEventOfHurricane/evacuatingTo");
			if (node != null)
			{
				lblEvacuatingTo.Text = node.InnerText.Trim();
			}
			node = _unitNotes.SelectSingleNode("inTheEventOfHurricane/reachMeAt");
			if (node != null)
			{
				lblReachMeAt.Text = node.InnerText.Trim();
			}
			node = _unitNotes.SelectSingleNode("inTheEventOfHurricane/insuranceCompany");
			if (node != null)
			{
				lblInsurance.Text = node.InnerText.Trim();
			}
			node = _unitNotes.SelectSingleNode("inTheEventOfHurricane/policyNumber");
			if (node != null)
			{
				lblPolicy.Text = node.InnerText.Trim();
			}
			node = _unitNotes.SelectSingleNode("inTheEventOfHurricane/legalCorrespondence");
			if (node != null)
			{
				txtForwardMail.Text = ALVEVIO_Global.dbNewLineToScreenNewLine(node.InnerText).Trim();
			}
		}

		// Populate the contacts listview
		private void showEmergencyContacts()
		{
			// collect the emergency contact information
			XmlDocument docContacts = new XmlDocument();
			XmlNodeList nodesContacts = null;

			ListViewItem item = null;
			string downloadPath = "";
			string serverMessage = "";
			// Clearing first stops a repeated call from adding duplicate rows.
			lvwContacts.Items.Clear();
			downloadPath = ALVEVIO_Global.getServerPathString("system") +
							"getUsersContactEmergencyInfo.aspx?userID=" + _userID;
			// If the server call fails, the list stays empty and no error is shown here.
			if (ALVEVIO_Global.getXMLFromServer(downloadPath, ref docContacts, false, "",
											ref serverMessage))
			{
				// retrieve all the contact nodes
				nodesContacts = docContacts.SelectNodes("//*/contact");
				foreach (XmlNode nodeContact in nodesContacts)
				{
					// The name is the item's text in the first column. Missing attributes default
					// to an empty string.
					item = lvwContacts.Items.Add(ALVEVIO_Global.GetAttribute(nodeContact, "name", "").Trim());
					// Add the other columns
					item.SubItems.Add(ALVEVIO_Global.GetAttribute(nodeContact, "address", "").Trim());
					// Phone numbers are trimmed before formatting, so surrounding spaces don't
					// reach the formatter.
					item.SubItems.Add(ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(nodeContact, "telephone", "").Trim()));
					item.SubItems.Add(ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(nodeContact, "cellPhone", "").Trim()));
				}
			}
		}

		#endregion
	}
}
