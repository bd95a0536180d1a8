namespace Belsatix
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlNavigation;
        private System.Windows.Forms.Panel pnlMenuContainer;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblCommunity;
        private System.Windows.Forms.Panel mainMenu;
        private System.Windows.Forms.Label lblCloseTop;
        private System.Windows.Forms.Label lblCloseBack;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblSystem;
        private System.Windows.Forms.Panel pnlVersion;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.PictureBox picBGMenu;
        private System.Windows.Forms.Label imgOnline;
        private System.Windows.Forms.Panel pnlWait;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlSessionMenu;
        private OBRADEX_Controls.RoundActionButton btnLoggedUser;
        private OBRADEX_Controls.RoundActionButton btnMessages;
        private OBRADEX_Controls.RoundActionButton btnNotifications;
        private OBRADEX_Controls.RoundActionButton btnSettings;
        private System.Windows.Forms.Label lblPoweredByDaltalin;
        private OBRADEX_Controls.ActionButton btnSearch;
        private System.Windows.Forms.Panel pnlSearchMenu;
        private System.Windows.Forms.ToolTip toolTip1;
        private OBRADEX_Controls.RoundActionButton btnShiftNotes;
        private System.Windows.Forms.Label lblEraseSearch;
        private System.Windows.Forms.Label lblSynching;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlNavigation = new System.Windows.Forms.Panel();
            this.pnlVersion = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblOnline = new System.Windows.Forms.Label();
            this.imgOnline = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblPoweredByDaltalin = new System.Windows.Forms.Label();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.lblSystem = new System.Windows.Forms.Label();
            this.pnlMenuContainer = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.Panel();
            this.picBGMenu = new System.Windows.Forms.PictureBox();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblEraseSearch = new System.Windows.Forms.Label();
            this.btnShiftNotes = new OBRADEX_Controls.RoundActionButton();
            this.btnSearch = new OBRADEX_Controls.ActionButton();
            this.lblCloseTop = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblCommunity = new System.Windows.Forms.Label();
            this.lblCloseBack = new System.Windows.Forms.Label();
            this.btnMessages = new OBRADEX_Controls.RoundActionButton();
            this.btnNotifications = new OBRADEX_Controls.RoundActionButton();
            this.btnLoggedUser = new OBRADEX_Controls.RoundActionButton();
            this.btnSettings = new OBRADEX_Controls.RoundActionButton();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlSearchMenu = new System.Windows.Forms.Panel();
            this.pnlSessionMenu = new System.Windows.Forms.Panel();
            this.pnlWait = new System.Windows.Forms.Panel();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblLoading = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblSynching = new System.Windows.Forms.Label();
            this.pnlNavigation.SuspendLayout();
            this.pnlVersion.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.pnlMenuContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBGMenu)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.pnlWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNavigation
            // 
            this.pnlNavigation.BackColor = System.Drawing.Color.Transparent;
            this.pnlNavigation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlNavigation.Controls.Add(this.pnlVersion);
            this.pnlNavigation.Controls.Add(this.pnlTitle);
            this.pnlNavigation.Controls.Add(this.pnlMenuContainer);
            this.pnlNavigation.Controls.Add(this.picBGMenu);
            this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNavigation.Location = new System.Drawing.Point(0, 0);
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.Size = new System.Drawing.Size(250, 668);
            this.pnlNavigation.TabIndex = 0;
            this.pnlNavigation.Resize += new System.EventHandler(this.pnlNavigation_Resize);
            // 
            // pnlVersion
            // 
            this.pnlVersion.Controls.Add(this.lblVersion);
            this.pnlVersion.Controls.Add(this.imgOnline);
            this.pnlVersion.Controls.Add(this.lblOnline);
            this.pnlVersion.Controls.Add(this.lblSynching);
            this.pnlVersion.Location = new System.Drawing.Point(0, 601);
            this.pnlVersion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVersion.Name = "pnlVersion";
            this.pnlVersion.Size = new System.Drawing.Size(292, 29);
            this.pnlVersion.TabIndex = 5;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(191, 3);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(92, 22);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.Text = "V 0.00.000";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // lblOnline
            // 
            this.lblOnline.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.ForeColor = System.Drawing.Color.White;
            this.lblOnline.Location = new System.Drawing.Point(31, 3);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(108, 23);
            this.lblOnline.TabIndex = 1;
            this.lblOnline.Text = "Online";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOnline.UseMnemonic = false;
            // 
            // imgOnline
            // 
            this.imgOnline.AutoSize = true;
            this.imgOnline.Font = new System.Drawing.Font("Wingdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.imgOnline.Location = new System.Drawing.Point(9, 3);
            this.imgOnline.Margin = new System.Windows.Forms.Padding(0);
            this.imgOnline.Name = "imgOnline";
            this.imgOnline.Size = new System.Drawing.Size(21, 23);
            this.imgOnline.TabIndex = 5;
            this.imgOnline.Text = "®";
            this.imgOnline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imgOnline.UseCompatibleTextRendering = true;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Controls.Add(this.lblPoweredByDaltalin);
            this.pnlTitle.Controls.Add(this.imgLogo);
            this.pnlTitle.Controls.Add(this.lblSystem);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(283, 60);
            this.pnlTitle.TabIndex = 4;
            this.pnlTitle.Resize += new System.EventHandler(this.pnlTitle_Resize);
            // 
            // lblPoweredByDaltalin
            // 
            this.lblPoweredByDaltalin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoweredByDaltalin.AutoSize = true;
            this.lblPoweredByDaltalin.Font = new System.Drawing.Font("Roboto", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoweredByDaltalin.ForeColor = System.Drawing.Color.White;
            this.lblPoweredByDaltalin.Location = new System.Drawing.Point(199, 47);
            this.lblPoweredByDaltalin.Name = "lblPoweredByDaltalin";
            this.lblPoweredByDaltalin.Size = new System.Drawing.Size(78, 10);
            this.lblPoweredByDaltalin.TabIndex = 9;
            this.lblPoweredByDaltalin.Text = "Powered by Daltalin";
            this.lblPoweredByDaltalin.Click += new System.EventHandler(this.openDaltalinSite);
            // 
            // imgLogo
            // 
            this.imgLogo.Image = ((System.Drawing.Image)(resources.GetObject("imgLogo.Image")));
            this.imgLogo.Location = new System.Drawing.Point(6, 6);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(41, 40);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgLogo.TabIndex = 8;
            this.imgLogo.TabStop = false;
            this.imgLogo.Click += new System.EventHandler(this.openDaltalinSite);
            // 
            // lblSystem
            // 
            this.lblSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSystem.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystem.ForeColor = System.Drawing.Color.White;
            this.lblSystem.Location = new System.Drawing.Point(83, 0);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(197, 34);
            this.lblSystem.TabIndex = 0;
            this.lblSystem.Text = "DALTALIN";
            this.lblSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSystem.Click += new System.EventHandler(this.openDaltalinSite);
            // 
            // pnlMenuContainer
            // 
            this.pnlMenuContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenuContainer.Controls.Add(this.mainMenu);
            this.pnlMenuContainer.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMenuContainer.Location = new System.Drawing.Point(0, 160);
            this.pnlMenuContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMenuContainer.Name = "pnlMenuContainer";
            this.pnlMenuContainer.Size = new System.Drawing.Size(288, 363);
            this.pnlMenuContainer.TabIndex = 1;
            this.pnlMenuContainer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlMenuContainer_Scroll);
            this.pnlMenuContainer.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pnlMenuContainer_MouseWheel);
            this.pnlMenuContainer.Resize += new System.EventHandler(this.pnlMenuContainer_Resize);
            // 
            // mainMenu
            // 
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(285, 235);
            this.mainMenu.TabIndex = 0;
            // 
            // picBGMenu
            // 
            this.picBGMenu.BackColor = System.Drawing.Color.Transparent;
            this.picBGMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBGMenu.Location = new System.Drawing.Point(0, 0);
            this.picBGMenu.Margin = new System.Windows.Forms.Padding(0);
            this.picBGMenu.Name = "picBGMenu";
            this.picBGMenu.Size = new System.Drawing.Size(300, 605);
            this.picBGMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBGMenu.TabIndex = 2;
            this.picBGMenu.TabStop = false;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Controls.Add(this.lblEraseSearch);
            this.pnlSearch.Controls.Add(this.btnShiftNotes);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblCloseTop);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.lblCommunity);
            this.pnlSearch.Controls.Add(this.lblCloseBack);
            this.pnlSearch.Controls.Add(this.btnMessages);
            this.pnlSearch.Controls.Add(this.btnNotifications);
            this.pnlSearch.Controls.Add(this.btnLoggedUser);
            this.pnlSearch.Controls.Add(this.btnSettings);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(250, 0);
            this.pnlSearch.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1232, 60);
            this.pnlSearch.TabIndex = 1;
            this.pnlSearch.MouseHover += new System.EventHandler(this.pnlSearch_MouseHover);
            this.pnlSearch.Resize += new System.EventHandler(this.pnlSearch_Resize);
            // 
            // lblEraseSearch
            // 
            this.lblEraseSearch.AutoSize = true;
            this.lblEraseSearch.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblEraseSearch.Font = new System.Drawing.Font("Wingdings 2", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblEraseSearch.Location = new System.Drawing.Point(736, 25);
            this.lblEraseSearch.Name = "lblEraseSearch";
            this.lblEraseSearch.Size = new System.Drawing.Size(22, 17);
            this.lblEraseSearch.TabIndex = 18;
            this.lblEraseSearch.Text = "Í";
            this.lblEraseSearch.Click += new System.EventHandler(this.lblEraseSearch_Click);
            // 
            // btnShiftNotes
            // 
            this.btnShiftNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShiftNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnShiftNotes.bubbleText = 0;
            this.btnShiftNotes.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_clipboard_notes;
            this.btnShiftNotes.Location = new System.Drawing.Point(1023, 8);
            this.btnShiftNotes.Margin = new System.Windows.Forms.Padding(0);
            this.btnShiftNotes.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnShiftNotes.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnShiftNotes.Name = "btnShiftNotes";
            this.btnShiftNotes.Size = new System.Drawing.Size(40, 40);
            this.btnShiftNotes.TabIndex = 17;
            this.btnShiftNotes.Click += new System.EventHandler(this.btnShiftNotes_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSearch.ButtonCaption = "";
            this.btnSearch.Font = new System.Drawing.Font("Font Awesome 5 Pro Solid", 8.25f);
            this.btnSearch.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_magnifying_glass;
            this.btnSearch.IconType = OBRADEX_Controls.ControlsCode.iconType.FontAwesome5_Pro_Light;
            this.btnSearch.ItemSelectable = false;
            this.btnSearch.Location = new System.Drawing.Point(977, 14);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.MaximumSize = new System.Drawing.Size(833, 30);
            this.btnSearch.MinimumSize = new System.Drawing.Size(3, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RoundedCorners = true;
            this.btnSearch.Size = new System.Drawing.Size(46, 30);
            this.btnSearch.StretchToCaption = false;
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCloseTop
            // 
            this.lblCloseTop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCloseTop.Font = new System.Drawing.Font("Font Awesome 5 Duotone Solid", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseTop.ForeColor = System.Drawing.Color.LightGray;
            this.lblCloseTop.Location = new System.Drawing.Point(0, 4);
            this.lblCloseTop.Name = "lblCloseTop";
            this.lblCloseTop.Size = new System.Drawing.Size(58, 53);
            this.lblCloseTop.TabIndex = 7;
            this.lblCloseTop.Text = "\uF233";
            this.lblCloseTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCloseTop.UseCompatibleTextRendering = true;
            this.lblCloseTop.UseMnemonic = false;
            this.lblCloseTop.Click += new System.EventHandler(this.btnCloseMenu_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.Control;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSearch.HideSelection = false;
            this.txtSearch.Location = new System.Drawing.Point(314, 24);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(400, 17);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Text = "Local search...";
            this.txtSearch.WordWrap = false;
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.GotFocus += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.LostFocus += new System.EventHandler(this.txtSearch_Leave);
            // 
            // lblCommunity
            // 
            this.lblCommunity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommunity.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommunity.ForeColor = System.Drawing.Color.Black;
            this.lblCommunity.Location = new System.Drawing.Point(65, 25);
            this.lblCommunity.Name = "lblCommunity";
            this.lblCommunity.Size = new System.Drawing.Size(198, 16);
            this.lblCommunity.TabIndex = 0;
            this.lblCommunity.Text = "DEVUSA";
            this.lblCommunity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCloseBack
            // 
            this.lblCloseBack.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCloseBack.Font = new System.Drawing.Font("Font Awesome 5 Duotone Solid", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseBack.ForeColor = System.Drawing.Color.DimGray;
            this.lblCloseBack.Location = new System.Drawing.Point(0, 4);
            this.lblCloseBack.Name = "lblCloseBack";
            this.lblCloseBack.Size = new System.Drawing.Size(58, 53);
            this.lblCloseBack.TabIndex = 6;
            this.lblCloseBack.Text = "\uDBFC\uDE33";
            this.lblCloseBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCloseBack.UseCompatibleTextRendering = true;
            this.lblCloseBack.UseMnemonic = false;
            // 
            // btnMessages
            // 
            this.btnMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnMessages.bubbleText = 0;
            this.btnMessages.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_speech_bubbles;
            this.btnMessages.Location = new System.Drawing.Point(1063, 8);
            this.btnMessages.Margin = new System.Windows.Forms.Padding(0);
            this.btnMessages.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnMessages.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnMessages.Name = "btnMessages";
            this.btnMessages.Size = new System.Drawing.Size(40, 40);
            this.btnMessages.TabIndex = 13;
            this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
            // 
            // btnNotifications
            // 
            this.btnNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotifications.BackColor = System.Drawing.Color.Transparent;
            this.btnNotifications.bubbleText = 0;
            this.btnNotifications.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_key;
            this.btnNotifications.Location = new System.Drawing.Point(1102, 8);
            this.btnNotifications.Margin = new System.Windows.Forms.Padding(0);
            this.btnNotifications.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnNotifications.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnNotifications.Name = "btnNotifications";
            this.btnNotifications.Size = new System.Drawing.Size(40, 40);
            this.btnNotifications.TabIndex = 12;
            // 
            // btnLoggedUser
            // 
            this.btnLoggedUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoggedUser.BackColor = System.Drawing.Color.Transparent;
            this.btnLoggedUser.bubbleText = 0;
            this.btnLoggedUser.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_LAPTOPGLASSES;
            this.btnLoggedUser.Location = new System.Drawing.Point(1183, 8);
            this.btnLoggedUser.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoggedUser.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnLoggedUser.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnLoggedUser.Name = "btnLoggedUser";
            this.btnLoggedUser.Size = new System.Drawing.Size(40, 40);
            this.btnLoggedUser.TabIndex = 14;
            this.btnLoggedUser.Load += new System.EventHandler(this.btnLoggedUser_Load);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.bubbleText = 0;
            this.btnSettings.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_gears;
            this.btnSettings.Location = new System.Drawing.Point(1143, 8);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(0);
            this.btnSettings.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnSettings.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(40, 40);
            this.btnSettings.TabIndex = 15;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(250, 60);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1232, 608);
            this.pnlContent.TabIndex = 2;
            // 
            // pnlSearchMenu
            // 
            this.pnlSearchMenu.Location = new System.Drawing.Point(674, 25);
            this.pnlSearchMenu.Name = "pnlSearchMenu";
            this.pnlSearchMenu.Size = new System.Drawing.Size(296, 108);
            this.pnlSearchMenu.TabIndex = 0;
            this.pnlSearchMenu.Visible = false;
            // 
            // pnlSessionMenu
            // 
            this.pnlSessionMenu.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlSessionMenu.Location = new System.Drawing.Point(1000, 50);
            this.pnlSessionMenu.Name = "pnlSessionMenu";
            this.pnlSessionMenu.Size = new System.Drawing.Size(252, 263);
            this.pnlSessionMenu.TabIndex = 12;
            this.pnlSessionMenu.Visible = false;
            // 
            // pnlWait
            // 
            this.pnlWait.BackColor = System.Drawing.Color.White;
            this.pnlWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWait.Controls.Add(this.lblPleaseWait);
            this.pnlWait.Controls.Add(this.pictureBox1);
            this.pnlWait.Controls.Add(this.lblLoading);
            this.pnlWait.Location = new System.Drawing.Point(616, 381);
            this.pnlWait.Name = "pnlWait";
            this.pnlWait.Size = new System.Drawing.Size(466, 273);
            this.pnlWait.TabIndex = 3;
            this.pnlWait.Visible = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPleaseWait.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait.Location = new System.Drawing.Point(12, 160);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(440, 23);
            this.lblPleaseWait.TabIndex = 10;
            this.lblPleaseWait.Text = "lblPleaseWait";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(139, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 133);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoading.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Location = new System.Drawing.Point(12, 186);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(440, 74);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "lblLoading";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            // 
            // lblSynching
            // 
            this.lblSynching.ForeColor = System.Drawing.Color.White;
            this.lblSynching.Location = new System.Drawing.Point(31, 3);
            this.lblSynching.Name = "lblSynching";
            this.lblSynching.Size = new System.Drawing.Size(213, 23);
            this.lblSynching.TabIndex = 7;
            this.lblSynching.Text = "Synching Packages...";
            this.lblSynching.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSynching.UseMnemonic = false;
            this.lblSynching.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1482, 668);
            this.Controls.Add(this.pnlSessionMenu);
            this.Controls.Add(this.pnlSearchMenu);
            this.Controls.Add(this.pnlWait);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlNavigation);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "DALTALIN 4";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlNavigation.ResumeLayout(false);
            this.pnlNavigation.PerformLayout();
            this.pnlVersion.ResumeLayout(false);
            this.pnlVersion.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.pnlMenuContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBGMenu)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer _serverStateTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer _synchToServer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer _messagingTimer = new System.Windows.Forms.Timer();
        private int messagingTicks = -1;
        private System.Windows.Forms.ToolTip _toolTip = new System.Windows.Forms.ToolTip();
    }
}
