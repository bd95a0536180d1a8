namespace Belsatix.Forms
{
    partial class frmDeliveriesPackageLabel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadPrintWatermark radPrintWatermark1 = new Telerik.WinControls.UI.RadPrintWatermark();
            this.txtLabel = new Telerik.WinControls.UI.RadRichTextEditor();
            this.chkToTag = new System.Windows.Forms.CheckBox();
            this.chkUnitTag = new System.Windows.Forms.CheckBox();
            this.chkReferenceTag = new System.Windows.Forms.CheckBox();
            this.chkBarCodeTag = new System.Windows.Forms.CheckBox();
            this.optEnabled = new System.Windows.Forms.RadioButton();
            this.optDisabled = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEditing = new System.Windows.Forms.Panel();
            this.btnPrint = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.txtLabelRuler = new Telerik.WinControls.UI.RadRichTextEditorRuler();
            this.radPrintDocument1 = new Telerik.WinControls.UI.RadPrintDocument();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.chkDeliveryInstructions = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabel)).BeginInit();
            this.pnlEditing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabelRuler)).BeginInit();
            this.txtLabelRuler.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLabel
            // 
            this.txtLabel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(189)))), ((int)(((byte)(232)))));
            this.txtLabel.CommentPaneMinWidth = 338.3333218097687D;
            this.txtLabel.Location = new System.Drawing.Point(29, 29);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.SelectionFill = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(78)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.txtLabel.Size = new System.Drawing.Size(805, 405);
            this.txtLabel.TabIndex = 0;
            this.txtLabel.DocumentChanged += new System.EventHandler(this.txtLabel_DocumentChanged);
            // 
            // chkToTag
            // 
            this.chkToTag.AutoSize = true;
            this.chkToTag.Location = new System.Drawing.Point(13, 13);
            this.chkToTag.Name = "chkToTag";
            this.chkToTag.Size = new System.Drawing.Size(146, 19);
            this.chkToTag.TabIndex = 5;
            this.chkToTag.Text = "Add \"Package To\" tag";
            this.chkToTag.UseVisualStyleBackColor = true;
            this.chkToTag.CheckedChanged += new System.EventHandler(this.chkToTag_CheckedChanged);
            // 
            // chkUnitTag
            // 
            this.chkUnitTag.AutoSize = true;
            this.chkUnitTag.Location = new System.Drawing.Point(13, 35);
            this.chkUnitTag.Name = "chkUnitTag";
            this.chkUnitTag.Size = new System.Drawing.Size(102, 19);
            this.chkUnitTag.TabIndex = 6;
            this.chkUnitTag.Text = "Add \"Unit\" tag";
            this.chkUnitTag.UseVisualStyleBackColor = true;
            this.chkUnitTag.CheckedChanged += new System.EventHandler(this.chkUnitTag_CheckedChanged);
            // 
            // chkReferenceTag
            // 
            this.chkReferenceTag.AutoSize = true;
            this.chkReferenceTag.Location = new System.Drawing.Point(13, 57);
            this.chkReferenceTag.Name = "chkReferenceTag";
            this.chkReferenceTag.Size = new System.Drawing.Size(187, 19);
            this.chkReferenceTag.TabIndex = 7;
            this.chkReferenceTag.Text = "Add \"Reference Number\" tag";
            this.chkReferenceTag.UseVisualStyleBackColor = true;
            this.chkReferenceTag.CheckedChanged += new System.EventHandler(this.chkReferenceTag_CheckedChanged);
            // 
            // chkBarCodeTag
            // 
            this.chkBarCodeTag.AutoSize = true;
            this.chkBarCodeTag.Location = new System.Drawing.Point(13, 79);
            this.chkBarCodeTag.Name = "chkBarCodeTag";
            this.chkBarCodeTag.Size = new System.Drawing.Size(131, 19);
            this.chkBarCodeTag.TabIndex = 8;
            this.chkBarCodeTag.Text = "Add \"Bar Code\" tag";
            this.chkBarCodeTag.UseVisualStyleBackColor = true;
            this.chkBarCodeTag.CheckedChanged += new System.EventHandler(this.chkBarCodeTag_CheckedChanged);
            // 
            // optEnabled
            // 
            this.optEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optEnabled.AutoSize = true;
            this.optEnabled.Location = new System.Drawing.Point(729, 14);
            this.optEnabled.Name = "optEnabled";
            this.optEnabled.Size = new System.Drawing.Size(70, 19);
            this.optEnabled.TabIndex = 9;
            this.optEnabled.TabStop = true;
            this.optEnabled.Text = "Enabled";
            this.optEnabled.UseVisualStyleBackColor = true;
            // 
            // optDisabled
            // 
            this.optDisabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optDisabled.AutoSize = true;
            this.optDisabled.Checked = true;
            this.optDisabled.Location = new System.Drawing.Point(603, 14);
            this.optDisabled.Name = "optDisabled";
            this.optDisabled.Size = new System.Drawing.Size(75, 19);
            this.optDisabled.TabIndex = 10;
            this.optDisabled.TabStop = true;
            this.optDisabled.Text = "Disabled";
            this.optDisabled.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(274, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "Package Labels are printed from template in this project";
            // 
            // pnlEditing
            // 
            this.pnlEditing.Controls.Add(this.chkDeliveryInstructions);
            this.pnlEditing.Controls.Add(this.chkToTag);
            this.pnlEditing.Controls.Add(this.btnPrint);
            this.pnlEditing.Controls.Add(this.label1);
            this.pnlEditing.Controls.Add(this.btnCancel);
            this.pnlEditing.Controls.Add(this.optDisabled);
            this.pnlEditing.Controls.Add(this.btnSave);
            this.pnlEditing.Controls.Add(this.optEnabled);
            this.pnlEditing.Controls.Add(this.chkUnitTag);
            this.pnlEditing.Controls.Add(this.chkBarCodeTag);
            this.pnlEditing.Controls.Add(this.chkReferenceTag);
            this.pnlEditing.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditing.Location = new System.Drawing.Point(0, 482);
            this.pnlEditing.Name = "pnlEditing";
            this.pnlEditing.Size = new System.Drawing.Size(831, 129);
            this.pnlEditing.TabIndex = 13;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnPrint.ButtonCaption = "Print Test Label";
            this.btnPrint.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Icon = OBRADEX_Controls.ControlsCode.iconImage.eIMG_PRINT_ICON;
            this.btnPrint.IconType = OBRADEX_Controls.ControlsCode.iconType.eICON_LEFT;
            this.btnPrint.ItemSelectable = false;
            this.btnPrint.Location = new System.Drawing.Point(461, 90);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnPrint.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RoundedCorners = true;
            this.btnPrint.Size = new System.Drawing.Size(132, 30);
            this.btnPrint.StretchToCaption = true;
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.eIMG_CANCEL_ICON;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.eICON_LEFT;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(603, 90);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(104, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSave.ButtonCaption = "Salvar";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = OBRADEX_Controls.ControlsCode.iconImage.eIMG_SAVE_ICON;
            this.btnSave.IconType = OBRADEX_Controls.ControlsCode.iconType.eICON_LEFT;
            this.btnSave.ItemSelectable = false;
            this.btnSave.Location = new System.Drawing.Point(717, 90);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(105, 30);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 4;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtLabelRuler
            // 
            this.txtLabelRuler.AssociatedRichTextBox = this.txtLabel;
            this.txtLabelRuler.Controls.Add(this.txtLabel);
            this.txtLabelRuler.Location = new System.Drawing.Point(0, 43);
            this.txtLabelRuler.Name = "txtLabelRuler";
            this.txtLabelRuler.Size = new System.Drawing.Size(835, 435);
            this.txtLabelRuler.TabIndex = 14;
            // 
            // radPrintDocument1
            // 
            this.radPrintDocument1.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPrintDocument1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPrintDocument1.Watermark = radPrintWatermark1;
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(831, 40);
            this.windowTitleBar1.TabIndex = 12;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.eIMG_PACKAGE_ICON;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // chkDeliveryInstructions
            // 
            this.chkDeliveryInstructions.AutoSize = true;
            this.chkDeliveryInstructions.Location = new System.Drawing.Point(13, 101);
            this.chkDeliveryInstructions.Name = "chkDeliveryInstructions";
            this.chkDeliveryInstructions.Size = new System.Drawing.Size(196, 19);
            this.chkDeliveryInstructions.TabIndex = 12;
            this.chkDeliveryInstructions.Text = "Add \"Delivery Instructions\" tag";
            this.chkDeliveryInstructions.UseVisualStyleBackColor = true;
            this.chkDeliveryInstructions.CheckedChanged += new System.EventHandler(this.chkDeliveryInstructions_CheckedChanged);
            // 
            // frmDeliveriesPackageLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 611);
            this.ControlBox = false;
            this.Controls.Add(this.txtLabelRuler);
            this.Controls.Add(this.pnlEditing);
            this.Controls.Add(this.windowTitleBar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDeliveriesPackageLabel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmDeliveriesPackageLabel_Load);
            this.Shown += new System.EventHandler(this.frmDeliveriesPackageLabel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtLabel)).EndInit();
            this.pnlEditing.ResumeLayout(false);
            this.pnlEditing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabelRuler)).EndInit();
            this.txtLabelRuler.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadRichTextEditor txtLabel;
        private OBRADEX_Controls.ActionButton btnPrint;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnSave;
        private System.Windows.Forms.CheckBox chkToTag;
        private System.Windows.Forms.CheckBox chkUnitTag;
        private System.Windows.Forms.CheckBox chkReferenceTag;
        private System.Windows.Forms.CheckBox chkBarCodeTag;
        private System.Windows.Forms.RadioButton optEnabled;
        private System.Windows.Forms.RadioButton optDisabled;
        private System.Windows.Forms.Label label1;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Panel pnlEditing;
        private Telerik.WinControls.UI.RadRichTextEditorRuler txtLabelRuler;
        private Telerik.WinControls.UI.RadPrintDocument radPrintDocument1;
        private System.Windows.Forms.CheckBox chkDeliveryInstructions;
    }
}
