/*
 * Reuses the pending and delivered grids of frmDeliverPackage to move packages to a new storage
 * location. On Load it retitles the form, hides the visitors list, shrinks the form, adds a
 * storage-location dropdown, and fills the pending grid from both offline XML files. The deliver
 * click reloads those files and rewrites every package in the delivered grid with the chosen
 * location. It then asks the parent frmDeliveries to refresh and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    /// <summary>
    /// Moves packages still waiting to another storage location: the pick lists and the label
    /// scanning of frmDeliverPackage, over every pending package, with the storage location in
    /// place of the visitors who may pick them up.
    /// </summary>
    public class frmDeliveriesTransferPackages : frmDeliverPackage
    {
        /// <summary>
        /// Built in code rather than in the designer, and only placed on the form in Load; the
        /// deliver click reads its SelectedItem as an ALVEVIO_Global.item.
        /// </summary>
        private ComboBox lstStorageLocations = new ComboBox();

        public frmDeliveriesTransferPackages()
        {
            Load += frmDeliveriesTransferPackages_Load;
        }

        private void frmDeliveriesTransferPackages_Load(object sender, EventArgs e)
        {
            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(1282); //Transfer Packages
            windowTitleBar1.WindowIcon = iconImage.transfer;
            btnDeliver.ButtonCaption = ALVEVIO_Global.getLiteral(1282);
            lblDeliveringTo.Text = ALVEVIO_Global.getLiteral(591); //Storage Location
            lblVisitors.Visible = false;
            lvwVisitors.Visible = false;
            // Removes the height that the hidden visitors list took below the pending grid; if
            // lvwVisitors.Bottom is 500 and lvwPending.Bottom is 380, the form loses 120 pixels.
            Height -= lvwVisitors.Bottom - lvwPending.Bottom;
            // Parent is cast to Form, so a parent of any other type throws InvalidCastException
            // here.
            ALVEVIO_Global.centerMe((Form)this.Parent, this);
            lstStorageLocations.DropDownStyle = ComboBoxStyle.DropDownList;
            lstStorageLocations.DisplayMember = "Name";
            lstStorageLocations.ValueMember = "Id";
            // Sits 10 pixels right of the label and 4 pixels higher, which lines the taller combo
            // up with the label text.
            lstStorageLocations.Location = new Point(lblDeliveringTo.Right + 10, lblDeliveringTo.Top - 4);
            lstStorageLocations.Width = 300;
            Controls.Add(lstStorageLocations);
            ALVEVIO_Global.loadStorageLocationsList(ref lstStorageLocations, 0);

            foreach (RadGridView grid in new[] { lvwPending, lvwDelivered })
            {
                // Bound to the StorageLocation property and added to both grids, so a package
                // shows its current location on either side.
                grid.MasterTemplate.Columns.Add("location", ALVEVIO_Global.getLiteral(591), "StorageLocation");
                grid.Columns["location"].Width = 25;
            }
            // Every package still waiting in the offline pending lists, inbound and outbound.
            foreach (string xmlName in new[] { "xmlPackagesInboundPending.xml", "xmlPackagesOutboundPending.xml" })
            {
                XmlDocument packsXML = new XmlDocument();
                if (ALVEVIO_Global.getXMLFromOffline(xmlName, ref packsXML))
                {
                    XmlNodeList packs = packsXML.SelectNodes("PACKAGESLIST/package[@delivered='0']");
                    populatePackagesBindingList(packs, ref pendingPackagesList);
                    for (int i = 0; i < packs.Count; i++)
                    {
                        // The new items are taken to be the last packs.Count entries of the list,
                        // in node order: with 3 inbound items already present and 2 outbound
                        // nodes, the count is 5 and i = 0, 1 map to indexes 3 and 4.
                        pendingPackagesList[pendingPackagesList.Count - packs.Count + i].StorageLocation = ALVEVIO_Global.GetAttribute(packs[i], "storageLocation", "");
                    }
                }
            }
            // Bound only after both files are read, so the grid shows inbound and outbound
            // packages together.
            lvwPending.DataSource = pendingPackagesList;
            lvwDelivered.DataSource = deliveredPackagesList;
        }

        /// <summary>Moves the packages in the right-hand list to the chosen storage location.</summary>
        protected override void btnDeliver_Click(object sender, EventArgs e)
        {
            // Nothing was moved to the right-hand list, so there is nothing to save.
            if (lvwDelivered.RowCount == 0) return;
            ALVEVIO_Global.item location = lstStorageLocations.SelectedItem as ALVEVIO_Global.item;
            if (location == null)
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(60102), MessageBoxButtons.OK); //Please select the storage location to transfer the packages to.
                lstStorageLocations.Focus();
                return;
            }

            // The offline files are read again so that the saves write into their current
            // contents.
            ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref xmlPackagesInboundPending);
            ALVEVIO_Global.getXMLFromOffline("xmlPackagesOutboundPending.xml", ref xmlPackagesOutboundPending);
            foreach (GridViewRowInfo row in lvwDelivered.Rows)
            {
                // Any value other than "1" in the inbound cell selects the outbound file.
                bool inbound = row.Cells["inbound"].Value.ToString() == "1";
                XmlDocument packsXML = inbound ? xmlPackagesInboundPending : xmlPackagesOutboundPending;
                XmlNode packNode = packsXML.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + row.Cells["control"].Value + "']");
                // Rows whose package is no longer in the file are skipped without a message.
                if (packNode == null) continue;
                // Only the storage location and the transferred flag change; the empty values
                // leave the rest of the package as it is, and it is uploaded again.
                string retError = "";
                // packageID falls back to "0" when the attribute is missing; perishable and
                // markAsNotified are carried over from the stored node.
                ALVEVIO_Global.saveOfflinePackage(ref packsXML, inbound ? "xmlPackagesInboundPending.xml" : "xmlPackagesOutboundPending.xml", long.Parse(ALVEVIO_Global.GetAttribute(packNode, "packageID", "0")), row.Cells["control"].Value.ToString(),
                                                  "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ALVEVIO_Global.GetAttribute(packNode, "perishable", "0") == "1", "", inbound, location.Id.ToString(), location.Name, "", "", "", "", "",
                                                  true, false, ALVEVIO_Global.GetAttribute(packNode, "markAsNotified", "0") == "1", ref retError);
            }
            // The parent must be a frmDeliveries; its list is refreshed before this form closes.
            frmDeliveries f = (frmDeliveries)this.Parent;
            f.updateListOfPackages(true, "");
            this.Close();
        }
    }
}
