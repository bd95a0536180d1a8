/*
 * Looks up residents and locations for the visitor desk and starts visitor check-in from the
 * selected row. loadResidentsList turns textToSearch into XPath queries over four XML documents
 * (xmlDepts, xmlUsers, xmlSpouses, xmlChildren), in that order. The populate methods append the
 * matches to the shared residentItemsList, which is then bound to lvwResidents. btnScan_Click
 * reads the bound row back and hands it to frmVisitorScan, whose result either logs an existing
 * visitor in or adds a new one. The search option handlers re-run the search, and the formatting
 * handlers colour the grid rows.
 */
using System;
using System.Windows.Forms;
using Belsatix.Classes;
using RadGridView = Telerik.WinControls.UI.RadGridView;
using System.Xml;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Drawing;
using System.ComponentModel;

namespace Belsatix.Forms;

public partial class frmVisitors : Form
{
    /// <summary>
    /// Needs exactly one selected row; otherwise nothing happens. It reads the row's IDs, name and
    /// phones, opens frmVisitorScan modally, and acts on the visitor it returns. A positive ID logs
    /// that visitor in, and -1 adds a new visitor from the scanned name and licence.
    /// </summary>
    void btnScan_Click(object sender, EventArgs e)
    {
        // Both tests guard the CurrentRow reads below, which would fail on an empty grid or an
        // unclear selection.
        if (lvwResidents.RowCount > 0 && lvwResidents.SelectedRows.Count == 1)
        {
            // The casts need the bound cells to hold boxed long and string values; any other type
            // throws InvalidCastException.
            long complexID = (long)lvwResidents.CurrentRow.Cells["complexID"].Value;
            long unitID = (long)lvwResidents.CurrentRow.Cells["unitID"].Value;
            long residentID = (long)lvwResidents.CurrentRow.Cells["residentID"].Value;
            string unit = (string)lvwResidents.CurrentRow.Cells["unit"].Value;
            // Trim removes the joining space when one part is empty, so "Ana" + " " + "" gives
            // "Ana".
            string residentName = (lvwResidents.CurrentRow.Cells["name"].Value.ToString() + " " + lvwResidents.CurrentRow.Cells["lastName"].Value.ToString()).Trim();
            string residentPhone = "";
            string phone1 = "";
            string cellPhone = "";
            string officeTel = "";
            string otherPhone = "";
            // Only the visitors grid has an isProvider column; a resident's row has none.
            bool isProvider = lvwResidents.CurrentRow.Cells["isProvider"] != null && (bool)lvwResidents.CurrentRow.Cells["isProvider"].Value;

            // Empty cells are skipped so they add no "/" separator below; the cast needs the cell
            // to hold a string.
            if ((string)lvwResidents.CurrentRow.Cells["phone"].Value != "")
            {
                phone1 = ALVEVIO_Global.formatPhoneNumber(((string)lvwResidents.CurrentRow.Cells["phone"].Value).Trim());
            }

            if ((string)lvwResidents.CurrentRow.Cells["mobile"].Value != "")
            {
                cellPhone = ALVEVIO_Global.formatPhoneNumber(((string)lvwResidents.CurrentRow.Cells["mobile"].Value).Trim());
            }

            if ((string)lvwResidents.CurrentRow.Cells["office"].Value != "")
            {
                officeTel = ALVEVIO_Global.formatPhoneNumber(((string)lvwResidents.CurrentRow.Cells["office"].Value).Trim());
            }

            if ((string)lvwResidents.CurrentRow.Cells["other"].Value != "")
            {
                otherPhone = ALVEVIO_Global.formatPhoneNumber(((string)lvwResidents.CurrentRow.Cells["other"].Value).Trim());
            }

            // These four steps join the non-empty numbers with "/" and skip gaps. Example: phone1
            // "", cell "555-1234", office "555-9999", other "" gives "", then "555-1234", then
            // "555-1234/555-9999", and the last step leaves it unchanged.
            residentPhone = (phone1 != "") ? phone1 : "";
            residentPhone = (residentPhone != "") ? residentPhone + ((cellPhone != "") ? ("/" + cellPhone) : "") : cellPhone;
            residentPhone = (residentPhone != "") ? residentPhone + ((officeTel != "") ? ("/" + officeTel) : "") : officeTel;
            residentPhone = (residentPhone != "") ? residentPhone + ((otherPhone != "") ? ("/" + otherPhone) : "") : otherPhone;

            // 0 means no visitor was chosen. If the dialog is cancelled it stays 0 and neither
            // branch below runs.
            long residentVisitorID = 0;
            string visitorName = "";
            string visitorLastname = "";
            string visitorDL = "";


            // blnEditVisitor is passed through unchanged from this form's state.
            var s1 = new frmVisitorScan(complexID, unitID, unit, residentID, residentName, residentPhone, blnEditVisitor);
            s1.ShowDialog();
            // The result properties are only trusted when the user did not cancel.
            if (!s1.blnCancelled)
            {
                residentVisitorID = s1.selectedVisitorID;
                visitorName = s1.selectedVisitorName;
                visitorLastname = s1.selectedVisitorLastname;
                visitorDL = s1.selectedVisitorDL;
            }

            // The selections are copied into locals before Close, and only the locals are used
            // after this.
            s1.Close();


            // Only a positive ID or exactly -1 leads to an action; any other value returned by the
            // scan form is ignored.
            if (residentVisitorID > 0)
            {
                logThisVisitorIn(residentVisitorID, isProvider, false);
            }
            else if (residentVisitorID == -1)
            {
                //agregar visitante como invitado
                addVisitor(visitorName, visitorLastname, visitorDL);
            }

        }
    }

    /// <summary>
    /// Shows the visitor lookup inside this form instead of as a separate window. WinForms only
    /// accepts a Form as a child control when TopLevel is false, so that must be set before
    /// Controls.Add. transparentBG is shown behind it, and BringToFront keeps the lookup above the
    /// backdrop.
    /// </summary>
    void btnVisitorLookUp_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        var h2 = new frmVisitorVehicleLookUp(visitor: true, vehicle: false);
        h2.TopLevel = false;
        Controls.Add(h2);
        h2.Show();
        transparentBG.Visible = true;
        h2.BringToFront();
        h2.Focus();
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Same embedding as the visitor lookup, with the form opened in vehicle mode.
    /// </summary>
    void btnVehicleLookUp_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        var h2 = new frmVisitorVehicleLookUp(visitor: false, vehicle: true);
        h2.TopLevel = false;
        Controls.Add(h2);
        h2.Show();
        transparentBG.Visible = true;
        h2.BringToFront();
        h2.Focus();
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// CheckedChanged fires for both the option being cleared and the one being set, so the Checked
    /// test keeps the search from running twice. Nothing runs while the form is loading or when
    /// there is no search text.
    /// </summary>
    void optContains_CheckedChanged(object sender, EventArgs e)
    {
        if (optContains.Checked && blnLoading == false && textToSearch != "")
        {
            loadResidentsList();
        }
    }

    /// <summary>
    /// Mirrors optContains_CheckedChanged for exact matching, with the same guards.
    /// </summary>
    void optExact_CheckedChanged(object sender, EventArgs e)
    {
        if (optExact.Checked && blnLoading == false && textToSearch != "")
        {
            loadResidentsList();
        }
    }


    /// <summary>
    /// Only header rows get the shared header styling; data rows are left to their own handler.
    /// </summary>
    void viewRowFormatting(object sender, RowFormattingEventArgs e)
    {
        if (e.RowElement is GridTableHeaderRowElement)
        {
            ALVEVIO_Global.formatGridViewColumnHeader(e);
        }
    }

    /// <summary>
    /// Only header cells are styled here; data cells keep their default look.
    /// </summary>
    void viewCellFormatting(object sender, CellFormattingEventArgs e)
    {
        if (e.CellElement is GridHeaderCellElement)
        {
            ALVEVIO_Global.formatGridViewCellElement(e);
        }
    }

    /// <summary>
    /// Red means residentType 3 with a contract end at or before now. Otherwise a non-zero
    /// unitStatus gives royal blue, and anything else resets the local ForeColor. The reset matters
    /// because Telerik reuses row elements as the grid scrolls, so a colour set for one row would
    /// otherwise stay on another. The casts need residentType boxed as long and unitStatus as int.
    /// </summary>
    void lvwResidents_RowFormatting(object sender, RowFormattingEventArgs e)
    {
        if ((long)(e.RowElement.RowInfo.Cells["residentType"]).Value == 3 && ALVEVIO_Global.getDateFromXMLDate(e.RowElement.RowInfo.Cells["contractEnds"].Value.ToString(), true) <= DateTime.Now)
        {
            e.RowElement.ForeColor = Color.Red;
        }
        else
        {
            if ((int)(e.RowElement.RowInfo.Cells["unitStatus"]).Value != 0)
            {
                e.RowElement.ForeColor = Color.RoyalBlue;
            }
            else
            {
                e.RowElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
        }
    }

    /// <summary>
    /// XPath 1.0 string literals have no escape character, so the quote style is chosen to suit the
    /// value. "ann" gives 'ann', and O'Brien gives "O'Brien". A value holding both quote kinds,
    /// such as a'b"c, is split around each apostrophe: concat('a', "'", 'b"c').
    /// </summary>
    static string toXPathLiteral(string value)
    {
        if (value.IndexOf('\'') == -1)
            return "'" + value + "'";
        if (value.IndexOf('"') == -1)
            return "\"" + value + "\"";
        return "concat('" + value.Replace("'", "', \"'\", '") + "')";
    }

    /// <summary>
    /// Rebuilds residentItemsList from scratch and binds it to lvwResidents. The XML documents are
    /// reloaded first if they are stale. With forThisUnitID &gt; 0, each query matches that unit ID
    /// instead of the text, but only when textToSearch is non-empty. An empty search binds an empty
    /// list.
    /// </summary>
    void loadResidentsList(long forThisUnitID = 0)
    {
        // Math.Abs makes the order of the two times irrelevant. A 5-minute gap either way triggers
        // a reload, while a 3-minute gap does not.
        if (Math.Abs(ALVEVIO_Global.dateDiff(TimeSpanPartType.Minute, ALVEVIO_LocalDocs.getDateLastLocalDocsUpdate(), latestXMLLoadTime)) > 3)
        {
            // Assumes this form sits two parent levels inside a frmMain; any other parent chain
            // makes the cast throw.
            var h2 = (frmMain)Parent.Parent;

            // The wait message is shown before the reload and activatePanels runs after it, so
            // both bracket all three loads.
            h2.writeToWait("Loading Visitors Data...");
            loadResidentsData();
            loadVisitorPasses();
            ALVEVIO_Global.loadVisitorParkingPasses();
            h2.activatePanels();
        }

        XmlNodeList nodesList;
        string xPath;
        bool phoneSearch;
        // A fresh list on each call stops earlier results from piling up, since every populate
        // method only appends.
        residentItemsList = new BindingList<resident>();


        xPath = "";
        phoneSearch = false;

        // Both grids are cleared so no old row stays selected while the new list is built.
        lvwResidents.Rows.Clear();
        lvwVisitors.Rows.Clear();

        // These actions need a selected row. They are disabled here because the grids were just
        // emptied, and nothing in this method enables them again.
        btnEmergencyInfo.Enabled = false;
        btnLogVisitorIn.Enabled = false;
        btnDeniedEntry.Enabled = false;
        btnVisitorLogs.Enabled = false;
        btnQRCode.Enabled = false;

        picResident.Image = null;
        picVisitor.Image = null;

        lastUnitID = 0;

        // Lower-casing matches the translate() calls below, which lower A–Z and Ñ in the
        // attributes before comparing, so searches ignore case for those letters.
        textToSearch = textToSearch.ToLower();

        if (textToSearch != "")
        {
            // Quoted once and pasted into every query below, so a quote in the user's text cannot
            // break the expression.
            string searchText = toXPathLiteral(textToSearch);

            // Numeric text of 7 or more characters, such as "5551234", is searched as a phone
            // number. Shorter numeric text, such as "12", is matched against names, units and the
            // other text attributes.
            if (ALVEVIO_Global.IsNumeric(textToSearch))
            {
                phoneSearch = textToSearch.Length >= 7;
            }


            // The unit ID is a long, so it can be concatenated directly without quoting through
            // toXPathLiteral.
            if (forThisUnitID > 0)
            {
                xPath = "getVisitorLocations/location[@locationID='" + forThisUnitID + "']";
            }
            else
            {
                // Contains mode matches the text anywhere in the lowered attribute; exact mode
                // needs the whole lowered attribute to be equal.
                if (optContains.Checked)
                {
                    xPath = "getVisitorLocations/location[contains(translate(@location, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ")]";
                }
                else
                {
                    xPath = "getVisitorLocations/location[translate(@location, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + "]";
                }
            }


            // Locations are searched first, so their rows come first in the bound list, ahead of
            // residents, partners and children.
            nodesList = xmlDepts.SelectNodes(xPath);
            populateResidentsListWithLocations(nodesList);



            if (forThisUnitID > 0)
            {
                // Unlike the text searches below, the unit lookup does not filter on userType or
                // status.
                xPath = "//usersList/user[@unitID='" + forThisUnitID + "']";
            }
            else
            {
                if (phoneSearch)
                {
                    if (optContains.Checked)
                    {
                        // Text searches skip users whose userType is '1' and keep only those with
                        // status '0'. Phone mode checks the phone, cellPhone, officeTel and pager
                        // attributes.
                        xPath = "//usersList/user[@userType!='1' and @status='0' and (contains(translate(@phone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@cellPhone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@officeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@pager, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + "))]";
                    }
                    else
                    {
                        xPath = "//usersList/user[@userType!='1' and @status='0' and (translate(@phone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@cellPhone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@officeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@pager, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + ")]";
                    }
                }
                else
                {
                    if (optContains.Checked)
                    {
                        // Besides the separate name fields, the joined "name lastName" is tested
                        // too, so "ana lopez" can match a full name.
                        xPath = "//usersList/user[@userType!='1' and @status='0' and (contains(translate(@name, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(concat(@name, ' ', @lastName), 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@level, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@complex, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@email, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + "))]";
                    }
                    else
                    {
                        xPath = "//usersList/user[@userType!='1' and @status='0' and (translate(@name, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(concat(@name, ' ', @lastName), 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@level, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@complex, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@email, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + ")]";
                    }
                }
            }

            // User matches are appended after the location rows.
            nodesList = xmlUsers.SelectNodes(xPath);
            populateResidentsListWithResidents(nodesList);


            if (forThisUnitID > 0)
            {
                xPath = "getPartner/Partner[@unitID='" + forThisUnitID + "']";
            }
            else
            {
                if (phoneSearch)
                {
                    if (optContains.Checked)
                    {
                        // Partner records keep their phones in homeTel, mobilePhone, officeTel and
                        // pager. They have no userType or status filter.
                        xPath = "//getPartner/Partner[(contains(translate(@homeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@mobilePhone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@officeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@pager, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + "))]";
                    }
                    else
                    {
                        xPath = "//getPartner/Partner[(translate(@homeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@mobilePhone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@officeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@pager, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + ")]";
                    }
                }
                else
                {
                    if (optContains.Checked)
                    {
                        // Partners are matched on firstName and lastName separately, with no
                        // joined full-name test as for users.
                        xPath = "//getPartner/Partner[contains(translate(@firstName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@level, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@complex, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@email, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ")]";
                    }
                    else
                    {
                        xPath = "//getPartner/Partner[translate(@firstName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@level, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@complex, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@email, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + "]";
                    }
                }
            }

            // Partner matches are appended after the user rows.
            nodesList = xmlSpouses.SelectNodes(xPath);
            populateResidentsListWithSpouses(nodesList);

            if (forThisUnitID > 0)
            {
                xPath = "getChildInfo/Child[@unitID='" + forThisUnitID + "']";
            }
            else
            {
                if (phoneSearch)
                {
                    if (optContains.Checked)
                    {
                        // Child records use phone1 instead of the users' phone attribute in phone
                        // mode.
                        xPath = "//getChildInfo/Child[(contains(translate(@phone1, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@cellPhone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@officeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@pager, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + "))]";
                    }
                    else
                    {
                        xPath = "//getChildInfo/Child[(translate(@phone1, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@cellPhone, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@officeTel, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@pager, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + ")]";
                    }
                }
                else
                {
                    if (optContains.Checked)
                    {
                        // Children have the same attribute set and no joined-name test, like
                        // partners.
                        xPath = "//getChildInfo/Child[contains(translate(@firstName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@level, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@complex, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ") or contains(translate(@email, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchText + ")]";
                    }
                    else
                    {
                        xPath = "//getChildInfo/Child[translate(@firstName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@level, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@complex, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + " or translate(@email, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz')=" + searchText + "]";
                    }
                }
            }

            // Child matches are appended last.
            nodesList = xmlChildren.SelectNodes(xPath);
            populateResidentsListWithChildren(nodesList);
        }


        // The list is bound only after all appends are done, and a new BindingList replaces the
        // old source on each call.
        lvwResidents.DataSource = residentItemsList;
    }

    /// <summary>
    /// Adds one row per distinct childID, so a child matched by several nodes appears once. Missing
    /// attributes fall back to the defaults given to GetAttribute, and Int64.Parse or int.Parse
    /// throw on any non-numeric ID attribute. The row type name comes from literal 529, and the
    /// trailing flags passed are true, false, false.
    /// </summary>
    void populateResidentsListWithChildren(XmlNodeList nodesList)
    {
        long vvlResidentID = 0;
        int residentType = 0;
        long complexID = 0;
        long unitID = 0;
        int unitStatus = 0;
        string contractEndingDate = "190001012359";
        string firstName = "";
        string lastName = "";
        string residentTypeName = ALVEVIO_Global.getLiteral(529L);
        string complex = " ";
        string unit = " ";
        string phone1 = " ";
        string phone2 = " ";
        string officeTel = " ";
        string cellPhone = " ";
        string email = " ";
        // Holds the IDs already added, each wrapped in commas, as in ",12,".
        string processedChildren = "";
        
        foreach (XmlNode node in nodesList)
        {
            vvlResidentID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "childID", "0"));

            // The surrounding commas stop partial matches: ID 1 searches for ",1,", which is not
            // found in ",12,", so child 1 is still added.
            if (processedChildren.IndexOf("," + vvlResidentID + ",") == -1)
            {
                processedChildren += "," + vvlResidentID + ",";
                
                vvlResidentID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "childID", "0"));
                complexID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "complexID", "0"));
                unitID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "unitID", "0"));
                residentType = int.Parse(ALVEVIO_Global.GetAttribute(node, "userType", "0"));
                unitStatus = int.Parse(ALVEVIO_Global.GetAttribute(node, "unitStatus", "0"));
                contractEndingDate = ALVEVIO_Global.GetAttribute(node, "contractEndingDate", "190001012359");
                firstName = ALVEVIO_Global.GetAttribute(node, "firstName", " ");
                lastName = ALVEVIO_Global.GetAttribute(node, "lastName", " ");
                complex = ALVEVIO_Global.GetAttribute(node, "complex", " ");
                unit = ALVEVIO_Global.GetAttribute(node, "unit", " ");
                phone1 = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "phone1", " "));
                phone2 = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "phone2", " "));
                officeTel = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "officeTel", " "));
                cellPhone = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "cellPhone", " "));
                email = ALVEVIO_Global.GetAttribute(node, "email", " ");
                // Every field is reassigned above for each new ID, so nothing carries over from
                // the previous node.
                residentItemsList.Add(new resident(vvlResidentID, residentType, complexID, unitID, unitStatus, contractEndingDate, firstName, lastName, residentTypeName, complex, unit, phone1, phone2, officeTel, cellPhone, email, true, false, false));   
            }
        }
    }

    /// <summary>
    /// Same duplicate check as for children, keyed on maidStaffID. Only the IDs, names, complex,
    /// unit, phone1, phone2 and email are read from the node. residentType, unitStatus,
    /// contractEndingDate, officeTel and cellPhone keep their initial values on every row (0, 0,
    /// the default string, " ", " "). The flags passed are false, false, true.
    /// </summary>
    void populateResidentsListWithStaff(XmlNodeList nodesList)
    {
        long vvlResidentID = 0;
        int residentType = 0;
        long complexID = 0;
        long unitID = 0;
        int unitStatus = 0;
        string contractEndingDate = "190001012359";
        string firstName = "";
        string lastName = "";
        string residentTypeName = ALVEVIO_Global.getLiteral(112L);
        string complex = " ";
        string unit = " ";
        string phone1 = " ";
        string phone2 = " ";
        string officeTel = " ";
        string cellPhone = " ";
        string email = " ";
        string processedChildren = "";
        
        foreach (XmlNode node in nodesList)
        {
            vvlResidentID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "maidStaffID", "0"));

            if (processedChildren.IndexOf("," + vvlResidentID + ",") == -1)
            {
                processedChildren += "," + vvlResidentID + ",";
                
                vvlResidentID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "maidStaffID", "0"));
                complexID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "complexID", "0"));
                unitID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "unitID", "0"));
                firstName = ALVEVIO_Global.GetAttribute(node, "firstName", " ");
                lastName = ALVEVIO_Global.GetAttribute(node, "lastName", " ");
                complex = ALVEVIO_Global.GetAttribute(node, "complex", " ");
                unit = ALVEVIO_Global.GetAttribute(node, "unit", " ");
                phone1 = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "phone1", " "));
                phone2 = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "phone2", " "));
                email = ALVEVIO_Global.GetAttribute(node, "email", " ");
                // The type name is literal 112, the same one the partner rows use.
                residentItemsList.Add(new resident(vvlResidentID, residentType, complexID, unitID, unitStatus, contractEndingDate, firstName, lastName, residentTypeName, complex, unit, phone1, phone2, officeTel, cellPhone, email, false, false, true));   
            }
        }
    }

    /// <summary>
    /// Has no duplicate check, so each matched partner node gives exactly one row. The flags passed
    /// are false, true, false.
    /// </summary>
    void populateResidentsListWithSpouses(XmlNodeList nodesList)
    {
        long vvlResidentID = 0;
        int residentType = 0;
        long complexID = 0;
        long unitID = 0;
        int unitStatus = 0;
        string contractEndingDate = "190001012359";
        string firstName = "";
        string lastName = "";
        string residentTypeName = ALVEVIO_Global.getLiteral(112L);
        string complex = " ";
        string unit = " ";
        string phone1 = " ";
        string phone2 = " ";
        string officeTel = " ";
        string cellPhone = " ";
        string email = " ";

        foreach (XmlNode node in nodesList)
        {
            vvlResidentID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "partnerID", "0"));
            complexID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "complexID", "0"));
            unitID = Int64.Parse(ALVEVIO_Global.GetAttribute(node, "unitID", "0"));
            residentType = int.Parse(ALVEVIO_Global.GetAttribute(node, "userType", "0"));
            unitStatus = int.Parse(ALVEVIO_Global.GetAttribute(node, "unitStatus", "0"));
            contractEndingDate = ALVEVIO_Global.GetAttribute(node, "contractEndingDate", "190001012359");
            firstName = ALVEVIO_Global.GetAttribute(node, "firstName", " ");
            lastName = ALVEVIO_Global.GetAttribute(node, "lastName", " ");
            complex = ALVEVIO_Global.GetAttribute(node, "complex", " ");
            unit = ALVEVIO_Global.GetAttribute(node, "unit", " ");
            // The partner attributes map to other resident fields: homeTel becomes phone1,
            // mobilePhone phone2, and pager cellPhone.
            phone1 = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "homeTel", " "));
            phone2 = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "mobilePhone", " "));
            officeTel = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "officeTel", " "));
            cellPhone = ALVEVIO_Global.formatPhoneNumber(ALVEVIO_Global.GetAttribute(node, "pager", " "));
            email = ALVEVIO_Global.GetAttribute(node, "email", " ");
            residentItemsList.Add(new resident(vvlResidentID, residentType, complexID, unitID, unitStatus, contractEndingDate, firstName, lastName, residentTypeName, complex, unit, phone1, phone2, officeTel, cellPhone, email, false, true, false));
        }
    }

    /// <summary>
    /// Location rows carry only the location name, placed in firstName, and the location as a
    /// negative unit ID (the row selection reads it back as the common area).
    /// </summary>
    void populateResidentsListWithLocations(XmlNodeList nodesList)
    {
        long vvlResidentID = 0;
        int residentType = 0;
        long complexID = 0;
        long unitID = 0;
        int unitStatus = 0;
        string contractEndingDate = "190001012359";
        string firstName = "";
        string lastName = "";
        // The type name comes from literal 2092, and every other field keeps the default set
        // above.
        string residentTypeName = ALVEVIO_Global.getLiteral(2092L);
        string complex = " ";
        string unit = " ";
        string phone1 = " ";
        string phone2 = " ";
        string officeTel = " ";
        string cellPhone = " ";
        string email = " ";

        foreach (XmlNode node in nodesList)
        {
            firstName = ALVEVIO_Global.GetAttribute(node, "location", "");
            // Negating the ID keeps locations apart from real units. For example, locationID "7"
            // gives unitID -7, while a missing attribute gives 0.
            unitID = -long.Parse(ALVEVIO_Global.GetAttribute(node, "locationID", "0"));
            residentItemsList.Add(new resident(vvlResidentID, residentType, complexID, unitID, unitStatus, contractEndingDate, firstName, lastName, residentTypeName, complex, unit, phone1, phone2, officeTel, cellPhone, email, false, false, false));
        }
    }
}
