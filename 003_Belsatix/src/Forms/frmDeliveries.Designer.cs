namespace Belsatix.Forms
{
    partial class frmDeliveries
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefresh = new OBRADEX_Controls.RoundActionButton();
            this.dtpDelivered = new System.Windows.Forms.DateTimePicker();
            this.btnDelivered = new OBRADEX_Controls.ActionButton();
            this.btnPending = new OBRADEX_Controls.ActionButton();
            this.btnNewPackage = new OBRADEX_Controls.ActionButton();
            this.lblSearch = new System.Windows.Forms.Label();
            this.optByField = new System.Windows.Forms.RadioButton();
            this.optByUnit = new System.Windows.Forms.RadioButton();
            this.lstSearchType = new System.Windows.Forms.ComboBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnTransferPackage = new OBRADEX_Controls.ActionButton();
            this.btnDeliverPackage = new OBRADEX_Controls.ActionButton();
            this.btnEditPackage = new OBRADEX_Controls.ActionButton();
            this.lblTotalPackages = new System.Windows.Forms.Label();
            this.lvwPackages = new Telerik.WinControls.UI.RadGridView();
            this.btnReminders = new OBRADEX_Controls.ActionButton();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.dtpDelivered);
            this.pnlTop.Controls.Add(this.btnDelivered);
            this.pnlTop.Controls.Add(this.btnPending);
            this.pnlTop.Controls.Add(this.btnNewPackage);
            this.pnlTop.Controls.Add(this.lblSearch);
            this.pnlTop.Controls.Add(this.optByField);
            this.pnlTop.Controls.Add(this.optByUnit);
            this.pnlTop.Controls.Add(this.lstSearchType);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1259, 46);
            this.pnlTop.TabIndex = 4;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.Resize += new System.EventHandler(this.pnlTop_Resize);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.bubbleText = 0;
            this.btnRefresh.Icon = OBRADEX_Controls.ControlsCode.iconImage.refresh;
            this.btnRefresh.Location = new System.Drawing.Point(1217, 3);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dtpDelivered
            // 
            this.dtpDelivered.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpDelivered.CustomFormat = "";
            this.dtpDelivered.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDelivered.Location = new System.Drawing.Point(519, 12);
            this.dtpDelivered.Name = "dtpDelivered";
            this.dtpDelivered.Size = new System.Drawing.Size(114, 23);
            this.dtpDelivered.TabIndex = 3;
            this.dtpDelivered.Visible = false;
            this.dtpDelivered.ValueChanged += new System.EventHandler(this.dtpDelivered_ValueChanged);
            // 
            // btnDelivered
            // 
            this.btnDelivered.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDelivered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnDelivered.ButtonCaption = "Paquetes Entregados";
            this.btnDelivered.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelivered.Icon = OBRADEX_Controls.ControlsCode.iconImage.cloud_down3;
            this.btnDelivered.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnDelivered.ItemSelectable = true;
            this.btnDelivered.Location = new System.Drawing.Point(340, 8);
            this.btnDelivered.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelivered.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnDelivered.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnDelivered.Name = "btnDelivered";
            this.btnDelivered.RoundedCorners = true;
            this.btnDelivered.Size = new System.Drawing.Size(170, 30);
            this.btnDelivered.StretchToCaption = false;
            this.btnDelivered.TabIndex = 2;
            this.btnDelivered.Click += new System.EventHandler(this.btnDelivered_Click);
            // 
            // btnPending
            // 
            this.btnPending.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPending.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnPending.ButtonCaption = "Paquetes Pendientes";
            this.btnPending.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPending.Icon = OBRADEX_Controls.ControlsCode.iconImage.cloud_down2;
            this.btnPending.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnPending.ItemSelectable = true;
            this.btnPending.Location = new System.Drawing.Point(161, 8);
            this.btnPending.Margin = new System.Windows.Forms.Padding(0);
            this.btnPending.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnPending.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPending.Name = "btnPending";
            this.btnPending.RoundedCorners = true;
            this.btnPending.Size = new System.Drawing.Size(170, 30);
            this.btnPending.StretchToCaption = false;
            this.btnPending.TabIndex = 1;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // btnNewPackage
            // 
            this.btnNewPackage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnNewPackage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnNewPackage.ButtonCaption = "Button Caption";
            this.btnNewPackage.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewPackage.Icon = OBRADEX_Controls.ControlsCode.iconImage.plus;
            this.btnNewPackage.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnNewPackage.ItemSelectable = true;
            this.btnNewPackage.Location = new System.Drawing.Point(5, 8);
            this.btnNewPackage.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewPackage.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnNewPackage.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnNewPackage.Name = "btnNewPackage";
            this.btnNewPackage.RoundedCorners = true;
            this.btnNewPackage.Size = new System.Drawing.Size(150, 30);
            this.btnNewPackage.StretchToCaption = false;
            this.btnNewPackage.TabIndex = 0;
            this.btnNewPackage.Click += new System.EventHandler(this.btnNewPackage_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(742, 14);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(109, 18);
            this.lblSearch.TabIndex = 10;
            this.lblSearch.Text = "Buscar por";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // optByField
            // 
            this.optByField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optByField.AutoSize = true;
            this.optByField.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optByField.Location = new System.Drawing.Point(860, 14);
            this.optByField.Name = "optByField";
            this.optByField.Size = new System.Drawing.Size(93, 19);
            this.optByField.TabIndex = 4;
            this.optByField.TabStop = true;
            this.optByField.Text = "By Any Field";
            this.optByField.UseVisualStyleBackColor = true;
            this.optByField.CheckedChanged += new System.EventHandler(this.optByField_CheckedChanged);
            // 
            // optByUnit
            // 
            this.optByUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optByUnit.AutoSize = true;
            this.optByUnit.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optByUnit.Location = new System.Drawing.Point(959, 14);
            this.optByUnit.Name = "optByUnit";
            this.optByUnit.Size = new System.Drawing.Size(64, 19);
            this.optByUnit.TabIndex = 5;
            this.optByUnit.TabStop = true;
            this.optByUnit.Text = "By Unit";
            this.optByUnit.UseVisualStyleBackColor = true;
            this.optByUnit.CheckedChanged += new System.EventHandler(this.optByUnit_CheckedChanged);
            // 
            // lstSearchType
            // 
            this.lstSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSearchType.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSearchType.FormattingEnabled = true;
            this.lstSearchType.Location = new System.Drawing.Point(1029, 12);
            this.lstSearchType.Name = "lstSearchType";
            this.lstSearchType.Size = new System.Drawing.Size(177, 23);
            this.lstSearchType.TabIndex = 6;
            this.lstSearchType.SelectedIndexChanged += new System.EventHandler(this.lstSearchType_SelectedIndexChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnReminders);
            this.pnlBottom.Controls.Add(this.btnTransferPackage);
            this.pnlBottom.Controls.Add(this.btnDeliverPackage);
            this.pnlBottom.Controls.Add(this.btnEditPackage);
            this.pnlBottom.Controls.Add(this.lblTotalPackages);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 696);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1259, 46);
            this.pnlBottom.TabIndex = 7;
            this.pnlBottom.Resize += new System.EventHandler(this.pnlBottom_Resize);
            // 
            // btnTransferPackage
            // 
            this.btnTransferPackage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTransferPackage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnTransferPackage.ButtonCaption = "Transfer Packages";
            this.btnTransferPackage.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransferPackage.Icon = OBRADEX_Controls.ControlsCode.iconImage.transfer;
            this.btnTransferPackage.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnTransferPackage.ItemSelectable = true;
            this.btnTransferPackage.Location = new System.Drawing.Point(310, 8);
            this.btnTransferPackage.Margin = new System.Windows.Forms.Padding(0);
            this.btnTransferPackage.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnTransferPackage.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnTransferPackage.Name = "btnTransferPackage";
            this.btnTransferPackage.RoundedCorners = true;
            this.btnTransferPackage.Size = new System.Drawing.Size(170, 30);
            this.btnTransferPackage.StretchToCaption = false;
            this.btnTransferPackage.TabIndex = 11;
            this.btnTransferPackage.Click += new System.EventHandler(this.btnTransferPackage_Click);
            // 
            // btnDeliverPackage
            // 
            this.btnDeliverPackage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDeliverPackage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnDeliverPackage.ButtonCaption = "Deliver Packages";
            this.btnDeliverPackage.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliverPackage.Icon = OBRADEX_Controls.ControlsCode.iconImage.deliver;
            this.btnDeliverPackage.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnDeliverPackage.ItemSelectable = true;
            this.btnDeliverPackage.Location = new System.Drawing.Point(133, 8);
            this.btnDeliverPackage.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliverPackage.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnDeliverPackage.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnDeliverPackage.Name = "btnDeliverPackage";
            this.btnDeliverPackage.RoundedCorners = true;
            this.btnDeliverPackage.Size = new System.Drawing.Size(170, 30);
            this.btnDeliverPackage.StretchToCaption = false;
            this.btnDeliverPackage.TabIndex = 10;
            this.btnDeliverPackage.Click += new System.EventHandler(this.btnDeliverPackage_Click);
            // 
            // btnEditPackage
            // 
            this.btnEditPackage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnEditPackage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnEditPackage.ButtonCaption = "Edit Package";
            this.btnEditPackage.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditPackage.Icon = OBRADEX_Controls.ControlsCode.iconImage.edit;
            this.btnEditPackage.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnEditPackage.ItemSelectable = true;
            this.btnEditPackage.Location = new System.Drawing.Point(5, 8);
            this.btnEditPackage.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditPackage.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnEditPackage.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnEditPackage.Name = "btnEditPackage";
            this.btnEditPackage.RoundedCorners = true;
            this.btnEditPackage.Size = new System.Drawing.Size(122, 30);
            this.btnEditPackage.StretchToCaption = true;
            this.btnEditPackage.TabIndex = 9;
            this.btnEditPackage.Click += new System.EventHandler(this.btnEditPackage_Click);
            // 
            // lblTotalPackages
            // 
            this.lblTotalPackages.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalPackages.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPackages.Location = new System.Drawing.Point(1080, 5);
            this.lblTotalPackages.Name = "lblTotalPackages";
            this.lblTotalPackages.Size = new System.Drawing.Size(171, 35);
            this.lblTotalPackages.TabIndex = 0;
            this.lblTotalPackages.Text = "Total packages: 0";
            this.lblTotalPackages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalPackages.Visible = false;
            // 
            // lvwPackages
            // 
            this.lvwPackages.EnableCustomDrawing = true;
            this.lvwPackages.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwPackages.Location = new System.Drawing.Point(28, 66);
            // 
            // 
            // 
            this.lvwPackages.MasterTemplate.AllowAddNewRow = false;
            this.lvwPackages.MasterTemplate.AllowColumnReorder = false;
            this.lvwPackages.MasterTemplate.AllowRowResize = false;
            this.lvwPackages.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwPackages.Name = "lvwPackages";
            this.lvwPackages.ReadOnly = true;
            this.lvwPackages.Size = new System.Drawing.Size(1196, 599);
            this.lvwPackages.TabIndex = 8;
            this.lvwPackages.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.lvwPackages_CellFormatting);
            this.lvwPackages.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvwPackages_ColumnWidthChanged);
            this.lvwPackages.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.lvwPackages_ContextMenuOpening);
            this.lvwPackages.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.lvwPackages_ToolTipTextNeeded);
            // 
            // btnReminders
            // 
            this.btnReminders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnReminders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnReminders.ButtonCaption = "Package Reminders";
            this.btnReminders.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReminders.Icon = OBRADEX_Controls.ControlsCode.iconImage.bell;
            this.btnReminders.IconType = OBRADEX_Controls.ControlsCode.iconType.font;
            this.btnReminders.ItemSelectable = true;
            this.btnReminders.Location = new System.Drawing.Point(489, 8);
            this.btnReminders.Margin = new System.Windows.Forms.Padding(0);
            this.btnReminders.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnReminders.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnReminders.Name = "btnReminders";
            this.btnReminders.RoundedCorners = true;
            this.btnReminders.Size = new System.Drawing.Size(170, 30);
            this.btnReminders.StretchToCaption = false;
            this.btnReminders.TabIndex = 12;
            this.btnReminders.Click += new System.EventHandler(this.btnReminders_Click);
            // 
            // frmDeliveries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1259, 742);
            this.ControlBox = false;
            this.Controls.Add(this.lvwPackages);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDeliveries";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeliveries_FormClosing);
            this.Load += new System.EventHandler(this.frmDeliveries_Load);
            this.Shown += new System.EventHandler(this.frmDeliveries_Shown);
            this.Resize += new System.EventHandler(this.frmDeliveries_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.RadioButton optByField;
        private System.Windows.Forms.RadioButton optByUnit;
        private System.Windows.Forms.ComboBox lstSearchType;
        private OBRADEX_Controls.ActionButton btnNewPackage;
        private OBRADEX_Controls.ActionButton btnPending;
        private System.Windows.Forms.Panel pnlBottom;
        private OBRADEX_Controls.ActionButton btnDelivered;
        private System.Windows.Forms.DateTimePicker dtpDelivered;
        private Telerik.WinControls.UI.RadGridView lvwPackages;
        private System.Windows.Forms.Label lblTotalPackages;
        private OBRADEX_Controls.ActionButton btnTransferPackage;
        private OBRADEX_Controls.ActionButton btnDeliverPackage;
        private OBRADEX_Controls.ActionButton btnEditPackage;
        private OBRADEX_Controls.RoundActionButton btnRefresh;
        private OBRADEX_Controls.ActionButton btnReminders;
    }
}
