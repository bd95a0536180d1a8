namespace Belsatix.Forms
{
    partial class frmDeliverPackage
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnDeliver = new OBRADEX_Controls.ActionButton();
            this.lvwPending = new Telerik.WinControls.UI.RadGridView();
            this.lvwDelivered = new Telerik.WinControls.UI.RadGridView();
            this.btnAdd = new OBRADEX_Controls.ActionButton();
            this.btnAddAll = new OBRADEX_Controls.ActionButton();
            this.btnRemove = new OBRADEX_Controls.ActionButton();
            this.btnRemoveAll = new OBRADEX_Controls.ActionButton();
            this.btnScan = new OBRADEX_Controls.ActionButton();
            this.lblDeliveringTo = new System.Windows.Forms.Label();
            this.lblVisitors = new System.Windows.Forms.Label();
            this.lvwVisitors = new Telerik.WinControls.UI.RadGridView();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwDelivered.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.Cancel;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnCancel.ItemSelectable = true;
            this.btnCancel.Location = new System.Drawing.Point(800, 576);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDeliver
            // 
            this.btnDeliver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliver.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnDeliver.ButtonCaption = "Entregar";
            this.btnDeliver.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliver.Icon = OBRADEX_Controls.ControlsCode.iconImage.Check;
            this.btnDeliver.IconType = OBRADEX_Controls.ControlsCode.iconType.Font;
            this.btnDeliver.ItemSelectable = true;
            this.btnDeliver.Location = new System.Drawing.Point(908, 576);
            this.btnDeliver.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliver.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnDeliver.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnDeliver.Name = "btnDeliver";
            this.btnDeliver.RoundedCorners = true;
            this.btnDeliver.Size = new System.Drawing.Size(100, 30);
            this.btnDeliver.StretchToCaption = false;
            this.btnDeliver.TabIndex = 7;
            this.btnDeliver.Click += new System.EventHandler(this.btnDeliver_Click);
            // 
            // lvwPending
            // 
            this.lvwPending.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwPending.Location = new System.Drawing.Point(8, 80);
            this.lvwPending.MasterTemplate.AllowColumnReorder = false;
            this.lvwPending.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwPending.Name = "lvwPending";
            this.lvwPending.Size = new System.Drawing.Size(430, 346);
            this.lvwPending.TabIndex = 0;
            // 
            // lvwDelivered
            // 
            this.lvwDelivered.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwDelivered.Location = new System.Drawing.Point(578, 80);
            this.lvwDelivered.MasterTemplate.AllowColumnReorder = false;
            this.lvwDelivered.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.lvwDelivered.Name = "lvwDelivered";
            this.lvwDelivered.Size = new System.Drawing.Size(430, 346);
            this.lvwDelivered.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnAdd.ButtonCaption = "Agregar";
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
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnAddAll.ButtonCaption = "Agregar todos";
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
            this.btnAddAll.TabIndex = 2;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnRemove.ButtonCaption = "Quitar";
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
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnRemoveAll.ButtonCaption = "Quitar todos";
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
            this.btnRemoveAll.TabIndex = 5;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnScan.ButtonCaption = "Escanear";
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
            this.btnScan.TabIndex = 6;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblDeliveringTo
            // 
            this.lblDeliveringTo.AutoSize = true;
            this.lblDeliveringTo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliveringTo.Location = new System.Drawing.Point(8, 52);
            this.lblDeliveringTo.Name = "lblDeliveringTo";
            this.lblDeliveringTo.Size = new System.Drawing.Size(134, 15);
            this.lblDeliveringTo.TabIndex = 9;
            this.lblDeliveringTo.Text = "Entregar paquetes a...";
            // 
            // lblVisitors
            // 
            this.lblVisitors.AutoSize = true;
            this.lblVisitors.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitors.Location = new System.Drawing.Point(8, 437);
            this.lblVisitors.Name = "lblVisitors";
            this.lblVisitors.Size = new System.Drawing.Size(289, 15);
            this.lblVisitors.TabIndex = 10;
            this.lblVisitors.Text = "Visitantes que pueden recibir paquetes en la en...";
            // 
            // lvwVisitors
            // 
            this.lvwVisitors.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwVisitors.Location = new System.Drawing.Point(8, 455);
            this.lvwVisitors.MasterTemplate.AllowColumnReorder = false;
            this.lvwVisitors.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.lvwVisitors.Name = "lvwVisitors";
            this.lvwVisitors.Size = new System.Drawing.Size(1000, 108);
            this.lvwVisitors.TabIndex = 11;
            this.lvwVisitors.TabStop = false;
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
            this.windowTitleBar1.TabIndex = 12;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.None;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // frmDeliverPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 615);
            this.ControlBox = false;
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.lvwVisitors);
            this.Controls.Add(this.lblVisitors);
            this.Controls.Add(this.lblDeliveringTo);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvwDelivered);
            this.Controls.Add(this.lvwPending);
            this.Controls.Add(this.btnDeliver);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmDeliverPackage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDeliverPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwDelivered.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OBRADEX_Controls.ActionButton btnCancel;
        protected OBRADEX_Controls.ActionButton btnDeliver;
        protected Telerik.WinControls.UI.RadGridView lvwPending;
        protected Telerik.WinControls.UI.RadGridView lvwDelivered;
        private OBRADEX_Controls.ActionButton btnAdd;
        private OBRADEX_Controls.ActionButton btnAddAll;
        private OBRADEX_Controls.ActionButton btnRemove;
        private OBRADEX_Controls.ActionButton btnRemoveAll;
        private OBRADEX_Controls.ActionButton btnScan;
        protected System.Windows.Forms.Label lblDeliveringTo;
        protected System.Windows.Forms.Label lblVisitors;
        protected Telerik.WinControls.UI.RadGridView lvwVisitors;
        protected OBRADEX_Controls.WindowTitleBar windowTitleBar1;
    }
}
