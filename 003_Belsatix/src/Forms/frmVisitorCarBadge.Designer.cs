namespace Belsatix.Forms
{
    partial class frmVisitorCarBadge
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblVisitorType = new System.Windows.Forms.Label();
            this.lblTitleVisitorName = new System.Windows.Forms.Label();
            this.lblTitleVisitingUnit = new System.Windows.Forms.Label();
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.lblVisitingUnit = new System.Windows.Forms.Label();
            this.lblTitleVehicleInfo = new System.Windows.Forms.Label();
            this.lblVehicleInfo = new System.Windows.Forms.Label();
            this.lblTitleLicensePlate = new System.Windows.Forms.Label();
            this.lblLicensePlate = new System.Windows.Forms.Label();
            this.lblTitleParkingSpace = new System.Windows.Forms.Label();
            this.lblParkingSpace = new System.Windows.Forms.Label();
            this.lblTitleVisitingDate = new System.Windows.Forms.Label();
            this.lblVisitingDate = new System.Windows.Forms.Label();
            this.lblTitleValidUntil = new System.Windows.Forms.Label();
            this.lblValidUntil = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(271, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(357, 201);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblVisitorType
            // 
            this.lblVisitorType.Font = new System.Drawing.Font("Roboto", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorType.Location = new System.Drawing.Point(0, 211);
            this.lblVisitorType.Name = "lblVisitorType";
            this.lblVisitorType.Size = new System.Drawing.Size(900, 47);
            this.lblVisitorType.TabIndex = 1;
            this.lblVisitorType.Text = "lblVisitorType";
            this.lblVisitorType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitleVisitorName
            // 
            this.lblTitleVisitorName.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVisitorName.Location = new System.Drawing.Point(12, 261);
            this.lblTitleVisitorName.Name = "lblTitleVisitorName";
            this.lblTitleVisitorName.Size = new System.Drawing.Size(200, 30);
            this.lblTitleVisitorName.TabIndex = 2;
            this.lblTitleVisitorName.Text = "lblTitleVisitorName";
            // 
            // lblTitleVisitingUnit
            // 
            this.lblTitleVisitingUnit.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVisitingUnit.Location = new System.Drawing.Point(12, 299);
            this.lblTitleVisitingUnit.Name = "lblTitleVisitingUnit";
            this.lblTitleVisitingUnit.Size = new System.Drawing.Size(200, 30);
            this.lblTitleVisitingUnit.TabIndex = 3;
            this.lblTitleVisitingUnit.Text = "lblTitleVisitingUnit";
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorName.Location = new System.Drawing.Point(218, 261);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(666, 30);
            this.lblVisitorName.TabIndex = 4;
            this.lblVisitorName.Text = "lblVisitorName";
            // 
            // lblVisitingUnit
            // 
            this.lblVisitingUnit.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitingUnit.Location = new System.Drawing.Point(218, 299);
            this.lblVisitingUnit.Name = "lblVisitingUnit";
            this.lblVisitingUnit.Size = new System.Drawing.Size(668, 94);
            this.lblVisitingUnit.TabIndex = 5;
            this.lblVisitingUnit.Text = "lblVisitingUnit lblVisitingUnit lblVisitingUnit lblVisitingUnit lblVisitingUnit lblVisitingUnit  lblVisitingUnit  lblVisitingUnit  lblVisitingUnit ";
            // 
            // lblTitleVehicleInfo
            // 
            this.lblTitleVehicleInfo.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVehicleInfo.Location = new System.Drawing.Point(12, 395);
            this.lblTitleVehicleInfo.Name = "lblTitleVehicleInfo";
            this.lblTitleVehicleInfo.Size = new System.Drawing.Size(200, 30);
            this.lblTitleVehicleInfo.TabIndex = 6;
            this.lblTitleVehicleInfo.Text = "lblTitleVehicleInfo";
            // 
            // lblVehicleInfo
            // 
            this.lblVehicleInfo.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleInfo.Location = new System.Drawing.Point(218, 395);
            this.lblVehicleInfo.Name = "lblVehicleInfo";
            this.lblVehicleInfo.Size = new System.Drawing.Size(673, 30);
            this.lblVehicleInfo.TabIndex = 7;
            this.lblVehicleInfo.Text = "lblVehicleInfo";
            // 
            // lblTitleLicensePlate
            // 
            this.lblTitleLicensePlate.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLicensePlate.Location = new System.Drawing.Point(12, 433);
            this.lblTitleLicensePlate.Name = "lblTitleLicensePlate";
            this.lblTitleLicensePlate.Size = new System.Drawing.Size(200, 30);
            this.lblTitleLicensePlate.TabIndex = 8;
            this.lblTitleLicensePlate.Text = "lblTitleLicensePlate";
            // 
            // lblLicensePlate
            // 
            this.lblLicensePlate.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensePlate.Location = new System.Drawing.Point(218, 433);
            this.lblLicensePlate.Name = "lblLicensePlate";
            this.lblLicensePlate.Size = new System.Drawing.Size(200, 30);
            this.lblLicensePlate.TabIndex = 9;
            this.lblLicensePlate.Text = "lblLicensePlate";
            // 
            // lblTitleParkingSpace
            // 
            this.lblTitleParkingSpace.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleParkingSpace.Location = new System.Drawing.Point(428, 433);
            this.lblTitleParkingSpace.Name = "lblTitleParkingSpace";
            this.lblTitleParkingSpace.Size = new System.Drawing.Size(200, 30);
            this.lblTitleParkingSpace.TabIndex = 10;
            this.lblTitleParkingSpace.Text = "lblTitleParkingSpace";
            // 
            // lblParkingSpace
            // 
            this.lblParkingSpace.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParkingSpace.Location = new System.Drawing.Point(634, 433);
            this.lblParkingSpace.Name = "lblParkingSpace";
            this.lblParkingSpace.Size = new System.Drawing.Size(252, 30);
            this.lblParkingSpace.TabIndex = 11;
            this.lblParkingSpace.Text = "lblParkingSpace";
            // 
            // lblTitleVisitingDate
            // 
            this.lblTitleVisitingDate.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVisitingDate.Location = new System.Drawing.Point(12, 471);
            this.lblTitleVisitingDate.Name = "lblTitleVisitingDate";
            this.lblTitleVisitingDate.Size = new System.Drawing.Size(200, 30);
            this.lblTitleVisitingDate.TabIndex = 12;
            this.lblTitleVisitingDate.Text = "lblTitleVisitingDate";
            // 
            // lblVisitingDate
            // 
            this.lblVisitingDate.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitingDate.Location = new System.Drawing.Point(218, 471);
            this.lblVisitingDate.Name = "lblVisitingDate";
            this.lblVisitingDate.Size = new System.Drawing.Size(668, 30);
            this.lblVisitingDate.TabIndex = 13;
            this.lblVisitingDate.Text = "lblVisitingDate";
            // 
            // lblTitleValidUntil
            // 
            this.lblTitleValidUntil.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleValidUntil.Location = new System.Drawing.Point(12, 509);
            this.lblTitleValidUntil.Name = "lblTitleValidUntil";
            this.lblTitleValidUntil.Size = new System.Drawing.Size(200, 30);
            this.lblTitleValidUntil.TabIndex = 14;
            this.lblTitleValidUntil.Text = "lblTitleValidUntil";
            // 
            // lblValidUntil
            // 
            this.lblValidUntil.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidUntil.Location = new System.Drawing.Point(218, 509);
            this.lblValidUntil.Name = "lblValidUntil";
            this.lblValidUntil.Size = new System.Drawing.Size(668, 30);
            this.lblValidUntil.TabIndex = 15;
            this.lblValidUntil.Text = "lblValidUntil";
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(12, 544);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(879, 30);
            this.lblNote.TabIndex = 16;
            this.lblNote.Text = "NOTE: EXPIRES";
            // 
            // frmVisitorCarBadge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(894, 576);
            this.ControlBox = false;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblValidUntil);
            this.Controls.Add(this.lblTitleValidUntil);
            this.Controls.Add(this.lblVisitingDate);
            this.Controls.Add(this.lblTitleVisitingDate);
            this.Controls.Add(this.lblParkingSpace);
            this.Controls.Add(this.lblTitleParkingSpace);
            this.Controls.Add(this.lblLicensePlate);
            this.Controls.Add(this.lblTitleLicensePlate);
            this.Controls.Add(this.lblVehicleInfo);
            this.Controls.Add(this.lblTitleVehicleInfo);
            this.Controls.Add(this.lblVisitorName);
            this.Controls.Add(this.lblTitleVisitorName);
            this.Controls.Add(this.lblVisitorType);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblVisitingUnit);
            this.Controls.Add(this.lblTitleVisitingUnit);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorCarBadge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorCarBadge_Load);
            this.Shown += new System.EventHandler(this.frmVisitorCarBadge_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblVisitorType;
        private System.Windows.Forms.Label lblTitleVisitorName;
        private System.Windows.Forms.Label lblTitleVisitingUnit;
        private System.Windows.Forms.Label lblVisitorName;
        private System.Windows.Forms.Label lblVisitingUnit;
        private System.Windows.Forms.Label lblTitleVehicleInfo;
        private System.Windows.Forms.Label lblVehicleInfo;
        private System.Windows.Forms.Label lblTitleLicensePlate;
        private System.Windows.Forms.Label lblLicensePlate;
        private System.Windows.Forms.Label lblTitleParkingSpace;
        private System.Windows.Forms.Label lblParkingSpace;
        private System.Windows.Forms.Label lblTitleVisitingDate;
        private System.Windows.Forms.Label lblVisitingDate;
        private System.Windows.Forms.Label lblTitleValidUntil;
        private System.Windows.Forms.Label lblValidUntil;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblNote;
    }
}
