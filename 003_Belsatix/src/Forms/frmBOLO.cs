using System;
using System.Windows.Forms;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    /// <summary>
    /// Shows one "be on the look-out" alert from the BOLO list, read only.
    /// </summary>
    public partial class frmBOLO : Form
    {
        private long _boloID = 0;

        public frmBOLO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called before ShowDialog with the values of the selected row of the BOLO list.
        /// </summary>
        public void loadBoloData(long id, string name, string descr, string vehicle, string vehicleDescr, string notes)
        {
            _boloID = id;
            txtName.Text = name.Trim();
            txtDescription.Text = toLines(descr);
            txtVehicle.Text = vehicle.Trim();
            txtVehicleDescription.Text = toLines(vehicleDescr);
            txtNotes.Text = toLines(notes);
        }

        private void frmBOLO_Load(object sender, EventArgs e)
        {
            windowTitleBar1.WindowTitle = "BOLO #" + _boloID + " - " + txtName.Text;
            windowTitleBar1.WindowIcon = iconImage.CarCrash;

            lblNameTitle.Text = ALVEVIO_Global.getLiteral(118);                       // Name
            lblDescriptionTitle.Text = ALVEVIO_Global.getLiteral(60028);              // Description
            lblVehicleTitle.Text = ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.LBL_VEHICLE);
            lblVehicleDescriptionTitle.Text = ALVEVIO_Global.getLiteral(60029);       // Vehicle description
            lblNotesTitle.Text = ALVEVIO_Global.getLiteral(125);                      // Notes
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235);                  // Close
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // The server's texts may break lines with a bare line feed, which a text box does not show.
        private string toLines(string text)
        {
            return text.Trim().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
