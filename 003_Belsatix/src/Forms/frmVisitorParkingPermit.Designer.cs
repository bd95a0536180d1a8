using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmVisitorParkingPermit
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
            this.btnPrint = new OBRADEX_Controls.ActionButton();
            this.optSimplePass = new System.Windows.Forms.RadioButton();
            this.optLongTermPass = new System.Windows.Forms.RadioButton();
            this.lblTitleLicense = new System.Windows.Forms.Label();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblTitleValidUntil = new System.Windows.Forms.Label();
            this.dtUntilDate = new System.Windows.Forms.DateTimePicker();
            this.lblTitleAt = new System.Windows.Forms.Label();
            this.dtUntilTime = new System.Windows.Forms.DateTimePicker();
            this.lblTitleLicenseLT = new System.Windows.Forms.Label();
            this.txtLicenseLT = new System.Windows.Forms.TextBox();
            this.lblTitleParkingSpace = new System.Windows.Forms.Label();
            this.txtVehicleLT = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(48, 150, 211);
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(639, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.iconNone;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage.iconCancel;
            this.btnCancel.IconType = iconType.iconStandard;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(525, 304);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnPrint.ButtonCaption = "Imprmir el Pase seleccioando";
            this.btnPrint.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Icon = iconImage.iconPrint;
            this.btnPrint.IconType = iconType.iconStandard;
            this.btnPrint.ItemSelectable = false;
            this.btnPrint.Location = new System.Drawing.Point(248, 304);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnPrint.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RoundedCorners = true;
            this.btnPrint.Size = new System.Drawing.Size(269, 30);
            this.btnPrint.StretchToCaption = false;
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // optSimplePass
            // 
            this.optSimplePass.AutoSize = true;
            this.optSimplePass.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSimplePass.Location = new System.Drawing.Point(19, 55);
            this.optSimplePass.Name = "optSimplePass";
            this.optSimplePass.Size = new System.Drawing.Size(286, 19);
            this.optSimplePass.TabIndex = 3;
            this.optSimplePass.Text = "Imprimir un Pase de Estacionamiento Sencillo";
            this.optSimplePass.UseVisualStyleBackColor = true;
            this.optSimplePass.CheckedChanged += new System.EventHandler(this.passType_CheckedChanged);
            // 
            // optLongTermPass
            // 
            this.optLongTermPass.AutoSize = true;
            this.optLongTermPass.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optLongTermPass.Location = new System.Drawing.Point(19, 145);
            this.optLongTermPass.Name = "optLongTermPass";
            this.optLongTermPass.Size = new System.Drawing.Size(345, 19);
            this.optLongTermPass.TabIndex = 4;
            this.optLongTermPass.Text = "Imprimir un Pase de Estacionamienot de Larga Duración";
            this.optLongTermPass.UseVisualStyleBackColor = true;
            this.optLongTermPass.CheckedChanged += new System.EventHandler(this.passType_CheckedChanged);
            // 
            // lblTitleLicense
            // 
            this.lblTitleLicense.AutoSize = true;
            this.lblTitleLicense.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLicense.Location = new System.Drawing.Point(45, 95);
            this.lblTitleLicense.Name = "lblTitleLicense";
            this.lblTitleLicense.Size = new System.Drawing.Size(112, 15);
            this.lblTitleLicense.TabIndex = 5;
            this.lblTitleLicense.Text = "Placa del Vehicluo";
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(163, 91);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(100, 23);
            this.txtLicense.TabIndex = 6;
            this.txtLicense.Text = "WWW";
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(292, 95);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(320, 15);
            this.lblNotes.TabIndex = 7;
            this.lblNotes.Text = "NOTA: Pases Sencillos vencen a la medianoche de hoy";
            // 
            // lblTitleValidUntil
            // 
            this.lblTitleValidUntil.AutoSize = true;
            this.lblTitleValidUntil.Enabled = false;
            this.lblTitleValidUntil.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleValidUntil.Location = new System.Drawing.Point(45, 225);
            this.lblTitleValidUntil.Name = "lblTitleValidUntil";
            this.lblTitleValidUntil.Size = new System.Drawing.Size(91, 15);
            this.lblTitleValidUntil.TabIndex = 9;
            this.lblTitleValidUntil.Text = "Valido hasta el";
            // 
            // dtUntilDate
            // 
            this.dtUntilDate.Enabled = false;
            this.dtUntilDate.Location = new System.Drawing.Point(142, 220);
            this.dtUntilDate.Name = "dtUntilDate";
            this.dtUntilDate.Size = new System.Drawing.Size(316, 23);
            this.dtUntilDate.TabIndex = 10;
            this.dtUntilDate.ValueChanged += new System.EventHandler(this.dtUntilDate_ValueChanged);
            // 
            // lblTitleAt
            // 
            this.lblTitleAt.AutoSize = true;
            this.lblTitleAt.Enabled = false;
            this.lblTitleAt.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleAt.Location = new System.Drawing.Point(484, 225);
            this.lblTitleAt.Name = "lblTitleAt";
            this.lblTitleAt.Size = new System.Drawing.Size(34, 15);
            this.lblTitleAt.TabIndex = 11;
            this.lblTitleAt.Text = "a las";
            // 
            // dtUntilTime
            // 
            this.dtUntilTime.Enabled = false;
            this.dtUntilTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtUntilTime.Location = new System.Drawing.Point(524, 220);
            this.dtUntilTime.Name = "dtUntilTime";
            this.dtUntilTime.ShowUpDown = true;
            this.dtUntilTime.Size = new System.Drawing.Size(100, 23);
            this.dtUntilTime.TabIndex = 12;
            this.dtUntilTime.ValueChanged += new System.EventHandler(this.dtUntilTime_ValueChanged);
            // 
            // lblTitleLicenseLT
            // 
            this.lblTitleLicenseLT.AutoSize = true;
            this.lblTitleLicenseLT.Enabled = false;
            this.lblTitleLicenseLT.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLicenseLT.Location = new System.Drawing.Point(45, 185);
            this.lblTitleLicenseLT.Name = "lblTitleLicenseLT";
            this.lblTitleLicenseLT.Size = new System.Drawing.Size(112, 15);
            this.lblTitleLicenseLT.TabIndex = 13;
            this.lblTitleLicenseLT.Text = "Placa del Vehiculo";
            // 
            // txtLicenseLT
            // 
            this.txtLicenseLT.Enabled = false;
            this.txtLicenseLT.Location = new System.Drawing.Point(163, 182);
            this.txtLicenseLT.Name = "txtLicenseLT";
            this.txtLicenseLT.Size = new System.Drawing.Size(100, 23);
            this.txtLicenseLT.TabIndex = 14;
            // 
            // lblTitleParkingSpace
            // 
            this.lblTitleParkingSpace.AutoSize = true;
            this.lblTitleParkingSpace.Enabled = false;
            this.lblTitleParkingSpace.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleParkingSpace.Location = new System.Drawing.Point(341, 185);
            this.lblTitleParkingSpace.Name = "lblTitleParkingSpace";
            this.lblTitleParkingSpace.Size = new System.Drawing.Size(102, 15);
            this.lblTitleParkingSpace.TabIndex = 15;
            this.lblTitleParkingSpace.Text = "Estacionamiento";
            // 
            // txtVehicleLT
            // 
            this.txtVehicleLT.Enabled = false;
            this.txtVehicleLT.Location = new System.Drawing.Point(449, 182);
            this.txtVehicleLT.Name = "txtVehicleLT";
            this.txtVehicleLT.Size = new System.Drawing.Size(175, 23);
            this.txtVehicleLT.TabIndex = 16;
            this.txtVehicleLT.Text = "WWWW";
            // 
            // frmVisitorParkingPermit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 346);
            this.ControlBox = false;
            this.Controls.Add(this.txtVehicleLT);
            this.Controls.Add(this.lblTitleParkingSpace);
            this.Controls.Add(this.txtLicenseLT);
            this.Controls.Add(this.lblTitleLicenseLT);
            this.Controls.Add(this.dtUntilTime);
            this.Controls.Add(this.lblTitleAt);
            this.Controls.Add(this.dtUntilDate);
            this.Controls.Add(this.lblTitleValidUntil);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.lblTitleLicense);
            this.Controls.Add(this.optLongTermPass);
            this.Controls.Add(this.optSimplePass);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorParkingPermit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorParkingPermit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnPrint;
        private System.Windows.Forms.RadioButton optSimplePass;
        private System.Windows.Forms.RadioButton optLongTermPass;
        private System.Windows.Forms.Label lblTitleLicense;
        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblTitleValidUntil;
        private System.Windows.Forms.DateTimePicker dtUntilDate;
        private System.Windows.Forms.Label lblTitleAt;
        private System.Windows.Forms.DateTimePicker dtUntilTime;
        private System.Windows.Forms.Label lblTitleLicenseLT;
        private System.Windows.Forms.TextBox txtLicenseLT;
        private System.Windows.Forms.Label lblTitleParkingSpace;
        private System.Windows.Forms.TextBox txtVehicleLT;
    }
}
