namespace Belsatix.Forms
{
    partial class frmVisitorLogin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitleType = new System.Windows.Forms.Label();
            this.lstTypes = new System.Windows.Forms.ComboBox();
            this.chkMustBeAccompanied = new System.Windows.Forms.CheckBox();
            this.lblTitleVisitorName = new System.Windows.Forms.Label();
            this.lblTitlePartyOf = new System.Windows.Forms.Label();
            this.lblTitleComplex = new System.Windows.Forms.Label();
            this.lblTitleUnit = new System.Windows.Forms.Label();
            this.lblTitleResident = new System.Windows.Forms.Label();
            this.chkNotifyEveryone = new System.Windows.Forms.CheckBox();
            this.lblTitleVehicle = new System.Windows.Forms.Label();
            this.lblTitleLicensePlate = new System.Windows.Forms.Label();
            this.lblTitleParkingSpace = new System.Windows.Forms.Label();
            this.lblTitleAccess = new System.Windows.Forms.Label();
            this.lblTitleDate = new System.Windows.Forms.Label();
            this.lblAccess = new System.Windows.Forms.Label();
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.txtPartyOf = new System.Windows.Forms.TextBox();
            this.lstResident = new System.Windows.Forms.ComboBox();
            this.txtResident = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.txtLicensePlate = new System.Windows.Forms.TextBox();
            this.lstParkingSpace = new System.Windows.Forms.ComboBox();
            this.lblTitleLastEntries = new System.Windows.Forms.Label();
            this.lblLastEntries = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pnlPhotoVisitor = new System.Windows.Forms.Panel();
            this.picVisitor = new System.Windows.Forms.PictureBox();
            this.pnlPhotoLicensePlate = new System.Windows.Forms.Panel();
            this.picLicensePlate = new System.Windows.Forms.PictureBox();
            this.btnPhotoLicensePlate = new OBRADEX_Controls.ActionButton();
            this.btnPhotoVisitor = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnLogin = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.btnDeniedEntry = new OBRADEX_Controls.ActionButton();
            this.lstComplexes = new System.Windows.Forms.ComboBox();
            this.lstUnits = new System.Windows.Forms.ComboBox();
            this.pnlPhotoVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).BeginInit();
            this.pnlPhotoLicensePlate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLicensePlate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitleType
            // 
            this.lblTitleType.AutoSize = true;
            this.lblTitleType.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleType.Location = new System.Drawing.Point(12, 57);
            this.lblTitleType.Name = "lblTitleType";
            this.lblTitleType.Size = new System.Drawing.Size(103, 15);
            this.lblTitleType.TabIndex = 5;
            this.lblTitleType.Text = "Tipo de Visitante";
            // 
            // lstTypes
            // 
            this.lstTypes.FormattingEnabled = true;
            this.lstTypes.Location = new System.Drawing.Point(121, 53);
            this.lstTypes.Name = "lstTypes";
            this.lstTypes.Size = new System.Drawing.Size(525, 23);
            this.lstTypes.TabIndex = 6;
            // 
            // chkMustBeAccompanied
            // 
            this.chkMustBeAccompanied.AutoSize = true;
            this.chkMustBeAccompanied.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMustBeAccompanied.Location = new System.Drawing.Point(42, 90);
            this.chkMustBeAccompanied.Name = "chkMustBeAccompanied";
            this.chkMustBeAccompanied.Size = new System.Drawing.Size(317, 19);
            this.chkMustBeAccompanied.TabIndex = 7;
            this.chkMustBeAccompanied.Text = "Vistante debe estar acompanado en todo momento";
            this.chkMustBeAccompanied.UseVisualStyleBackColor = true;
            // 
            // lblTitleVisitorName
            // 
            this.lblTitleVisitorName.AutoSize = true;
            this.lblTitleVisitorName.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVisitorName.Location = new System.Drawing.Point(12, 123);
            this.lblTitleVisitorName.Name = "lblTitleVisitorName";
            this.lblTitleVisitorName.Size = new System.Drawing.Size(58, 15);
            this.lblTitleVisitorName.TabIndex = 8;
            this.lblTitleVisitorName.Text = "Visitante";
            // 
            // lblTitlePartyOf
            // 
            this.lblTitlePartyOf.AutoSize = true;
            this.lblTitlePartyOf.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlePartyOf.Location = new System.Drawing.Point(12, 156);
            this.lblTitlePartyOf.Name = "lblTitlePartyOf";
            this.lblTitlePartyOf.Size = new System.Drawing.Size(59, 15);
            this.lblTitlePartyOf.TabIndex = 9;
            this.lblTitlePartyOf.Text = "Grupo de";
            // 
            // lblTitleComplex
            // 
            this.lblTitleComplex.AutoSize = true;
            this.lblTitleComplex.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleComplex.Location = new System.Drawing.Point(12, 192);
            this.lblTitleComplex.Name = "lblTitleComplex";
            this.lblTitleComplex.Size = new System.Drawing.Size(61, 15);
            this.lblTitleComplex.TabIndex = 10;
            this.lblTitleComplex.Text = "Complejo";
            // 
            // lblTitleUnit
            // 
            this.lblTitleUnit.AutoSize = true;
            this.lblTitleUnit.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleUnit.Location = new System.Drawing.Point(12, 229);
            this.lblTitleUnit.Name = "lblTitleUnit";
            this.lblTitleUnit.Size = new System.Drawing.Size(47, 15);
            this.lblTitleUnit.TabIndex = 11;
            this.lblTitleUnit.Text = "Unidad";
            // 
            // lblTitleResident
            // 
            this.lblTitleResident.AutoSize = true;
            this.lblTitleResident.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleResident.Location = new System.Drawing.Point(12, 266);
            this.lblTitleResident.Name = "lblTitleResident";
            this.lblTitleResident.Size = new System.Drawing.Size(64, 15);
            this.lblTitleResident.TabIndex = 12;
            this.lblTitleResident.Text = "Residente";
            // 
            // chkNotifyEveryone
            // 
            this.chkNotifyEveryone.AutoSize = true;
            this.chkNotifyEveryone.Location = new System.Drawing.Point(121, 335);
            this.chkNotifyEveryone.Name = "chkNotifyEveryone";
            this.chkNotifyEveryone.Size = new System.Drawing.Size(190, 19);
            this.chkNotifyEveryone.TabIndex = 14;
            this.chkNotifyEveryone.Text = "Notificar a todos en la unidad";
            this.chkNotifyEveryone.UseVisualStyleBackColor = true;
            // 
            // lblTitleVehicle
            // 
            this.lblTitleVehicle.AutoSize = true;
            this.lblTitleVehicle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVehicle.Location = new System.Drawing.Point(12, 368);
            this.lblTitleVehicle.Name = "lblTitleVehicle";
            this.lblTitleVehicle.Size = new System.Drawing.Size(58, 15);
            this.lblTitleVehicle.TabIndex = 15;
            this.lblTitleVehicle.Text = "Vehículo";
            // 
            // lblTitleLicensePlate
            // 
            this.lblTitleLicensePlate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitleLicensePlate.AutoSize = true;
            this.lblTitleLicensePlate.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLicensePlate.Location = new System.Drawing.Point(442, 368);
            this.lblTitleLicensePlate.Name = "lblTitleLicensePlate";
            this.lblTitleLicensePlate.Size = new System.Drawing.Size(113, 15);
            this.lblTitleLicensePlate.TabIndex = 16;
            this.lblTitleLicensePlate.Text = "Placa del Vehículo";
            this.lblTitleLicensePlate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitleParkingSpace
            // 
            this.lblTitleParkingSpace.AutoSize = true;
            this.lblTitleParkingSpace.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleParkingSpace.Location = new System.Drawing.Point(12, 405);
            this.lblTitleParkingSpace.Name = "lblTitleParkingSpace";
            this.lblTitleParkingSpace.Size = new System.Drawing.Size(162, 15);
            this.lblTitleParkingSpace.TabIndex = 17;
            this.lblTitleParkingSpace.Text = "Puesto de Estacionamiento";
            // 
            // lblTitleAccess
            // 
            this.lblTitleAccess.AutoSize = true;
            this.lblTitleAccess.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleAccess.Location = new System.Drawing.Point(12, 438);
            this.lblTitleAccess.Name = "lblTitleAccess";
            this.lblTitleAccess.Size = new System.Drawing.Size(51, 15);
            this.lblTitleAccess.TabIndex = 18;
            this.lblTitleAccess.Text = "Acceso";
            // 
            // lblTitleDate
            // 
            this.lblTitleDate.AutoSize = true;
            this.lblTitleDate.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleDate.Location = new System.Drawing.Point(12, 548);
            this.lblTitleDate.Name = "lblTitleDate";
            this.lblTitleDate.Size = new System.Drawing.Size(42, 15);
            this.lblTitleDate.TabIndex = 19;
            this.lblTitleDate.Text = "Fecha";
            // 
            // lblAccess
            // 
            this.lblAccess.Location = new System.Drawing.Point(121, 438);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(525, 15);
            this.lblAccess.TabIndex = 20;
            this.lblAccess.Text = "lblAccess";
            this.lblAccess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAccess.UseMnemonic = false;
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.AutoSize = true;
            this.lblVisitorName.Location = new System.Drawing.Point(121, 123);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(90, 15);
            this.lblVisitorName.TabIndex = 21;
            this.lblVisitorName.Text = "lblVisitorName";
            this.lblVisitorName.UseMnemonic = false;
            // 
            // txtPartyOf
            // 
            this.txtPartyOf.Location = new System.Drawing.Point(121, 152);
            this.txtPartyOf.Name = "txtPartyOf";
            this.txtPartyOf.Size = new System.Drawing.Size(64, 23);
            this.txtPartyOf.TabIndex = 22;
            // 
            // lstResident
            // 
            this.lstResident.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstResident.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstResident.FormattingEnabled = true;
            this.lstResident.Location = new System.Drawing.Point(121, 262);
            this.lstResident.Name = "lstResident";
            this.lstResident.Size = new System.Drawing.Size(350, 23);
            this.lstResident.TabIndex = 26;
            this.lstResident.SelectedIndexChanged += new System.EventHandler(this.lstResident_SelectedIndexChanged);
            // 
            // txtResident
            // 
            this.txtResident.Location = new System.Drawing.Point(121, 300);
            this.txtResident.Name = "txtResident";
            this.txtResident.Size = new System.Drawing.Size(350, 23);
            this.txtResident.TabIndex = 27;
            this.txtResident.Visible = false;
            // 
            // txtVehicle
            // 
            this.txtVehicle.Location = new System.Drawing.Point(121, 364);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(278, 23);
            this.txtVehicle.TabIndex = 28;
            // 
            // txtLicensePlate
            // 
            this.txtLicensePlate.Location = new System.Drawing.Point(524, 364);
            this.txtLicensePlate.Name = "txtLicensePlate";
            this.txtLicensePlate.Size = new System.Drawing.Size(122, 23);
            this.txtLicensePlate.TabIndex = 29;
            // 
            // lstParkingSpace
            // 
            this.lstParkingSpace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstParkingSpace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstParkingSpace.FormattingEnabled = true;
            this.lstParkingSpace.Location = new System.Drawing.Point(180, 401);
            this.lstParkingSpace.Name = "lstParkingSpace";
            this.lstParkingSpace.Size = new System.Drawing.Size(466, 23);
            this.lstParkingSpace.TabIndex = 30;
            this.lstParkingSpace.SelectedIndexChanged += new System.EventHandler(this.lstParkingSpace_SelectedIndexChanged);
            // 
            // lblTitleLastEntries
            // 
            this.lblTitleLastEntries.AutoSize = true;
            this.lblTitleLastEntries.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLastEntries.Location = new System.Drawing.Point(12, 467);
            this.lblTitleLastEntries.Name = "lblTitleLastEntries";
            this.lblTitleLastEntries.Size = new System.Drawing.Size(105, 15);
            this.lblTitleLastEntries.TabIndex = 31;
            this.lblTitleLastEntries.Text = "Ultimas entradas";
            // 
            // lblLastEntries
            // 
            this.lblLastEntries.Location = new System.Drawing.Point(118, 467);
            this.lblLastEntries.Name = "lblLastEntries";
            this.lblLastEntries.Size = new System.Drawing.Size(522, 71);
            this.lblLastEntries.TabIndex = 32;
            this.lblLastEntries.Text = "lblLastEntries";
            this.lblLastEntries.UseMnemonic = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(118, 548);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(47, 15);
            this.lblDate.TabIndex = 33;
            this.lblDate.Text = "lblDate";
            this.lblDate.UseMnemonic = false;
            // 
            // pnlPhotoVisitor
            // 
            this.pnlPhotoVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhotoVisitor.Controls.Add(this.picVisitor);
            this.pnlPhotoVisitor.Location = new System.Drawing.Point(662, 53);
            this.pnlPhotoVisitor.Name = "pnlPhotoVisitor";
            this.pnlPhotoVisitor.Size = new System.Drawing.Size(186, 280);
            this.pnlPhotoVisitor.TabIndex = 34;
            // 
            // picVisitor
            // 
            this.picVisitor.Location = new System.Drawing.Point(0, 0);
            this.picVisitor.Name = "picVisitor";
            this.picVisitor.Size = new System.Drawing.Size(210, 280);
            this.picVisitor.TabIndex = 0;
            this.picVisitor.TabStop = false;
            // 
            // pnlPhotoLicensePlate
            // 
            this.pnlPhotoLicensePlate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhotoLicensePlate.Controls.Add(this.picLicensePlate);
            this.pnlPhotoLicensePlate.Location = new System.Drawing.Point(662, 402);
            this.pnlPhotoLicensePlate.Name = "pnlPhotoLicensePlate";
            this.pnlPhotoLicensePlate.Size = new System.Drawing.Size(186, 124);
            this.pnlPhotoLicensePlate.TabIndex = 35;
            // 
            // picLicensePlate
            // 
            this.picLicensePlate.Location = new System.Drawing.Point(0, 0);
            this.picLicensePlate.Name = "picLicensePlate";
            this.picLicensePlate.Size = new System.Drawing.Size(210, 157);
            this.picLicensePlate.TabIndex = 0;
            this.picLicensePlate.TabStop = false;
            // 
            // btnPhotoLicensePlate
            // 
            this.btnPhotoLicensePlate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnPhotoLicensePlate.ButtonCaption = "Placa del Vehiculo";
            this.btnPhotoLicensePlate.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhotoLicensePlate.Icon = ((OBRADEX_Controls.ControlsCode.iconImage)(12));
            this.btnPhotoLicensePlate.IconType = ((OBRADEX_Controls.ControlsCode.iconType)(1));
            this.btnPhotoLicensePlate.ItemSelectable = false;
            this.btnPhotoLicensePlate.Location = new System.Drawing.Point(662, 531);
            this.btnPhotoLicensePlate.Margin = new System.Windows.Forms.Padding(0);
            this.btnPhotoLicensePlate.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnPhotoLicensePlate.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPhotoLicensePlate.Name = "btnPhotoLicensePlate";
            this.btnPhotoLicensePlate.RoundedCorners = true;
            this.btnPhotoLicensePlate.Size = new System.Drawing.Size(186, 30);
            this.btnPhotoLicensePlate.StretchToCaption = false;
            this.btnPhotoLicensePlate.TabIndex = 4;
            this.btnPhotoLicensePlate.Click += new System.EventHandler(this.btnPhotoLicensePlate_Click);
            // 
            // btnPhotoVisitor
            // 
            this.btnPhotoVisitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnPhotoVisitor.ButtonCaption = "Visitante";
            this.btnPhotoVisitor.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhotoVisitor.Icon = ((OBRADEX_Controls.ControlsCode.iconImage)(12));
            this.btnPhotoVisitor.IconType = ((OBRADEX_Controls.ControlsCode.iconType)(1));
            this.btnPhotoVisitor.ItemSelectable = false;
            this.btnPhotoVisitor.Location = new System.Drawing.Point(662, 337);
            this.btnPhotoVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnPhotoVisitor.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnPhotoVisitor.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPhotoVisitor.Name = "btnPhotoVisitor";
            this.btnPhotoVisitor.RoundedCorners = true;
            this.btnPhotoVisitor.Size = new System.Drawing.Size(186, 30);
            this.btnPhotoVisitor.StretchToCaption = false;
            this.btnPhotoVisitor.TabIndex = 3;
            this.btnPhotoVisitor.Click += new System.EventHandler(this.btnPhotoVisitor_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = ((OBRADEX_Controls.ControlsCode.iconImage)(13));
            this.btnCancel.IconType = ((OBRADEX_Controls.ControlsCode.iconType)(1));
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(750, 583);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnLogin.ButtonCaption = "Button Caption";
            this.btnLogin.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Icon = ((OBRADEX_Controls.ControlsCode.iconImage)(42));
            this.btnLogin.IconType = ((OBRADEX_Controls.ControlsCode.iconType)(1));
            this.btnLogin.ItemSelectable = false;
            this.btnLogin.Location = new System.Drawing.Point(15, 583);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnLogin.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.RoundedCorners = true;
            this.btnLogin.Size = new System.Drawing.Size(150, 30);
            this.btnLogin.StretchToCaption = false;
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(859, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = ((OBRADEX_Controls.ControlsCode.iconImage)(42));
            this.windowTitleBar1.WindowTitle = "Visitor Log In";
            // 
            // btnDeniedEntry
            // 
            this.btnDeniedEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeniedEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnDeniedEntry.ButtonCaption = "Acceso Negado";
            this.btnDeniedEntry.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeniedEntry.Icon = ((OBRADEX_Controls.ControlsCode.iconImage)(19));
            this.btnDeniedEntry.IconType = ((OBRADEX_Controls.ControlsCode.iconType)(1));
            this.btnDeniedEntry.ItemSelectable = false;
            this.btnDeniedEntry.Location = new System.Drawing.Point(170, 583);
            this.btnDeniedEntry.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeniedEntry.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnDeniedEntry.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnDeniedEntry.Name = "btnDeniedEntry";
            this.btnDeniedEntry.RoundedCorners = true;
            this.btnDeniedEntry.Size = new System.Drawing.Size(139, 30);
            this.btnDeniedEntry.StretchToCaption = false;
            this.btnDeniedEntry.TabIndex = 38;
            this.btnDeniedEntry.Click += new System.EventHandler(this.btnDeniedEntry_Click);
            // 
            // lstComplexes
            // 
            this.lstComplexes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstComplexes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstComplexes.FormattingEnabled = true;
            this.lstComplexes.Location = new System.Drawing.Point(121, 188);
            this.lstComplexes.Name = "lstComplexes";
            this.lstComplexes.Size = new System.Drawing.Size(350, 23);
            this.lstComplexes.TabIndex = 39;
            this.lstComplexes.SelectedIndexChanged += new System.EventHandler(this.lstComplexes_SelectedIndexChanged);
            // 
            // lstUnits
            // 
            this.lstUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstUnits.FormattingEnabled = true;
            this.lstUnits.Location = new System.Drawing.Point(121, 225);
            this.lstUnits.Name = "lstUnits";
            this.lstUnits.Size = new System.Drawing.Size(350, 23);
            this.lstUnits.TabIndex = 40;
            this.lstUnits.SelectedIndexChanged += new System.EventHandler(this.lstUnits_SelectedIndexChanged);
            // 
            // frmVisitorLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 622);
            this.ControlBox = false;
            this.Controls.Add(this.lstUnits);
            this.Controls.Add(this.lstComplexes);
            this.Controls.Add(this.btnDeniedEntry);
            this.Controls.Add(this.chkNotifyEveryone);
            this.Controls.Add(this.pnlPhotoLicensePlate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblLastEntries);
            this.Controls.Add(this.lblTitleLastEntries);
            this.Controls.Add(this.lstParkingSpace);
            this.Controls.Add(this.txtLicensePlate);
            this.Controls.Add(this.txtVehicle);
            this.Controls.Add(this.txtResident);
            this.Controls.Add(this.lstResident);
            this.Controls.Add(this.txtPartyOf);
            this.Controls.Add(this.lblVisitorName);
            this.Controls.Add(this.lblAccess);
            this.Controls.Add(this.lblTitleDate);
            this.Controls.Add(this.lblTitleAccess);
            this.Controls.Add(this.lblTitleParkingSpace);
            this.Controls.Add(this.lblTitleLicensePlate);
            this.Controls.Add(this.lblTitleVehicle);
            this.Controls.Add(this.lblTitleResident);
            this.Controls.Add(this.lblTitleUnit);
            this.Controls.Add(this.lblTitleComplex);
            this.Controls.Add(this.lblTitlePartyOf);
            this.Controls.Add(this.lblTitleVisitorName);
            this.Controls.Add(this.chkMustBeAccompanied);
            this.Controls.Add(this.lstTypes);
            this.Controls.Add(this.lblTitleType);
            this.Controls.Add(this.btnPhotoLicensePlate);
            this.Controls.Add(this.btnPhotoVisitor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.pnlPhotoVisitor);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorLogin_Load);
            this.pnlPhotoVisitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).EndInit();
            this.pnlPhotoLicensePlate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLicensePlate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnLogin;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnPhotoVisitor;
        private OBRADEX_Controls.ActionButton btnPhotoLicensePlate;
        private System.Windows.Forms.Label lblTitleType;
        private System.Windows.Forms.ComboBox lstTypes;
        private System.Windows.Forms.CheckBox chkMustBeAccompanied;
        private System.Windows.Forms.Label lblTitleVisitorName;
        private System.Windows.Forms.Label lblTitlePartyOf;
        private System.Windows.Forms.Label lblTitleComplex;
        private System.Windows.Forms.Label lblTitleUnit;
        private System.Windows.Forms.Label lblTitleResident;
        private System.Windows.Forms.CheckBox chkNotifyEveryone;
        private System.Windows.Forms.Label lblTitleVehicle;
        private System.Windows.Forms.Label lblTitleLicensePlate;
        private System.Windows.Forms.Label lblTitleParkingSpace;
        private System.Windows.Forms.Label lblTitleAccess;
        private System.Windows.Forms.Label lblTitleDate;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.Label lblVisitorName;
        private System.Windows.Forms.TextBox txtPartyOf;
        private System.Windows.Forms.ComboBox lstResident;
        private System.Windows.Forms.TextBox txtResident;
        private System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.TextBox txtLicensePlate;
        private System.Windows.Forms.ComboBox lstParkingSpace;
        private System.Windows.Forms.Label lblTitleLastEntries;
        private System.Windows.Forms.Label lblLastEntries;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Panel pnlPhotoVisitor;
        private System.Windows.Forms.Panel pnlPhotoLicensePlate;
        private System.Windows.Forms.PictureBox picVisitor;
        private System.Windows.Forms.PictureBox picLicensePlate;
        private OBRADEX_Controls.ActionButton btnDeniedEntry;
        private System.Windows.Forms.ComboBox lstComplexes;
        private System.Windows.Forms.ComboBox lstUnits;
    }
}
