using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmVisitorScan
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
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lblVisitingTitle = new System.Windows.Forms.Label();
            this.lblVisiting = new System.Windows.Forms.Label();
            this.lblUnitTitle = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblPhoneTitle = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblNameTitle = new System.Windows.Forms.Label();
            this.lblLastnameTitle = new System.Windows.Forms.Label();
            this.lblLicenseTitle = new System.Windows.Forms.Label();
            this.lblMatches = new System.Windows.Forms.Label();
            this.lblNoMatch = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.picVisitor = new System.Windows.Forms.PictureBox();
            this.lvwVisitors = new System.Windows.Forms.ListView();
            this.btnScan = new OBRADEX_Controls.ActionButton();
            this.btnLogIn = new OBRADEX_Controls.ActionButton();
            this.btnNewVisitor = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).BeginInit();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(640, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.iconUserCard;
            this.windowTitleBar1.WindowTitle = "Scan ID";
            // 
            // lblVisitingTitle
            // 
            this.lblVisitingTitle.AutoSize = true;
            this.lblVisitingTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVisitingTitle.Location = new System.Drawing.Point(12, 56);
            this.lblVisitingTitle.Name = "lblVisitingTitle";
            this.lblVisitingTitle.Size = new System.Drawing.Size(60, 15);
            this.lblVisitingTitle.TabIndex = 1;
            this.lblVisitingTitle.Text = "Visiting";
            // 
            // lblVisiting
            // 
            this.lblVisiting.AutoSize = true;
            this.lblVisiting.Location = new System.Drawing.Point(130, 56);
            this.lblVisiting.Name = "lblVisiting";
            this.lblVisiting.Size = new System.Drawing.Size(60, 15);
            this.lblVisiting.TabIndex = 2;
            this.lblVisiting.Text = "Resident";
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.AutoSize = true;
            this.lblUnitTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.Location = new System.Drawing.Point(12, 80);
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Size = new System.Drawing.Size(30, 15);
            this.lblUnitTitle.TabIndex = 3;
            this.lblUnitTitle.Text = "Unit";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(130, 80);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(30, 15);
            this.lblUnit.TabIndex = 4;
            this.lblUnit.Text = "Unit";
            // 
            // lblPhoneTitle
            // 
            this.lblPhoneTitle.AutoSize = true;
            this.lblPhoneTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPhoneTitle.Location = new System.Drawing.Point(12, 104);
            this.lblPhoneTitle.Name = "lblPhoneTitle";
            this.lblPhoneTitle.Size = new System.Drawing.Size(45, 15);
            this.lblPhoneTitle.TabIndex = 5;
            this.lblPhoneTitle.Text = "Phone";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(130, 104);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(45, 15);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "Phone";
            // 
            // picVisitor
            // 
            this.picVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picVisitor.Location = new System.Drawing.Point(508, 52);
            this.picVisitor.Name = "picVisitor";
            this.picVisitor.Size = new System.Drawing.Size(120, 169);
            this.picVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picVisitor.TabIndex = 7;
            this.picVisitor.TabStop = false;
            // 
            // lblNameTitle
            // 
            this.lblNameTitle.AutoSize = true;
            this.lblNameTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNameTitle.Location = new System.Drawing.Point(12, 143);
            this.lblNameTitle.Name = "lblNameTitle";
            this.lblNameTitle.Size = new System.Drawing.Size(42, 15);
            this.lblNameTitle.TabIndex = 8;
            this.lblNameTitle.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 140);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(360, 23);
            this.txtName.TabIndex = 9;
            // 
            // lblLastnameTitle
            // 
            this.lblLastnameTitle.AutoSize = true;
            this.lblLastnameTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLastnameTitle.Location = new System.Drawing.Point(12, 172);
            this.lblLastnameTitle.Name = "lblLastnameTitle";
            this.lblLastnameTitle.Size = new System.Drawing.Size(70, 15);
            this.lblLastnameTitle.TabIndex = 10;
            this.lblLastnameTitle.Text = "Last Name";
            // 
            // txtLastname
            // 
            this.txtLastname.Location = new System.Drawing.Point(130, 169);
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.ReadOnly = true;
            this.txtLastname.Size = new System.Drawing.Size(360, 23);
            this.txtLastname.TabIndex = 11;
            // 
            // lblLicenseTitle
            // 
            this.lblLicenseTitle.AutoSize = true;
            this.lblLicenseTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLicenseTitle.Location = new System.Drawing.Point(12, 201);
            this.lblLicenseTitle.Name = "lblLicenseTitle";
            this.lblLicenseTitle.Size = new System.Drawing.Size(105, 15);
            this.lblLicenseTitle.TabIndex = 12;
            this.lblLicenseTitle.Text = "Driver's License";
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(130, 198);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.ReadOnly = true;
            this.txtLicense.Size = new System.Drawing.Size(360, 23);
            this.txtLicense.TabIndex = 13;
            // 
            // lblMatches
            // 
            this.lblMatches.AutoSize = true;
            this.lblMatches.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMatches.Location = new System.Drawing.Point(12, 236);
            this.lblMatches.Name = "lblMatches";
            this.lblMatches.Size = new System.Drawing.Size(290, 15);
            this.lblMatches.TabIndex = 14;
            this.lblMatches.Text = "Visitors of this unit matching the scanned ID";
            // 
            // lvwVisitors
            // 
            this.lvwVisitors.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lvwVisitors.FullRowSelect = true;
            this.lvwVisitors.HideSelection = false;
            this.lvwVisitors.Location = new System.Drawing.Point(12, 256);
            this.lvwVisitors.MultiSelect = false;
            this.lvwVisitors.Name = "lvwVisitors";
            this.lvwVisitors.Size = new System.Drawing.Size(616, 140);
            this.lvwVisitors.TabIndex = 15;
            this.lvwVisitors.UseCompatibleStateImageBehavior = false;
            this.lvwVisitors.View = System.Windows.Forms.View.Details;
            this.lvwVisitors.SelectedIndexChanged += new System.EventHandler(this.lvwVisitors_SelectedIndexChanged);
            this.lvwVisitors.DoubleClick += new System.EventHandler(this.lvwVisitors_DoubleClick);
            // 
            // lblNoMatch
            // 
            this.lblNoMatch.AutoSize = true;
            this.lblNoMatch.Location = new System.Drawing.Point(12, 404);
            this.lblNoMatch.Name = "lblNoMatch";
            this.lblNoMatch.Size = new System.Drawing.Size(290, 15);
            this.lblNoMatch.TabIndex = 16;
            this.lblNoMatch.Text = "No visitor of this unit matches the scanned ID.";
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnScan.ButtonCaption = "Scan";
            this.btnScan.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.Icon = iconImage.Barcode;
            this.btnScan.IconType = iconType.Solid;
            this.btnScan.ItemSelectable = false;
            this.btnScan.Location = new System.Drawing.Point(12, 430);
            this.btnScan.Margin = new System.Windows.Forms.Padding(0);
            this.btnScan.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnScan.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnScan.Name = "btnScan";
            this.btnScan.RoundedCorners = true;
            this.btnScan.Size = new System.Drawing.Size(120, 30);
            this.btnScan.StretchToCaption = false;
            this.btnScan.TabIndex = 17;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnLogIn
            // 
            this.btnLogIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnLogIn.ButtonCaption = "Log Visitor In";
            this.btnLogIn.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogIn.Icon = iconImage.Login;
            this.btnLogIn.IconType = iconType.Solid;
            this.btnLogIn.ItemSelectable = false;
            this.btnLogIn.Location = new System.Drawing.Point(252, 430);
            this.btnLogIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogIn.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnLogIn.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.RoundedCorners = true;
            this.btnLogIn.Size = new System.Drawing.Size(120, 30);
            this.btnLogIn.StretchToCaption = false;
            this.btnLogIn.TabIndex = 18;
            this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
            // 
            // btnNewVisitor
            // 
            this.btnNewVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewVisitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnNewVisitor.ButtonCaption = "Add Visitor";
            this.btnNewVisitor.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewVisitor.Icon = iconImage.UserPlus;
            this.btnNewVisitor.IconType = iconType.Solid;
            this.btnNewVisitor.ItemSelectable = false;
            this.btnNewVisitor.Location = new System.Drawing.Point(380, 430);
            this.btnNewVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewVisitor.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnNewVisitor.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnNewVisitor.Name = "btnNewVisitor";
            this.btnNewVisitor.RoundedCorners = true;
            this.btnNewVisitor.Size = new System.Drawing.Size(120, 30);
            this.btnNewVisitor.StretchToCaption = false;
            this.btnNewVisitor.TabIndex = 19;
            this.btnNewVisitor.Click += new System.EventHandler(this.btnNewVisitor_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage._cancel;
            this.btnCancel.IconType = iconType.Solid;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(508, 430);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmVisitorScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 472);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNewVisitor);
            this.Controls.Add(this.btnLogIn);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.lvwVisitors);
            this.Controls.Add(this.picVisitor);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblNoMatch);
            this.Controls.Add(this.lblMatches);
            this.Controls.Add(this.lblLicenseTitle);
            this.Controls.Add(this.lblLastnameTitle);
            this.Controls.Add(this.lblNameTitle);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblPhoneTitle);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblUnitTitle);
            this.Controls.Add(this.lblVisiting);
            this.Controls.Add(this.lblVisitingTitle);
            this.Controls.Add(this.windowTitleBar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorScan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorScan_Load);
            this.Shown += new System.EventHandler(this.frmVisitorScan_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblVisitingTitle;
        private System.Windows.Forms.Label lblVisiting;
        private System.Windows.Forms.Label lblUnitTitle;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblPhoneTitle;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblNameTitle;
        private System.Windows.Forms.Label lblLastnameTitle;
        private System.Windows.Forms.Label lblLicenseTitle;
        private System.Windows.Forms.Label lblMatches;
        private System.Windows.Forms.Label lblNoMatch;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.PictureBox picVisitor;
        private System.Windows.Forms.ListView lvwVisitors;
        private OBRADEX_Controls.ActionButton btnScan;
        private OBRADEX_Controls.ActionButton btnLogIn;
        private OBRADEX_Controls.ActionButton btnNewVisitor;
        private OBRADEX_Controls.ActionButton btnCancel;
    }
}
