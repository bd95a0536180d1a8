namespace Belsatix.Forms
{
    partial class frmVisitorParkingPass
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
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lblDuration = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblParkingSpace = new System.Windows.Forms.Label();
            this.lstDuration = new System.Windows.Forms.ComboBox();
            this.lstParkingSpaces = new System.Windows.Forms.ComboBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnAccept = new OBRADEX_Controls.ActionButton();
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.lblLegend = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.SystemColors.Control;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(528, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.home;
            this.windowTitleBar1.WindowTitle = "Parking Passes";
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration.Location = new System.Drawing.Point(25, 103);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(111, 15);
            this.lblDuration.TabIndex = 1;
            this.lblDuration.Text = "Por cuanto tiempo";
            // 
            // lblVehicle
            // 
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicle.Location = new System.Drawing.Point(25, 145);
            this.lblVehicle.Name = "lblVehicle";
            this.lblVehicle.Size = new System.Drawing.Size(57, 15);
            this.lblVehicle.TabIndex = 2;
            this.lblVehicle.Text = "Vehiculo";
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.Location = new System.Drawing.Point(25, 187);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(39, 15);
            this.lblLicense.TabIndex = 3;
            this.lblLicense.Text = "Placa";
            // 
            // lblParkingSpace
            // 
            this.lblParkingSpace.AutoSize = true;
            this.lblParkingSpace.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParkingSpace.Location = new System.Drawing.Point(25, 229);
            this.lblParkingSpace.Name = "lblParkingSpace";
            this.lblParkingSpace.Size = new System.Drawing.Size(102, 15);
            this.lblParkingSpace.TabIndex = 4;
            this.lblParkingSpace.Text = "Estacionamiento";
            // 
            // lstDuration
            // 
            this.lstDuration.FormattingEnabled = true;
            this.lstDuration.Location = new System.Drawing.Point(180, 99);
            this.lstDuration.Name = "lstDuration";
            this.lstDuration.Size = new System.Drawing.Size(123, 23);
            this.lstDuration.TabIndex = 5;
            this.lstDuration.SelectedIndexChanged += new System.EventHandler(this.lstDuration_SelectedIndexChanged);
            // 
            // lstParkingSpaces
            // 
            this.lstParkingSpaces.FormattingEnabled = true;
            this.lstParkingSpaces.Location = new System.Drawing.Point(180, 225);
            this.lstParkingSpaces.Name = "lstParkingSpaces";
            this.lstParkingSpaces.Size = new System.Drawing.Size(326, 23);
            this.lstParkingSpaces.TabIndex = 6;
            this.lstParkingSpaces.SelectedIndexChanged += new System.EventHandler(this.lstParkingSpaces_SelectedIndexChanged);
            // 
            // txtVehicle
            // 
            this.txtVehicle.Location = new System.Drawing.Point(180, 141);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(326, 23);
            this.txtVehicle.TabIndex = 7;
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(180, 183);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(326, 23);
            this.txtLicense.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.DarkGray;
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.cancel;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.normal;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(295, 285);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.Color.DarkGray;
            this.btnAccept.ButtonCaption = "Apcetar";
            this.btnAccept.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept.Icon = OBRADEX_Controls.ControlsCode.iconImage.accept;
            this.btnAccept.IconType = OBRADEX_Controls.ControlsCode.iconType.normal;
            this.btnAccept.ItemSelectable = false;
            this.btnAccept.Location = new System.Drawing.Point(406, 285);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccept.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnAccept.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.RoundedCorners = true;
            this.btnAccept.Size = new System.Drawing.Size(100, 30);
            this.btnAccept.StretchToCaption = false;
            this.btnAccept.TabIndex = 10;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorName.Location = new System.Drawing.Point(28, 53);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(478, 38);
            this.lblVisitorName.TabIndex = 11;
            this.lblVisitorName.Text = "Nombre del Visitante";
            this.lblVisitorName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLegend
            // 
            this.lblLegend.Location = new System.Drawing.Point(28, 99);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(477, 53);
            this.lblLegend.TabIndex = 12;
            this.lblLegend.Text = "no tiene un pase adjudicado...";
            this.lblLegend.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmVisitorParkingPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 334);
            this.ControlBox = false;
            this.Controls.Add(this.lblVisitorName);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.txtVehicle);
            this.Controls.Add(this.lstParkingSpaces);
            this.Controls.Add(this.lstDuration);
            this.Controls.Add(this.lblParkingSpace);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.lblVehicle);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.lblLegend);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorParkingPass";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorParkingPass_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label lblParkingSpace;
        private System.Windows.Forms.ComboBox lstDuration;
        private System.Windows.Forms.ComboBox lstParkingSpaces;
        private System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.TextBox txtLicense;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnAccept;
        private System.Windows.Forms.Label lblVisitorName;
        private System.Windows.Forms.Label lblLegend;
    }
}
