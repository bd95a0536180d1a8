/*
 * Lets a user log in to a registration server, list the projects the server returns, and store
 * that list in the application registry as the local projects, one of them marked as the default.
 * Login sends the trimmed user name and an encrypted password as a query, then parses the XML
 * reply into the available list: each row's Tag holds its project ID and its city sub-item's Tag
 * holds its URL. Synch reads those tags back to rewrite one Communities subkey per row and then
 * reloads the local list. The field defaultProjectID is read from the Communities\_default key on
 * load and re-read around each synch, and checking a local row makes that row the new default.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;


namespace Belsatix.Forms
{
	public class frmSynchProjects : System.Windows.Forms.Form
	{
		#region FORM CONTROLS

		#region GLOBAL CONTROLS DEFINITIONS.

		private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
		private OBRADEX_Controls.ActionButton btnSynch;
		private OBRADEX_Controls.ActionButton btnClose;
		private OBRADEX_Controls.ActionButton btnLogin;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblAvailableProjects;
		private System.Windows.Forms.Label lblTotalAvailableProjects;
		private System.Windows.Forms.Label lblLocalProjects;
		private System.Windows.Forms.Label lblTotalLocalProjects;
		private System.Windows.Forms.Label lblLoggedAs;
		private System.Windows.Forms.ListView lvwAvailableProjects;
		private System.Windows.Forms.ListView lvwLocalProjects;
		private System.Windows.Forms.Label lblDefaultProject;
		#endregion

		#endregion

		#region FORM DECLARATIONS.

		/// <summary>
		/// Public flag that becomes true after a successful synch or when a different local project
		/// is made the default; load resets it to false.
		/// </summary>
		public bool blnModified = false;
		/// <summary>
		/// ID stored under Communities\_default, or 0 when none is stored; it pre-checks the
		/// matching available row, and a value above zero after synch ends the dialog.
		/// </summary>
		private long defaultProjectID = 0;
		/// <summary>
		/// Set while ItemChecked unchecks the previous default, so the nested ItemChecked raised by
		/// that uncheck skips its loop.
		/// </summary>
		private bool blnUnchecking = false;

		#endregion

		#region FORM CONSTRUCTION.

		private System.ComponentModel.IContainer components;

		public frmSynchProjects()
		{
			InitializeComponent();
		}
		#endregion
		#region SUBS AND FUNCTIONS.

		/// <summary>
		/// Disables the whole form and shows the wait cursor around the blocking server call; with
		/// a blank field it only shows a message and focuses the user box.
		/// </summary>
		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.Enabled = false;

			// Fields are trimmed first, so whitespace-only input counts as blank.
			if((txtUser.Text.Trim() == "") || (txtPassword.Text.Trim() == ""))
			{
				ALVEVIO_Global.showMessageBox(iconImage.printerDone, "Synch Projects List", ALVEVIO_Global.getLiteral(3474), MessageBoxButtons.OK);
				txtUser.Focus();
			}
			else
			{
				getProjectsList();
				lblTotalAvailableProjects.Text = ALVEVIO_Global.getLiteral(3479) + ": " + lvwAvailableProjects.Items.Count;
				btnSynch.Enabled = (lvwAvailableProjects.Items.Count > 0);
			}
			this.Enabled = true;
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Rebuilds the available list from the server reply; btnLogin_Click then shows the row
		/// count.
		/// </summary>
		private void getProjectsList()
		{
			XmlDocument doc = new XmlDocument();
			XmlNode nodeUser = null;
			XmlNodeList nodeList = null;
			ListViewItem objItem = null;
			ListViewItem.ListViewSubItem objSubItem = null;
			string strPass = "";
			string strUser = "";
			long lngPMID = 0;
			string strPMName = "";
			long lngProjectID = 0;
			string strProjectName = "";
			string strRegion = "";
			string strCity = "";
			string strURL = "";
			bool blnMultiple = false;
			string strTest = "";
			int intCount = 0;
			string strCorpUserID = "";

			// Clears the list and labels before the request, so a rejected login leaves an empty
			// list and the default label back at its load-time text.
			lvwAvailableProjects.Items.Clear();
			lblLoggedAs.Text = "";
			lblDefaultProject.Text = ALVEVIO_Global.getLiteral(3483) + ": " + ALVEVIO_Global.getLiteral(3484);

			// Both values are URL-escaped so characters such as & or spaces cannot split the
			// query.
			strPass = ALVEVIO_Global.encryptString(txtPassword.Text.Trim(), false);
			strUser = txtUser.Text.Trim();

			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Ignore;
			using(XmlReader reader = XmlReader.Create(ALVEVIO_Global.getAppRegistry("Registration", "serverURL", "https://register.provider.example/") + "validateCorpUser.asp?usr=" + Uri.EscapeDataString(strUser) + "&pwd=" + Uri.EscapeDataString(strPass), settings))
			{
				doc.Load(reader);
			}

			// Login counts as successful only if some element has success="1"; otherwise the
			// warning is shown and the list stays empty.
			nodeUser = doc.SelectSingleNode("//*[@success=1]");
			if(nodeUser != null)
			{
				// The success element must have firstName and lastName children and a corpUserID
				// attribute, or SelectSingleNode returns null and this line throws.
				lblLoggedAs.Text = nodeUser.SelectSingleNode("firstName").InnerText + " " + nodeUser.SelectSingleNode("lastName").InnerText;
				strCorpUserID = nodeUser.Attributes.GetNamedItem("corpUserID").InnerText;

				// Only projects flagged version4='1' are listed.
				nodeList = nodeUser.SelectNodes("projects/project[@version4='1']");

				//Check for multiple regions, only for corporate users. ///////////////////////
				blnMultiple = false;
				strTest = "";
				intCount = 0;
				// Counts distinct region groups, marking each non-empty region as ^region^ and all
				// empty regions as one ^^^ group; regions North, North and empty give "^North^^^^"
				// and a count of 2, so blnMultiple is true.
				if(strCorpUserID != "0")
				{
					foreach(XmlNode node in nodeList)
					{
						strRegion = node.SelectSingleNode("region").InnerText.Trim();
						if(strRegion != "")
						{
							if(strTest.IndexOf("^" + strRegion + "^") == -1)
							{
								strTest = strTest + "^" + strRegion + "^";
								intCount++;
							}
						}
						else
						{
							if(strTest.IndexOf("^^^") == -1)
							{
								strTest = strTest + "^^^";
								intCount++;
							}
						}
					}

					blnMultiple = (intCount > 1);
				}

				foreach(XmlNode node in nodeList)
				{
					// pmID and projectID must parse as long, or the exception leaves this method.
					lngPMID = long.Parse(node.Attributes.GetNamedItem("pmID").InnerText);
					lngProjectID = long.Parse(node.Attributes.GetNamedItem("projectID").InnerText);
					strRegion = "";

					// When corpUserID is "0", pmID 1 to 7 picks a name suffix and any other value
					// adds none; pmID 3 with community "Oak Park" gives "Oak Park - PM CHARLIE".
					if(strCorpUserID == "0")
					{
						if(lngPMID == 0)
						{
							strPMName = "";
						}
						else if(lngPMID == 1)
						{
							strPMName = " - PM ALPHA";
						}
						else if(lngPMID == 2)
						{
							strPMName = " - PM BRAVO";
						}
						else if(lngPMID == 3)
						{
							strPMName = " - PM CHARLIE";
						}
						else if(lngPMID == 4)
						{
							strPMName = " - PM DELTA";
						}
						else if(lngPMID == 5)
						{
							strPMName = " - PM ECHO";
						}
						else if(lngPMID == 6)
						{
							strPMName = " - PM FOXTROT";
						}
						else if(lngPMID == 7)
						{
							strPMName = " - PM GOLF";
						}
						else
						{
							strPMName = "";
						}
					}
					else
					{
						strPMName = "";

						// Corporate rows get a "region - " prefix only when more than one region
						// group was counted and the row's own region is not blank, as in "North -
						// Oak Park".
						if(blnMultiple)
						{
							if(node.SelectSingleNode("region").InnerText.Trim() != "")
							{
								strRegion = node.SelectSingleNode("region").InnerText.Trim() + " - ";
							}
						}
					}

					strProjectName = strRegion + node.SelectSingleNode("community").InnerText.Trim() + strPMName;
					// A blank city becomes a single space instead of an empty sub-item.
					strCity = (node.SelectSingleNode("city").InnerText.Trim() != "") ? node.SelectSingleNode("city").InnerText.Trim() : " ";
					strURL = node.SelectSingleNode("projectURL").InnerText.Trim();

					// synchSelectedProjects reads the project ID back from this Tag and the URL
					// from the city sub-item's Tag.
					objItem = lvwAvailableProjects.Items.Add(strProjectName);
					objItem.Tag = lngProjectID;

					objSubItem = objItem.SubItems.Add(strCity);
					objSubItem.Tag = strURL;

					// Pre-checks the row of the current default project and shows its name in the
					// label.
					if(lngProjectID == this.defaultProjectID)
					{
						objItem.Checked = true;
						lblDefaultProject.Text = ALVEVIO_Global.getLiteral(3483) + ": " + objItem.Text;
					}
				}
			}
			else
			{
				ALVEVIO_Global.showMessageBox(iconImage.warning, "Synch ProjectsList", ALVEVIO_Global.getLiteral(104), MessageBoxButtons.OK);
			}
			doc = null;
			nodeUser = null;
			nodeList = null;
			objItem = null;
			objSubItem = null;

			btnSynch.Enabled = (lvwAvailableProjects.Items.Count > 0);
		}

		/// <summary>
		/// loadLocalProjectsList fills the list and returns, through strProject, the name shown as
		/// the default.
		/// </summary>
		private void getLocalProjectsList()
		{
			string strProject = "";

			lvwLocalProjects.Items.Clear();

			ALVEVIO_Global.loadLocalProjectsList(ref lvwLocalProjects, this.defaultProjectID, ref strProject);

			lblDefaultProject.Text = ALVEVIO_Global.getLiteral(3483) + ": " + strProject;
			lblTotalLocalProjects.Text = ALVEVIO_Global.getLiteral(3479) + ": " + lvwLocalProjects.Items.Count;
		}

		private void frmSynchProjects_Load(object sender, System.EventArgs e)
		{
			windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(3048);
			windowTitleBar1.WindowIcon = iconImage.cond;

			// long.Parse throws if the stored projectID is not numeric; it must run before
			// getLocalProjectsList, which receives this ID.
			this.defaultProjectID = long.Parse(ALVEVIO_Global.getAppRegistry("Communities\\_default", "projectID", "0"));
		
			lblUser.Text = ALVEVIO_Global.getLiteral(108);
			lblPassword.Text = ALVEVIO_Global.getLiteral(109);

			lblAvailableProjects.Text = ALVEVIO_Global.getLiteral(3476).ToUpper();
			lblLocalProjects.Text = ALVEVIO_Global.getLiteral(3475).ToUpper();

			lblTotalAvailableProjects.Text = ALVEVIO_Global.getLiteral(3479) + ": 0"; 
			// Right-aligns the count label with the list's right edge: 15 + 499 - 150 = 364.
			lblTotalAvailableProjects.Left = lvwAvailableProjects.Left + lvwAvailableProjects.Width - lblTotalAvailableProjects.Width;

			lblTotalLocalProjects.Text = ALVEVIO_Global.getLiteral(3479) + ": 0";
			lblTotalLocalProjects.Left = lvwLocalProjects.Left + lvwLocalProjects.Width - lblTotalLocalProjects.Width;

			txtUser.Text = "";
			txtPassword.Text = "";
			lblLoggedAs.Text = "";
			lblDefaultProject.Text = ALVEVIO_Global.getLiteral(3483) + ": " + ALVEVIO_Global.getLiteral(3484);

			btnLogin.ButtonCaption = ALVEVIO_Global.getLiteral(3477);
			btnSynch.ButtonCaption = ALVEVIO_Global.getLiteral(3478);
			btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235);

			lvwAvailableProjects.Columns.Add("Project", ALVEVIO_Global.getLiteral(1979));
			lvwAvailableProjects.Columns.Add("City", ALVEVIO_Global.getLiteral(1511));

			lvwLocalProjects.Columns.Add("Project", ALVEVIO_Global.getLiteral(1979));
			lvwLocalProjects.Columns.Add("City", ALVEVIO_Global.getLiteral(1511));

			getLocalProjectsList();

			// Synch stays disabled until a login fills the available list.
			btnSynch.Enabled = false;
			blnModified = false;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnSynch_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.Enabled = false;

			// On failure the form is only re-enabled and nothing else changes.
			if(synchSelectedProjects()) 
			{
				getLocalProjectsList();
				blnModified = true;

				if(defaultProjectID > 0)
				{
					// Ends the dialog while the form is disabled (Mono ignores Close then).
					this.DialogResult = DialogResult.OK;
				}
			}
			this.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Writes every row of the available list, selected or not, into the registry, and returns
		/// false if any registry call throws.
		/// </summary>
		private bool synchSelectedProjects()
		{
			string strKey = "";

			// Re-read so that a default chosen in the local list since load is kept.
			defaultProjectID = long.Parse(ALVEVIO_Global.getAppRegistry("Communities\\_default", "projectID", "0"));

			try
			{
				// All Communities entries are removed first, so projects missing from the
				// available list are dropped and the default is rewritten only if its ID is still
				// among the rows.
				ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "Communities"); 

				foreach(ListViewItem objItem in lvwAvailableProjects.Items)
				{
					// Each project gets a subkey named by its ID, such as Communities\42.
					strKey = @"Communities\" + objItem.Tag;
					ALVEVIO_Global.setAppRegistry(strKey, "projectID", objItem.Tag.ToString());
					ALVEVIO_Global.setAppRegistry(strKey, "community", objItem.Text);
					ALVEVIO_Global.setAppRegistry(strKey, "serverURL", objItem.SubItems[1].Tag.ToString());
					ALVEVIO_Global.setAppRegistry(strKey, "city", objItem.SubItems[1].Text);

					if(defaultProjectID == long.Parse(objItem.Tag.ToString()))
					{
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "projectID", objItem.Tag.ToString());
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "community", objItem.Text);
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "serverURL", objItem.SubItems[1].Tag.ToString());
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "city", objItem.SubItems[1].Text);
					}
				}

				// Re-read so btnSynch_Click decides by what was stored; if the old default wasn't
				// among the rows, this is expected to give 0.
				defaultProjectID = long.Parse(ALVEVIO_Global.getAppRegistry("Communities\\_default", "projectID", "0"));

				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Checking a row while another row is checked makes the new row the default in the
		/// registry and unchecks the other one; checking the only checked row, or unchecking a row,
		/// writes nothing.
		/// </summary>
		private void lvwLocalProjects_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			if(blnUnchecking == false)
			{
				foreach(ListViewItem objItem in lvwLocalProjects.Items)
				{
					if((e.Item.Checked == true) && (e.Item.Tag != objItem.Tag) && (objItem.Checked == true))
					{
						this.blnModified = true;

						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "projectID", e.Item.Tag.ToString());
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "community", e.Item.Text);
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "serverURL", e.Item.SubItems[1].Tag.ToString());
						ALVEVIO_Global.setAppRegistry(@"Communities\_default", "city", e.Item.SubItems[1].Text);
						lblDefaultProject.Text = ALVEVIO_Global.getLiteral(3483) + ": " + e.Item.Text;
						
						blnUnchecking = true;
						objItem.Checked = false;
						break;
					}
				}
			}
			// Resets the guard after the nested event and after the outer pass.
			blnUnchecking = false;
		}

		private void frmSynchProjects_Shown(object sender, System.EventArgs e)
		{
			// Lays out the login row left to right from the measured widths, with 5 px after each
			// label and 15 px between groups.
			txtUser.Left = lblUser.Left + lblUser.Width + 5;
			lblPassword.Left = txtUser.Left + txtUser.Width + 15;
			txtPassword.Left = lblPassword.Left + lblPassword.Width + 5;
			btnLogin.Left = txtPassword.Left + txtPassword.Width + 15;
			lblLoggedAs.Left = btnLogin.Left + btnLogin.Width + 15;

			foreach(ColumnHeader Header in lvwAvailableProjects.Columns)
			{
				if(Header.Name == "Project")
				{
					// Columns.Add set Name to "Project"; with a width of 499 that column gets 499
					// - 135 = 364 and the city column 110.
					Header.Width = lvwAvailableProjects.Width - 135;
				}
				else
				{
					Header.Width = 110;
				}
			}

			foreach(ColumnHeader Header in lvwLocalProjects.Columns)
			{
				if(Header.Name == "Project")
				{
					Header.Width = lvwLocalProjects.Width - 135;
				}
				else
				{
					Header.Width = 110;
				}
			}
		}

		/// <summary>
		/// AutoSize changes the label's width when its text changes, so Left is recomputed to keep
		/// its right edge at the list's right edge.
		/// </summary>
		private void lblTotalAvailableProjects_TextChanged(object sender, System.EventArgs e)
		{
			lblTotalAvailableProjects.Left = lvwAvailableProjects.Left + lvwAvailableProjects.Width - lblTotalAvailableProjects.Width;
		}

		private void lblTotalLocalProjects_TextChanged(object sender, System.EventArgs e)
		{
			lblTotalLocalProjects.Left = lvwLocalProjects.Left + lvwLocalProjects.Width - lblTotalLocalProjects.Width;
		}
		#endregion
		#region FORM DISPOSE

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
		#region WINDOWS FORM DESIGNER

		/// <summary>
		/// Designer layout; the captions and texts set here are replaced with literals in
		/// frmSynchProjects_Load.
		/// </summary>
		private void InitializeComponent()
		{
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.btnSynch = new OBRADEX_Controls.ActionButton();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.btnLogin = new OBRADEX_Controls.ActionButton();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblAvailableProjects = new System.Windows.Forms.Label();
            this.lblTotalAvailableProjects = new System.Windows.Forms.Label();
            this.lblLocalProjects = new System.Windows.Forms.Label();
            this.lblTotalLocalProjects = new System.Windows.Forms.Label();
            this.lblLoggedAs = new System.Windows.Forms.Label();
            this.lvwAvailableProjects = new System.Windows.Forms.ListView();
            this.lvwLocalProjects = new System.Windows.Forms.ListView();
            this.lblDefaultProject = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F);
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(117, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(1041, 40);
            this.windowTitleBar1.TabIndex = 19;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.cond;
            this.windowTitleBar1.WindowTitle = "Synchronize Projects List";
            // 
            // btnSynch
            // 
            this.btnSynch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSynch.ButtonCaption = "Synch Projects";
            this.btnSynch.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.btnSynch.Icon = OBRADEX_Controls.ControlsCode.iconImage.cond;
            this.btnSynch.IconType = OBRADEX_Controls.ControlsCode.iconType.singleColor;
            this.btnSynch.ItemSelectable = false;
            this.btnSynch.Location = new System.Drawing.Point(618, 488);
            this.btnSynch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSynch.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnSynch.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnSynch.Name = "btnSynch";
            this.btnSynch.RoundedCorners = true;
            this.btnSynch.Size = new System.Drawing.Size(258, 35);
            this.btnSynch.StretchToCaption = false;
            this.btnSynch.TabIndex = 9;
            this.btnSynch.Click += new System.EventHandler(this.btnSynch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClose.ButtonCaption = "Close";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage.close;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.singleColor;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(886, 488);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnClose.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(140, 35);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 10;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnLogin.ButtonCaption = "Login";
            this.btnLogin.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.btnLogin.Icon = OBRADEX_Controls.ControlsCode.iconImage.upload;
            this.btnLogin.IconType = OBRADEX_Controls.ControlsCode.iconType.singleColor;
            this.btnLogin.ItemSelectable = false;
            this.btnLogin.Location = new System.Drawing.Point(439, 54);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnLogin.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.RoundedCorners = true;
            this.btnLogin.Size = new System.Drawing.Size(163, 35);
            this.btnLogin.StretchToCaption = false;
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(14, 65);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(50, 15);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "Usuario";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(75, 60);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(128, 23);
            this.txtUser.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(226, 65);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 15);
            this.lblPassword.TabIndex = 17;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(295, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(128, 23);
            this.txtPassword.TabIndex = 1;
            // 
            // lblAvailableProjects
            // 
            this.lblAvailableProjects.AutoSize = true;
            this.lblAvailableProjects.Location = new System.Drawing.Point(14, 122);
            this.lblAvailableProjects.Name = "lblAvailableProjects";
            this.lblAvailableProjects.Size = new System.Drawing.Size(108, 15);
            this.lblAvailableProjects.TabIndex = 15;
            this.lblAvailableProjects.Text = "Available Projects";
            // 
            // lblTotalAvailableProjects
            // 
            this.lblTotalAvailableProjects.AutoSize = true;
            this.lblTotalAvailableProjects.Location = new System.Drawing.Point(364, 122);
            this.lblTotalAvailableProjects.Name = "lblTotalAvailableProjects";
            this.lblTotalAvailableProjects.Size = new System.Drawing.Size(150, 15);
            this.lblTotalAvailableProjects.TabIndex = 14;
            this.lblTotalAvailableProjects.Text = "Total available projects: 0";
            this.lblTotalAvailableProjects.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalAvailableProjects.TextChanged += new System.EventHandler(this.lblTotalAvailableProjects_TextChanged);
            // 
            // lblLocalProjects
            // 
            this.lblLocalProjects.AutoSize = true;
            this.lblLocalProjects.Location = new System.Drawing.Point(524, 122);
            this.lblLocalProjects.Name = "lblLocalProjects";
            this.lblLocalProjects.Size = new System.Drawing.Size(112, 15);
            this.lblLocalProjects.TabIndex = 13;
            this.lblLocalProjects.Text = "Local Projects List";
            this.lblLocalProjects.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalLocalProjects
            // 
            this.lblTotalLocalProjects.AutoSize = true;
            this.lblTotalLocalProjects.Location = new System.Drawing.Point(929, 122);
            this.lblTotalLocalProjects.Name = "lblTotalLocalProjects";
            this.lblTotalLocalProjects.Size = new System.Drawing.Size(97, 15);
            this.lblTotalLocalProjects.TabIndex = 12;
            this.lblTotalLocalProjects.Text = "Total projects: 0";
            this.lblTotalLocalProjects.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalLocalProjects.TextChanged += new System.EventHandler(this.lblTotalLocalProjects_TextChanged);
            // 
            // lblLoggedAs
            // 
            this.lblLoggedAs.AutoSize = true;
            this.lblLoggedAs.Location = new System.Drawing.Point(615, 65);
            this.lblLoggedAs.Name = "lblLoggedAs";
            this.lblLoggedAs.Size = new System.Drawing.Size(168, 15);
            this.lblLoggedAs.TabIndex = 16;
            this.lblLoggedAs.Text = "Logged in as \'ALEX SAMPLE\'";
            // 
            // lvwAvailableProjects
            // 
            this.lvwAvailableProjects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwAvailableProjects.FullRowSelect = true;
            this.lvwAvailableProjects.GridLines = true;
            this.lvwAvailableProjects.HideSelection = false;
            this.lvwAvailableProjects.Location = new System.Drawing.Point(15, 140);
            this.lvwAvailableProjects.Name = "lvwAvailableProjects";
            this.lvwAvailableProjects.Size = new System.Drawing.Size(499, 308);
            this.lvwAvailableProjects.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwAvailableProjects.TabIndex = 3;
            this.lvwAvailableProjects.UseCompatibleStateImageBehavior = false;
            this.lvwAvailableProjects.View = System.Windows.Forms.View.Details;
            // 
            // lvwLocalProjects
            // 
            this.lvwLocalProjects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwLocalProjects.CheckBoxes = true;
            this.lvwLocalProjects.FullRowSelect = true;
            this.lvwLocalProjects.GridLines = true;
            this.lvwLocalProjects.HideSelection = false;
            this.lvwLocalProjects.LabelWrap = false;
            this.lvwLocalProjects.Location = new System.Drawing.Point(527, 140);
            this.lvwLocalProjects.MultiSelect = false;
            this.lvwLocalProjects.Name = "lvwLocalProjects";
            this.lvwLocalProjects.Size = new System.Drawing.Size(499, 308);
            this.lvwLocalProjects.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwLocalProjects.TabIndex = 6;
            this.lvwLocalProjects.UseCompatibleStateImageBehavior = false;
            this.lvwLocalProjects.View = System.Windows.Forms.View.Details;
            this.lvwLocalProjects.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwLocalProjects_ItemChecked);
            // 
            // lblDefaultProject
            // 
            this.lblDefaultProject.AutoSize = true;
            this.lblDefaultProject.Location = new System.Drawing.Point(524, 458);
            this.lblDefaultProject.Name = "lblDefaultProject";
            this.lblDefaultProject.Size = new System.Drawing.Size(132, 15);
            this.lblDefaultProject.TabIndex = 11;
            this.lblDefaultProject.Text = "Default Project: NONE";
            // 
            // frmSynchProjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 532);
            this.ControlBox = false;
            this.Controls.Add(this.lblDefaultProject);
            this.Controls.Add(this.lvwLocalProjects);
            this.Controls.Add(this.lvwAvailableProjects);
            this.Controls.Add(this.lblLoggedAs);
            this.Controls.Add(this.lblTotalLocalProjects);
            this.Controls.Add(this.lblLocalProjects);
            this.Controls.Add(this.lblTotalAvailableProjects);
            this.Controls.Add(this.lblAvailableProjects);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSynch);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSynchProjects";
            this.Load += new System.EventHandler(this.frmSynchProjects_Load);
            this.Shown += new System.EventHandler(this.frmSynchProjects_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
