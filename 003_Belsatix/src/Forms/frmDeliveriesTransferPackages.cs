using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmDeliveriesTransferPackages : Form
    {
        public frmDeliveriesTransferPackages()
        {
            InitializeComponent();
        }

        private BindingList<package> pendingPackagesList = new BindingList<package>();
        private BindingList<package> transferPackagesList = new BindingList<package>();

        private void frmDeliveriesTransferPackages_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(1282); //Transfer Packages
            windowTitleBar1.WindowIcon = iconImage.transfer;
            windowTitleBar1.BackColor = ALVEVIO_Global._colorTitleBarBG;
            windowTitleBar1.ForeColor = ALVEVIO_Global._colorTitleBarFG;

            lvwPending.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwPending.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);
            lvwTransfer.ViewRowFormatting += new RowFormattingEventHandler(viewRowFormatting);
            lvwTransfer.ViewCellFormatting += new CellFormattingEventHandler(viewCellFormatting);
            setUpGrid(lvwPending);
            setUpGrid(lvwTransfer);

            lblStorageLocation.Text = ALVEVIO_Global.getLiteral(591); //Storage Location
            btnAdd.ButtonCaption = ALVEVIO_Global.getLiteral(221); //Add
            btnAddAll.ButtonCaption = ALVEVIO_Global.getLiteral(220); //Add All
            btnRemove.ButtonCaption = ALVEVIO_Global.getLiteral(222); //Remove
            btnRemoveAll.ButtonCaption = ALVEVIO_Global.getLiteral(223); //Remove All
            btnScan.ButtonCaption = ALVEVIO_Global.getLiteral(992); //Scan
            btnTransfer.ButtonCaption = ALVEVIO_Global.getLiteral(1282); //Transfer Packages
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187); //Cancel

            lstStorageLocations.DisplayMember = "Name";
            lstStorageLocations.ValueMember = "Id";
            ALVEVIO_Global.loadStorageLocationsList(ref lstStorageLocations, 0);

            // Every package still waiting in the offline pending lists, inbound and outbound,
            // that is not delivered yet.
            XmlDocument packsXML = new XmlDocument();
            if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref packsXML))
            {
                populatePackagesBindingList(packsXML.SelectNodes("PACKAGESLIST/package[@delivered='0']"), ref pendingPackagesList);
            }
            packsXML = new XmlDocument();
            if (ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref packsXML))
            {
                populatePackagesBindingList(packsXML.SelectNodes("PACKAGESLIST/package[@delivered='0']"), ref pendingPackagesList);
            }
            lvwPending.DataSource = pendingPackagesList;
            lvwTransfer.DataSource = transferPackagesList;
        }

        private void setUpGrid(RadGridView grid)
        {
            grid.AllowAddNewRow = false;
            grid.AllowEditRow = false;
            grid.AllowDragToGroup = false;
            grid.ShowGroupPanel = false;
            grid.AutoSizeRows = false;
            grid.TableElement.RowHeight = 25;
            grid.AllowAutoSizeColumns = true;
            grid.MasterTemplate.AutoGenerateColumns = false;
            grid.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            grid.MasterView.TableHeaderRow.Height = 40;
            grid.MasterTemplate.Columns.Clear();
            grid.MasterTemplate.Columns.Add("packageID", "packageID", "PackageID");
            grid.MasterTemplate.Columns.Add("inbound", "inbound", "Inbound");
            grid.MasterTemplate.Columns.Add("control", ALVEVIO_Global.getLiteral(2159), "NewPackID");
            grid.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            grid.MasterTemplate.Columns.Add("to", ALVEVIO_Global.getLiteral(208), "To");
            grid.MasterTemplate.Columns.Add("location", ALVEVIO_Global.getLiteral(591), "StorageLocation");
            grid.Columns["packageID"].IsVisible = false;
            grid.Columns["inbound"].IsVisible = false;
            grid.Columns["control"].Width = 25;
            grid.Columns["control"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            grid.Columns["unit"].Width = 25;
            grid.Columns["unit"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            grid.Columns["to"].Width = 30;
            grid.Columns["to"].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            grid.Columns["location"].Width = 25;
            grid.Columns["location"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }

        private void viewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement is GridTableHeaderRowElement)
            {
                ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }

        private void viewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                ALVEVIO_Global.formatGridViewCellElement(e);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lvwPending.SelectedRows.Count == 1)
            {
                string newPackID = (string)lvwPending.CurrentRow.Cells["control"].Value;
                package p = pendingPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                if (p != null)
                {
                    transferPackagesList.Add(p);
                    pendingPackagesList.Remove(p);
                    lvwPending.Refresh();
                    lvwTransfer.Refresh();
                }
                else
                {
                    ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60104), MessageBoxButtons.OK); //Could not locate the selected package!
                }
            }
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            foreach (package p in pendingPackagesList.ToList())
            {
                transferPackagesList.Add(p);
                pendingPackagesList.Remove(p);
            }
            lvwPending.Refresh();
            lvwTransfer.Refresh();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvwTransfer.SelectedRows.Count == 1)
            {
                string newPackID = (string)lvwTransfer.CurrentRow.Cells["control"].Value;
                package p = transferPackagesList.SingleOrDefault(item => item.NewPackID == newPackID);
                if (p != null)
                {
                    pendingPackagesList.Add(p);
                    transferPackagesList.Remove(p);
                    lvwTransfer.Refresh();
                    lvwPending.Refresh();
                }
                else
                {
                    ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60104), MessageBoxButtons.OK); //Could not locate the selected package!
                }
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            foreach (package p in transferPackagesList.ToList())
            {
                pendingPackagesList.Add(p);
                transferPackagesList.Remove(p);
            }
            lvwTransfer.Refresh();
            lvwPending.Refresh();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // The scan form calls back into findPackage for every label it reads.
            if (lvwPending.RowCount > 0)
            {
                frmDeliveriesScan scanForm = new frmDeliveriesScan();
                scanForm.blnDelivering = false;
                scanForm.blnTransfering = true;
                scanForm.transfersForm = this;
                scanForm.ShowDialog(this);
                scanForm.Close();
                scanForm.Dispose();
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            if (lvwTransfer.RowCount == 0) return;
            ALVEVIO_Global.item location = lstStorageLocations.SelectedItem as ALVEVIO_Global.item;
            if (location == null)
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60102), MessageBoxButtons.OK); //Please select the storage location to transfer the packages to.
                lstStorageLocations.Focus();
                return;
            }

            XmlDocument inboundXML = new XmlDocument();
            XmlDocument outboundXML = new XmlDocument();
            ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref inboundXML);
            ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref outboundXML);
            bool allUpdated = true;
            foreach (package p in transferPackagesList)
            {
                bool inbound = p.Inbound == 1;
                XmlDocument packsXML = inbound ? inboundXML : outboundXML;
                XmlNode packNode = packsXML.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + p.NewPackID + "']");
                if (packNode == null)
                {
                    allUpdated = false;
                    continue;
                }
                // Only the storage location and the transferred flag change; the empty values
                // leave the rest of the package as it is, and it is uploaded again.
                string retError = "";
                ALVEVIO_Global.saveOfflinePackage(ref packsXML, inbound ? "xmlPackagesInboundPending.xml" : "xmlPackagesOutboundPending.xml", long.Parse(ALVEVIO_Global.GetAttribute(packNode, "packageID", "0")), p.NewPackID,
                                                  "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", false, "", inbound, location.Id.ToString(), location.Name, "", "", "", "", "",
                                                  true, false, ALVEVIO_Global.GetAttribute(packNode, "markAsNotified", "0") == "1", ref retError);
            }
            if (!allUpdated)
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60104), MessageBoxButtons.OK); //Could not locate the selected package!
            }
            frmDeliveries f = (frmDeliveries)this.Parent;
            f.updateListOfPackages(true, "");
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmDeliveries f = (frmDeliveries)this.Parent;
            f.transparentBG.Visible = false;
            this.Close();
        }

        private void populatePackagesBindingList(XmlNodeList packsList, ref BindingList<package> packagesList)
        {
            bool showComplex = int.Parse(ALVEVIO_Global.getAppRegistry("Complexes", "complexes", "1")) > 1;
            foreach (XmlNode pack in packsList)
            {
                // A package for a location is listed under the location, as in frmDeliveries.
                string unit;
                if (long.Parse(ALVEVIO_Global.GetAttribute(pack, "unitID", "0")) > 0)
                {
                    unit = (showComplex ? ALVEVIO_Global.GetAttribute(pack, "complex", "").ToUpper() + " - " : "") + ALVEVIO_Global.GetAttribute(pack, "unit", "").ToUpper();
                }
                else
                {
                    unit = ALVEVIO_Global.GetAttribute(pack, "location", "").ToUpper();
                }
                bool inbound = ALVEVIO_Global.GetAttribute(pack, "Inbound", "0") != "0";
                packagesList.Add(new package(ALVEVIO_Global.GetAttribute(pack, "packageID", "0"), ALVEVIO_Global.GetAttribute(pack, "newPackageID", ""), 0, 0, 0, 0, unit,
                                             inbound ? ALVEVIO_Global.getLiteral(199) : ALVEVIO_Global.getLiteral(198), ALVEVIO_Global.GetAttribute(pack, "from", "").ToUpper(), ALVEVIO_Global.GetAttribute(pack, "to", "").ToUpper(),
                                             "", 0, "", "", "", "", 0, "", "", 0, "", "", "", 0, ALVEVIO_Global.GetAttribute(pack, "storageLocation", "").Trim(), 0, inbound ? 1 : 0));
            }
        }

        /// <summary>
        /// Looks up a scanned control number, as frmDeliverPackage does. It returns true only
        /// when the package is found in the pending list, after moving it to the transfer list if
        /// sendToTransfer is set.
        /// </summary>
        public bool findPackage(string decal, ref string returnMessage, bool sendToTransfer)
        {
            returnMessage = "";
            foreach (GridViewRowInfo rowInfo in lvwPending.Rows)
            {
                if (rowInfo.Cells["control"].Value.ToString() == decal)
                {
                    rowInfo.IsSelected = true;
                    rowInfo.IsCurrent = true;
                    if (sendToTransfer)
                    {
                        EventArgs noParameters = null;
                        btnAdd_Click(btnAdd, noParameters);
                    }
                    return true;
                }
            }
            foreach (GridViewRowInfo rowInfo in lvwTransfer.Rows)
            {
                if (rowInfo.Cells["control"].Value.ToString() == decal)
                {
                    rowInfo.IsSelected = true;
                    rowInfo.IsCurrent = true;
                    returnMessage = ALVEVIO_Global.getLiteral(60103); //Package already in the list of packages to transfer!
                    return false;
                }
            }
            returnMessage = ALVEVIO_Global.getLiteral(480);
            return false;
        }
    }
}
