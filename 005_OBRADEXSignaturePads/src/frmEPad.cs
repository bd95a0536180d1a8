/*
 * Collects a handwritten signature on a signature-pad control. The caller sets the public fields
 * and calls setSignatureData before showing the form. On load, the shared alvevioGlobal state is
 * set and the captions are fetched from the literals document. Saving needs a non-empty
 * received-by name and a signed pad; it writes a JPEG under the graphics directory and uploads it
 * unless the section is "packages". blnSignedOK reports whether that save path ran.
 */
using eSign;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;

namespace OBRADEX_SignaturePads
{
    public partial class frmEPad
    {
        /// <summary>
        /// Becomes true only at the end of a successful save; load and cancel both set it to false.
        /// </summary>
        public bool blnSignedOK;

        public string serverURL;

        public XmlDocument xmlLiterals;

        public string appTitle;

        public string section = "";

        public string signatureImageDirectory = "";

        public string signatureSignerName = "";

        public string signatureImageName = "";

        public string signatureFileInServer = "";

        public string signerName = "";

        public frmEPad()
        {
            Load += frmEPad_Load;
            InitializeComponent();
        }

        public void setSignatureData(string forText, string fromText)
        {
            lblFor.Text = forText;
            lblFrom.Text = fromText;
            // The received-by box starts with the same text as the "for" label, so a non-empty
            // forText lets the user save without typing a name.
            txtReceivedBy.Text = forText;
        }

        private void frmEPad_Load(object sender, EventArgs e)
        {
            // The alvevioGlobal statics must be set before any getLiteral or directory call below,
            // since those calls go through alvevioGlobal.
            alvevioGlobal._serverURL = serverURL;
            alvevioGlobal._xmlLiterals = xmlLiterals;
            alvevioGlobal._appTitle = appTitle;
            alvevioGlobal.checkIfDirExists(alvevioGlobal.getLocalDirString("graphics\\" + signatureImageDirectory));
            windowTitleBar1.WindowTitle = alvevioGlobal.getLiteral(227);
            windowTitleBar1.WindowIcon = iconImage.fasFileMedical;
            lblForTitle.Text = alvevioGlobal.getLiteral(229);
            lblFromTitle.Text = alvevioGlobal.getLiteral(228);
            lblReceivedByTitle.Text = alvevioGlobal.getLiteral(213);
            btnCancel.ButtonCaption = alvevioGlobal.getLiteral(187);
            btnSave.ButtonCaption = alvevioGlobal.getLiteral(215);
            blnSignedOK = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A whitespace-only name counts as empty, so the user is warned and focus returns to
            // the box without saving.
            if (Operators.CompareString(txtReceivedBy.Text.Trim(), "", TextCompare: false) == 0)
            {
                alvevioGlobal.showMessageBox(iconImage.fasTriangleExclamation, windowTitleBar1.WindowTitle, alvevioGlobal.getLiteral(3967), MessageBoxButtons.OK);
                txtReceivedBy.Focus();
                return;
            }

            string issues = "";
            string fileContent = "";
            // FileSystem.Dir returns an empty string when the directory does not exist, and only
            // then is it created.
            if (Operators.CompareString(FileSystem.Dir(alvevioGlobal._mainAppDir + "graphics\\" + signatureImageDirectory, FileAttribute.Directory), "", TextCompare: false) == 0)
            {
                FileSystem.MkDir(alvevioGlobal._mainAppDir + "graphics\\" + signatureImageDirectory);
            }

            // If the pad is unsigned, the click does nothing: no message is shown and the form
            // stays open.
            if (AxeSignControl1.IsSigned() != 0)
            {
                // Disabling both buttons blocks a second click while the file is written and
                // uploaded.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                fileContent = alvevioGlobal._mainAppDir + "graphics\\" + signatureImageDirectory + "\\" + signatureImageName + ".jpg";
                AxeSignControl1.GetSignerDetails(ref signatureSignerName);
                AxeSignControl1.SaveToFile(fileContent, FILETYPE.JPEG, 180, 110, 100);
                signatureFileInServer = "";
                // The "packages" section skips the upload. A failed upload only shows the issues
                // text, and the signature still counts as saved.
                if (Operators.CompareString(section, "packages", TextCompare: false) != 0 && !alvevioGlobal.uploadFile(signatureImageDirectory, fileContent, ref issues))
                {
                    alvevioGlobal.showMessageBox(iconImage.fasCircleExclamation, "Signature", issues, MessageBoxButtons.OK);
                }

                blnSignedOK = true;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            blnSignedOK = false;
            Close();
        }

        private void AxeSignControl1_DblClick(object sender, EventArgs e)
        {
            AxeSignControl1.ClearSign();
            if (Operators.CompareString(txtReceivedBy.Text.Trim(), "", TextCompare: false) != 0)
            {
                // Names longer than 30 characters are cut to their first 30; for example, a
                // 35-character name keeps characters 0 to 29.
                if (txtReceivedBy.Text.Trim().Length > 30)
                {
                    AxeSignControl1.SetSignerDetailsEx(txtReceivedBy.Text.Trim().Substring(0, 30));
                }
                else
                {
                    AxeSignControl1.SetSignerDetailsEx(txtReceivedBy.Text.Trim());
                }
            }

            AxeSignControl1.HashType = _HashType.None;
            AxeSignControl1.HashData = "";
        }
    }
}
