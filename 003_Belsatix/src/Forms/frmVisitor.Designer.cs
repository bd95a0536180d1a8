namespace Belsatix.Forms
{
    partial class frmVisitor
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblLastname = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblLastVehicle = new System.Windows.Forms.Label();
            this.lblAuthorizedBy = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblLastVehicleUsed = new System.Windows.Forms.Label();
            this.picVisitor = new System.Windows.Forms.PictureBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblAuthorizedByName = new System.Windows.Forms.Label();
            this.lblLicensePlate = new System.Windows.Forms.Label();
            this.txtLicensePlate = new System.Windows.Forms.TextBox();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.btnPhoto = new OBRADEX_Controls.ActionButton();
            this.btnRestrictions = new OBRADEX_Controls.ActionButton();
            this.btnLogVisitorIn = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.pnlPhotoVisitor = new System.Windows.Forms.Panel();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lstUnits = new System.Windows.Forms.ComboBox();
            this.lblComplex = new System.Windows.Forms.Label();
            this.lstComplexes = new System.Windows.Forms.ComboBox();
            this.lblVisiting = new System.Windows.Forms.Label();
            this.lstResidents = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).BeginInit();
            this.pnlPhotoVisitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(9, 148);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(57, 15);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "Nombre:";
            // 
            // lblLastname
            // 
            this.lblLastname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastname.AutoSize = true;
            this.lblLastname.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastname.Location = new System.Drawing.Point(377, 148);
            this.lblLastname.Name = "lblLastname";
            this.lblLastname.Size = new System.Drawing.Size(57, 15);
            this.lblLastname.TabIndex = 8;
            this.lblLastname.Text = "Apellido:";
            this.lblLastname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.Location = new System.Drawing.Point(9, 180);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(102, 15);
            this.lblLicense.TabIndex = 10;
            this.lblLicense.Text = "Driver's License:";
            // 
            // lblVehicle
            // 
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicle.Location = new System.Drawing.Point(9, 212);
            this.lblVehicle.Name = "lblVehicle";
            this.lblVehicle.Size = new System.Drawing.Size(54, 15);
            this.lblVehicle.TabIndex = 12;
            this.lblVehicle.Text = "Vehicle:";
            // 
            // lblLastVehicle
            // 
            this.lblLastVehicle.AutoSize = true;
            this.lblLastVehicle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastVehicle.Location = new System.Drawing.Point(9, 244);
            this.lblLastVehicle.Name = "lblLastVehicle";
            this.lblLastVehicle.Size = new System.Drawing.Size(140, 15);
            this.lblLastVehicle.TabIndex = 16;
            this.lblLastVehicle.Text = "Ultimo Vehículo usado:";
            // 
            // lblAuthorizedBy
            // 
            this.lblAuthorizedBy.AutoSize = true;
            this.lblAuthorizedBy.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorizedBy.Location = new System.Drawing.Point(9, 276);
            this.lblAuthorizedBy.Name = "lblAuthorizedBy";
            this.lblAuthorizedBy.Size = new System.Drawing.Size(91, 15);
            this.lblAuthorizedBy.TabIndex = 18;
            this.lblAuthorizedBy.Text = "Authorized by:";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(9, 308);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(47, 15);
            this.lblPhone.TabIndex = 20;
            this.lblPhone.Text = "Phone:";
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Location = new System.Drawing.Point(368, 308);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(66, 15);
            this.lblCompany.TabIndex = 22;
            this.lblCompany.Text = "Company:";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(9, 340);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(45, 15);
            this.lblNotes.TabIndex = 24;
            this.lblNotes.Text = "Notes:";
            // 
            // lblLastVehicleUsed
            // 
            this.lblLastVehicleUsed.AutoSize = true;
            this.lblLastVehicleUsed.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastVehicleUsed.Location = new System.Drawing.Point(138, 244);
            this.lblLastVehicleUsed.Name = "lblLastVehicleUsed";
            this.lblLastVehicleUsed.Size = new System.Drawing.Size(116, 15);
            this.lblLastVehicleUsed.TabIndex = 17;
            this.lblLastVehicleUsed.Text = "lblLastVehicleUsed";
            // 
            // picVisitor
            // 
            this.picVisitor.Location = new System.Drawing.Point(0, 0);
            this.picVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.picVisitor.Name = "picVisitor";
            this.picVisitor.Size = new System.Drawing.Size(140, 208);
            this.picVisitor.TabIndex = 10;
            this.picVisitor.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(137, 144);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(158, 23);
            this.txtName.TabIndex = 7;
            // 
            // txtLastname
            // 
            this.txtLastname.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastname.Location = new System.Drawing.Point(407, 144);
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(158, 23);
            this.txtLastname.TabIndex = 9;
            // 
            // txtLicense
            // 
            this.txtLicense.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicense.Location = new System.Drawing.Point(137, 176);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(158, 23);
            this.txtLicense.TabIndex = 11;
            // 
            // txtVehicle
            // 
            this.txtVehicle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVehicle.Location = new System.Drawing.Point(137, 208);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(158, 23);
            this.txtVehicle.TabIndex = 13;
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(137, 304);
            this.txtPhone.MaxLength = 15;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(158, 23);
            this.txtPhone.TabIndex = 21;
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
            // 
            // txtCompany
            // 
            this.txtCompany.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompany.Location = new System.Drawing.Point(407, 304);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(158, 23);
            this.txtCompany.TabIndex = 23;
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(137, 336);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(335, 73);
            this.txtNotes.TabIndex = 25;
            // 
            // lblAuthorizedByName
            // 
            this.lblAuthorizedByName.AutoSize = true;
            this.lblAuthorizedByName.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorizedByName.Location = new System.Drawing.Point(138, 276);
            this.lblAuthorizedByName.Name = "lblAuthorizedByName";
            this.lblAuthorizedByName.Size = new System.Drawing.Size(128, 15);
            this.lblAuthorizedByName.TabIndex = 19;
            this.lblAuthorizedByName.Text = "lblAuthorizedByName";
            // 
            // lblLicensePlate
            // 
            this.lblLicensePlate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLicensePlate.AutoSize = true;
            this.lblLicensePlate.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensePlate.Location = new System.Drawing.Point(346, 212);
            this.lblLicensePlate.Name = "lblLicensePlate";
            this.lblLicensePlate.Size = new System.Drawing.Size(88, 15);
            this.lblLicensePlate.TabIndex = 14;
            this.lblLicensePlate.Text = "License Plate:";
            this.lblLicensePlate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLicensePlate
            // 
            this.txtLicensePlate.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicensePlate.Location = new System.Drawing.Point(407, 208);
            this.txtLicensePlate.Name = "txtLicensePlate";
            this.txtLicensePlate.Size = new System.Drawing.Size(158, 23);
            this.txtLicensePlate.TabIndex = 15;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.Cancel;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.FontAwesome;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(524, 449);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(96, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSave.ButtonCaption = "Save";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = OBRADEX_Controls.ControlsCode.iconImage.Save;
            this.btnSave.IconType = OBRADEX_Controls.ControlsCode.iconType.FontAwesome;
            this.btnSave.ItemSelectable = false;
            this.btnSave.Location = new System.Drawing.Point(625, 449);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(96, 30);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 29;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnPhoto.ButtonCaption = "Take Photo";
            this.btnPhoto.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhoto.Icon = OBRADEX_Controls.ControlsCode.iconImage.Camera;
            this.btnPhoto.IconType = OBRADEX_Controls.ControlsCode.iconType.FontAwesome;
            this.btnPhoto.ItemSelectable = false;
            this.btnPhoto.Location = new System.Drawing.Point(580, 265);
            this.btnPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.btnPhoto.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnPhoto.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.RoundedCorners = true;
            this.btnPhoto.Size = new System.Drawing.Size(140, 30);
            this.btnPhoto.StretchToCaption = false;
            this.btnPhoto.TabIndex = 26;
            this.btnPhoto.Load += new System.EventHandler(this.btnPhoto_Load);
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnRestrictions
            // 
            this.btnRestrictions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestrictions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnRestrictions.ButtonCaption = "Ver Restricciones de Acceso";
            this.btnRestrictions.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestrictions.Icon = OBRADEX_Controls.ControlsCode.iconImage.Restrictions;
            this.btnRestrictions.IconType = OBRADEX_Controls.ControlsCode.iconType.FontAwesome;
            this.btnRestrictions.ItemSelectable = false;
            this.btnRestrictions.Location = new System.Drawing.Point(154, 449);
            this.btnRestrictions.Margin = new System.Windows.Forms.Padding(0);
            this.btnRestrictions.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnRestrictions.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnRestrictions.Name = "btnRestrictions";
            this.btnRestrictions.RoundedCorners = true;
            this.btnRestrictions.Size = new System.Drawing.Size(220, 30);
            this.btnRestrictions.StretchToCaption = false;
            this.btnRestrictions.TabIndex = 28;
            this.btnRestrictions.Click += new System.EventHandler(this.btnRestrictions_Click);
            // 
            // btnLogVisitorIn
            // 
            this.btnLogVisitorIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLogVisitorIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnLogVisitorIn.ButtonCaption = "Log Visitor In";
            this.btnLogVisitorIn.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogVisitorIn.Icon = OBRADEX_Controls.ControlsCode.iconImage.Login;
            this.btnLogVisitorIn.IconType = OBRADEX_Controls.ControlsCode.iconType.FontAwesome;
            this.btnLogVisitorIn.ItemSelectable = false;
            this.btnLogVisitorIn.Location = new System.Drawing.Point(9, 449);
            this.btnLogVisitorIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogVisitorIn.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnLogVisitorIn.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnLogVisitorIn.Name = "btnLogVisitorIn";
            this.btnLogVisitorIn.RoundedCorners = true;
            this.btnLogVisitorIn.Size = new System.Drawing.Size(139, 30);
            this.btnLogVisitorIn.StretchToCaption = false;
            this.btnLogVisitorIn.TabIndex = 27;
            this.btnLogVisitorIn.Click += new System.EventHandler(this.btnLogVisitorIn_Click);
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(732, 40);
            this.windowTitleBar1.TabIndex = 31;
            this.windowTitleBar1.TabStop = false;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.Visitor;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // pnlPhotoVisitor
            // 
            this.pnlPhotoVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhotoVisitor.Controls.Add(this.picVisitor);
            this.pnlPhotoVisitor.Location = new System.Drawing.Point(579, 54);
            this.pnlPhotoVisitor.Name = "pnlPhotoVisitor";
            this.pnlPhotoVisitor.Size = new System.Drawing.Size(140, 208);
            this.pnlPhotoVisitor.TabIndex = 32;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(9, 87);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(51, 15);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "Unidad:";
            // 
            // lstUnits
            // 
            this.lstUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstUnits.FormattingEnabled = true;
            this.lstUnits.Location = new System.Drawing.Point(137, 84);
            this.lstUnits.Name = "lstUnits";
            this.lstUnits.Size = new System.Drawing.Size(427, 21);
            this.lstUnits.TabIndex = 3;
            this.lstUnits.SelectedIndexChanged += new System.EventHandler(this.lstUnits_SelectedIndexChanged);
            this.lstUnits.SelectionChangeCommitted += new System.EventHandler(this.lstUnits_SelectionChangeCommitted);
            this.lstUnits.TextChanged += new System.EventHandler(this.lstUnits_TextChanged);
            // 
            // lblComplex
            // 
            this.lblComplex.AutoSize = true;
            this.lblComplex.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplex.Location = new System.Drawing.Point(9, 57);
            this.lblComplex.Name = "lblComplex";
            this.lblComplex.Size = new System.Drawing.Size(65, 15);
            this.lblComplex.TabIndex = 0;
            this.lblComplex.Text = "Complejo:";
            // 
            // lstComplexes
            // 
            this.lstComplexes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstComplexes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstComplexes.FormattingEnabled = true;
            this.lstComplexes.Location = new System.Drawing.Point(137, 54);
            this.lstComplexes.Name = "lstComplexes";
            this.lstComplexes.Size = new System.Drawing.Size(427, 21);
            this.lstComplexes.TabIndex = 1;
            this.lstComplexes.SelectedIndexChanged += new System.EventHandler(this.lstComplexes_SelectedIndexChanged);
            this.lstComplexes.TextChanged += new System.EventHandler(this.lstComplexes_TextChanged);
            // 
            // lblVisiting
            // 
            this.lblVisiting.AutoSize = true;
            this.lblVisiting.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisiting.Location = new System.Drawing.Point(9, 117);
            this.lblVisiting.Name = "lblVisiting";
            this.lblVisiting.Size = new System.Drawing.Size(64, 15);
            this.lblVisiting.TabIndex = 4;
            this.lblVisiting.Text = "Visitndo a";
            // 
            // lstResidents
            // 
            this.lstResidents.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstResidents.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstResidents.FormattingEnabled = true;
            this.lstResidents.Location = new System.Drawing.Point(137, 114);
            this.lstResidents.Name = "lstResidents";
            this.lstResidents.Size = new System.Drawing.Size(427, 21);
            this.lstResidents.TabIndex = 5;
            this.lstResidents.SelectedIndexChanged += new System.EventHandler(this.lstResidents_SelectedIndexChanged);
            // 
            // frmVisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 488);
            this.ControlBox = false;
            this.Controls.Add(this.lstResidents);
            this.Controls.Add(this.lblVisiting);
            this.Controls.Add(this.lstComplexes);
            this.Controls.Add(this.lblComplex);
            this.Controls.Add(this.lstUnits);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.pnlPhotoVisitor);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnPhoto);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtLicensePlate);
            this.Controls.Add(this.lblLicensePlate);
            this.Controls.Add(this.lblAuthorizedByName);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtVehicle);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblLastVehicleUsed);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblAuthorizedBy);
            this.Controls.Add(this.lblLastVehicle);
            this.Controls.Add(this.lblVehicle);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.lblLastname);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnRestrictions);
            this.Controls.Add(this.btnLogVisitorIn);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmVisitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).EndInit();
            this.pnlPhotoVisitor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLastname;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblLastVehicle;
        private System.Windows.Forms.Label lblAuthorizedBy;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblLastVehicleUsed;
        private System.Windows.Forms.PictureBox picVisitor;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label lblAuthorizedByName;
        private System.Windows.Forms.Label lblLicensePlate;
        private System.Windows.Forms.TextBox txtLicensePlate;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.ActionButton btnPhoto;
        private OBRADEX_Controls.ActionButton btnRestrictions;
        private OBRADEX_Controls.ActionButton btnLogVisitorIn;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Panel pnlPhotoVisitor;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox lstUnits;
        private System.Windows.Forms.Label lblComplex;
        private System.Windows.Forms.ComboBox lstComplexes;
        private System.Windows.Forms.Label lblVisiting;
        private System.Windows.Forms.ComboBox lstResidents;
    }
}
