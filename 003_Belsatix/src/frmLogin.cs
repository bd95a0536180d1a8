/*
 * Runs the sign-in screen: on load it either goes online (version check, project list, saved
 * credentials) or drops into offline mode, and btnLogin_Click then signs in against the server or
 * against the last login cached on this machine, hides this form and opens frmMain. Nearly all
 * state lives in ALVEVIO_Global statics and app registry sections; selecting a project in
 * lstProjects rewrites _communityID and _serverURL, so the registry keys under
 * "Servers\<communityID>" read by rememberCredentials and btnLogin_Click depend on which project
 * is selected at that moment. The text boxes use their Tag as the placeholder text, and several
 * checks compare Text against Tag.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using OBRADEX_Controls;
using Belsatix.Forms;
using Belsatix.Classes;

namespace Belsatix
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            // These cached sections are cleared only when the server is reachable, before the
            // controls are built; in offline mode they are kept.
            if (ALVEVIO_Global._isServerOK)
            {
                ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "System Settings");
                ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "Global Settings");
                ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "Web.Config");
                ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "Main Menu");
            }

            InitializeComponent();
            
        }

        /// <summary>
        /// Caret position to put back after validText undoes an invalid edit.
        /// </summary>
        int CursorWas;
        /// <summary>
        /// Last username text that passed validText, used to undo a rejected edit.
        /// </summary>
        string WhatItWas;

        /// <summary>
        /// Centres the inputs horizontally with integer division; for example a panel width of 743
        /// and a box width of 150 give Left = 371 - 75 = 296. The checkbox lines up with the
        /// password box's left edge rather than being centred itself.
        /// </summary>
        private void pnlLogin_Resize(object sender, EventArgs e)
        {
            lstProjects.Left = pnlLogin.Width / 2 - lstProjects.Width / 2;

            txtUsername.Left = pnlLogin.Width / 2 - txtUsername.Width / 2;
            txtPassword.Left = pnlLogin.Width / 2 - txtPassword.Width / 2;

            chkRememberCredential.Left = txtPassword.Left;
        }

        /// <summary>
        /// Setting pnlLogin.Width to the form width raises pnlLogin_Resize, which then recentres
        /// the inputs. The vertical centring with the designer sizes is 465/2 - 184/2 = 232 - 92 =
        /// 140.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            imgLogo.Left = 20;
            imgLogo.Top = 20;

            pnlLogin.Left = 0;
            pnlLogin.Width = Width;
            pnlLogin.Top = panel1.Height / 2 - pnlLogin.Height / 2;
        }

        private void frmLogin_Activated(object sender, EventArgs e)
        {
            txtUsername.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so Enter pressed in any control reaches here. While the project
        /// drop-down is open, Enter is left to pick an item instead of submitting. Passing null
        /// EventArgs works because btnLogin_Click never reads e.
        /// </summary>
        private void frmLogin_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !lstProjects.DroppedDown)
            {
                EventArgs args = null;
                btnLogin_Click(btnLogin, args);
            }
        }


        /// <summary>
        /// appSetup decides between the online and offline branches; the multi-community globals
        /// are reset first so that neither branch starts with values left from an earlier session.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.setCurrentMultiCommunityURL("");
            ALVEVIO_Global.setCurrentMultiCommunityUserID(0);
            ALVEVIO_Global.setCurrentMultiComplexName("");
            ALVEVIO_Global.setCurrentMultiCommunityID(0);
            ALVEVIO_Global.setCurrentMultiCommunityName("");

            if (ALVEVIO_Global.appSetup())
            {
                // Literals are loaded before any getLiteral call below, using the stored language
                // preference with "1033" as the default.
                ALVEVIO_Global.getCommunityFromServer(true);

                ALVEVIO_Global.getColorScheme();

                ALVEVIO_Global.loadLiterals(ALVEVIO_Global.getAppRegistry("User Preferences", "Language", "1033"));

                // When newVersionAvailable returns true, the user has accepted the update prompt,
                // so the program ends without showing the login controls.
                if (newVersionAvailable())
                {
                    if (Application.MessageLoop)
                    {
                        // WinForms app
                        Application.Exit();
                    }
                    else
                    {
                        // Console app
                        Environment.Exit(1);
                    }
                }
                else
                {
                    lstProjects.DisplayMember = "Name";
                    lstProjects.ValueMember = "Id";

                    ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global.getLocalDirString("graphics\\splash"));

                    loadProjectsList();

                    // The project picker is shown only when there is a real choice, meaning at
                    // least two projects.
                    lstProjects.Visible = lstProjects.Items.Count > 1;

                    chkRememberCredential.Text = ALVEVIO_Global.getLiteral(4277);
                    btnSynchProjects.ButtonCaption = ALVEVIO_Global.getLiteral(3473);

                    // The sync button shows on the very first run, or whenever several projects
                    // exist; writing "0" right after means later runs with a single project hide
                    // it.
                    btnSynchProjects.Visible = ALVEVIO_Global.getAppRegistry("Login", "First Time", "1") != "0" || lstProjects.Items.Count > 1;

                    ALVEVIO_Global.setAppRegistry("Login", "First Time", "0");


                    btnLogin.Text = ALVEVIO_Global.getLiteral(110);
                    btnLogin.TabStop = true;
                    btnExit.Text = ALVEVIO_Global.getLiteral(21103);
                    btnExit.TabStop = true;
                    btnCredentials.Text = ALVEVIO_Global.getLiteral(1670);
                    btnCredentials.TabStop = true;

                    // btnCredentials stays hidden, so the login button moves into its slot at the
                    // right-hand side.
                    btnLogin.Left = btnCredentials.Left;
                    rememberCredentials();
                }
            }
            else
            {
                // Offline files for the current community are read from "offline\<communityID>\"
                // under the main app directory.
                ALVEVIO_Global._offlineDir = ALVEVIO_Global._mainAppDir + "offline\\" + ALVEVIO_Global._communityID + "\\";
                ALVEVIO_Global.getColorScheme();
                ALVEVIO_Global.loadLiterals(ALVEVIO_Global.getAppRegistry("User Preferences", "Language", "1033"));

                ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Information, "No Internet Available/Server is Offline", "You will be working offline!", MessageBoxButtons.OK);

                // The project picker, remember checkbox and sync button are hidden because offline
                // login only works for the single cached user.
                lstProjects.Visible = false;
                chkRememberCredential.Visible = false;
                btnSynchProjects.Visible = false;


                btnLogin.Text = ALVEVIO_Global.getLiteral(110);
                btnLogin.TabStop = true;
                btnExit.Text = ALVEVIO_Global.getLiteral(21103);
                btnExit.TabStop = true;
                btnCredentials.Text = ALVEVIO_Global.getLiteral(1670);
                btnCredentials.TabStop = true;

                btnLogin.Left = btnCredentials.Left;

                rememberCredentials();
            }
        }

        /// <summary>
        /// Returns true only when a newer version exists on the server and the user agreed to
        /// download it. A failed XML fetch returns false, so the app keeps running.
        /// </summary>
        private bool newVersionAvailable()
        {
            XmlDocument xmlDoc = new XmlDocument();

            string xmlURI = ALVEVIO_Global._serverURL + @"backoffice/updates/version4.xml";
            string moreInfoURL = "";
            if (ALVEVIO_Global.getXMLFromServer(xmlURI, ref xmlDoc, false, "", ref moreInfoURL))
            {
                Version localVersion = Assembly.GetExecutingAssembly().GetName().Version;
                string strVersion = xmlDoc.SelectSingleNode("//*/version").InnerText.Trim();

                // Both versions are stored in the registry before they are compared.
                Version serverVersion = new Version(strVersion);

                ALVEVIO_Global.setAppRegistry("Version", "Local", localVersion.ToString());
                ALVEVIO_Global.setAppRegistry("Version", "Server", serverVersion.ToString());

                //Version is less when compared to the server, we will show a message to open the browser and DL the new version
                if (serverVersion.Major > localVersion.Major || (serverVersion.Major == localVersion.Major && serverVersion.Minor > localVersion.Minor))
                {
                    // A newer major version, or the same major with a newer minor, forces an
                    // update. For example, local 4.2.x and server 4.3.0 shows an OK-only message,
                    // and confirming it closes the app. If the dialog returns anything other than
                    // OK, the method falls through and returns false.
                    ALVEVIO_Global.deleteV4Installer();
                    if (ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Information, ALVEVIO_Global.getLiteral(4606), ALVEVIO_Global.getLiteral(4607), MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        // Where no browser opens the page (Mono finds none here) the program still closes, as the message says.
                        try { Process.Start(ALVEVIO_Global._serverURL + @"backoffice/updates/downloader.html"); } catch (System.ComponentModel.Win32Exception) { }
                        return true;
                    }
                }
                else
                {
                    // Reached for build or revision differences, or when the server is older. For
                    // example, server 4.2.5 against local 4.2.3 gives result > 0 and an optional
                    // Yes/No prompt, while an older server gives result < 0 and no prompt.
                    int result = serverVersion.CompareTo(localVersion);
                    //result > 0, localVersion is less than version
                    if (result > 0)
                    {
                        ALVEVIO_Global.deleteV4Installer();
                        if (ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Information, ALVEVIO_Global.getLiteral(4606), ALVEVIO_Global.getLiteral(4617), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try { Process.Start(ALVEVIO_Global._serverURL + @"backoffice/updates/downloader.html"); } catch (System.ComponentModel.Win32Exception) { }
                            return true;
                        }
                    }
                }
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Shows frmDownloader modally and, after it closes, reads its completion flag and the path
        /// of the downloaded file; updateFile is cleared to "" first so the caller never sees a
        /// stale value.
        /// </summary>
        private bool newVersionDownloaded(ref string updateFile)
        {
            bool blnResult = false;
            updateFile = "";

            frmDownloader frmDown = new frmDownloader();
            frmDown.ShowDialog(this);

            blnResult = frmDown.blnCompleted;
            updateFile = frmDown.downloadedFile;
            frmDown.Close();
            return blnResult;
        }

        /// <summary>
        /// Placeholders come from localised literals stored in Tag. The per-community registry
        /// entry "1" is the remember flag, and "2" and "3" hold the encrypted username and
        /// password.
        /// </summary>
        public void rememberCredentials()
        {
            txtUsername.Tag = (ALVEVIO_Global.getLiteral(108));
            setPlaceholder(txtUsername, (string)txtUsername.Tag);

            txtPassword.Tag = (ALVEVIO_Global.getLiteral(109));
            setPlaceholder(txtPassword, (string)txtPassword.Tag);

            chkRememberCredential.Checked = ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "1", "0") == "1";

            if (chkRememberCredential.Checked)
            {
                txtUsername.Text = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "2", ""));
                // setPlaceholder cleared the mask character, so it is put back before the saved
                // password is filled in.
                txtPassword.PasswordChar = '●';
                txtPassword.Text = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "3", ""));
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnCredentials_Click(object sender, EventArgs e)
        {
            ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Warning, "Daltalin", "Not implemented yet!", MessageBoxButtons.OK);
        }

        /// <summary>
        /// A field counts as empty when its trimmed text is blank or still equals its placeholder
        /// held in Tag.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUsername.Text.Trim() == "" || txtUsername.Text.Trim() == (string)txtUsername.Tag)
            {
                ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Warning, "Daltalin", ALVEVIO_Global.getLiteral(4369), MessageBoxButtons.OK);
                txtUsername.Focus();
            }
            else if (txtPassword.Text.Trim() == "" || txtPassword.Text.Trim() == (string)txtPassword.Tag)
            {
                ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Warning, "Daltalin", ALVEVIO_Global.getLiteral(4370), MessageBoxButtons.OK);
                txtPassword.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                long statusCode = 0;

                // Offline login compares against credentials cached by the last online login on
                // this machine, after moving them from older registry names into "p2" and "p1".
                if (!ALVEVIO_Global._isServerOK)
                {
                    string lastusersUsername = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Login", "p2", "")).ToLower();
                    
                    if (lastusersUsername == "")
                    {
                        lastusersUsername = ALVEVIO_Global.getAppRegistry("Login", "Username", "").ToLower();
                        if (lastusersUsername == "") // added this for backward compatibility
                        {
                            lastusersUsername = ALVEVIO_Global.getAppRegistry("Login", "User", "").ToLower();
                        }
                        
                        // The username is lowercased before it is encrypted and stored under "p2",
                        // which matches the lowercase comparison below.
                        ALVEVIO_Global.setAppRegistry("Login", "p2", ALVEVIO_Global.encryptString(lastusersUsername));
                        
                        // delete old keys in the Login section
                        ALVEVIO_Global.deleteAppRegistryKeyEntry(@"Belsatix\Login", "Username");
                        ALVEVIO_Global.deleteAppRegistryKeyEntry(@"Belsatix\Login", "User");
                    }

                    string lastusersPassword = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Login", "p1", ""));
                    
                    // this is to put to new registry keys names
                    if (lastusersPassword == "")
                    {
                        lastusersPassword = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Login", "Password", ""));
                        // The old "Password" value is copied into "p1" still encrypted, which is
                        // the same form that the "p1" read above decrypts.
                        ALVEVIO_Global.setAppRegistry("Login", "p1", ALVEVIO_Global.getAppRegistry("Login", "Password", ""));
                        
                        // delete old keys in the Login section
                        ALVEVIO_Global.deleteAppRegistryKeyEntry(@"Belsatix\Login", "Password");
                    }

                    string currentUsername = txtUsername.Text.Trim().ToLower();
                    string currentPassword = txtPassword.Text.Trim();

                    // only user that logged in this machine can continue working offline
                    if (currentUsername == lastusersUsername && currentPassword == lastusersPassword)
                    {
                        // the user as verifyLogin kept it on the last login online
                        ALVEVIO_Global._username = currentUsername;
                        // These IDs were cached by a previous online login; when an entry is
                        // missing, the "0" default parses to 0.
                        ALVEVIO_Global._userID = long.Parse(ALVEVIO_Global.getAppRegistry("Login", "userID", "0"));
                        ALVEVIO_Global._unitID = long.Parse(ALVEVIO_Global.getAppRegistry("Login", "unitID", "0"));
                        ALVEVIO_Global._complexID = long.Parse(ALVEVIO_Global.getAppRegistry("Login", "complexID", "0"));
                        ALVEVIO_Global._firstname = ALVEVIO_Global.getAppRegistry("Login", "Firstname", "");
                        ALVEVIO_Global._lastname = ALVEVIO_Global.getAppRegistry("Login", "Lastname", "");
                        ALVEVIO_Global._loggedUserFullName = ALVEVIO_Global._firstname + " " + ALVEVIO_Global._lastname;
                        // The login form is hidden rather than closed, so it stays alive while
                        // frmMain runs.
                        Hide();
                        frmMain frmM = new frmMain();
                        frmM.Show();
                    }
                    else
                        ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Information, "Login", "Only the last User that logged in this machine can continue working offline!", MessageBoxButtons.OK);
                    
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // verifyLogin returning true with a non-zero statusCode means the login got a
                    // server reply but is refused: the message is the literal with that code, 1115
                    // gets an extra literal appended, and 3114 also closes this form. A false
                    // return shows the generic literal 104.
                    if (ALVEVIO_Global.verifyLogin(txtUsername.Text.Trim(), ALVEVIO_Global.encryptString(txtPassword.Text.Trim()), false, ref statusCode))
                    {
                        if (statusCode != 0)
                        {
                            string msg = ALVEVIO_Global.getLiteral(statusCode);

                            if (statusCode == 1115)
                                msg += System.Environment.NewLine + System.Environment.NewLine + ALVEVIO_Global.getLiteral(1631);

                            Cursor.Current = Cursors.Default;
                            ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Warning, "Daltalin", msg, MessageBoxButtons.OK);
                            if (statusCode == 3114)
                            {
                                Close();
                            }
                        }
                        else
                        {
                            // After a good login, the community data, configuration, colours and
                            // literals are fetched again for the signed-in community.
                            ALVEVIO_Global.getCommunityFromServer(false);

                            ALVEVIO_Global.getWebConfig(ALVEVIO_Global._serverURL);
                            ALVEVIO_Global.getSysConfig(ALVEVIO_Global._serverURL);
                            ALVEVIO_Global.getSysSettings(ALVEVIO_Global._serverURL);
                            ALVEVIO_Global.getColorScheme();
                            ALVEVIO_Global.loadLiterals(ALVEVIO_Global.getAppRegistry("User Preferences", "Language", "1033"));

                            //Need to tell the user that updating the password will update all appRegistries on all Dev boxes, offline.
                            string lastPwd = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "3", ""));
                            bool msgAboutAllDevBoxes = false;
                            // The prompt about updating every stored password appears only when
                            // several projects exist and the typed password differs from the one
                            // saved for this community.
                            if ((lstProjects.Items.Count > 1) && (lastPwd != txtPassword.Text.Trim()))
                                msgAboutAllDevBoxes = (ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Stop, "Credentials Reminder", ALVEVIO_Global.getLiteral(4233), MessageBoxButtons.YesNo) == DialogResult.Yes);

                            lastPwd = ALVEVIO_Global.encryptString(txtPassword.Text);
                            string lastUsr = ALVEVIO_Global.encryptString(txtUsername.Text);
                            // The username and password are always stored encrypted; the checkbox
                            // only sets the flag that rememberCredentials and
                            // lstProjects_SelectedIndexChanged check before filling them in.
                            ALVEVIO_Global.setAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "1", chkRememberCredential.Checked ? "1" : "0");
                            ALVEVIO_Global.setAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "2", lastUsr);
                            ALVEVIO_Global.setAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "3", lastPwd);

                            //if we are login in to a different community, erase the last login Deliveries complexID 
                            if (ALVEVIO_Global.getAppRegistry("Login", "Last Community ID", "0") != ALVEVIO_Global._communityID.ToString())
                            {
                                // Switching to a different community resets the stored Deliveries
                                // complex ID to "0".
                                ALVEVIO_Global.setAppRegistry("Login", "Last Community ID", ALVEVIO_Global._communityID.ToString());
                                ALVEVIO_Global.setAppRegistry("Deliveries", "Last ComplexID Multiple Packages", "0");
                            }

                            if (msgAboutAllDevBoxes)
                                ALVEVIO_Global.updateAllPasswords(lastUsr, lastPwd);

                            // Runs once per community, after the login settings above have been
                            // saved.
                            moveFilesFromOldPath();

                            Hide();
                            frmMain frmM = new frmMain();
                            frmM.Show();
                        }
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Warning, "Daltalin", ALVEVIO_Global.getLiteral(104), MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// The per-community flag ensures ALVEVIO_Global.moveFilesFromOldPath runs only once for
        /// each community; the flag is set to "1" after the move call returns.
        /// </summary>
        private void moveFilesFromOldPath()
        {
            //check if we used the new file system
            if (ALVEVIO_Global.getAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID.ToString(), "Offline Files Moved From Old Path", "0") == "0")
            {
                ALVEVIO_Global.moveFilesFromOldPath();
                ALVEVIO_Global.setAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID.ToString(), "Offline Files Moved From Old Path", "1");
            }
        }

        /// <summary>
        /// validText has already put back the last valid text by the time this warning shows.
        /// </summary>
        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            if (!validText(txtUsername))
                ALVEVIO_Global.showMessageBox(ControlsCode.iconImage.Warning, "Daltalin", 
                    "Invalid User Name!" + System.Environment.NewLine + System.Environment.NewLine +
                    "Username can only have Letters, Numbers and/or these Special Characters: '@ _ - .'", MessageBoxButtons.OK);
            
        }

        private void txtUsername_GotFocus(object sender, EventArgs e)
        {
            // Clearing Tag as well means that, from then on, typed text equal to the old
            // placeholder word is no longer treated as a placeholder by btnLogin_Click.
            if (txtUsername.Text.Trim() == (txtUsername.Tag).ToString())
            {
                txtUsername.Text = "";
                txtUsername.Tag = "";
                txtUsername.ForeColor = Color.Black;
            }
        }

        private void txtUsername_LostFocus(object sender, EventArgs e)
        {
            if (txtUsername.Text.Trim() == "")
            {
                setPlaceholder(txtUsername, (string)txtUsername.Tag);
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPassword_GotFocus(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == (txtPassword.Tag).ToString())
            {
                txtPassword.Text = "";
                txtPassword.Tag = "";
                // Masking is turned back on because setPlaceholder turned it off to show the
                // placeholder as readable text.
                txtPassword.PasswordChar = '●';
                txtPassword.ForeColor = Color.Black;
            }
        }

        private void txtPassword_LostFocus(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == "")
            {
                setPlaceholder(txtPassword, (string)txtPassword.Tag);
            }
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text unmasked, and the grey colour marks it as a
        /// placeholder.
        /// </summary>
        private void setPlaceholder(TextBox textField, string placeholder)
        {
            textField.Text = placeholder;
            textField.Tag = placeholder;
            textField.PasswordChar = '\0';
            textField.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Allows only letters, digits and the characters . @ _ -; an empty string matches the
        /// pattern too. Rejected text is replaced with WhatItWas and the caret moves back one
        /// place. Setting Text here raises TextChanged again, but the restored value passes. The
        /// return is true only when the rejected text was whitespace only, so no warning shows,
        /// although the text is still undone.
        /// </summary>
        private bool validText(TextBox textField)
        {
            bool result = false;

            if (System.Text.RegularExpressions.Regex.IsMatch(textField.Text, "^[a-zA-Z0-9.@_-]*$"))
            {
                WhatItWas = textField.Text;
                return true;
            }
            else
            {
                result = textField.Text.Trim() == "";
                CursorWas = textField.SelectionStart == 0 ? 0 : textField.SelectionStart - 1;
                textField.Text = WhatItWas;
                textField.SelectionStart = CursorWas;
            }

            if (result)
                return true;
            else
                return false;
        }

        /// <summary>
        /// After a successful sync, the saved project ID is reset to "0" before reloading, so
        /// loadProjectsList falls back to the first item.
        /// </summary>
        private void btnSynchProjects_Click(object sender, EventArgs e)
        {
            if (ALVEVIO_Global.synchProjectsList())
            {
                lstProjects.Items.Clear();
                ALVEVIO_Global.setAppRegistry(@"Communities\_current", "projectID", "0");

                loadProjectsList();

                lstProjects.Visible = lstProjects.Items.Count > 1;

                if (lstProjects.Items.Count > 1)
                {
                    btnSynchProjects.Visible = true;
                    chkRememberCredential.Visible = true;
                    // When several projects remain, the first one is selected if nothing is
                    // selected yet; with a single project, index 0 is selected and the
                    // multi-project controls are hidden.
                    if (lstProjects.SelectedIndex == -1)
                        lstProjects.SelectedIndex = 0;
                }
                else
                {
                    btnSynchProjects.Visible = false;
                    lstProjects.SelectedIndex = 0;
                    chkRememberCredential.Visible = false;
                }
            }
        }

        /// <summary>
        /// ALVEVIO_Global.loadProjectsList fills the combo and outputs the saved project ID. When
        /// that ID is above 0, the item with a matching Id is selected, and with no match the
        /// selection is left as it is. Setting the selection raises
        /// lstProjects_SelectedIndexChanged, which sets the community globals.
        /// </summary>
        private void loadProjectsList()
        {
            long projectID = 0;
            ALVEVIO_Global.loadProjectsList(ref lstProjects, ref projectID);
            if (projectID > 0)
            {
                foreach (ALVEVIO_Global.item ite in lstProjects.Items)
                {
                    if (ite.Id.Equals(projectID))
                    {
                        lstProjects.SelectedItem = ite;
                        break;
                    }
                }
            }
            else
                lstProjects.SelectedIndex = 0;
        }

        private void lstProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list or leaving it with no selection raises this event with
            // SelectedItem null, and the null check returns early.
            if (lstProjects.SelectedItem == null)
                return;

            ALVEVIO_Global.item it = (ALVEVIO_Global.item)lstProjects.SelectedItem;
            // The server URL and community name for the chosen project are read from the
            // "Communities\<id>" registry section; an empty name is fetched from the server at the
            // end of this handler.
            ALVEVIO_Global._communityID = it.Id;

            ALVEVIO_Global._serverURL = ALVEVIO_Global.getAppRegistry(@"Communities\" + ALVEVIO_Global._communityID, "serverURL", "");
            ALVEVIO_Global._communityName = ALVEVIO_Global.getAppRegistry(@"Communities\" + ALVEVIO_Global._communityID, "community", "");

            // Saved credentials for this community are filled in only when its remember flag is
            // "1"; otherwise whatever is already in the boxes stays.
            if (ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "1", "0") == "1")
            {
                txtUsername.Text = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "2", ""));
                txtPassword.PasswordChar = '●';
                txtPassword.Text = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "3", ""));
            }

            if (ALVEVIO_Global._communityName == "")
                ALVEVIO_Global.getCommunityFromServer(false);
        }

    }
}
