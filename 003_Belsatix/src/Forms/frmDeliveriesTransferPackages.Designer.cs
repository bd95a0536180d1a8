namespace Belsatix.Forms
{
    partial class frmDeliveriesTransferPackages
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lblStorageLocation = new System.Windows.Forms.Label();
            this.lstStorageLocations = new System.Windows.Forms.ComboBox();
            this.lvwPending = new Telerik.WinControls.UI.RadGridView();
            this.btnAdd = new OBRADEX_Controls.ActionButton();
            this.btnAddAll = new OBRADEX_Controls.ActionButton();
            this.btnRemove = new OBRADEX_Controls.ActionButton();
            this.btnRemoveAll = new OBRADEX_Controls.ActionButton();
            this.btnScan = new OBRADEX_Controls.ActionButton();
            this.lvwTransfer = new Telerik.WinControls.UI.RadGridView();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnTransfer = new OBRADEX_Controls.ActionButton();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwTransfer.MasterTemplate)).BeginInit();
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
            this.windowTitleBar1.Size = new System.Drawing.Size(1017, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.TabStop = false;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.transfer;
            this.windowTitleBar1.WindowTitle = "Transfer Packages";
            // 
            // lblStorageLocation
            // 
            this.lblStorageLocation.AutoSize = true;
            this.lblStorageLocation.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorageLocation.Location = new System.Drawing.Point(8, 53);
            this.lblStorageLocation.Name = "lblStorageLocation";
            this.lblStorageLocation.Size = new System.Drawing.Size(120, 15);
            this.lblStorageLocation.TabIndex = 1;
            this.lblStorageLocation.Text = "Storage Location";
            // 
            // lstStorageLocations
            // 
            this.lstStorageLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstStorageLocations.FormattingEnabled = true;
            this.lstStorageLocations.Location = new System.Drawing.Point(150, 49);
            this.lstStorageLocations.Name = "lstStorageLocations";
            this.lstStorageLocations.Size = new System.Drawing.Size(300, 23);
            this.lstStorageLocations.TabIndex = 2;
            // 
            // lvwPending
            // 
            this.lvwPending.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwPending.Location = new System.Drawing.Point(8, 80);
            this.lvwPending.MasterTemplate.AllowColumnReorder = false;
            this.lvwPending.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwPending.Name = "lvwPending";
            this.lvwPending.Size = new System.Drawing.Size(430, 346);
            this.lvwPending.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnAdd.ButtonCaption = "Add";
            this.btnAdd.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Icon = OBRADEX_Controls.ControlsCode.iconImage.Arrow_Right;
            this.btnAdd.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnAdd.ItemSelectable = false;
            this.btnAdd.Location = new System.Drawing.Point(443, 80);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.MaximumSize = new System.Drawing.Size(150, 30);
            this.btnAdd.MinimumSize = new System.Drawing.Size(130, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RoundedCorners = true;
            this.btnAdd.Size = new System.Drawing.Size(130, 30);
            this.btnAdd.StretchToCaption = false;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnAddAll.ButtonCaption = "Add All";
            this.btnAddAll.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Icon = OBRADEX_Controls.ControlsCode.iconImage.Arrow_Double_Right;
            this.btnAddAll.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnAddAll.ItemSelectable = false;
            this.btnAddAll.Location = new System.Drawing.Point(443, 121);
            this.btnAddAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddAll.MaximumSize = new System.Drawing.Size(150, 30);
            this.btnAddAll.MinimumSize = new System.Drawing.Size(130, 30);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.RoundedCorners = true;
            this.btnAddAll.Size = new System.Drawing.Size(130, 30);
            this.btnAddAll.StretchToCaption = false;
            this.btnAddAll.TabIndex = 5;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnRemove.ButtonCaption = "Remove";
            this.btnRemove.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Icon = OBRADEX_Controls.ControlsCode.iconImage.Arrow_Left;
            this.btnRemove.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnRemove.ItemSelectable = false;
            this.btnRemove.Location = new System.Drawing.Point(443, 162);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemove.MaximumSize = new System.Drawing.Size(150, 30);
            this.btnRemove.MinimumSize = new System.Drawing.Size(130, 30);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RoundedCorners = true;
            this.btnRemove.Size = new System.Drawing.Size(130, 30);
            this.btnRemove.StretchToCaption = false;
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnRemoveAll.ButtonCaption = "Remove All";
            this.btnRemoveAll.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Icon = OBRADEX_Controls.ControlsCode.iconImage.Arrow_Double_Left;
            this.btnRemoveAll.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnRemoveAll.ItemSelectable = false;
            this.btnRemoveAll.Location = new System.Drawing.Point(443, 203);
            this.btnRemoveAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemoveAll.MaximumSize = new System.Drawing.Size(150, 30);
            this.btnRemoveAll.MinimumSize = new System.Drawing.Size(130, 30);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.RoundedCorners = true;
            this.btnRemoveAll.Size = new System.Drawing.Size(130, 30);
            this.btnRemoveAll.StretchToCaption = false;
            this.btnRemoveAll.TabIndex = 7;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnScan.ButtonCaption = "Scan";
            this.btnScan.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.Icon = OBRADEX_Controls.ControlsCode.iconImage.Barcode;
            this.btnScan.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnScan.ItemSelectable = true;
            this.btnScan.Location = new System.Drawing.Point(443, 396);
            this.btnScan.Margin = new System.Windows.Forms.Padding(0);
            this.btnScan.MaximumSize = new System.Drawing.Size(150, 30);
            this.btnScan.MinimumSize = new System.Drawing.Size(130, 30);
            this.btnScan.Name = "btnScan";
            this.btnScan.RoundedCorners = true;
            this.btnScan.Size = new System.Drawing.Size(130, 30);
            this.btnScan.StretchToCaption = false;
            this.btnScan.TabIndex = 8;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lvwTransfer
            // 
            this.lvwTransfer.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwTransfer.Location = new System.Drawing.Point(578, 80);
            this.lvwTransfer.MasterTemplate.AllowColumnReorder = false;
            this.lvwTransfer.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.lvwTransfer.Name = "lvwTransfer";
            this.lvwTransfer.Size = new System.Drawing.Size(430, 346);
            this.lvwTransfer.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.Cancel;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnCancel.ItemSelectable = true;
            this.btnCancel.Location = new System.Drawing.Point(770, 450);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransfer.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnTransfer.ButtonCaption = "Transfer Packages";
            this.btnTransfer.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.Icon = OBRADEX_Controls.ControlsCode.iconImage.transfer;
            this.btnTransfer.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnTransfer.ItemSelectable = true;
            this.btnTransfer.Location = new System.Drawing.Point(878, 450);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(0);
            this.btnTransfer.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnTransfer.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.RoundedCorners = true;
            this.btnTransfer.Size = new System.Drawing.Size(130, 30);
            this.btnTransfer.StretchToCaption = false;
            this.btnTransfer.TabIndex = 11;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // frmDeliveriesTransferPackages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 495);
            this.ControlBox = false;
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lvwTransfer);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvwPending);
            this.Controls.Add(this.lstStorageLocations);
            this.Controls.Add(this.lblStorageLocation);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmDeliveriesTransferPackages";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDeliveriesTransferPackages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwTransfer.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwTransfer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblStorageLocation;
        private System.Windows.Forms.ComboBox lstStorageLocations;
        private Telerik.WinControls.UI.RadGridView lvwPending;
        private OBRADEX_Controls.ActionButton btnAdd;
        private OBRADEX_Controls.ActionButton btnAddAll;
        private OBRADEX_Controls.ActionButton btnRemove;
        private OBRADEX_Controls.ActionButton btnRemoveAll;
        private OBRADEX_Controls.ActionButton btnScan;
        private Telerik.WinControls.UI.RadGridView lvwTransfer;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnTransfer;
    }
}
