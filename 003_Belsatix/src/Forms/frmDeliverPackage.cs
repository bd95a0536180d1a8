/*
 * Runs a dialog in which an operator moves one unit's pending packages into a to-be-delivered list
 * and then marks them delivered in the offline XML files. The public unit, unitID and the two
 * pending XmlDocuments are read by Load, loadPackagesData and loadAuthorizedVisitors, so they must
 * hold values before those run. Two BindingLists back the pending and delivered grids. Every move,
 * scan lookup and delivery matches grid rows to package objects through the "control" column,
 * which is bound to NewPackID. Delivery collects at most one signature, rewrites and saves each
 * matching XML node, then has the parent frmDeliveries reload its package list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmDeliverPackage : Form
    {
        public frmDeliverPackage()
        {
            // Builds only the designer controls; grid columns and captions are set later, in Load.
            InitializeComponent();
        }

        /// <summary>
        /// Backs lvwPending once loadPackagesData binds it. Protected, like several grids, so that
        /// derived forms, including one overriding the virtual btnDeliver_Click, can reach it.
        /// </summary>
        protected BindingList<package> pendingPackagesList = new BindingList<package>();
        /// <summary>
        /// Backs lvwDelivered. The move handlers add a package object to one list and remove that
        /// same object from the other, so the delivered grid shows the values the row had while
        /// pending.
        /// </summary>
        protected BindingList<package> deliveredPackagesList = new BindingList<package>();
        /// <summary>
        /// Filled only by loadAuthorizedVisitors and bound to lvwVisitors; nothing clears it, so
        /// each call appends to what is already there.
        /// </summary>
        private BindingList<visitor> visitorsList = new BindingList<visitor>();

        /// <summary>
        /// Pending package documents supplied from outside the form. loadPackagesData reads both,
        /// and setPackageAsDelivered edits and saves whichever one matches a row's inbound flag.
        /// </summary>
        public XmlDocument xmlPackagesInboundPending = new XmlDocument();
        public XmlDocument xmlPackagesOutboundPending = new XmlDocument();
        /// <summary>
        /// Filters both package nodes and visitor nodes by their unitID attribute; the default "0"
        /// matches only nodes whose unitID is literally "0".
        /// </summary>
        public string unitID = "0";
        /// <summary>
        /// Appended to the heading label in Load, so it must be set before the form loads.
        /// </summary>
        public string unit = "";

        private void frmDeliverPackage_Load(object sender, EventArgs e)
        {
            // Parent must be a Form here; btnCancel_Click and btnDeliver_Click cast the same
            // Parent to frmDeliveries.
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(205);
            windowTitleBar1.WindowIcon = iconImage.Package_Branded;
            windowTitleBar1.BackColor = ALVEVIO_Global._colorTitleBarBG;
            windowTitleBar1.ForeColor = ALVEVIO_Global._colorTitleBarFG;

            // One pair of handlers serves all three grids, and they restyle only header rows and
            // header cells.
            lvwPending.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwPending.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);
            lvwDelivered.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwDelivered.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);
            lvwVisitors.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwVisitors.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);

            lvwVisitors.AllowAddNewRow = false;
            lvwVisitors.AllowEditRow = false;
            lvwVisitors.AllowDragToGroup = false;
            lvwVisitors.ShowGroupPanel = false;
            lvwVisitors.AutoSizeRows = false;
            lvwVisitors.TableElement.RowHeight = 25;
            lvwVisitors.AllowAutoSizeColumns = true;
            // With AutoGenerateColumns off, only the columns added below appear, each bound by its
            // last argument to a property of the bound items.
            lvwVisitors.MasterTemplate.AutoGenerateColumns = false;
            lvwVisitors.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            lvwVisitors.MasterTemplate.Columns.Clear();
            lvwVisitors.MasterTemplate.Columns.Clear();
            // The only column, bound to Name, which loadAuthorizedVisitors fills with the first
            // name and last name joined by a space.
            lvwVisitors.MasterTemplate.Columns.Add("visitor", ALVEVIO_Global.getLiteral(1487), "Name");

            lvwPending.AllowAddNewRow = false;
            lvwPending.AllowEditRow = false;
            lvwPending.AllowDragToGroup = false;
            lvwPending.ShowGroupPanel = false;
            lvwPending.AutoSizeRows = false;
            lvwPending.TableElement.RowHeight = 25;
            lvwPending.AllowAutoSizeColumns = true;
            lvwPending.MasterTemplate.AutoGenerateColumns = false;
            lvwPending.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.lvwPending.MasterView.TableHeaderRow.Height = 40;
            lvwPending.MasterTemplate.Columns.Clear();
            // The first four columns are bound but hidden, because btnDeliver_Click reads
            // packageID, inbound and tracking from the rows.
            lvwPending.MasterTemplate.Columns.Add("packageID", "packageID", "PackageID");
            lvwPending.MasterTemplate.Columns.Add("inbound", "inbound", "Inbound");
            lvwPending.MasterTemplate.Columns.Add("courierID", "courierID", "CourierID");
            lvwPending.MasterTemplate.Columns.Add("tracking", "tracking", "Tracking");
            // Bound to NewPackID, this column is the key every handler uses to match a grid row
            // with its package object.
            lvwPending.MasterTemplate.Columns.Add("control", ALVEVIO_Global.getLiteral(2159), "NewPackID");
            lvwPending.MasterTemplate.Columns.Add("from", ALVEVIO_Global.getLiteral(209), "From");
            lvwPending.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            lvwPending.MasterTemplate.Columns.Add("to", ALVEVIO_Global.getLiteral(208), "To");
            lvwPending.Columns["packageID"].IsVisible = false;
            lvwPending.Columns["inbound"].IsVisible = false;
            lvwPending.Columns["courierID"].IsVisible = false;
            lvwPending.Columns["tracking"].IsVisible = false;
            // Under Fill mode the grid scales these widths so the visible columns span its whole
            // width.
            lvwPending.Columns["control"].Width = 25;
            lvwPending.Columns["control"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvwPending.Columns["from"].Width = 30;
            lvwPending.Columns["from"].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lvwPending.Columns["unit"].Width = 20;
            lvwPending.Columns["unit"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvwPending.Columns["to"].BestFit();
            lvwPending.Columns["to"].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

            // Set up the same way as lvwPending, so both grids have the same column names and the
            // handlers can read either one by name.
            lvwDelivered.AllowAddNewRow = false;
            lvwDelivered.AllowEditRow = false;
            lvwDelivered.AllowDragToGroup = false;
            lvwDelivered.ShowGroupPanel = false;
            lvwDelivered.AutoSizeRows = false;
            lvwDelivered.TableElement.RowHeight = 25;
            lvwDelivered.AllowAutoSizeColumns = true;
            lvwDelivered.MasterTemplate.AutoGenerateColumns = false;
            lvwDelivered.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.lvwDelivered.MasterView.TableHeaderRow.Height = 40;
            lvwDelivered.MasterTemplate.Columns.Clear();
            lvwDelivered.MasterTemplate.Columns.Add("packageID", "packageID", "PackageID");
            lvwDelivered.MasterTemplate.Columns.Add("inbound", "inbound", "Inbound");
            lvwDelivered.MasterTemplate.Columns.Add("courierID", "courierID", "CourierID");
            lvwDelivered.MasterTemplate.Columns.Add("tracking", "tracking", "Tracking");
            lvwDelivered.MasterTemplate.Columns.Add("control", ALVEVIO_Global.getLiteral(2159), "NewPackID");
            lvwDelivered.MasterTemplate.Columns.Add("from", ALVEVIO_Global.getLiteral(209), "From");
            lvwDelivered.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            lvwDelivered.MasterTemplate.Columns.Add("to", ALVEVIO_Global.getLiteral(208), "To");
            lvwDelivered.Columns["packageID"].IsVisible = false;
            lvwDelivered.Columns["inbound"].IsVisible = false;
            lvwDelivered.Columns["courierID"].IsVisible = false;
            lvwDelivered.Columns["tracking"].IsVisible = false;
            lvwDelivered.Columns["control"].Width = 25;
            lvwDelivered.Columns["control"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvwDelivered.Columns["from"].Width = 30;
            lvwDelivered.Columns["from"].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lvwDelivered.Columns["unit"].Width = 20;
            lvwDelivered.Columns["unit"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvwDelivered.Columns["to"].BestFit();
            lvwDelivered.Columns["to"].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

            lblDeliveringTo.Text = ALVEVIO_Global.getLiteral(229) + " " + this.unit;
            btnAdd.ButtonCaption = ALVEVIO_Global.getLiteral(221);
            btnAddAll.ButtonCaption = ALVEVIO_Global.getLiteral(220);
            btnRemove.ButtonCaption = ALVEVIO_Global.getLiteral(222);
            btnRemoveAll.ButtonCaption = ALVEVIO_Global.getLiteral(223);
            btnScan.ButtonCaption = ALVEVIO_Global.getLiteral(992);
            // Any colon in the literal is stripped before it becomes the visitors label.
            lblVisitors.Text = ALVEVIO_Global.getLiteral(2620).Replace(":", "");
            btnDeliver.ButtonCaption = ALVEVIO_Global.getLiteral(1538);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);
        }

        /// <summary>
        /// Only the table header row goes through the shared helper; data rows keep the grid's
        /// default look.
        /// </summary>
        private void viewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement is GridTableHeaderRowElement)
            {
                ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }

        /// <summary>
        /// Only header cells go through the shared helper; data cells are left untouched.
        /// </summary>
        private void viewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                ALVEVIO_Global.formatGridViewCellElement(e);
            }
        }

        /// <summary>
        /// Needs exactly one selected row but reads the control value from CurrentRow.
        /// loadPackagesData and findPackage make the same row both selected and current before they
        /// call this handler.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lvwPending.SelectedRows.Count == 1)
            {
                // The SingleOrDefault on the next line returns null when no pending package has
                // this NewPackID, and throws if two of them share it.
                string newPackID = (string)lvwPending.CurrentRow.Cells["control"].Value;
                package p = pendingPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                if (p != null)
                {
                    // Both grids are bound to these BindingLists, so the row leaves pending and
                    // shows up in delivered; Refresh then repaints both grids.
                    deliveredPackagesList.Add(p);
                    pendingPackagesList.Remove(p);
                    lvwPending.Refresh();
                    lvwDelivered.Refresh();
                }
                else
                {
                    ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, "Could not locate the selected package!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Moves every pending package in two passes: first it copies each pending row's package
        /// into delivered, then it removes from pending every package now listed in delivered.
        /// Removing inside the first loop would shrink lvwPending, which is bound to
        /// pendingPackagesList, while it is being indexed, and rows would be skipped.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            if (lvwPending.RowCount > 0)
            {
                string newPackID = "";
                for (int i = 0; i < lvwPending.RowCount; i++)
                {
                    newPackID = (string)lvwPending.Rows[i].Cells["control"].Value;
                    package p = pendingPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                    if (p != null)
                    {
                        deliveredPackagesList.Add(p);
                    }
                    else
                    {
                        // A lookup failure stops the copy, but the second pass still removes any
                        // packages already copied; e.g. with A, B and C pending and B not found,
                        // only A moves.
                        ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, "Could not locate package with Control # " + newPackID + "!", MessageBoxButtons.OK);
                        break;
                    }
                }
                lvwDelivered.Refresh();

                // Walks every delivered row, including ones moved earlier; those are no longer
                // pending, so the lookup returns null and they are skipped.
                for (int i = 0; i < lvwDelivered.RowCount; i++)
                {
                    newPackID = (string)lvwDelivered.Rows[i].Cells["control"].Value;
                    package p = pendingPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                    if (p != null)
                    {
                        pendingPackagesList.Remove(p);
                    }
                }
                lvwPending.Refresh();
            }
        }

        /// <summary>
        /// Mirror of btnAdd_Click: one selected row, with the control value read from CurrentRow of
        /// the delivered grid.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvwDelivered.SelectedRows.Count == 1)
            {
                string newPackID = (string)lvwDelivered.CurrentRow.Cells["control"].Value;
                package p = deliveredPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                if (p != null)
                {
                    pendingPackagesList.Add(p);
                    deliveredPackagesList.Remove(p);
                    lvwDelivered.Refresh();
                    lvwPending.Refresh();
                }
                else
                {
                    ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, "Could not locate the selected package!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Mirror of btnAddAll_Click in the other direction, with the same copy-then-remove order
        /// so the delivered grid does not shrink while it is being indexed.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (lvwDelivered.RowCount > 0)
            {
                string newPackID = "";
                for (int i = 0; i < lvwDelivered.RowCount; i++)
                {
                    newPackID = (string)lvwDelivered.Rows[i].Cells["control"].Value;
                    package p = deliveredPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                    if (p != null)
                    {
                        pendingPackagesList.Add(p);
                    }
                    else
                    {
                        ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, "Could not locate the selected package!", MessageBoxButtons.OK);
                        break;
                    }
                }
                lvwPending.Refresh();

                // Packages copied before a lookup failure are still taken out of delivered here,
                // while rows that were already pending find no match and are skipped.
                for (int i = 0; i < lvwPending.RowCount; i++)
                {
                    newPackID = (string)lvwPending.Rows[i].Cells["control"].Value;
                    package p = deliveredPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                    if (p != null)
                    {
                        deliveredPackagesList.Remove(p);
                    }
                }
                lvwDelivered.Refresh();
            }
        }

        /// <summary>
        /// Opens the scan dialog only when something is pending. The dialog receives this form as
        /// deliveriesForm and blnDelivering set to true, and runs modally; it is closed and
        /// disposed once ShowDialog returns.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (lvwPending.RowCount > 0)
            {
                frmDeliveriesScan scanForm = new frmDeliveriesScan();
                scanForm.blnDelivering = true;
                scanForm.blnTransfering = false;
                scanForm.deliveriesForm = this;
                scanForm.ShowDialog(this);
                scanForm.Close();
                scanForm.Dispose();
            }
        }

        
        /// <summary>
        /// With 10 or more rows, a Yes/No message must be answered Yes to go on; with fewer, it
        /// goes on when at least one row exists, so an empty list does nothing. It then builds a
        /// summary of at most 250 characters, asks for at most one signature and marks each row
        /// delivered in its XML file.
        /// </summary>
        protected virtual void btnDeliver_Click(object sender, EventArgs e)
        {
            bool moreThanTen = false;
            if (lvwDelivered.RowCount >= 10)
            {
                moreThanTen = ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(3843), MessageBoxButtons.YesNo) == DialogResult.Yes ? true : false;
            }
            else
            {
                moreThanTen = lvwDelivered.RowCount > 0;
            }
            if (moreThanTen)
            {
                string retError = "";
                string signatureName = "";
                string packageID = "";
                string newPackageID = "";
                bool inbound = false;
                string from = "";
                string to = "";
                string tracking = "";
                string packageLine = "";
                string compiledList = "";
                // Upper-cased captions used as prefixes on each summary line.
                string fromTitle = ALVEVIO_Global.getLiteral(209).ToUpper();
                string toTitle = ALVEVIO_Global.getLiteral(208).ToUpper();
                // Footer text with the total row count put in place of <TOTALPACKAGES>; with 12
                // rows, for example, 12 replaces it.
                string sFooterMsg = ALVEVIO_Global.getLiteral(3988).Replace("<TOTALPACKAGES>", this.lvwDelivered.RowCount.ToString());
                string sTitleMsg = ALVEVIO_Global.getLiteral(3989);
                int displayed = 0;
                // Appends one line per row while the footer, the title, the lines so far and the
                // new line together fit in 250 characters, and stops at the first line that does
                // not fit; displayed counts the lines kept.
                for (int i = 0; i < lvwDelivered.RowCount; i++)
                {
                    from = lvwDelivered.Rows[i].Cells["from"].Value.ToString();
                    to = lvwDelivered.Rows[i].Cells["to"].Value.ToString();
                    tracking = lvwDelivered.Rows[i].Cells["tracking"].Value.ToString().ToUpper();
                    // Shows only the last four characters of the upper-cased tracking value, or
                    // the whole value when it is shorter; e.g. 1z999 gives ...Z999, while N/A
                    // stays ...N/A.
                    packageLine = System.Environment.NewLine + fromTitle + ": " + from + " - " + toTitle + ": " + to + " - TRK: ..." + (tracking.Length < 4 ? tracking : tracking.Substring(tracking.Length - 4));
                    if ((sFooterMsg + sTitleMsg + compiledList + packageLine).Length <= 250)
                    {
                        compiledList += packageLine;
                        displayed += 1;
                    }
                    else
                    {
                        break;
                    }
                }
                // When some rows were left out, the title goes after the footer, with any " 3 " in
                // it replaced by the number of lines shown (" 5 " for five lines). When every row
                // fits, only the footer comes before the lines.
                if (lvwDelivered.RowCount > displayed)
                {
                    compiledList = sFooterMsg + sTitleMsg.Replace(" 3 ", " " + displayed + " ") + compiledList;
                }
                else
                {
                    compiledList = sFooterMsg + compiledList;
                }
                // The length check above counted the title before the replacement, so a two-digit
                // count such as " 12 " can push the text one character past 250; this cut keeps it
                // within the limit.
                if (compiledList.Length > 250)
                {
                    compiledList = compiledList.Substring(0, 250);
                }
                // Set only when a signature device is present. It is cleared after the first
                // capture succeeds, so one signature covers every row.
                bool getSignature = ALVEVIO_Global.blnHasPackageSignatureDevice;
                bool allUpdated = true;
                // Taken once, so every row gets the same timestamp, precise to the minute, in
                // yyyyMMddHHmm form.
                string delivered = DateTime.Now.ToString("yyyyMMddHHmm");
                for (int i = 0; i < lvwDelivered.RowCount; i++)
                {
                    newPackageID = lvwDelivered.Rows[i].Cells["control"].Value.ToString().ToUpper();
                    // Only the text "1" counts as inbound; any other value sends the row to the
                    // outbound document and file.
                    inbound = lvwDelivered.Rows[i].Cells["inbound"].Value.ToString().Equals("1");
                    if (getSignature)
                    {
                        from = lvwDelivered.Rows[i].Cells["from"].Value.ToString();
                        to = lvwDelivered.Rows[i].Cells["to"].Value.ToString();
                        // A recipient name that starts with a digit gets a leading "-" before it
                        // is passed on for the signature.
                        to = to != "" && ALVEVIO_Global.IsNumeric(to.Substring(0, 1)) == true ? "-" + to : to;
                        // packageID is read only for the row that takes the signature, and later
                        // rows keep that value, so every row's signature attribute names the same
                        // file. With no signature device it stays empty, which gives ".jpg".
                        packageID = lvwDelivered.Rows[i].Cells["packageID"].Value.ToString();
                        if (lvwDelivered.RowCount > 1)
                        {
                            // With more than one row the ID gets a MULTI_ prefix; for example, 57
                            // becomes MULTI_57.
                            packageID = "MULTI_" + packageID;
                        }
                        string signatureText = "";
                        // Only the first row asks for a signature, so a failed or refused
                        // signature stops the loop before any row is saved, and the form stays
                        // open.
                        if (!ALVEVIO_Global.getSignatureFromUser(this, "packages", packageID, from, to, "packagesSignature", signatureText, ref signatureName, compiledList))
                        {
                            allUpdated = false;
                            break;
                        }
                        getSignature = false;
                    }
                    // A row whose newPackageID is not in the chosen document clears allUpdated,
                    // but the loop goes on, so the other rows are still saved and the form stays
                    // open.
                    if (!setPackageAsDelivered(inbound == true ? xmlPackagesInboundPending : xmlPackagesOutboundPending, inbound == true ? "xmlPackagesInboundPending.xml" : "xmlPackagesOutboundPending.xml", newPackageID, delivered, packageID + ".jpg", signatureName, ref retError))
                    {
                        allUpdated = false;
                    }
                }
                // The parent frmDeliveries is told to reload its package list, and this form
                // closes, only when every row was saved.
                if (allUpdated)
                {
                    frmDeliveries f = (frmDeliveries)this.Parent;
                    f.updateListOfPackages(true, "");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Hides the parent's transparentBG overlay and closes without saving anything; Parent must
        /// be a frmDeliveries for the cast to succeed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmDeliveries f = (frmDeliveries)this.Parent;
            f.transparentBG.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Rewrites the first node under PACKAGESLIST whose newPackageID attribute equals the given
        /// value: delivered and status become 1, the other flags become 0, and signatureName is
        /// stored as CDATA. The whole document is saved under the offline directory on each match,
        /// so each delivered row means one file write. With no match it returns false and changes
        /// nothing; retError is never assigned here. The caller upper-cases the ID and the XPath
        /// comparison is case-sensitive, so only an attribute stored in upper case will match.
        /// </summary>
        private bool setPackageAsDelivered(XmlDocument packsXML, string xmlName, string newPackageID, string deliveredDate, string packSignature, string deliveredToName, ref string retError)
        {
            XmlNode package = null;
            package = packsXML.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + newPackageID + "']");
            if (package != null)
            {
                ALVEVIO_Global.SetAttribute(packsXML, package, "deliveredDate", deliveredDate);
                ALVEVIO_Global.SetAttribute(packsXML, package, "signature", packSignature);
                ALVEVIO_Global.SetAttribute(packsXML, package, "status", "1");
                ALVEVIO_Global.SetAttribute(packsXML, package, "delivered", "1");
                ALVEVIO_Global.SetAttribute(packsXML, package, "transferred", "0");
                ALVEVIO_Global.SetAttribute(packsXML, package, "markAsNotified", "0");
                ALVEVIO_Global.SetAttribute(packsXML, package, "uploaded", "0");
                ALVEVIO_Global.SetAttribute(packsXML, package, "logged", "0");
                ALVEVIO_Global.SetAttribute(packsXML, package, "error", "0");
                ALVEVIO_Global.SetCData(packsXML, package, "signatureName", deliveredToName);
                packsXML.Save((ALVEVIO_Global._offlineDir + xmlName));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the visitors grid with the unitID's visitors from the offline
        /// getVisitorsByUnit.xml. Any exception while reading, such as a missing name or lastname
        /// attribute, is swallowed, and the visitors added before it stay in the list. If the grid
        /// is still empty afterwards, one placeholder row with a literal text is added, so the grid
        /// is not left blank.
        /// </summary>
        public void loadAuthorizedVisitors()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ALVEVIO_Global.getXMLFromOffline("getVisitorsByUnit.xml", ref xmlDoc);
            try
            {
                // This local list has the same name as the field, which is why the field is
                // reached through this.
                XmlNodeList visitorsList;
                string fName = "";
                visitorsList = xmlDoc.SelectNodes("//getVisitorsByUnit/visitor[@unitID='" + this.unitID + "']");
                foreach (XmlNode visitor in visitorsList)
                {
                    fName = visitor.Attributes.GetNamedItem("name").InnerText + " " + visitor.Attributes.GetNamedItem("lastname").InnerText;
                    // Only the display name is filled in; the other constructor arguments are
                    // empty strings, zeros, false, null or the current time.
                    this.visitorsList.Add(new visitor(0, fName, "", "", "", "", "", false, "", "", "", false, "", false, "", "", false, "", false, "", 0, false, "", 0, 0, "", false, DateTime.Now, DateTime.Now, DateTime.Now, false, 0, null, "",0));
                }
            }
            catch
            {
            }
            lvwVisitors.DataSource = this.visitorsList;
            if (lvwVisitors.RowCount == 0)
            {
                this.visitorsList.Add(new visitor(0, ALVEVIO_Global.getLiteral(2621), "", "", "", "", "", false, "", "", "", false, "", false, "", "", false, "", false, "", 0, false, "", 0, 0, "", false, DateTime.Now, DateTime.Now, DateTime.Now, false, 0, null, "", 0));
                lvwVisitors.DataSource = this.visitorsList;
            }
        }

        /// <summary>
        /// Rebuilds the pending list for unitID from the inbound document, then from the outbound
        /// one, and binds both grids. The first pending row whose control value equals newPackID is
        /// selected, scrolled into view and moved to delivered through btnAdd_Click, so that
        /// package starts in the to-be-delivered list.
        /// </summary>
        public void loadPackagesData(string newPackID)
        {
            XmlNodeList packsList;
            string xPath = "";
            // Clearing the bound grid empties the pending list too, so calling this again lists
            // each package once.
            lvwPending.Rows.Clear();
            // The path has no leading slash, so it is evaluated from the document node and matches
            // only when PACKAGESLIST is the root element.
            xPath = "PACKAGESLIST/package[@unitID='" + this.unitID + "']";
            packsList = this.xmlPackagesInboundPending.SelectNodes(xPath);
            populatePackagesBindingList(packsList, ref pendingPackagesList);
            packsList = this.xmlPackagesOutboundPending.SelectNodes(xPath);
            populatePackagesBindingList(packsList, ref pendingPackagesList);
            lvwPending.DataSource = this.pendingPackagesList            ;
            lvwDelivered.DataSource = this.deliveredPackagesList;
            // Only the first match moves. An empty newPackID matches only packages whose
            // newPackageID attribute was absent or empty, because populatePackagesBindingList
            // defaults it to "".
            foreach (GridViewRowInfo rowInfo in lvwPending.Rows)
            {
                if (rowInfo.Cells["control"].Value.Equals(newPackID))
                {
                    rowInfo.IsSelected = true;
                    rowInfo.IsCurrent = true;
                    rowInfo.EnsureVisible();
                    // btnAdd_Click ignores its arguments, so null is passed for the EventArgs.
                    EventArgs noParameters = null;
                    btnAdd_Click(btnAdd, noParameters);
                    break;
                }
            }
            packsList = null;
        }

        /// <summary>
        /// Turns each package node into a package object and appends it to packagesList.
        /// loadPackagesData calls it twice, so inbound and outbound nodes end up in one list.
        /// </summary>
        protected void populatePackagesBindingList(XmlNodeList packsList, ref BindingList<package> packagesList)
        {
            // When more than one complex is configured (the registry default is "1"), the unit is
            // prefixed with its complex; a non-numeric registry value makes int.Parse throw.
            bool showComplex = int.Parse(ALVEVIO_Global.getAppRegistry("Complexes", "complexes", "1")) > 1;
            bool inbound = false;
            string inboundTitle = ALVEVIO_Global.getLiteral(199);
            string outboundTitle = ALVEVIO_Global.getLiteral(198);
            string inboundOut = "";
            string packageID = "0";
            string cNewPackID = "";
            foreach (XmlNode pack in packsList)
            {
                // Any Inbound value other than "0" counts as inbound; without the attribute the
                // default "0" makes the package outbound.
                inbound = ALVEVIO_Global.GetAttribute(pack, "Inbound", "0") == "0" ? false : true;
                if (inbound)
                {
                    inboundOut = inboundTitle;
                }
                else
                {
                    inboundOut = outboundTitle;
                }
                packageID = ALVEVIO_Global.GetAttribute(pack, "packageID", "0");
                cNewPackID = ALVEVIO_Global.GetAttribute(pack, "newPackageID", "");

                string from = "";
                // A package tied to a unit (unitID above 0) shows "complex - unit" or just the
                // unit, and any other package shows its location. For example, complex north and
                // unit a1, with several complexes configured, give NORTH - A1. A non-numeric
                // unitID makes long.Parse throw.
                if (long.Parse(ALVEVIO_Global.GetAttribute(pack, "unitID", "0")) > 0)
                {
                    if (showComplex)
                    {
                        from = ALVEVIO_Global.GetAttribute(pack, "complex", "").ToUpper() + " - " + ALVEVIO_Global.GetAttribute(pack, "unit", "").ToUpper();
                    }
                    else
                    {
                        from = ALVEVIO_Global.GetAttribute(pack, "unit", "").ToUpper();
                    }
                }
                else
                {
                    from = ALVEVIO_Global.GetAttribute(pack, "location", "").ToUpper();
                }
                string cFrom = "";
                string cTo = "";
                if (inbound)
                {
                    cFrom = ALVEVIO_Global.GetAttribute(pack, "from", "").ToUpper();
                    cTo = ALVEVIO_Global.GetAttribute(pack, "to", "").ToUpper();
                }
                else
                {
                    cTo = ALVEVIO_Global.GetAttribute(pack, "to", "").ToUpper();
                    cFrom = ALVEVIO_Global.GetAttribute(pack, "from", "").ToUpper();
                }
                // Expects a tracking child element. An empty one is stored as N/A, which the
                // delivery summary then prints as ...N/A.
                string cTracking = pack.SelectSingleNode("tracking").InnerText.ToUpper();
                if (cTracking == "")
                {
                    cTracking = "N/A";
                }

                // inbound is passed as 1 or 0 in the last argument; the display text from
                // inboundOut and the upper-cased from, to and tracking values go in alongside it.
                packagesList.Add(new package(packageID, cNewPackID, 0, 0, 0, 0, from, inboundOut, cFrom, cTo, "", 0, "", "", "", "", 0, cTracking, "", 0, "", "", "", 0, "", 0, inbound == true ? 1 : 0));
            }
        }

        /// <summary>
        /// Looks a code up in the pending grid first. On a match it selects the row and makes it
        /// current, moves it to delivered through btnAdd_Click when sendToDeliver is set, and
        /// returns true. A code already in the delivered grid is selected there and returns false
        /// with a message; an unknown code returns false with a literal text. Matching is exact and
        /// case-sensitive.
        /// </summary>
        public bool findPackage(string decal, ref string returnMessage, bool sendToDeliver)
        {
            returnMessage = "";
            foreach (GridViewRowInfo rowInfo in lvwPending.Rows)
            {
                // Returning straight after btnAdd_Click matters, because that call removes the row
                // from the collection being enumerated.
                if (rowInfo.Cells["control"].Value.ToString() == decal)
                {
                    rowInfo.IsSelected = true;
                    rowInfo.IsCurrent = true;
                    if (sendToDeliver)
                    {
                        EventArgs noParameters = null;
                        btnAdd_Click(btnAdd, noParameters);
                    }
                    return true;
                }
            }
            foreach (GridViewRowInfo rowInfo in lvwDelivered.Rows)
            {
                if (rowInfo.Cells["control"].Value.ToString() == decal)
                {
                    rowInfo.IsSelected = true;
                    rowInfo.IsCurrent = true;
                    returnMessage = "Package already in To be Delivered list!";
                    return false;
                }
            }
            returnMessage = ALVEVIO_Global.getLiteral(480);
            return false;
        }
    }
}
