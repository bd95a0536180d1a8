/*
 * Collects a visitor's parking pass choices in a dialog whose caller sets the public fields before
 * showing it and reads them back after it closes. On load, the duration list is built from the
 * maximum-time global setting and the stored passDuration is preselected. Parking spaces are
 * loaded, and controls are shown or hidden by blnNeedPass and isGuest. Accept either moves the
 * form from its legend-only state to the entry fields or validates and closes. The two selection
 * handlers keep passDuration, parkingSpaceID and parkingSpace in step with the combo boxes.
 */
using System;
using System.Windows.Forms;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmVisitorParkingPass : Form
    {
        /// <summary>
        /// Set true only by the Cancel handler; both load and the accepting close reset it to
        /// false.
        /// </summary>
        public bool blnCancelled = false;
        /// <summary>
        /// When true, the form opens showing only the legend; the first Accept reveals the fields
        /// and clears it, so a second Accept is needed to close.
        /// </summary>
        public bool blnNeedPass = false;
        public bool isGuest = false;
        public string visitorName = "";
        /// <summary>
        /// Matched against the Id of each duration item on load; 2 equals the Id of the first item
        /// getParkingPassDurations can add.
        /// </summary>
        public int passDuration = 2;
        public string visitorVehicle = "";
        public string vehicleLicense = "";
        public long parkingSpaceID = 0;
        public string parkingSpace = "";

        public frmVisitorParkingPass()
        {
            InitializeComponent();
        }

        private void frmVisitorParkingPass_Load(object sender, EventArgs e)
        {
            windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.home;
            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(4521);
            blnCancelled = false;
            lblVisitorName.Text = visitorName;
            lstDuration.DisplayMember = "Name";
            lstParkingSpaces.DisplayMember = "Name";
            // Items must exist before the loop below can find the item whose Id equals
            // passDuration.
            getParkingPassDurations();
            foreach (Object s in lstDuration.Items)
            {
                ALVEVIO_Global.item i = (ALVEVIO_Global.item)s;
                if (i.Id.Equals(passDuration))
                    lstDuration.SelectedItem = i;
            }
            // If nothing matched, SelectedItem is null and the handler returns, leaving
            // passDuration unchanged until the index-0 fallback further down.
            lstDuration_SelectedIndexChanged(lstDuration, null);
            lblDuration.Text = ALVEVIO_Global.getLiteral(1454);
            lblVehicle.Text = ALVEVIO_Global.getLiteral(1624);
            lblLicense.Text = ALVEVIO_Global.getLiteral(2185);
            lblParkingSpace.Text = ALVEVIO_Global.getLiteral(2158);
            ALVEVIO_Global.loadVisitorParkingPasses();
            ALVEVIO_Global.loadListOfParkingSpaces(lstParkingSpaces, true);
            // Setting the index raises the selection event, which fills parkingSpaceID and
            // parkingSpace before the user picks anything.
            lstParkingSpaces.SelectedIndex = 0;
            lblLegend.Text = ALVEVIO_Global.getLiteral(4520).Replace("<VISITORNAME>", visitorName);
            txtVehicle.Text = visitorVehicle;
            txtLicense.Text = vehicleLicense;
            if (lstDuration.SelectedIndex < 0)
                lstDuration.SelectedIndex = 0;
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(189);
            btnAccept.ButtonCaption = ALVEVIO_Global.getLiteral(188);
            // In the need-pass state only the legend is visible; parking space controls depend on
            // isGuest alone.
            lblDuration.Visible = !blnNeedPass;
            lstDuration.Visible = !blnNeedPass;
            lblVehicle.Visible = !blnNeedPass;
            txtVehicle.Visible = !blnNeedPass;
            lblLicense.Visible = !blnNeedPass;
            txtLicense.Visible = !blnNeedPass;
            lblParkingSpace.Visible = isGuest;
            lstParkingSpaces.Visible = isGuest;
            lblLegend.Visible = blnNeedPass;
        }

        /// <summary>
        /// Adds items with Ids from 2 up to the setting's value. Example with 48: Ids 2, 4 … 22 get
        /// the literalsTime text, 24 gets "1" with literalsHour and 48 gets "2" with literalsHours.
        /// A non-numeric setting leaves maxTime at 2, giving one item.
        /// </summary>
        private void getParkingPassDurations()
        {
            String gsMaxTime;
            long maxTime = 0;
            String prompt;
            String literalsTime;
            String literalsHour;
            String literalsHours;

            maxTime = 2;
            gsMaxTime = ALVEVIO_Global.getGlobalSetting("VISITOR_PARKING_PASS_MAX_TIME", "24");
            if (ALVEVIO_Global.IsNumeric(gsMaxTime))
            {
                maxTime = long.Parse(gsMaxTime);
            }
            prompt = "";
            literalsTime = ALVEVIO_Global.getLiteral(1665);
            literalsHour = ALVEVIO_Global.getLiteral(1655);
            literalsHours = ALVEVIO_Global.getLiteral(1657);
            for (int i = 2; i <= maxTime; i++)
            {
                prompt = "";
                // Below 24 only even values become items; from 24 on only multiples of 24 do, and
                // all other values leave prompt empty and are skipped.
                if (i < 24)
                {
                    if (i % 2 == 0)
                    {
                        prompt = i.ToString() + " " + literalsTime;
                    }
                }
                else
                {
                    if (i % 24 == 0)
                    {
                        if ((i / 24) == 1)
                        {
                            prompt = (i / 24).ToString() + " " + literalsHour;
                        }
                        else
                        {
                            prompt = (i / 24).ToString() + " " + literalsHours;
                        }
                    }
                }
                if (!prompt.Equals(""))
                {
                    lstDuration.Items.Add(new ALVEVIO_Global.item(prompt, i));
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            blnCancelled = true;
            this.Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The first press in the need-pass state only switches the form to its entry layout
            // and relabels the buttons; it does not close.
            if (blnNeedPass)
            {
                lblLegend.Visible = false;
                lblDuration.Visible = true;
                lstDuration.Visible = true;
                lblVehicle.Visible = true;
                txtVehicle.Visible = true;
                lblLicense.Visible = true;
                txtLicense.Visible = true;
                lblParkingSpace.Visible = true;
                lstParkingSpaces.Visible = true;
                this.lstDuration.Focus();
                btnAccept.ButtonCaption = ALVEVIO_Global.getLiteral(215);
                btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);
                blnNeedPass = false;
            }
            else
            {
                // Only guests must give a vehicle and a license; for others, whatever is typed is
                // stored without checks.
                if (isGuest)
                {
                    if (txtVehicle.Text.Trim() == "")
                    {
                        ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.messageBoxInformation, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(1021), MessageBoxButtons.OK);
                        txtVehicle.Focus();
                        return;
                    }
                    if (txtLicense.Text.Trim() == "")
                    {
                        ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.messageBoxInformation, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(815), MessageBoxButtons.OK);
                        txtLicense.Focus();
                        return;
                    }
                }
                // Closing a dialog keeps it, so the caller can still read the public fields.
                visitorVehicle = txtVehicle.Text.Trim();
                vehicleLicense = txtLicense.Text.Trim();
                blnCancelled = false;
                this.Close();
            }
        }

        private void lstDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            ALVEVIO_Global.item t = (ALVEVIO_Global.item)lstDuration.SelectedItem;
            if (t == null)
                return;
            // The Id is stored as an int, so passDuration carries the same value the list was
            // built with.
            passDuration = (int)t.Id;
        }

        /// <summary>
        /// Copies the chosen space's Id and display name into the fields the caller reads.
        /// </summary>
        private void lstParkingSpaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            ALVEVIO_Global.item t = (ALVEVIO_Global.item)lstParkingSpaces.SelectedItem;
            parkingSpaceID = t.Id;
            parkingSpace = t.Name;
        }
    }
}
