/*
 * Shows one visitor's visit log in a read-only grid, either for a single unit or for all units.
 * The constructor stores the unit and visitor identifiers, and the Load handler builds the grid
 * columns and layout before calling loadVisitorLogs. loadVisitorLogs fetches XML from the
 * concierge server and turns each log node into a visitorLog bound to the grid.
 * lvwLogs_RowFormatting then reads back the formatted in and out strings to paint long stays red.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using OBRADEX_Controls;
using Belsatix.Classes;
using System.ComponentModel;
using System.Drawing;

namespace Belsatix.Forms
{
    public partial class frmVisitorLogs : Form
    {
        /// <summary>
        /// A _unitID of 0 means no single unit: the complex and unit columns are shown, the radio
        /// buttons are hidden and all logs are requested.
        /// </summary>
        private long _visitorID = 0;
        private long _unitID = 0;
        private string _unit = "";
        private BindingList<visitorLog> visitorLogsList;

        /// <summary>
        /// Must be called before the form loads, because frmVisitorLogs_Load reads _unitID and
        /// _unit to choose the layout and the request.
        /// </summary>
        public frmVisitorLogs(long unitID, string unit, long visitorID, string visitorName)
        {
            InitializeComponent();
            _visitorID = visitorID;
            _unitID = unitID;
            _unit = unit;
            lblVisitorName.Text = visitorName;
        }

        #region " Form Load "

        private void frmVisitorLogs_Load(object sender, EventArgs e)
        {
            //
            // Center the form and add a shadow:
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            //
            //Change the row coloring and proper alignment for cells
            lvwLogs.ViewRowFormatting += viewRowFormatting;
            lvwLogs.ViewCellFormatting += viewCellFormatting;

            //
            //Literals:
            windowTitleBar1.WindowIcon = ControlsCode.iconImage.visitorLogs;
            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(2514);
            lblVisitorTitle.Text = ALVEVIO_Global.getLiteral(1487);
            // The literal holds a <UNIT> placeholder, which is replaced with the unit text passed
            // to the constructor.
            optUnitLogs.Text = ALVEVIO_Global.getLiteral(2513).Replace("<UNIT>", _unit);
            optUnitLogs.Checked = true;
            optAllLogs.Text = ALVEVIO_Global.getLiteral(2512);
            lblWarning.Text = "Visitor stayed logged in for more than 24 hours!";
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235);

            //
            //Resize the visitor name and format the grid:
            lvwLogs.RowFormatting += lvwLogs_RowFormatting;
            lvwLogs.AllowAddNewRow = false;
            lvwLogs.AllowCellContextMenu = false;
            lvwLogs.AllowEditRow = false;
            lvwLogs.AutoSizeRows = false;
            lvwLogs.TableElement.RowHeight = 35;
            lvwLogs.AllowAutoSizeColumns = true;
            lvwLogs.AllowDragToGroup = false;
            lvwLogs.ShowGroupPanel = false;
            // Columns are added by hand below, and each one's field name must match a visitorLog
            // property for the BindingList to fill it.
            lvwLogs.MasterTemplate.AutoGenerateColumns = false;
            lvwLogs.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            //
            //Adjust the height of the row containing the column headers:
            lvwLogs.MasterView.TableHeaderRow.Height = 40;
            //
            //Clear all columns before we begin adding columns dynamically:
            lvwLogs.MasterTemplate.Columns.Clear();

            //
            //Add header columns
            //
            //COMPLEX
            lvwLogs.MasterTemplate.Columns.Add("complex", ALVEVIO_Global.getLiteral(1195), "Complex");
            //
            //UNIT
            lvwLogs.MasterTemplate.Columns.Add("unit", ALVEVIO_Global.getLiteral(120), "Unit");
            //
            //VISITING
            lvwLogs.MasterTemplate.Columns.Add("visiting", ALVEVIO_Global.getLiteral(1586), "Visiting");
            //
            // PARTY OF
            lvwLogs.MasterTemplate.Columns.Add("partyOf", ALVEVIO_Global.getLiteral(1488), "Partyof");
            //
            //LOGGED IN
            lvwLogs.MasterTemplate.Columns.Add("in", ALVEVIO_Global.getLiteral(2061), "LoggedIn");
            //
            //LOGGED OUT
            lvwLogs.MasterTemplate.Columns.Add("out", ALVEVIO_Global.getLiteral(1549), "LoggedOut");
            //
            //NOTES
            lvwLogs.MasterTemplate.Columns.Add("notes", ALVEVIO_Global.getLiteral(125), "Notes");

            //
            //Setting column alignment:
            lvwLogs.Columns["complex"].IsVisible = _unitID == 0;
            lvwLogs.Columns["unit"].IsVisible = _unitID == 0;
            lvwLogs.Columns["partyOf"].TextAlignment = ContentAlignment.MiddleCenter;
            lvwLogs.Columns["in"].TextAlignment = ContentAlignment.MiddleCenter;
            lvwLogs.Columns["out"].TextAlignment = ContentAlignment.MiddleCenter;
            lvwLogs.Columns["notes"].TextAlignment = ContentAlignment.MiddleLeft;

            //
            //Move the list down if displaying all the visitor logs:
            optAllLogs.Visible = _unitID > 0;
            optUnitLogs.Visible = _unitID > 0;
            // The grid takes over the space left by the hidden radio buttons. With the designer
            // values the new top is 78 and the height is 475 - 12 - 78 = 385. This leaves a
            // 12-pixel gap above the close button, equal to the grid's left margin.
            if (_unitID == 0)
            {
                lvwLogs.Top = optUnitLogs.Top;
                lvwLogs.Height = btnClose.Top - lvwLogs.Left - lvwLogs.Top;
            }

            //
            //Load Logs:
            loadVisitorLogs();
        }

        /// <summary>
        /// Only the header row is restyled, and data rows are left to lvwLogs_RowFormatting.
        /// </summary>
        private void viewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement is GridTableHeaderRowElement)
            {
                ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }

        /// <summary>
        /// Like viewRowFormatting, this applies only to header cells.
        /// </summary>
        private void viewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                ALVEVIO_Global.formatGridViewCellElement(e);
            }
        }
        #endregion

        #region " Processes "

        /// <summary>
        /// Builds a new list on each call and binds it, so any rows from an earlier load are
        /// replaced.
        /// </summary>
        private void loadVisitorLogs()
        {

            XmlDocument userXML = new XmlDocument();
            XmlNodeList userNodeList;
            string strURL = "";
            DateTime in_time = DateTime.Now;
            DateTime out_time = DateTime.Now;
            string strIn = "", strOut = "", strVisiting = "", strNote = "";
            string strComplex = "", strUnit = "", strLocation = "";
            string strFaceurl = "";
            string strErrorMessage = "";

            // The request uses unit 0 when no unit was given, or when a unit was given and the
            // all-units option is checked.
            bool blShowAllLogs = (_unitID > 0 && optAllLogs.Checked) || _unitID == 0;
            
            string strStillLoggedIn = ALVEVIO_Global.getLiteral(2808);
            
            
            //
            //Build URL
            //
            strURL = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal")
                + "getVisitorLog.asp?visitorID=" + _visitorID
                + "&unitID=" + ((blShowAllLogs) ? 0.ToString() : _unitID.ToString());

            visitorLogsList = new BindingList<visitorLog>();
            // If the request fails, the empty list is still bound below, so the grid shows no
            // rows. The error message is not shown to the user.
            if (ALVEVIO_Global.getXMLFromServer(strURL, ref userXML, false, "", ref strErrorMessage))
            {
                // Only log elements directly under a VISITORLOG root are read, and any other shape
                // yields no rows.
                userNodeList = userXML.SelectNodes("VISITORLOG/log");
                foreach (XmlNode node in userNodeList)
                {
                    //
                    //Collect the IN time:
                    in_time = DateTime.Parse(ALVEVIO_Global.GetAttribute(node, "in", "190001010000"));
                    // This display string is what lvwLogs_RowFormatting parses back from the "in"
                    // cell.
                    strIn = in_time.ToString("MM/dd/yyyy hh:mm tt");

                    //
                    //Collect the OUT time
                    if (ALVEVIO_Global.GetAttribute(node, "out", "") != "")
                    {
                        out_time = DateTime.Parse(ALVEVIO_Global.GetAttribute(node, "out", ""));
                        strOut = out_time.ToString("MM/dd/yyyy hh:mm tt");
                    }
                    else
                    {
                        // A missing out attribute marks a visit that is still open. The cell then
                        // shows the "still logged in" literal instead of a time.
                        out_time = DateTime.Parse("1/1/1900");
                        strOut = strStillLoggedIn;
                    }

                    strNote = ALVEVIO_Global.GetAttribute(node, "note", "").Trim();
                    strComplex = ALVEVIO_Global.GetAttribute(node, "complex", "").Trim();
                    strUnit = ALVEVIO_Global.GetAttribute(node, "unit", "").Trim();
                    strLocation = ALVEVIO_Global.GetAttribute(node, "location", "").Trim();
                    strVisiting = ALVEVIO_Global.GetAttribute(node, "personVisiting", "").Trim();
                    // The partyOf attribute is kept in strFaceurl and passed to the visitorLog
                    // constructor by position.
                    strFaceurl = ALVEVIO_Global.GetAttribute(node, "partyOf", "").Trim();

                    //
                    //Add the visitor logs to the list:
                    visitorLogsList.Add(new visitorLog(strComplex, "", strUnit, strLocation, strIn, strOut, strNote, "", "", strVisiting, strFaceurl,""));
                }

            }
            
            //
            //Bind the Log list to the list view:
            lvwLogs.DataSource = visitorLogsList;

        }

        private void lvwLogs_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            ALVEVIO_Global.showCellTextAsToolTip(sender, e);
        }

        /// <summary>
        /// Compares the displayed in and out times for each row. For example, an in time of
        /// 01/02/2024 08:00 PM and an out time of 01/03/2024 09:00 PM differ by 25 hours, so the
        /// row turns red.
        /// </summary>
        private void lvwLogs_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            try
            {
                DateTime in_time = DateTime.Parse(e.RowElement.RowInfo.Cells["in"].Value.ToString());
                DateTime out_time = DateTime.Parse(e.RowElement.RowInfo.Cells["out"].Value.ToString());
                // Exactly 24 hours is not over the limit, so the row keeps its normal colour.
                if ((out_time - in_time).TotalHours > 24)
                {
                    e.RowElement.ForeColor = Color.Red; 
                }
                else
                {
                    // Grid row elements are reused while scrolling, so a colour set for an earlier
                    // row must be cleared here.
                    e.RowElement.ResetValue(VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                }
            }
            catch
            {
                // Rows whose cells cannot be parsed as dates get the default colour, for example
                // the "still logged in" text.
                e.RowElement.ResetValue(VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }
        #endregion


        #region " Button Events "
        /// <summary>
        /// Re-enables the owner form before closing. Owner must be set when the form is shown, or
        /// this line throws.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Owner.Enabled = true;
            this.Close();
        }
        #endregion

    }
}
