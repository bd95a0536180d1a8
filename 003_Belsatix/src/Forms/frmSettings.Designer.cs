using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmSettings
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
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.btnPackageLabel = new OBRADEX_Controls.ActionButton();
            this.lblPackageLabelPrinter = new System.Windows.Forms.Label();
            this.lstPackageLabelPrinter = new System.Windows.Forms.ComboBox();
            this.lblVisitorBadgePrinter = new System.Windows.Forms.Label();
            this.lstVisitorBadgePrinter = new System.Windows.Forms.ComboBox();
            this.lblParkingPassPrinter = new System.Windows.Forms.Label();
            this.lstParkingPassPrinter = new System.Windows.Forms.ComboBox();
            this.lblVisitorCam = new System.Windows.Forms.Label();
            this.txtVisitorCam = new System.Windows.Forms.TextBox();
            this.lblVehicleLicenseCam = new System.Windows.Forms.Label();
            this.txtVehicleLicenseCam = new System.Windows.Forms.TextBox();
            this.lblSignatureDeviceType = new System.Windows.Forms.Label();
            this.lstSignatureDeviceType = new System.Windows.Forms.ComboBox();
            this.lblSignatureDevice = new System.Windows.Forms.Label();
            this.txtSignatureDevice = new System.Windows.Forms.TextBox();
            this.chkIDScanner = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(48, 150, 211);
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(560, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.COLOR_gears;
            this.windowTitleBar1.WindowTitle = "Peripherals Settings";
            // 
            // lblPackageLabelPrinter
            // 
            this.lblPackageLabelPrinter.AutoSize = true;
            this.lblPackageLabelPrinter.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackageLabelPrinter.Location = new System.Drawing.Point(19, 61);
            this.lblPackageLabelPrinter.Name = "lblPackageLabelPrinter";
            this.lblPackageLabelPrinter.Size = new System.Drawing.Size(150, 15);
            this.lblPackageLabelPrinter.TabIndex = 1;
            this.lblPackageLabelPrinter.Text = "Package label printer";
            // 
            // lstPackageLabelPrinter
            // 
            this.lstPackageLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstPackageLabelPrinter.FormattingEnabled = true;
            this.lstPackageLabelPrinter.Location = new System.Drawing.Point(230, 58);
            this.lstPackageLabelPrinter.Name = "lstPackageLabelPrinter";
            this.lstPackageLabelPrinter.Size = new System.Drawing.Size(311, 23);
            this.lstPackageLabelPrinter.TabIndex = 2;
            // 
            // lblVisitorBadgePrinter
            // 
            this.lblVisitorBadgePrinter.AutoSize = true;
            this.lblVisitorBadgePrinter.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorBadgePrinter.Location = new System.Drawing.Point(19, 96);
            this.lblVisitorBadgePrinter.Name = "lblVisitorBadgePrinter";
            this.lblVisitorBadgePrinter.Size = new System.Drawing.Size(150, 15);
            this.lblVisitorBadgePrinter.TabIndex = 3;
            this.lblVisitorBadgePrinter.Text = "Visitor badge printer";
            // 
            // lstVisitorBadgePrinter
            // 
            this.lstVisitorBadgePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstVisitorBadgePrinter.FormattingEnabled = true;
            this.lstVisitorBadgePrinter.Location = new System.Drawing.Point(230, 93);
            this.lstVisitorBadgePrinter.Name = "lstVisitorBadgePrinter";
            this.lstVisitorBadgePrinter.Size = new System.Drawing.Size(311, 23);
            this.lstVisitorBadgePrinter.TabIndex = 4;
            // 
            // lblParkingPassPrinter
            // 
            this.lblParkingPassPrinter.AutoSize = true;
            this.lblParkingPassPrinter.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParkingPassPrinter.Location = new System.Drawing.Point(19, 131);
            this.lblParkingPassPrinter.Name = "lblParkingPassPrinter";
            this.lblParkingPassPrinter.Size = new System.Drawing.Size(150, 15);
            this.lblParkingPassPrinter.TabIndex = 5;
            this.lblParkingPassPrinter.Text = "Parking pass printer";
            // 
            // lstParkingPassPrinter
            // 
            this.lstParkingPassPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstParkingPassPrinter.FormattingEnabled = true;
            this.lstParkingPassPrinter.Location = new System.Drawing.Point(230, 128);
            this.lstParkingPassPrinter.Name = "lstParkingPassPrinter";
            this.lstParkingPassPrinter.Size = new System.Drawing.Size(311, 23);
            this.lstParkingPassPrinter.TabIndex = 6;
            // 
            // lblVisitorCam
            // 
            this.lblVisitorCam.AutoSize = true;
            this.lblVisitorCam.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorCam.Location = new System.Drawing.Point(19, 166);
            this.lblVisitorCam.Name = "lblVisitorCam";
            this.lblVisitorCam.Size = new System.Drawing.Size(150, 15);
            this.lblVisitorCam.TabIndex = 7;
            this.lblVisitorCam.Text = "Visitor camera";
            // 
            // txtVisitorCam
            // 
            this.txtVisitorCam.Location = new System.Drawing.Point(230, 163);
            this.txtVisitorCam.Name = "txtVisitorCam";
            this.txtVisitorCam.Size = new System.Drawing.Size(311, 23);
            this.txtVisitorCam.TabIndex = 8;
            // 
            // lblVehicleLicenseCam
            // 
            this.lblVehicleLicenseCam.AutoSize = true;
            this.lblVehicleLicenseCam.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleLicenseCam.Location = new System.Drawing.Point(19, 201);
            this.lblVehicleLicenseCam.Name = "lblVehicleLicenseCam";
            this.lblVehicleLicenseCam.Size = new System.Drawing.Size(150, 15);
            this.lblVehicleLicenseCam.TabIndex = 9;
            this.lblVehicleLicenseCam.Text = "License plate camera";
            // 
            // txtVehicleLicenseCam
            // 
            this.txtVehicleLicenseCam.Location = new System.Drawing.Point(230, 198);
            this.txtVehicleLicenseCam.Name = "txtVehicleLicenseCam";
            this.txtVehicleLicenseCam.Size = new System.Drawing.Size(311, 23);
            this.txtVehicleLicenseCam.TabIndex = 10;
            // 
            // lblSignatureDeviceType
            // 
            this.lblSignatureDeviceType.AutoSize = true;
            this.lblSignatureDeviceType.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignatureDeviceType.Location = new System.Drawing.Point(19, 236);
            this.lblSignatureDeviceType.Name = "lblSignatureDeviceType";
            this.lblSignatureDeviceType.Size = new System.Drawing.Size(150, 15);
            this.lblSignatureDeviceType.TabIndex = 11;
            this.lblSignatureDeviceType.Text = "Signature device type";
            // 
            // lstSignatureDeviceType
            // 
            this.lstSignatureDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSignatureDeviceType.FormattingEnabled = true;
            this.lstSignatureDeviceType.Location = new System.Drawing.Point(230, 233);
            this.lstSignatureDeviceType.Name = "lstSignatureDeviceType";
            this.lstSignatureDeviceType.Size = new System.Drawing.Size(311, 23);
            this.lstSignatureDeviceType.TabIndex = 12;
            // 
            // lblSignatureDevice
            // 
            this.lblSignatureDevice.AutoSize = true;
            this.lblSignatureDevice.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignatureDevice.Location = new System.Drawing.Point(19, 271);
            this.lblSignatureDevice.Name = "lblSignatureDevice";
            this.lblSignatureDevice.Size = new System.Drawing.Size(150, 15);
            this.lblSignatureDevice.TabIndex = 13;
            this.lblSignatureDevice.Text = "Signature device";
            // 
            // txtSignatureDevice
            // 
            this.txtSignatureDevice.Location = new System.Drawing.Point(230, 268);
            this.txtSignatureDevice.Name = "txtSignatureDevice";
            this.txtSignatureDevice.Size = new System.Drawing.Size(311, 23);
            this.txtSignatureDevice.TabIndex = 14;
            // 
            // chkIDScanner
            // 
            this.chkIDScanner.AutoSize = true;
            this.chkIDScanner.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIDScanner.Location = new System.Drawing.Point(19, 305);
            this.chkIDScanner.Name = "chkIDScanner";
            this.chkIDScanner.Size = new System.Drawing.Size(200, 19);
            this.chkIDScanner.TabIndex = 15;
            this.chkIDScanner.Text = "Scan IDs with the ID scanner";
            this.chkIDScanner.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage.cancel;
            this.btnCancel.IconType = iconType.font;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(331, 348);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnSave.ButtonCaption = "Save";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = iconImage.save;
            this.btnSave.IconType = iconType.font;
            this.btnSave.ItemSelectable = false;
            this.btnSave.Location = new System.Drawing.Point(441, 348);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 17;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPackageLabel
            // 
            this.btnPackageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPackageLabel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnPackageLabel.ButtonCaption = "Package Label";
            this.btnPackageLabel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPackageLabel.Icon = iconImage.printerImage;
            this.btnPackageLabel.IconType = iconType.font;
            this.btnPackageLabel.ItemSelectable = false;
            this.btnPackageLabel.Location = new System.Drawing.Point(19, 348);
            this.btnPackageLabel.Margin = new System.Windows.Forms.Padding(0);
            this.btnPackageLabel.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnPackageLabel.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnPackageLabel.Name = "btnPackageLabel";
            this.btnPackageLabel.RoundedCorners = true;
            this.btnPackageLabel.Size = new System.Drawing.Size(140, 35);
            this.btnPackageLabel.StretchToCaption = false;
            this.btnPackageLabel.TabIndex = 18;
            this.btnPackageLabel.Click += new System.EventHandler(this.btnPackageLabel_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 395);
            this.ControlBox = false;
            this.Controls.Add(this.btnPackageLabel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkIDScanner);
            this.Controls.Add(this.txtSignatureDevice);
            this.Controls.Add(this.lblSignatureDevice);
            this.Controls.Add(this.lstSignatureDeviceType);
            this.Controls.Add(this.lblSignatureDeviceType);
            this.Controls.Add(this.txtVehicleLicenseCam);
            this.Controls.Add(this.lblVehicleLicenseCam);
            this.Controls.Add(this.txtVisitorCam);
            this.Controls.Add(this.lblVisitorCam);
            this.Controls.Add(this.lstParkingPassPrinter);
            this.Controls.Add(this.lblParkingPassPrinter);
            this.Controls.Add(this.lstVisitorBadgePrinter);
            this.Controls.Add(this.lblVisitorBadgePrinter);
            this.Controls.Add(this.lstPackageLabelPrinter);
            this.Controls.Add(this.lblPackageLabelPrinter);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.ActionButton btnPackageLabel;
        private System.Windows.Forms.Label lblPackageLabelPrinter;
        private System.Windows.Forms.ComboBox lstPackageLabelPrinter;
        private System.Windows.Forms.Label lblVisitorBadgePrinter;
        private System.Windows.Forms.ComboBox lstVisitorBadgePrinter;
        private System.Windows.Forms.Label lblParkingPassPrinter;
        private System.Windows.Forms.ComboBox lstParkingPassPrinter;
        private System.Windows.Forms.Label lblVisitorCam;
        private System.Windows.Forms.TextBox txtVisitorCam;
        private System.Windows.Forms.Label lblVehicleLicenseCam;
        private System.Windows.Forms.TextBox txtVehicleLicenseCam;
        private System.Windows.Forms.Label lblSignatureDeviceType;
        private System.Windows.Forms.ComboBox lstSignatureDeviceType;
        private System.Windows.Forms.Label lblSignatureDevice;
        private System.Windows.Forms.TextBox txtSignatureDevice;
        private System.Windows.Forms.CheckBox chkIDScanner;
    }
}
