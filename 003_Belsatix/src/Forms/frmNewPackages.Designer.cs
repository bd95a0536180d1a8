namespace Belsatix.Forms
{
    partial class frmNewPackages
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lblTitleDirection = new System.Windows.Forms.Label();
            this.optInbound = new System.Windows.Forms.RadioButton();
            this.optOutbound = new System.Windows.Forms.RadioButton();
            this.lblTitleComplex = new System.Windows.Forms.Label();
            this.lstComplexes = new System.Windows.Forms.ComboBox();
            this.lblTitleUnit = new System.Windows.Forms.Label();
            this.lstUnits = new System.Windows.Forms.ComboBox();
            this.lblTitleResident = new System.Windows.Forms.Label();
            this.lstResidents = new System.Windows.Forms.ComboBox();
            this.btnResidents = new OBRADEX_Controls.ActionButton();
            this.lblTitleFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.lblTitleCourier = new System.Windows.Forms.Label();
            this.lstCouriers = new System.Windows.Forms.ComboBox();
            this.lblTitleTracking = new System.Windows.Forms.Label();
            this.txtTracking = new System.Windows.Forms.TextBox();
            this.lblTitleSize = new System.Windows.Forms.Label();
            this.lstSizes = new System.Windows.Forms.ComboBox();
            this.chkPerishable = new System.Windows.Forms.CheckBox();
            this.lblTitleStorageLocation = new System.Windows.Forms.Label();
            this.lstStorageLocations = new System.Windows.Forms.ComboBox();
            this.lblTitleNotes = new System.Windows.Forms.Label();
            this.btnNotes = new OBRADEX_Controls.ActionButton();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lvwPackages = new Telerik.WinControls.UI.RadGridView();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(117, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(900, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.TabStop = false;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.Package_Branded;
            this.windowTitleBar1.WindowTitle = "New Package";
            // 
            // lblTitleDirection
            // 
            this.lblTitleDirection.AutoSize = true;
            this.lblTitleDirection.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleDirection.Location = new System.Drawing.Point(12, 54);
            this.lblTitleDirection.Name = "lblTitleDirection";
            this.lblTitleDirection.Size = new System.Drawing.Size(120, 15);
            this.lblTitleDirection.TabIndex = 1;
            this.lblTitleDirection.Text = "Direction";
            // 
            // optInbound
            // 
            this.optInbound.AutoSize = true;
            this.optInbound.Location = new System.Drawing.Point(150, 52);
            this.optInbound.Name = "optInbound";
            this.optInbound.Size = new System.Drawing.Size(110, 19);
            this.optInbound.TabIndex = 2;
            this.optInbound.TabStop = true;
            this.optInbound.Text = "Inbound";
            this.optInbound.UseVisualStyleBackColor = true;
            this.optInbound.CheckedChanged += new System.EventHandler(this.optDirection_CheckedChanged);
            // 
            // optOutbound
            // 
            this.optOutbound.AutoSize = true;
            this.optOutbound.Location = new System.Drawing.Point(270, 52);
            this.optOutbound.Name = "optOutbound";
            this.optOutbound.Size = new System.Drawing.Size(110, 19);
            this.optOutbound.TabIndex = 3;
            this.optOutbound.TabStop = true;
            this.optOutbound.Text = "Outbound";
            this.optOutbound.UseVisualStyleBackColor = true;
            this.optOutbound.CheckedChanged += new System.EventHandler(this.optDirection_CheckedChanged);
            // 
            // lblTitleComplex
            // 
            this.lblTitleComplex.AutoSize = true;
            this.lblTitleComplex.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleComplex.Location = new System.Drawing.Point(12, 86);
            this.lblTitleComplex.Name = "lblTitleComplex";
            this.lblTitleComplex.Size = new System.Drawing.Size(120, 15);
            this.lblTitleComplex.TabIndex = 4;
            this.lblTitleComplex.Text = "Complex";
            // 
            // lstComplexes
            // 
            this.lstComplexes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstComplexes.FormattingEnabled = true;
            this.lstComplexes.Location = new System.Drawing.Point(150, 82);
            this.lstComplexes.Name = "lstComplexes";
            this.lstComplexes.Size = new System.Drawing.Size(290, 23);
            this.lstComplexes.TabIndex = 5;
            this.lstComplexes.SelectedIndexChanged += new System.EventHandler(this.lstComplexes_SelectedIndexChanged);
            // 
            // lblTitleUnit
            // 
            this.lblTitleUnit.AutoSize = true;
            this.lblTitleUnit.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleUnit.Location = new System.Drawing.Point(12, 118);
            this.lblTitleUnit.Name = "lblTitleUnit";
            this.lblTitleUnit.Size = new System.Drawing.Size(120, 15);
            this.lblTitleUnit.TabIndex = 6;
            this.lblTitleUnit.Text = "Unit / Location";
            // 
            // lstUnits
            // 
            this.lstUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstUnits.FormattingEnabled = true;
            this.lstUnits.Location = new System.Drawing.Point(150, 114);
            this.lstUnits.Name = "lstUnits";
            this.lstUnits.Size = new System.Drawing.Size(290, 23);
            this.lstUnits.TabIndex = 7;
            this.lstUnits.SelectedIndexChanged += new System.EventHandler(this.lstUnits_SelectedIndexChanged);
            // 
            // lblTitleResident
            // 
            this.lblTitleResident.AutoSize = true;
            this.lblTitleResident.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleResident.Location = new System.Drawing.Point(12, 150);
            this.lblTitleResident.Name = "lblTitleResident";
            this.lblTitleResident.Size = new System.Drawing.Size(120, 15);
            this.lblTitleResident.TabIndex = 8;
            this.lblTitleResident.Text = "Recipient";
            // 
            // lstResidents
            // 
            this.lstResidents.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstResidents.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstResidents.FormattingEnabled = true;
            this.lstResidents.Location = new System.Drawing.Point(150, 146);
            this.lstResidents.Name = "lstResidents";
            this.lstResidents.Size = new System.Drawing.Size(160, 23);
            this.lstResidents.TabIndex = 9;
            // 
            // btnResidents
            // 
            this.btnResidents.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnResidents.ButtonCaption = "List of Residents";
            this.btnResidents.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResidents.Icon = OBRADEX_Controls.ControlsCode.iconImage.iconUserCard;
            this.btnResidents.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnResidents.ItemSelectable = false;
            this.btnResidents.Location = new System.Drawing.Point(315, 142);
            this.btnResidents.Margin = new System.Windows.Forms.Padding(0);
            this.btnResidents.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnResidents.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnResidents.Name = "btnResidents";
            this.btnResidents.RoundedCorners = true;
            this.btnResidents.Size = new System.Drawing.Size(125, 30);
            this.btnResidents.StretchToCaption = false;
            this.btnResidents.TabIndex = 10;
            this.btnResidents.Click += new System.EventHandler(this.btnResidents_Click);
            // 
            // lblTitleFrom
            // 
            this.lblTitleFrom.AutoSize = true;
            this.lblTitleFrom.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleFrom.Location = new System.Drawing.Point(12, 182);
            this.lblTitleFrom.Name = "lblTitleFrom";
            this.lblTitleFrom.Size = new System.Drawing.Size(120, 15);
            this.lblTitleFrom.TabIndex = 11;
            this.lblTitleFrom.Text = "From";
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(150, 178);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(290, 23);
            this.txtFrom.TabIndex = 12;
            // 
            // lblTitleCourier
            // 
            this.lblTitleCourier.AutoSize = true;
            this.lblTitleCourier.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCourier.Location = new System.Drawing.Point(470, 54);
            this.lblTitleCourier.Name = "lblTitleCourier";
            this.lblTitleCourier.Size = new System.Drawing.Size(120, 15);
            this.lblTitleCourier.TabIndex = 13;
            this.lblTitleCourier.Text = "Courier";
            // 
            // lstCouriers
            // 
            this.lstCouriers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstCouriers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCouriers.FormattingEnabled = true;
            this.lstCouriers.Location = new System.Drawing.Point(600, 50);
            this.lstCouriers.Name = "lstCouriers";
            this.lstCouriers.Size = new System.Drawing.Size(288, 23);
            this.lstCouriers.TabIndex = 14;
            // 
            // lblTitleTracking
            // 
            this.lblTitleTracking.AutoSize = true;
            this.lblTitleTracking.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleTracking.Location = new System.Drawing.Point(470, 86);
            this.lblTitleTracking.Name = "lblTitleTracking";
            this.lblTitleTracking.Size = new System.Drawing.Size(120, 15);
            this.lblTitleTracking.TabIndex = 15;
            this.lblTitleTracking.Text = "Tracking #";
            // 
            // txtTracking
            // 
            this.txtTracking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTracking.Location = new System.Drawing.Point(600, 82);
            this.txtTracking.Name = "txtTracking";
            this.txtTracking.Size = new System.Drawing.Size(288, 23);
            this.txtTracking.TabIndex = 16;
            // 
            // lblTitleSize
            // 
            this.lblTitleSize.AutoSize = true;
            this.lblTitleSize.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleSize.Location = new System.Drawing.Point(470, 118);
            this.lblTitleSize.Name = "lblTitleSize";
            this.lblTitleSize.Size = new System.Drawing.Size(120, 15);
            this.lblTitleSize.TabIndex = 17;
            this.lblTitleSize.Text = "Size";
            // 
            // lstSizes
            // 
            this.lstSizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSizes.FormattingEnabled = true;
            this.lstSizes.Location = new System.Drawing.Point(600, 114);
            this.lstSizes.Name = "lstSizes";
            this.lstSizes.Size = new System.Drawing.Size(150, 23);
            this.lstSizes.TabIndex = 18;
            // 
            // chkPerishable
            // 
            this.chkPerishable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPerishable.AutoSize = true;
            this.chkPerishable.Location = new System.Drawing.Point(765, 116);
            this.chkPerishable.Name = "chkPerishable";
            this.chkPerishable.Size = new System.Drawing.Size(100, 19);
            this.chkPerishable.TabIndex = 19;
            this.chkPerishable.Text = "Perishable";
            this.chkPerishable.UseVisualStyleBackColor = true;
            // 
            // lblTitleStorageLocation
            // 
            this.lblTitleStorageLocation.AutoSize = true;
            this.lblTitleStorageLocation.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleStorageLocation.Location = new System.Drawing.Point(470, 150);
            this.lblTitleStorageLocation.Name = "lblTitleStorageLocation";
            this.lblTitleStorageLocation.Size = new System.Drawing.Size(120, 15);
            this.lblTitleStorageLocation.TabIndex = 20;
            this.lblTitleStorageLocation.Text = "Storage Location";
            // 
            // lstStorageLocations
            // 
            this.lstStorageLocations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstStorageLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstStorageLocations.FormattingEnabled = true;
            this.lstStorageLocations.Location = new System.Drawing.Point(600, 146);
            this.lstStorageLocations.Name = "lstStorageLocations";
            this.lstStorageLocations.Size = new System.Drawing.Size(288, 23);
            this.lstStorageLocations.TabIndex = 21;
            // 
            // lblTitleNotes
            // 
            this.lblTitleNotes.AutoSize = true;
            this.lblTitleNotes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleNotes.Location = new System.Drawing.Point(12, 216);
            this.lblTitleNotes.Name = "lblTitleNotes";
            this.lblTitleNotes.Size = new System.Drawing.Size(120, 15);
            this.lblTitleNotes.TabIndex = 22;
            this.lblTitleNotes.Text = "Notes";
            // 
            // btnNotes
            // 
            this.btnNotes.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnNotes.ButtonCaption = "Package Notes";
            this.btnNotes.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNotes.Icon = OBRADEX_Controls.ControlsCode.iconImage.add_note;
            this.btnNotes.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnNotes.ItemSelectable = false;
            this.btnNotes.Location = new System.Drawing.Point(600, 174);
            this.btnNotes.Margin = new System.Windows.Forms.Padding(0);
            this.btnNotes.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnNotes.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.RoundedCorners = true;
            this.btnNotes.Size = new System.Drawing.Size(150, 30);
            this.btnNotes.StretchToCaption = false;
            this.btnNotes.TabIndex = 23;
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(150, 212);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(738, 46);
            this.txtNotes.TabIndex = 24;
            // 
            // lvwPackages
            // 
            this.lvwPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPackages.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwPackages.Location = new System.Drawing.Point(12, 266);
            this.lvwPackages.MasterTemplate.AllowColumnReorder = false;
            this.lvwPackages.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwPackages.Name = "lvwPackages";
            this.lvwPackages.Size = new System.Drawing.Size(876, 126);
            this.lvwPackages.TabIndex = 25;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 266);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(650, 15);
            this.lblInfo.TabIndex = 28;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnSave.ButtonCaption = "Save";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = OBRADEX_Controls.ControlsCode.iconImage.Save;
            this.btnSave.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnSave.ItemSelectable = true;
            this.btnSave.Location = new System.Drawing.Point(680, 400);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 26;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnClose.ButtonCaption = "Close";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage.check;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnClose.ItemSelectable = true;
            this.btnClose.Location = new System.Drawing.Point(788, 400);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnClose.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 27;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmNewPackages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 440);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lvwPackages);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnNotes);
            this.Controls.Add(this.lblTitleNotes);
            this.Controls.Add(this.lstStorageLocations);
            this.Controls.Add(this.lblTitleStorageLocation);
            this.Controls.Add(this.chkPerishable);
            this.Controls.Add(this.lstSizes);
            this.Controls.Add(this.lblTitleSize);
            this.Controls.Add(this.txtTracking);
            this.Controls.Add(this.lblTitleTracking);
            this.Controls.Add(this.lstCouriers);
            this.Controls.Add(this.lblTitleCourier);
            this.Controls.Add(this.txtFrom);
            this.Controls.Add(this.lblTitleFrom);
            this.Controls.Add(this.btnResidents);
            this.Controls.Add(this.lstResidents);
            this.Controls.Add(this.lblTitleResident);
            this.Controls.Add(this.lstUnits);
            this.Controls.Add(this.lblTitleUnit);
            this.Controls.Add(this.lstComplexes);
            this.Controls.Add(this.lblTitleComplex);
            this.Controls.Add(this.optOutbound);
            this.Controls.Add(this.optInbound);
            this.Controls.Add(this.lblTitleDirection);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmNewPackages";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmNewPackages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblTitleDirection;
        private System.Windows.Forms.RadioButton optInbound;
        private System.Windows.Forms.RadioButton optOutbound;
        private System.Windows.Forms.Label lblTitleComplex;
        private System.Windows.Forms.ComboBox lstComplexes;
        private System.Windows.Forms.Label lblTitleUnit;
        private System.Windows.Forms.ComboBox lstUnits;
        private System.Windows.Forms.Label lblTitleResident;
        private System.Windows.Forms.ComboBox lstResidents;
        private OBRADEX_Controls.ActionButton btnResidents;
        private System.Windows.Forms.Label lblTitleFrom;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.Label lblTitleCourier;
        private System.Windows.Forms.ComboBox lstCouriers;
        private System.Windows.Forms.Label lblTitleTracking;
        private System.Windows.Forms.TextBox txtTracking;
        private System.Windows.Forms.Label lblTitleSize;
        private System.Windows.Forms.ComboBox lstSizes;
        private System.Windows.Forms.CheckBox chkPerishable;
        private System.Windows.Forms.Label lblTitleStorageLocation;
        private System.Windows.Forms.ComboBox lstStorageLocations;
        private System.Windows.Forms.Label lblTitleNotes;
        private OBRADEX_Controls.ActionButton btnNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private Telerik.WinControls.UI.RadGridView lvwPackages;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.ActionButton btnClose;
        private System.Windows.Forms.Label lblInfo;
    }
}
