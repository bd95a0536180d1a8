/*
 * Lists pending inbound packages that are at least a chosen number of days old and sends reminder
 * notifications to their recipients. On load it builds the grid columns, fills the day-term combo
 * and loads the reminder subject and body template. It then reads the offline pending-package XML,
 * and getPendingPackages filters those nodes by age into the bound packagesList and collects
 * distinct user IDs that have a notification address into strUserIDs. Changing the term clears the
 * list and filters the same cached nodes again. Send walks strUserIDs, fills the template per
 * recipient through sendPackageReminder, marks packages of successful users as notified, reports
 * the outcome and closes unless every send failed. The form must be hosted inside a frmDeliveries
 * parent, because Load, Close and Send cast Parent.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

using OBRADEX_Controls;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    ////////////////////////////////////
    public partial class frmDeliveriesReminder : Form
    {
        /// <summary>
        /// Nodes of the pending-package XML, read once by getPackagesList; getPendingPackages
        /// filters this same list on every term change, so the file is not read again.
        /// </summary>
        XmlNodeList xmlPacksList = null;

        // Literals
        #region Literals
        String LIT_NO_METHOD_SET    = Belsatix.Classes.ALVEVIO_Global.getLiteral(3969);
        /// <summary>
        /// Field initializers run before the constructor body, so these texts are fetched through
        /// getLiteral when the form is constructed, before InitializeComponent; sendPackageReminder
        /// uses them to label the concierge and front-desk phone numbers.
        /// </summary>
        String LIT_CONCIERGE        = Belsatix.Classes.ALVEVIO_Global.getLiteral(21200);
        String LIT_FRONTDESK        = Belsatix.Classes.ALVEVIO_Global.getLiteral(21300);
        String LIT_AT               = Belsatix.Classes.ALVEVIO_Global.getLiteral(3317);
        String LIT_YES              = Belsatix.Classes.ALVEVIO_Global.getLiteral(188);
        String LIT_NO               = Belsatix.Classes.ALVEVIO_Global.getLiteral(189);
        #endregion

        /// <summary>
        /// True only when getPackagesList loaded the XML; every call to getPendingPackages checks
        /// it, so the term combo never filters a null node list.
        /// </summary>
        bool    blnPackagesList = false;
        bool    blnMethodsLoaded= false;

        /// <summary>
        /// Distinct recipient IDs built by getPendingPackages as "&lt;12&gt;,&lt;34&gt;" (trailing
        /// comma removed) and parsed by btnSend_Click; the angle brackets make IndexOf checks
        /// exact, so "&lt;1&gt;" never matches inside "&lt;12&gt;".
        /// </summary>
        String  strUserIDs      = "";

        /// <summary>
        /// Templates set by getReminderTexts with markers in ^X^ form; sendPackageReminder fills a
        /// copy per recipient and leaves these unchanged.
        /// </summary>
        string strReminderSubject = "";
        string strReminderBody    = "";

        /// <summary>
        /// Set once at least one reminder succeeds; btnClose_Click then calls the parent's
        /// updateListOfPackages instead of only hiding its overlay.
        /// </summary>
        bool    blnSent         = false;

        // New Interface
        #region New Interface

        // bindinglist
        #region bindinglist

        System.ComponentModel.BindingList<Belsatix.Classes.package> packagesList = new System.ComponentModel.BindingList<Belsatix.Classes.package>();

        #endregion

        #endregion
        /////////////////////////
        public frmDeliveriesReminder()
        {
            InitializeComponent();
        }

        /////////////////////////////////////////////////////////////////////////
        // frmDeliveriesReminder_Load
        private void frmDeliveriesReminder_Load(object sender, EventArgs e)
        {
            // Centres against Parent cast to Form, so the dialog must be shown as a child control
            // of a parent form.
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            // titlebar
            this.windowTitleBar1.WindowTitle            = ALVEVIO_Global.getLiteral(798);
            this.windowTitleBar1.WindowIcon             = OBRADEX_Controls.ControlsCode.iconImage.messageEmail;
            this.windowTitleBar1.BackColor              = ALVEVIO_Global._colorTitleBarBG;
            this.windowTitleBar1.ForeColor              = ALVEVIO_Global._colorTitleBarFG;

            // New Interface
            this.lvwPackages.ViewRowFormatting          += new Telerik.WinControls.UI.RowFormattingEventHandler(this.viewRowFormatting);
            // These handlers only restyle the header row and header cells through ALVEVIO_Global
            // helpers; data rows are coloured by lvwPackages_RowFormatting, which the designer
            // wires.
            this.lvwPackages.ViewCellFormatting         += new Telerik.WinControls.UI.CellFormattingEventHandler(this.viewCellFormatting);
            this.lvwPackages.AllowAddNewRow             = false;
            this.lvwPackages.AllowEditRow               = false;
            this.lvwPackages.AllowDragToGroup           = false;
            this.lvwPackages.ShowGroupPanel             = false;
            this.lvwPackages.AutoSizeRows               = false;
            this.lvwPackages.TableElement.RowHeight     = 25;
            this.lvwPackages.AllowAutoSizeColumns       = true;
            // With auto generation off the grid shows only the columns added below, each bound by
            // its third argument to a package property, e.g. "destination" to Unit.
            this.lvwPackages.MasterTemplate.AutoGenerateColumns = false;
            this.lvwPackages.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.lvwPackages.MasterView.TableHeaderRow.Height = 40;

            this.lvwPackages.MasterTemplate.Columns.Clear();
            // The first five columns are hidden below but hold the IDs and notify address that
            // btnSend_Click reads from each row.
            this.lvwPackages.MasterTemplate.Columns.Add("packageID", "packageID", "PackageID");
            this.lvwPackages.MasterTemplate.Columns.Add("unitID", "unitID", "UnitID");
            this.lvwPackages.MasterTemplate.Columns.Add("userID", "userID", "UserID");
            this.lvwPackages.MasterTemplate.Columns.Add("complexID", "complexID", "ComplexID");
            this.lvwPackages.MasterTemplate.Columns.Add("notifyToAddresses", "notifyToAddresses", "NotifiedTo");

            this.lvwPackages.MasterTemplate.Columns.Add("control", ALVEVIO_Global.getLiteral(2159), "NewPackID");
            this.lvwPackages.MasterTemplate.Columns.Add("destination", ALVEVIO_Global.getLiteral(801), "Unit");
            this.lvwPackages.MasterTemplate.Columns.Add("to", ALVEVIO_Global.getLiteral(208), "To");
            this.lvwPackages.MasterTemplate.Columns.Add("from", ALVEVIO_Global.getLiteral(228), "From");
            this.lvwPackages.MasterTemplate.Columns.Add("date", ALVEVIO_Global.getLiteral(236), "Date");
            this.lvwPackages.MasterTemplate.Columns.Add("method", ALVEVIO_Global.getLiteral(3968), "Notes");

            this.lvwPackages.Columns["packageID"].IsVisible = false;
            this.lvwPackages.Columns["unitID"].IsVisible = false;
            this.lvwPackages.Columns["userID"].IsVisible = false;
            this.lvwPackages.Columns["complexID"].IsVisible = false;
            this.lvwPackages.Columns["notifyToAddresses"].IsVisible = false;

            // Under Fill mode the grid stretches these widths to fill its width, so they act as
            // relative sizes rather than exact pixels.
            this.lvwPackages.Columns["control"].Width = 20;
            this.lvwPackages.Columns["control"].TextAlignment = ContentAlignment.MiddleCenter;
            this.lvwPackages.Columns["destination"].Width = 20;
            this.lvwPackages.Columns["destination"].TextAlignment = ContentAlignment.MiddleCenter;
            this.lvwPackages.Columns["to"].Width = 35;
            this.lvwPackages.Columns["to"].TextAlignment = ContentAlignment.MiddleLeft;
            this.lvwPackages.Columns["from"].Width = 35;
            this.lvwPackages.Columns["from"].TextAlignment = ContentAlignment.MiddleLeft;
            this.lvwPackages.Columns["date"].Width = 40;
            this.lvwPackages.Columns["date"].TextAlignment = ContentAlignment.MiddleCenter;
            this.lvwPackages.Columns["method"].BestFit();
            this.lvwPackages.Columns["method"].TextAlignment = ContentAlignment.MiddleLeft;

            

            // Form
            this.btnSend.ButtonCaption              = ALVEVIO_Global.getLiteral(798);
            this.btnClose.ButtonCaption             = ALVEVIO_Global.getLiteral(235);
            lblNote.Text                            = ALVEVIO_Global.getLiteral(800);
            // Placed 5 pixels right of lblNote, whose width depends on the text just assigned
            // because it auto-sizes; frmDeliveriesReminder_Resize repeats this placement.
            this.lstTerm.Location                   = new Point(lblNote.Left + lblNote.Width + 5, lstTerm.Top);
            lblLegend.Text                          = ALVEVIO_Global.getLiteral(3970);


            this.lstTerm.DisplayMember                = "Name";
            this.lstTerm.ValueMember                  = "Id";
            // Each term item carries a day count in Id: 1 with getLiteral(1655), 2 to 8 with
            // getLiteral(1657), then 10 with its own text; getPendingPackages compares this Id
            // with package age in days.
            this.lstTerm.Items.Add(new ALVEVIO_Global.item("1 " + ALVEVIO_Global.getLiteral(1655), 1));
            for (int ind = 2; ind < 9; ind++)
            {
                this.lstTerm.Items.Add(new ALVEVIO_Global.item(ind.ToString() + " " + ALVEVIO_Global.getLiteral(1657), ind));
            }
            this.lstTerm.Items.Add(new ALVEVIO_Global.item(ALVEVIO_Global.getLiteral(799), 10));
            foreach (ALVEVIO_Global.item itm in lstTerm.Items)
            {
                // Setting SelectedItem raises SelectedIndexChanged, but blnPackagesList is still
                // false here, so that handler only clears the empty list; the first fill happens
                // below.
                if (itm.Id.Equals((long)1)) lstTerm.SelectedItem = itm;
            }

            // get the list of users who should receive notifications
            String strXMLFileName = ALVEVIO_Global.getServerPathString("system") + "getUserNotification.xml";

            // Load Reminder Text
            getReminderTexts();

            // The list is bound before getPendingPackages adds rows, so each Add on the
            // BindingList shows up in the grid; if the XML cannot be loaded the grid stays empty.
            blnPackagesList = getPackagesList();
            lvwPackages.DataSource = packagesList;
            if (blnPackagesList)
            {
                getPendingPackages();
            }
        }

        /////////////////////////////////////////////////////////////////////////
        // viewRowFormatting
        private void viewRowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            if (e.RowElement is Telerik.WinControls.UI.GridTableHeaderRowElement)
            {
                ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }

        /////////////////////////////////////////////////////////////////////////
        // viewCellFormatting
        private void viewCellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.CellElement is Telerik.WinControls.UI.GridHeaderCellElement)
            {
                ALVEVIO_Global.formatGridViewCellElement(e);
            }
        }

        /////////////////////////////////////////////////////////////////////////
        // btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The cast throws unless the host parent is a frmDeliveries.
            frmDeliveries f = (frmDeliveries)this.Parent;
            if (blnSent)
            {
                // After a successful send the parent is asked to update its package list;
                // otherwise only its transparentBG overlay is hidden.
                f.updateListOfPackages(true, "");
            }
            else
            {
                f.transparentBG.Visible = false;
            }
            this.Close();
        }

        ///////////////////////////////////////////////////////////////////////
        // getPackagesList
        private bool getPackagesList()
        {
            XmlDocument xmlDoc = new XmlDocument();
            String strFileName = "xmlPackagesInboundPending.xml";
            // Returns true only when the offline file loaded; SelectNodes then takes every package
            // element directly under PACKAGESLIST.
            if (ALVEVIO_Global.getXMLFromOffline(strFileName, ref xmlDoc))
            {
                xmlPacksList = xmlDoc.SelectNodes("PACKAGESLIST/package");
                if (xmlPacksList != null)
                {
                    return true;
                }
            }
            return false;
        }

        /////////////////////////////////////////////////////////////////////////
        // btnSend_Click
        private void btnSend_Click(object sender, EventArgs e)
        {
            long    lngUserID       = 0;
            string  strID           = "";
            string[] arrID          = null;
            string  strSentTo       = "";
            string  strSentToAll    = "";
            string  strSentToNone   = "";
            string  strUnit         = "";
            string  strText         = "";
            string  strCaption      = "";
            string  strErrorMessage = "";
            long    lngComplexID    = 0;
            bool    blnGetNotif     = false;
            bool    blnInList       = false;
            bool    blnCloseForm    = false;
            String[] arrDelim       = { "," };

            // Disabling the form blocks a second click and term changes while the sends run
            // synchronously on the UI thread under the pnlSending overlay.
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;

            blnGetNotif = false;
            blnInList = false;

            strCaption = ALVEVIO_Global.getLiteral(2966);
            strText = ALVEVIO_Global.getLiteral(809) + " ";
            this.lblSending.Text = strText + "...";
            this.lblWait.Text = ALVEVIO_Global.getLiteral(30001) + Environment.NewLine + ALVEVIO_Global.getLiteral(1296);
            this.pnlSending.Visible = true;

            // Get each userID and that will be passed to the mail routine
            strID = strUserIDs.Replace("<", "").Replace(">", "");
            // "<12>,<34>" becomes "12,34" and splits to {"12","34"}; RemoveEmptyEntries leaves no
            // entries when strUserIDs is empty, so nothing is sent, and long.Parse throws on any
            // non-numeric piece.
            arrID = strID.Split(arrDelim, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arrID.Length; i++)
            {
                lngUserID = long.Parse(arrID[i]);
                strUnit = "";
                lngComplexID = 0;
                // Takes the unit text and complex from the first grid row of this user; if no row
                // matches, strUnit stays empty and lngComplexID stays 0 for the send.
                foreach (Telerik.WinControls.UI.GridViewRowInfo info in this.lvwPackages.Rows)
                {
                    // Casting the object cell value to long unboxes it, so the bound UserID value
                    // must be a boxed long.
                    if (((long)info.Cells["userID"].Value) == lngUserID)
                    {
                        strUnit = info.Cells["to"].Value.ToString();
                       lngComplexID = long.Parse(info.Cells["complexID"].Value.ToString());
                       break;
                    }
                }
                this.lblSending.Text = strText + strUnit;
                // Refresh repaints immediately, because the loop keeps the UI thread busy and no
                // paint messages are processed until the handler returns.
                this.lblSending.Refresh();
                if (sendPackageReminder(lngComplexID, lngUserID, strUnit))
                {
                    // Successful units collect as "A, B, " and failed users as "<12>, ", so the
                    // row pass below can test failure by bracketed ID.
                    strSentToAll += strUnit + ", ";
                    blnSent = true;
                }
                else
                {
                    // Error
                    strSentToNone += ("<" + lngUserID.ToString() + ">, ");
                }
            }
            

            // Verify that the packages already notified are correct
            this.lblWait.Text = ALVEVIO_Global.getLiteral(30001);
            this.lblWait.Refresh();
            strErrorMessage = "";
            // Second pass over rows: a row with a notify address whose user did not fail is marked
            // with updatePackNotified(packageID, 1); a row whose user failed adds its "to" text
            // once to strErrorMessage; rows without an address are skipped, matching the red rows.
            foreach (Telerik.WinControls.UI.GridViewRowInfo info in this.lvwPackages.Rows)
            {
                blnGetNotif = info.Cells["notifyToAddresses"].Value.ToString() != "";
                blnInList = (strSentToNone.IndexOf("<" + info.Cells["userID"].Value.ToString() + ">") > -1);
                if (blnGetNotif && !blnInList)
                {
                    this.lblSending.Text = strCaption.Replace("<PACKAGE>", info.Cells["control"].Value.ToString());
                    this.lblSending.Refresh();
                    ALVEVIO_Global.updatePackNotified(info.Cells["packageID"].Value.ToString(), 1);
                }
                else if (blnGetNotif && blnInList)
                {
                    if (strErrorMessage.IndexOf("<" + info.Cells["to"].Value.ToString() + ">") == -1)
                    {
                        strErrorMessage = strErrorMessage + ("<" + info.Cells["to"].Value.ToString() + ">, ");
                    }
                }
            }

            // Prepare Message
            int intLastComma = 0;
            // Example: "A, B, C, " trims to "A, B, C,", drops the trailing comma to "A, B, C",
            // then the last ", " is replaced, giving "A, B " + getLiteral(2161) + " C"; a single
            // "A, " ends as "A".
            strSentToAll = strSentToAll.Trim();
            if (strSentToAll != "")
            {
                if (strSentToAll.Substring(strSentToAll.Length - 1, 1) == ",")
                {
                    strSentToAll = strSentToAll.Substring(0, strSentToAll.Length - 1);
                }
                intLastComma = strSentToAll.LastIndexOf(", ");
                if (intLastComma > -1)
                {
                    strSentToAll = strSentToAll.Substring(0, intLastComma) + " " + ALVEVIO_Global.getLiteral(2161) + " " + strSentToAll.Substring(intLastComma + 2);
                }
            }
            strErrorMessage = strErrorMessage.Trim();
            if (strErrorMessage != "")
            {
                // Same shaping for failed recipients after the brackets are removed, e.g. "<X>,
                // <Y>, " becomes "X " + getLiteral(2161) + " Y".
                strErrorMessage = strErrorMessage.Replace("<", "").Replace(">", "");
                if (strErrorMessage.Substring(strErrorMessage.Length - 1, 1) == ",")
                {
                    strErrorMessage = strErrorMessage.Substring(0, strErrorMessage.Length - 1);
                }
                intLastComma = strErrorMessage.LastIndexOf(", ");
                if (intLastComma > -1)
                {
                    strErrorMessage = strErrorMessage.Substring(0, intLastComma) + " " + ALVEVIO_Global.getLiteral(2161) + " " + strErrorMessage.Substring(intLastComma + 2);
                }
            }
            this.pnlSending.Visible = false;
            this.Cursor = Cursors.Default; 
            blnCloseForm = true;
            // Mixed results use literal 806 with <SUCCESS>, <ERROR> and <NEWLINE> filled; all
            // successes use 807; all failures use 808 and keep the form open; with neither, no
            // message is shown and the form closes.
            if ((strErrorMessage != "") && (strSentToAll != ""))
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.GenericQuestion, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(806).Replace("<SUCCESS>", strSentToAll).Replace("<ERROR>", strErrorMessage).Replace("<NEWLINE>", Environment.NewLine), MessageBoxButtons.OK);
            }
            else if ((strErrorMessage == "") && (strSentToAll != ""))
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.GenericQuestion, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(807).Replace("<SUCCESS>", strSentToAll), MessageBoxButtons.OK);
            }
            else if ((strErrorMessage != "") && (strSentToAll == ""))
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.GenericQuestion, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(808).Replace("<ERROR>", strErrorMessage), MessageBoxButtons.OK);
                blnCloseForm = false;
            }

            this.Enabled = true;
            if (blnCloseForm)
            {
                // This path hides the parent's overlay directly and does not call btnClose_Click,
                // so blnSent does not trigger updateListOfPackages here.
                frmDeliveries f = (frmDeliveries)this.Parent;
                f.transparentBG.Visible = false;
                Close();
            }
        }

        /////////////////////////
        //Sends a package reminder notification to the given recipient.
        /////////////////////////
        private bool sendPackageReminder(long complexID, long packToID, string packTo)
        {
            string strFrom = "";
            string strSubject = "";
            string strBody = "";
            string strSMS = "";
            string strConcierge = "";
            string strFrontDesk = "";
            string strMessageID = "";
            string strOutFileName = "";
            string strNotificationID = "";
            bool blnSuccess = false;

            strFrom = ALVEVIO_Global.getDepartmentalEMailSender(1, ref strOutFileName, ref strMessageID);

            // Works on copies of the shared templates, so every recipient starts from unfilled ^X^
            // markers.
            strSubject = strReminderSubject;
            strBody = strReminderBody;
            strSMS = "";

            // Phone lookups use department keys -1 and -5 for this complex; a found number x
            // becomes LIT_CONCIERGE + " " + LIT_AT + " x", and an empty result replaces the marker
            // with nothing.
            strConcierge = ALVEVIO_Global.getDepartmentPhone(complexID, -1);
            if (strConcierge != "") strConcierge = LIT_CONCIERGE + " " + LIT_AT + " " + strConcierge;
            strFrontDesk = ALVEVIO_Global.getDepartmentPhone(complexID, -5);
            if (strFrontDesk != "") strFrontDesk = LIT_FRONTDESK + " " + LIT_AT + " " + strFrontDesk;
            // ^TERM^ takes the combo's display text, e.g. "3 " + getLiteral(1657), so the message
            // names the term currently selected.
            strSubject = strSubject.Replace("^TERM^", lstTerm.Text);
            strBody = strBody.Replace("^CONCIERGE^", strConcierge);
            strBody = strBody.Replace("^FRONTDESK^", strFrontDesk);
            strBody = strBody.Replace("^TERM^", lstTerm.Text);
            strBody = strBody.Replace("^TO^", packTo);
            strBody = strBody.Replace("^NEWLINE^", System.Environment.NewLine);
            // The SMS text is the same filled body as the e-mail.
            strSMS = strBody;

            // Sends from the current _userID and _unitID to packToID, named packTo, within
            // complexID; the returned bool is the only success signal btnSend_Click uses.
            blnSuccess = ALVEVIO_Global.sendNotification(ALVEVIO_Global._userID, ALVEVIO_Global._unitID, strSubject, strBody, strSMS, 0, "0", packToID, "0", packTo, "", 1, false, false, true, true, complexID, false, null,  ALVEVIO_Global._communityName, ref strNotificationID);
            return blnSuccess;
        }
        /////////////////////////
        //reads our packageList and fills the lvwPackages grid
        //with the packages older than the selected term
        /////////////////////////
        private void getPendingPackages()
        {
            DateTime packageDate    = DateTime.Now;
            bool    blnPackThere    = false;
            String  strID           = "";
            String  strPackageID    = "";
            String  strNewPackID    = "";
            String  strNotificationMethod = "";
            String  strOffer        = "";
            String  strNotifyToAddr = "";
            long    lngComplex      = 0;
            long    lngBuilding     = 0;
            long    lngUnit         = 0;
            String  strUnit         = "";
            long    lngUserID       = 0;
            String  strTo           = "";
            String  strFrom         = "";
            String  strDate         = "";
            String  strNotes        = "";
            String  strSignTag      = "";
            String  strSignTagDate  = "";
            String  strSignTagFrom  = "";
            String  strSignTagIP    = "";
            int     intSignTagUser  = 0;
            String  strSignCheckDisp= "";
            int     intSignCheck    = 0;
            String  strSignCheckDate= "";
            String  strSignCheckIP  = "";
            long    lngSignCheckUser= 0;
            // Requires a selected term; Load selects the Id 1 item before the first call. The Id
            // is compared with package age in days below.
            ALVEVIO_Global.item itm     = (ALVEVIO_Global.item)this.lstTerm.SelectedItem;
            long    lngHours        = itm.Id;

            this.Cursor = Cursors.WaitCursor; 

            // Reset so recipients from a previously selected term do not carry over into the send.
            strUserIDs      = "";

            foreach (System.Xml.XmlNode xmlNode in xmlPacksList)
            {
                blnPackThere = false;

                // Missing attributes fall back to "0", but long.Parse throws on any non-numeric
                // value.
                lngUserID           = long.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "userID", "0"));      
                lngComplex          = long.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "complexID", "0"));
                lngUnit             = long.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "unitID", "0"));      
                packageDate         = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlNode, "date", "190001010000"), false);
                // A package qualifies when its age in days, per dateDiff, is at least the term and
                // it has a unit; with term 3 a package 2 days old is skipped and one 3 or 5 days
                // old is listed, and term 10 needs ten days or more.
                blnPackThere        = (ALVEVIO_Global.dateDiff(Telerik.WinControls.UI.TimeSpanPartType.Days, packageDate, DateTime.Now) >= lngHours) && (lngUnit > 0);

                if (blnPackThere)
                {
                    if (lngUnit > 0)
                    {
                        strPackageID        = ALVEVIO_Global.GetAttribute(xmlNode, "packageID", "0");
                        strNewPackID        = ALVEVIO_Global.GetAttribute(xmlNode, "newPackageID", "");

                        lngComplex          = long.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "complexID", "0"));
                        strUnit             = ALVEVIO_Global.GetAttribute(xmlNode, "complex", "");
                        lngUnit             = long.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "unitID", "0")); 
                        strID               = ALVEVIO_Global.GetAttribute(xmlNode, "unit", "");      
                        lngUserID           = long.Parse(ALVEVIO_Global.GetAttribute(xmlNode, "userID", "0"));      
                        strDate             = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlNode, "date", "190001010000"), false).ToString("MMMM dd, yyyy hh:mm tt");
                        strTo               = ALVEVIO_Global.GetAttribute(xmlNode, "to", "");      
                        strFrom             = ALVEVIO_Global.GetAttribute(xmlNode, "from", "");      

                        strNotifyToAddr     = "";
                        // An empty notify address means the user has no usable channel; the
                        // package is still listed (and drawn red) but the user is not added to
                        // strUserIDs. Each user ID is added once, however many packages they have.
                        strNotificationMethod = getNotificationMethod(lngUserID, ref strNotifyToAddr);
                        if (strNotifyToAddr != "")
                        {
                            if (strUserIDs.IndexOf("<" + lngUserID.ToString() + ">") == -1)
                            {
                                strUserIDs += "<" + lngUserID.ToString() + ">,";
                            }

                        }
                        // Fields this form does not use are passed as empty strings or zero; the
                        // notification method and address go into the package so the grid and
                        // lvwPackages_RowFormatting can read them.
                        packagesList.Add(new package(strPackageID, strNewPackID, lngUserID, lngComplex, lngBuilding, lngUnit, strID, strOffer, strFrom, strTo, strNotes, 0, strDate, strSignTag, strSignTagDate, strSignTagFrom, intSignTagUser, strSignTagIP, strNotificationMethod, lngSignCheckUser, strSignCheckDisp, strSignCheckDate, strNotifyToAddr, intSignCheck, strSignCheckIP, 0, 0));
                    }
                }
                // Runs once per XML node, so the count label holds the final row count only after
                // the last node.
                this.lvwPackages.GridNavigator.ClearSelection();
                this.lvwPackages.GridNavigator.SelectFirstRow(); 
                lblTotalPackages.Text = ALVEVIO_Global.getLiteral(4142) + ": " + lvwPackages.RowCount;
            }
            if (strUserIDs.Length > 0)
            {
                strUserIDs = strUserIDs.Trim();
                // Removes the trailing comma: "<12>,<34>," becomes "<12>,<34>".
                if (strUserIDs.Substring(strUserIDs.Length - 1, 1) == ",")
                {
                    strUserIDs = strUserIDs.Substring(0, strUserIDs.Length - 1);
                }
                // Enabled is set only when some recipient was collected; with none, the button
                // keeps its previous state.
                btnSend.Enabled = packagesList.Count > 0;
            }
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Looks up the user's record with getUserNotifications(1, userID); a channel counts only
        /// when its flag is not "0" and it has a non-blank address (voice needs either of two).
        /// Returns names like "SMS, eMail" and fills notifyToAddress like "sms=X^email=Y^"; with no
        /// record or no usable channel it returns LIT_NO_METHOD_SET and an empty address.
        /// </summary>
        private string getNotificationMethod(long userID, ref string notifyToAddress)
        {
            System.Xml.XmlNode xmlNotification = null;
            bool blnSMS = false;
            bool blnEmail = false;
            bool blnVoice = false;
            string strMethod = LIT_NO_METHOD_SET;
            notifyToAddress = "";

            xmlNotification = ALVEVIO_Global.getUserNotifications(1, userID);
            if (xmlNotification != null)
            {
                strMethod = "";
                blnVoice = (ALVEVIO_Global.GetAttribute(xmlNotification, "voice", "0") != "0") && ((ALVEVIO_Global.GetAttribute(xmlNotification, "voiceAddress1", "").Trim() != "") || (ALVEVIO_Global.GetAttribute(xmlNotification, "voiceAddress2", "").Trim() != ""));
                blnEmail = (ALVEVIO_Global.GetAttribute(xmlNotification, "email", "0") != "0") && (ALVEVIO_Global.GetAttribute(xmlNotification, "emailAddress", "").Trim() != "");
                blnSMS = (ALVEVIO_Global.GetAttribute(xmlNotification, "sms", "0") != "0") && (ALVEVIO_Global.GetAttribute(xmlNotification, "smsAddress", "").Trim() != "");
                // Channels are checked in the order SMS, e-mail, voice; with only e-mail and voice
                // usable the results are "eMail, Voice" and "email=Y^voice=A|B", and a blank
                // voiceAddress2 leaves "voice=A|".
                if (blnSMS)
                {
                    notifyToAddress = "sms=" + ALVEVIO_Global.GetAttribute(xmlNotification, "smsAddress", "") + "^";
                    strMethod = "SMS";
                }
                if (blnEmail)
                {
                    notifyToAddress = notifyToAddress + "email=" + ALVEVIO_Global.GetAttribute(xmlNotification, "emailAddress", "").Trim() + "^";
                    strMethod += (strMethod != "" ? ", eMail" : "eMail");
                }
                if (blnVoice)
                {
                    notifyToAddress = notifyToAddress + "voice=" + ALVEVIO_Global.GetAttribute(xmlNotification, "voiceAddress1", "").Trim() + "|" + ALVEVIO_Global.GetAttribute(xmlNotification, "voiceAddress2", "").Trim();
                    strMethod += (strMethod != "" ? ", Voice" : "Voice");
                }
                if (strMethod == "")
                {
                    strMethod = LIT_NO_METHOD_SET;
                }
            }

            return strMethod;
        }

        private void getReminderTexts()
        {
            XmlDocument doc = new XmlDocument();
            strReminderSubject = "";
            strReminderBody = "";
            // Defaults come from literals 1328 and 805, the body with <COMMUNITYNAME> filled; they
            // stay in use when the offline reminder file is missing, has no REMINDER node, or its
            // success attribute is not "1".
            strReminderSubject = ALVEVIO_Global.getLiteral(1328);
            strReminderBody = ALVEVIO_Global.getLiteral(805).Replace("<COMMUNITYNAME>", ALVEVIO_Global._communityName);
            if(ALVEVIO_Global.getXMLFromOffline("getPackageReminder.xml", ref doc))
            {
                XmlNode node = doc.SelectSingleNode("REMINDER");
                if(node != null)
                {
                    // Expects the subject in the first child of REMINDER and the body in the next
                    // sibling.
                    if (node.Attributes.GetNamedItem("success").InnerText == "1")
                    {
                        strReminderSubject = node.FirstChild.InnerText;
                        strReminderBody = node.FirstChild.NextSibling.InnerText;
                    }
                }
            }
            // The template markers <X> become ^X^ to match the Replace calls in
            // sendPackageReminder. COMMUNITYNAME is filled in first, while still in angle
            // brackets.
            strReminderSubject = strReminderSubject.Replace("<", "^").Replace(">", "^");
            strReminderBody = strReminderBody.Replace("<COMMUNITYNAME>", ALVEVIO_Global._communityName);
            strReminderBody = strReminderBody.Replace("<", "^").Replace(">", "^");
        }

        private void lstTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the bound BindingList empties the grid, so rows from the previous term do
            // not remain before the refill.
            packagesList.Clear();
            if (blnPackagesList)
            {
                getPendingPackages();
            }
        }

        private void frmDeliveriesReminder_Resize(object sender, EventArgs e)
        {
            // Keeps the combo beside lblNote after every resize.
            this.lstTerm.Location = new Point(lblNote.Left + lblNote.Width + 5, lstTerm.Top);
        }

        private void lvwPackages_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            // Finds the package for the formatted row by packageID with a linear scan. Both
            // branches set colour and font because grid row elements are reused for different rows
            // as the grid scrolls; red bold marks packages whose user has no notification address.
            foreach (package pack in packagesList)
            {
                //GridView row color
                if (pack.PackageID == e.RowElement.RowInfo.Cells["packageID"].Value.ToString())
                {
                    if (pack.NotifiedTo == "")
                    {
                        e.RowElement.ForeColor = Color.Red;
                        e.RowElement.Font = new Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
                    }
                    else
                    {
                        e.RowElement.ForeColor = Color.Black;
                        e.RowElement.Font = new Font("Roboto", 10F, System.Drawing.FontStyle.Regular);
                    }
                    break;
                }
            }
        }
    }
}
