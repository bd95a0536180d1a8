/*
 * Loads an RTF package-label template into a rich text editor, lets the user add or remove
 * placeholder tags, and saves and uploads the result; it can also fill the placeholders and print.
 * On Load, the template is fetched, the page size is fitted to the label, and the checkboxes are
 * set from the tags found. The blnLoading flag keeps those checkbox changes from editing the
 * document. Printing fills the tags through an RTF text round trip. In editing mode the template
 * is restored afterwards; otherwise the Shown handler prints once and closes the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.RichTextEditor.UI;
using Telerik.WinControls.UI;
using Telerik.WinForms.Documents.FormatProviders;
using Telerik.WinForms.Documents.FormatProviders.Rtf;
using Telerik.WinForms.Documents.Model;
using Telerik.WinForms.Documents.TextSearch;
using Telerik.WinForms.Documents.UI.Layers;

namespace Belsatix.Forms
{
    public partial class frmDeliveriesPackageLabel : Form
    {
        /// <summary>
        /// Chosen by the constructor; when false, the editing panel is hidden and the Shown handler
        /// prints straight away.
        /// </summary>
        public bool blnEditing = false;
        /// <summary>
        /// Set true by Cancel, and reset to false on Load and after a successful save.
        /// </summary>
        public bool blnCancelled = false;
        /// <summary>
        /// Values that setPackLabel puts in place of the placeholders; an empty string removes the
        /// placeholder from the printed label.
        /// </summary>
        public string tagTo = "";
        public string tagUnit = "";
        public string tagReference = "";
        public string tagBarCode = "";
        public string tagDeliveryInstructions = "";

        /// <summary>
        /// File name used for the server download and for the upload copy; the local working copy
        /// adds a community ID prefix to it.
        /// </summary>
        string templateName = "packageLabel.rtf";
        /// <summary>
        /// True while Load sets the checkboxes, so their CheckedChanged handlers return without
        /// inserting or deleting tags.
        /// </summary>
        bool blnLoading = true;
        string strBarCodeFontName = "";
        bool blnBarCodeFontInstalled = false;
        string labelTemplate = "";
        /// <summary>
        /// Math.Round keeps both sizes whole (5760 and 3686), so joining them into RTF control
        /// words gives plain digits with no decimal point.
        /// </summary>
        double labelWidth = Math.Round(5759.704);
        double labelHeight = Math.Round(3686.21056);

        /// <summary>
        /// Editor layer builder that drops the header/footer layer, so the editor shows no header
        /// or footer areas around the label.
        /// </summary>
        class CustomUILayerBuilder : UILayersBuilder
        {
            protected override void BuildUILayersOverride(IUILayerContainer uiLayerContainer)
            {
                base.BuildUILayersOverride(uiLayerContainer);
                uiLayerContainer.UILayers.Remove(DefaultUILayers.HeaderFooterLayer);
            }
        }

        public frmDeliveriesPackageLabel(bool editing)
        {
            InitializeComponent();
            this.blnEditing = editing;
            this.pnlEditing.Visible = editing;
            // Installed after InitializeComponent, once the editor element exists.
            this.txtLabel.RichTextBoxElement.UILayersBuilder = new CustomUILayerBuilder();
        }

        /// <summary>
        /// Turns the editor document into RTF text, so tags can be found and replaced as plain
        /// strings.
        /// </summary>
        private string getRTFTextFromLabel(RadDocument content)
        {
            RtfFormatProvider rtfProvider = new RtfFormatProvider();
            return rtfProvider.Export(content);
        }

        private RadDocument writeRTFTextToLabel(string content)
        {
            RtfFormatProvider rtfProvider = new RtfFormatProvider();
            return rtfProvider.Import(content);
        }

        /// <summary>
        /// Returns false instead of throwing if the file can't be created or written.
        /// </summary>
        private bool saveRTFToFile(string filePathAndName, RadDocument rtfDocument)
        {
            RtfFormatProvider rtfProvider = new RtfFormatProvider();
            try
            {
                using (Stream output = File.Create(filePathAndName))
                {
                    rtfProvider.Export(rtfDocument, output);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void loadLabelTemplate()
        {
            string rtfSrc = "";
            // Local working copy, named with the community ID prefix, in the templates folder
            // under the app directory.
            labelTemplate = Belsatix.Classes.ALVEVIO_Global._mainAppDir + "templates\\" + Belsatix.Classes.ALVEVIO_Global._communityID + "_" + "packageLabel.rtf";
            string srcFile = Belsatix.Classes.ALVEVIO_Global._serverURL + "services/templates/" + templateName;

            // When the server is reported OK, the local copy is downloaded again and overwritten
            // each time, even if it already exists; otherwise it is downloaded only when missing.
            if (!File.Exists(labelTemplate) || Belsatix.Classes.ALVEVIO_Global._isServerOK)
            {
                //make a copy of the original template
                Belsatix.Classes.ALVEVIO_Global.checkIfDirExists(Belsatix.Classes.ALVEVIO_Global._mainAppDir + "templates\\");
                Belsatix.Classes.ALVEVIO_Global.downloadFile(srcFile, labelTemplate);
            }
            // If no file is there even after the download, rtfSrc stays empty and the editor is
            // given an empty RTF string.
            if (File.Exists(labelTemplate))
            {
                rtfSrc = System.IO.File.ReadAllText(labelTemplate);
            }

            // Only these exact control-word values are rewritten; for example "paperw3195" becomes
            // "paperw5760". A template with other values is left as is.
            if (rtfSrc.IndexOf("paperw3195") > -1)
                rtfSrc = rtfSrc.Replace("paperw3195", "paperw" + this.labelWidth);

            if (rtfSrc.IndexOf("paperh5250") > -1)
                rtfSrc = rtfSrc.Replace("paperh5250", "paperh" + this.labelHeight);

            if (rtfSrc.IndexOf("pgwsxn3195") > -1)
                rtfSrc = rtfSrc.Replace("pgwsxn3195", "pgwsxn" + this.labelWidth);

            if (rtfSrc.IndexOf("pghsxn5250") > -1)
                rtfSrc = rtfSrc.Replace("pghsxn5250", "pghsxn" + this.labelHeight);

            // The four section margins are set to 75 by the same exact-match replacement.
            if (rtfSrc.IndexOf("marglsxn165") > -1)
                rtfSrc = rtfSrc.Replace("marglsxn165", "marglsxn75");

            if (rtfSrc.IndexOf("margrsxn105") > -1)
                rtfSrc = rtfSrc.Replace("margrsxn105", "margrsxn75");

            if (rtfSrc.IndexOf("margtsxn165") > -1)
                rtfSrc = rtfSrc.Replace("margtsxn165", "margtsxn75");

            if (rtfSrc.IndexOf("margbsxn150") > -1)
                rtfSrc = rtfSrc.Replace("margbsxn150", "margbsxn75");     

            this.txtLabel.Document = writeRTFTextToLabel(rtfSrc);
        }

        /// <summary>
        /// Exports the current document, replaces each placeholder with its tag field, and imports
        /// the result as a new document, so the editor no longer holds the placeholders afterwards.
        /// </summary>
        private void setPackLabel()
        {
            string rtfSrc = "";
            rtfSrc = getRTFTextFromLabel(this.txtLabel.Document);
            rtfSrc = rtfSrc.Replace("<UNIT_TAG>", tagUnit);
            rtfSrc = rtfSrc.Replace("<TO_TAG>", tagTo);
            rtfSrc = rtfSrc.Replace("<BAR_CODE_TAG>", tagBarCode);
            rtfSrc = rtfSrc.Replace("<REFERENCE_TAG>", tagReference);
            // Received time uses the MM/dd/yyyy date and a 12-hour hh:mm clock with an AM/PM
            // marker, taken when the label is built.
            rtfSrc = rtfSrc.Replace("<RECEIVED_ON>", System.DateTime.Now.ToString("MM/dd/yyyy") + " " + System.DateTime.Now.ToString("hh:mm tt"));
            rtfSrc = rtfSrc.Replace("<DELIVERY_INSTRUCTIONS>", tagDeliveryInstructions);
            this.txtLabel.Document = writeRTFTextToLabel(rtfSrc);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string fileName = "";
            this.Cursor = Cursors.WaitCursor;
            // Page layout is applied again before export, so the saved RTF carries the label page
            // size and the 5-unit margins.
            this.txtLabel.LayoutMode = DocumentLayoutMode.Paged;

            // 5760 / 15 = 384 and 3686 / 15 ≈ 245.7 for the page width and height.
            Size sectionPageSize = new Size(labelWidth / 15, labelHeight / 15);
            this.txtLabel.Document.SectionDefaultPageSize = sectionPageSize;
            this.txtLabel.Padding = new Thickness(5, 5, 5, 5);
            this.txtLabel.Document.SectionDefaultPageMargin = new Telerik.WinForms.Documents.Layout.Padding(5, 5, 5, 5);
            
            // Two copies are written: the community-prefixed working file, then the file named
            // templateName, which is deleted first and then uploaded.
            saveRTFToFile(labelTemplate, this.txtLabel.Document);
            Belsatix.Classes.ALVEVIO_Global.deleteLocalFile(Belsatix.Classes.ALVEVIO_Global._mainAppDir + "templates\\", templateName);
            saveRTFToFile(Belsatix.Classes.ALVEVIO_Global._mainAppDir + "templates\\" + templateName, this.txtLabel.Document);
            if (Belsatix.Classes.ALVEVIO_Global.uploadFile(Belsatix.Classes.ALVEVIO_Global._mainAppDir + "templates\\" + templateName, "templates-visitors", ref fileName))
            {
                // Stored only after a successful upload: "1" when Enabled is chosen, otherwise
                // "0".
                Belsatix.Classes.ALVEVIO_Global.setWebConfigAppSetting("USES_PACKAGE_LABEL_TEMPLATE", this.optDisabled.Checked ? "0" : "1");
                this.blnCancelled = false;
                this.Close();
            }
            else
            {
                // fileName is passed by ref to uploadFile and shown under the message.
                Belsatix.Classes.ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.eIMG_ERROR_ICON, "Package Label Template", "The Pacakges Label Template could not be uploaded to the server!" +
                                                             Environment.NewLine + Environment.NewLine + fileName);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.blnCancelled = true;
            this.Close();
        }

        /// <summary>
        /// Prints a sample label with fixed text in each tag. The RTF is captured first and
        /// reloaded after printing, so the placeholders stay in the template and can still be
        /// saved.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string rtfContent = getRTFTextFromLabel(this.txtLabel.Document);
            tagUnit = "Unit #";
            tagTo = "Package To";
            tagReference = "Reference #";
            // The bar code tag gets the reference sample in brackets, so the sample reads
            // "(Reference #)".
            tagBarCode = "(" + tagReference + ")";
            tagDeliveryInstructions = "Delivery Instructions";
            setPackLabel();
            printRTFLabel();
            //restore label template content
            this.txtLabel.Document = writeRTFTextToLabel(rtfContent);
        }

        /// <summary>
        /// Checking inserts the tag and a newline at the caret; unchecking removes every tag
        /// followed by a newline. A tag whose newline was edited away is not found by deleteTag.
        /// </summary>
        private void chkToTag_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading)
                return;

            if (this.chkToTag.Checked)
            {
                this.txtLabel.Insert(@"<TO_TAG>" + Environment.NewLine);
            }
            else
            {
                deleteTag(@"<TO_TAG>" + Environment.NewLine);
            }
            this.txtLabel.Focus();
        }

        private void chkUnitTag_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading)
                return;

            if (this.chkUnitTag.Checked)
            {
                this.txtLabel.Insert(@"<UNIT_TAG>" + Environment.NewLine);
            }
            else
            {
                deleteTag(@"<UNIT_TAG>" + Environment.NewLine );
            }
            this.txtLabel.Focus();
        }

        private void chkReferenceTag_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading)
                return;

            if (this.chkReferenceTag.Checked)
            {
                this.txtLabel.Insert(@"<REFERENCE_TAG>" + Environment.NewLine);
            }
            else
            {
                deleteTag(@"<REFERENCE_TAG>" + Environment.NewLine );
            }
            this.txtLabel.Focus();
        }

        private void chkBarCodeTag_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading)
                return;

            // The bar code tag has no trailing newline. After inserting it, every occurrence,
            // including any already present, is selected and given the bar code font.
            if (this.chkBarCodeTag.Checked)
            {
                // Clears any selection before the insert, so the editor inserts at the caret and
                // nothing is replaced.
                this.txtLabel.Document.Selection.Clear();
                RadDocumentEditor editor = new RadDocumentEditor(this.txtLabel.Document);
                editor.Insert(@"<BAR_CODE_TAG>");
                DocumentTextSearch search = new DocumentTextSearch(this.txtLabel.Document);
                foreach (TextRange result in search.FindAll(@"<BAR_CODE_TAG>"))
                {
                    this.txtLabel.Document.Selection.AddSelectionStart(result.StartPosition);
                    this.txtLabel.Document.Selection.AddSelectionEnd(result.EndPosition);
                    editor.ChangeFontFamily(new FontFamily(this.strBarCodeFontName));
                }
            }
            else
            {
                // Deletes the tag text only, without a newline, to match how it was inserted.
                deleteTag(@"<BAR_CODE_TAG>");
            }
            this.txtLabel.Focus();
        }

        /// <summary>
        /// Selects and deletes every match of the exact string; any exception from the search or
        /// delete is swallowed, and matches not yet deleted stay in place.
        /// </summary>
        private void deleteTag(string tagToDelete)
        {
            try
            {
                this.txtLabel.Document.Selection.Clear();
                DocumentTextSearch search = new DocumentTextSearch(this.txtLabel.Document);
                foreach (TextRange result in search.FindAll(tagToDelete))
                {
                    this.txtLabel.Document.Selection.AddSelectionStart(result.StartPosition);
                    this.txtLabel.Document.Selection.AddSelectionEnd(result.EndPosition);
                    this.txtLabel.Delete(false);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Prints the editor content to the printer named in the global settings, single-sided.
        /// </summary>
        private void printRTFLabel()
        {
            this.radPrintDocument1.PrinterSettings.PrinterName = Belsatix.Classes.ALVEVIO_Global.packageLabelPrinter;
            this.radPrintDocument1.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Simplex;
            this.radPrintDocument1.AssociatedObject = this.txtLabel;
            this.radPrintDocument1.Print();
        }

        private void frmDeliveriesPackageLabel_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
            // Window title and button captions come from the localized literal table.
            this.windowTitleBar1.WindowTitle = Belsatix.Classes.ALVEVIO_Global.getLiteral(3931);
            this.btnCancel.ButtonCaption = Belsatix.Classes.ALVEVIO_Global.getLiteral(187);
            this.btnSave.ButtonCaption = Belsatix.Classes.ALVEVIO_Global.getLiteral(215);

            string rtfSrc = "";
            this.blnLoading = true;
            this.blnCancelled = false;
            this.strBarCodeFontName = "IDAutomationHC39 Regular";
            // Always set to true, so the bar code checkbox is always enabled.
            this.blnBarCodeFontInstalled = true;
            this.txtLabel.LayoutMode = DocumentLayoutMode.Paged;
            Size sectionPageSize = new Size(labelWidth / 15, labelHeight / 15);
            this.txtLabel.Document.SectionDefaultPageSize = sectionPageSize;
            this.txtLabel.Padding = new Thickness(5, 5, 5, 5);
            this.txtLabel.Document.SectionDefaultPageMargin = new Telerik.WinForms.Documents.Layout.Padding(5, 5, 5, 5);
            this.chkBarCodeTag.Enabled = this.blnBarCodeFontInstalled;
            // Layout is set before the template loads, and DocumentChanged sets it again for the
            // imported document.
            loadLabelTemplate();
            rtfSrc = getRTFTextFromLabel(this.txtLabel.Document);
            // Each checkbox reflects whether its placeholder appears in the template's RTF text;
            // blnLoading is still true, so these assignments do not edit the document.
            this.chkBarCodeTag.Checked = rtfSrc.IndexOf(@"<BAR_CODE_TAG>") > -1;
            this.chkReferenceTag.Checked = rtfSrc.IndexOf(@"<REFERENCE_TAG>") > -1;
            this.chkToTag.Checked = rtfSrc.IndexOf(@"<TO_TAG>") > -1;
            this.chkUnitTag.Checked = rtfSrc.IndexOf(@"<UNIT_TAG>") > -1;
            this.chkDeliveryInstructions.Checked = rtfSrc.IndexOf(@"<DELIVERY_INSTRUCTIONS>") > -1;
            // A missing setting defaults to "0", which shows Disabled.
            this.optDisabled.Checked = Belsatix.Classes.ALVEVIO_Global.getWebConfigAppSetting("USES_PACKAGE_LABEL_TEMPLATE", "0") == "0";
            this.optEnabled.Checked = !optDisabled.Checked;
            this.blnLoading = false;
        }

        private void frmDeliveriesPackageLabel_Shown(object sender, EventArgs e)
        {
            // Fits the ruler and editor between the title bar and the editing panel. When the
            // panel is hidden, its Top is at the bottom of the form.
            this.txtLabelRuler.Location = new System.Drawing.Point(0, this.windowTitleBar1.Height);
            this.txtLabelRuler.Size = new System.Drawing.Size(this.Width - 7, this.pnlEditing.Top - this.windowTitleBar1.Height);
            // In non-editing mode the form fills the tags, prints straight away and closes without
            // user input. The caller sets the tag fields before showing it.
            if (!this.blnEditing)
            {
                // Shrinks the form to the title bar plus editor before printing.
                this.Height = this.windowTitleBar1.Height + this.txtLabelRuler.Height;
                setPackLabel();
                printRTFLabel();
                this.Close();
            }
        }

        /// <summary>
        /// Runs whenever the editor receives a new document (template load, tag fill, restore after
        /// printing), so each one keeps the same paged label size and margins.
        /// </summary>
        private void txtLabel_DocumentChanged(object sender, EventArgs e)
        {
            this.txtLabel.LayoutMode = DocumentLayoutMode.Paged;
            Size sectionPageSize = new Size(labelWidth / 15, labelHeight / 15);
            this.txtLabel.Document.SectionDefaultPageSize = sectionPageSize;
            this.txtLabel.Padding = new Thickness(5, 5, 5, 5);
            this.txtLabel.Document.SectionDefaultPageMargin = new Telerik.WinForms.Documents.Layout.Padding(5, 5, 5, 5);
        }

        /// <summary>
        /// Works like the other line tags: the placeholder plus a newline is inserted at the caret,
        /// or every such occurrence is removed.
        /// </summary>
        private void chkDeliveryInstructions_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading)
                return;

            if (this.chkDeliveryInstructions.Checked)
            {
                this.txtLabel.Insert(@"<DELIVERY_INSTRUCTIONS>" + Environment.NewLine);
            }
            else
            {
                deleteTag(@"<DELIVERY_INSTRUCTIONS>" + Environment.NewLine);
            }
            this.txtLabel.Focus();
        }
    }
}
