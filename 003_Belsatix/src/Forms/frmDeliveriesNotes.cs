using System;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;

using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmDeliveriesNotes : Form
    {
        public string strDescription = "";

        public frmDeliveriesNotes()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a dialog only hides it, so the caller can still read strDescription.
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            string dom = dt.ToString("yyyyMMddHHmm");

            if (txtNewNotes.Text.Trim() != "")
            {
                strDescription = (strDescription != "" ? strDescription + "||" : "") + dt.ToString("yyyy/MM/dd") + ": " + txtNewNotes.Text.Trim();
            }

            //---- Get rid of any line breaks and replace them with '||' (placeholder so we maintain them)
            strDescription = strDescription.Replace(Environment.NewLine, "||");

            //---- Limit to 4000 characters
            if (strDescription.Length > 4000)
            {
                // Applied after the placeholder swap, so each "||" counts toward the 4000; a
                // Windows line break is also two characters, so the length is unchanged by it.
                strDescription = strDescription.Substring(0, 4000);
            }

            //---- If we end with hanging '||', get rid of it.
            if (strDescription.Length > 0)
            {
                // Each pass drops two characters while the text still ends in '|'.
                while (strDescription.Substring(strDescription.Length - 1, 1) == "|")
                {
                    strDescription = strDescription.Substring(0, strDescription.Length - 2);
                }
            }

            this.Close();
        }

        private void frmDeliveriesNotes_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(4751); //Package Notes
            windowTitleBar1.WindowIcon = iconImage.add_note;

            //---- Captions
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral(215); //Save
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187); //Cancel
            // Tag keeps the template with its <CHARS> marker so each text change can rebuild the
            // label from it.
            lblSpaceLeft.Tag = ALVEVIO_Global.getLiteral(2628); //<CHARS> characters left
            lblSpaceLeft.Text = lblSpaceLeft.Tag.ToString().Replace("<CHARS>", "4000");
        }

        private void txtNewNotes_TextChanged(object sender, EventArgs e)
        {
            // The extra 12 matches the "yyyy/MM/dd: " prefix that saving puts before the note,
            // e.g. a 100-character note shows 4000 - 112 = 3888 left.
            lblSpaceLeft.Text = lblSpaceLeft.Tag.ToString().Replace("<CHARS>", (4000 - (txtNewNotes.Text.Length > 0 ? txtNewNotes.Text.Length + 12 : 0)).ToString());
        }
    }
}
