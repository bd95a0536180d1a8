using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Belsatix.Forms
{
    partial class frmVisitors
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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnEmergencyInfo = new OBRADEX_Controls.ActionButton();
            this.btnRefresh = new OBRADEX_Controls.RoundActionButton();
            this.btnAddVisitor = new OBRADEX_Controls.ActionButton();
            this.lblSearchType = new System.Windows.Forms.Label();
            this.optContains = new System.Windows.Forms.RadioButton();
            this.optExact = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlResidents = new System.Windows.Forms.Panel();
            this.lvwResidents = new Telerik.WinControls.UI.RadGridView();
            this.pnlPhotoResident = new System.Windows.Forms.Panel();
            this.picResident = new System.Windows.Forms.PictureBox();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.lstAlerts = new System.Windows.Forms.ComboBox();
            this.btnHidePhoto = new OBRADEX_Controls.ActionButton();
            this.btnTakePhoto = new OBRADEX_Controls.ActionButton();
            this.lblLeaseExpired = new System.Windows.Forms.Label();
            this.picPastDue = new System.Windows.Forms.PictureBox();
            this.picLeaseExpired = new System.Windows.Forms.PictureBox();
            this.lblPastDue = new System.Windows.Forms.Label();
            this.pnlVisitors = new System.Windows.Forms.Panel();
            this.pnlBOLO = new System.Windows.Forms.Panel();
            this.lvwBOLO = new Telerik.WinControls.UI.RadGridView();
            this.pnlPhotoVisitor = new System.Windows.Forms.Panel();
            this.picVisitor = new System.Windows.Forms.PictureBox();
            this.lblVisitors = new System.Windows.Forms.Label();
            this.lvwVisitors = new Telerik.WinControls.UI.RadGridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnDeniedEntry = new OBRADEX_Controls.ActionButton();
            this.btnQRCode = new OBRADEX_Controls.ActionButton();
            this.btnBOLO = new OBRADEX_Controls.ActionButton();
            this.btnHidePhotoVisitor = new OBRADEX_Controls.ActionButton();
            this.btnVisitorLogs = new OBRADEX_Controls.ActionButton();
            this.btnVehicleLookUp = new OBRADEX_Controls.ActionButton();
            this.btnVisitorLookUp = new OBRADEX_Controls.ActionButton();
            this.btnScan = new OBRADEX_Controls.ActionButton();
            this.btnLogVisitorIn = new OBRADEX_Controls.ActionButton();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.pnlPassInvalid = new System.Windows.Forms.Panel();
            this.lblPassInvalid = new System.Windows.Forms.Label();
            this.pnlPassData = new System.Windows.Forms.Panel();
            this.btnPassOK = new OBRADEX_Controls.ActionButton();
            this.lblPassValid = new System.Windows.Forms.Label();
            this.lblPassVisitorName = new System.Windows.Forms.Label();
            this.txtPassCarLicense = new System.Windows.Forms.TextBox();
            this.lblPassGoingTo = new System.Windows.Forms.Label();
            this.txtPassVehicle = new System.Windows.Forms.TextBox();
            this.lblPassVisitingUnit = new System.Windows.Forms.Label();
            this.lblPassCarLicense = new System.Windows.Forms.Label();
            this.lblPassVehicle = new System.Windows.Forms.Label();
            this.pnlPassPhoto = new System.Windows.Forms.Panel();
            this.picPassVisitorPhoto = new System.Windows.Forms.PictureBox();
            this.tmrPass = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlResidents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwResidents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwResidents.MasterTemplate)).BeginInit();
            this.pnlPhotoResident.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResident)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPastDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeaseExpired)).BeginInit();
            this.pnlVisitors.SuspendLayout();
            this.pnlBOLO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwBOLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwBOLO.MasterTemplate)).BeginInit();
            this.pnlPhotoVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors.MasterTemplate)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.pnlPassInvalid.SuspendLayout();
            this.pnlPassData.SuspendLayout();
            this.pnlPassPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPassVisitorPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnEmergencyInfo);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.btnAddVisitor);
            this.pnlTop.Controls.Add(this.lblSearchType);
            this.pnlTop.Controls.Add(this.optContains);
            this.pnlTop.Controls.Add(this.optExact);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1385, 46);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.Resize += new System.EventHandler(this.pnlTop_Resize);
            // 
            // btnEmergencyInfo
            // 
            this.btnEmergencyInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnEmergencyInfo.ButtonCaption = "Emergency Info for Unit... Emergency Info for Unit...";
            this.btnEmergencyInfo.Enabled = false;
            this.btnEmergencyInfo.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmergencyInfo.Icon = OBRADEX_Controls.ControlsCode.iconImage.exclamationTriangle;
            this.btnEmergencyInfo.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnEmergencyInfo.ItemSelectable = true;
            this.btnEmergencyInfo.Location = new System.Drawing.Point(185, 8);
            this.btnEmergencyInfo.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmergencyInfo.MaximumSize = new System.Drawing.Size(1000, 30);
            this.btnEmergencyInfo.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnEmergencyInfo.Name = "btnEmergencyInfo";
            this.btnEmergencyInfo.RoundedCorners = true;
            this.btnEmergencyInfo.Size = new System.Drawing.Size(329, 30);
            this.btnEmergencyInfo.StretchToCaption = true;
            this.btnEmergencyInfo.TabIndex = 6;
            this.btnEmergencyInfo.Click += new System.EventHandler(this.btnEmergencyInfo_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.bubbleText = 0;
            this.btnRefresh.Icon = OBRADEX_Controls.ControlsCode.iconImage.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(1342, 3);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.TabIndex = 14;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddVisitor
            // 
            this.btnAddVisitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAddVisitor.ButtonCaption = "Add Visitors";
            this.btnAddVisitor.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVisitor.Icon = OBRADEX_Controls.ControlsCode.iconImage.UserPlus;
            this.btnAddVisitor.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnAddVisitor.ItemSelectable = false;
            this.btnAddVisitor.Location = new System.Drawing.Point(30, 8);
            this.btnAddVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddVisitor.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnAddVisitor.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnAddVisitor.Name = "btnAddVisitor";
            this.btnAddVisitor.RoundedCorners = true;
            this.btnAddVisitor.Size = new System.Drawing.Size(144, 30);
            this.btnAddVisitor.StretchToCaption = false;
            this.btnAddVisitor.TabIndex = 0;
            this.btnAddVisitor.Click += new System.EventHandler(this.btnAddVisitor_Click);
            // 
            // lblSearchType
            // 
            this.lblSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearchType.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchType.Location = new System.Drawing.Point(1020, 13);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(127, 21);
            this.lblSearchType.TabIndex = 13;
            this.lblSearchType.Text = "Tipo de búsqueda";
            this.lblSearchType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // optContains
            // 
            this.optContains.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optContains.AutoSize = true;
            this.optContains.Checked = true;
            this.optContains.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optContains.Location = new System.Drawing.Point(1166, 14);
            this.optContains.Name = "optContains";
            this.optContains.Size = new System.Drawing.Size(75, 19);
            this.optContains.TabIndex = 1;
            this.optContains.TabStop = true;
            this.optContains.Text = "Contains";
            this.optContains.UseVisualStyleBackColor = true;
            this.optContains.CheckedChanged += new System.EventHandler(this.optContains_CheckedChanged);
            // 
            // optExact
            // 
            this.optExact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optExact.AutoSize = true;
            this.optExact.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optExact.Location = new System.Drawing.Point(1258, 14);
            this.optExact.Name = "optExact";
            this.optExact.Size = new System.Drawing.Size(56, 19);
            this.optExact.TabIndex = 2;
            this.optExact.Text = "Exact";
            this.optExact.UseVisualStyleBackColor = true;
            this.optExact.CheckedChanged += new System.EventHandler(this.optExact_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 46);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.pnlResidents);
            this.splitContainer1.Panel1.Controls.Add(this.pnlMiddle);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.pnlVisitors);
            this.splitContainer1.Panel2.Controls.Add(this.pnlBottom);
            this.splitContainer1.Panel2MinSize = 350;
            this.splitContainer1.Size = new System.Drawing.Size(1385, 783);
            this.splitContainer1.SplitterDistance = 342;
            this.splitContainer1.TabIndex = 16;
            // 
            // pnlResidents
            // 
            this.pnlResidents.Controls.Add(this.lvwResidents);
            this.pnlResidents.Controls.Add(this.pnlPhotoResident);
            this.pnlResidents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResidents.Location = new System.Drawing.Point(0, 0);
            this.pnlResidents.Name = "pnlResidents";
            this.pnlResidents.Size = new System.Drawing.Size(1385, 296);
            this.pnlResidents.TabIndex = 17;
            this.pnlResidents.Resize += new System.EventHandler(this.pnlResidents_Resize);
            // 
            // lvwResidents
            // 
            this.lvwResidents.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwResidents.Location = new System.Drawing.Point(30, 0);
            // 
            // lvwResidents.MasterTemplate
            // 
            this.lvwResidents.MasterTemplate.AllowColumnReorder = false;
            this.lvwResidents.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwResidents.Name = "lvwResidents";
            this.lvwResidents.Size = new System.Drawing.Size(1115, 219);
            this.lvwResidents.TabIndex = 5;
            this.lvwResidents.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.lvwResidents_CellEndEdit);
            this.lvwResidents.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.lvwResidents_CurrentRowChanged);
            this.lvwResidents.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.lvwResidents_CellClick);
            this.lvwResidents.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.lvwResidents_CellDoubleClick);
            this.lvwResidents.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvwResidents_ColumnWidthChanged);
            this.lvwResidents.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.lvwResidents_ContextMenuOpening);
            // 
            // pnlPhotoResident
            // 
            this.pnlPhotoResident.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhotoResident.Controls.Add(this.picResident);
            this.pnlPhotoResident.Location = new System.Drawing.Point(1168, 17);
            this.pnlPhotoResident.Name = "pnlPhotoResident";
            this.pnlPhotoResident.Size = new System.Drawing.Size(200, 300);
            this.pnlPhotoResident.TabIndex = 12;
            this.pnlPhotoResident.Resize += new System.EventHandler(this.pnlPhotoResident_Resize);
            // 
            // picResident
            // 
            this.picResident.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picResident.Location = new System.Drawing.Point(0, 0);
            this.picResident.Name = "picResident";
            this.picResident.Size = new System.Drawing.Size(175, 219);
            this.picResident.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picResident.TabIndex = 11;
            this.picResident.TabStop = false;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.lstAlerts);
            this.pnlMiddle.Controls.Add(this.btnHidePhoto);
            this.pnlMiddle.Controls.Add(this.btnTakePhoto);
            this.pnlMiddle.Controls.Add(this.lblLeaseExpired);
            this.pnlMiddle.Controls.Add(this.picPastDue);
            this.pnlMiddle.Controls.Add(this.picLeaseExpired);
            this.pnlMiddle.Controls.Add(this.lblPastDue);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 296);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1385, 46);
            this.pnlMiddle.TabIndex = 16;
            this.pnlMiddle.Resize += new System.EventHandler(this.pnlMiddle_Resize);
            // 
            // lstAlerts
            // 
            this.lstAlerts.BackColor = System.Drawing.Color.Red;
            this.lstAlerts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstAlerts.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lstAlerts.ForeColor = System.Drawing.Color.White;
            this.lstAlerts.FormattingEnabled = true;
            this.lstAlerts.Location = new System.Drawing.Point(278, 12);
            this.lstAlerts.Name = "lstAlerts";
            this.lstAlerts.Size = new System.Drawing.Size(772, 23);
            this.lstAlerts.TabIndex = 11;
            this.lstAlerts.Visible = false;
            // 
            // btnHidePhoto
            // 
            this.btnHidePhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHidePhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnHidePhoto.ButtonCaption = "Hide Photo";
            this.btnHidePhoto.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHidePhoto.Icon = OBRADEX_Controls.ControlsCode.iconImage.EyeSlashSolid;
            this.btnHidePhoto.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnHidePhoto.ItemSelectable = false;
            this.btnHidePhoto.Location = new System.Drawing.Point(1236, 8);
            this.btnHidePhoto.Margin = new System.Windows.Forms.Padding(0);
            this.btnHidePhoto.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnHidePhoto.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnHidePhoto.Name = "btnHidePhoto";
            this.btnHidePhoto.RoundedCorners = true;
            this.btnHidePhoto.Size = new System.Drawing.Size(140, 30);
            this.btnHidePhoto.StretchToCaption = false;
            this.btnHidePhoto.TabIndex = 8;
            this.btnHidePhoto.Click += new System.EventHandler(this.btnHidePhoto_Click);
            // 
            // btnTakePhoto
            // 
            this.btnTakePhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTakePhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnTakePhoto.ButtonCaption = "Take Photo";
            this.btnTakePhoto.Enabled = false;
            this.btnTakePhoto.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakePhoto.Icon = OBRADEX_Controls.ControlsCode.iconImage.CameraSolid;
            this.btnTakePhoto.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnTakePhoto.ItemSelectable = false;
            this.btnTakePhoto.Location = new System.Drawing.Point(1087, 8);
            this.btnTakePhoto.Margin = new System.Windows.Forms.Padding(0);
            this.btnTakePhoto.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnTakePhoto.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnTakePhoto.Name = "btnTakePhoto";
            this.btnTakePhoto.RoundedCorners = true;
            this.btnTakePhoto.Size = new System.Drawing.Size(140, 30);
            this.btnTakePhoto.StretchToCaption = false;
            this.btnTakePhoto.TabIndex = 7;
            this.btnTakePhoto.Click += new System.EventHandler(this.btnTakePhoto_Click);
            // 
            // lblLeaseExpired
            // 
            this.lblLeaseExpired.AutoSize = true;
            this.lblLeaseExpired.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaseExpired.Location = new System.Drawing.Point(156, 18);
            this.lblLeaseExpired.Name = "lblLeaseExpired";
            this.lblLeaseExpired.Size = new System.Drawing.Size(92, 15);
            this.lblLeaseExpired.TabIndex = 10;
            this.lblLeaseExpired.Text = "Lease Expired!";
            // 
            // picPastDue
            // 
            this.picPastDue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.picPastDue.Location = new System.Drawing.Point(30, 17);
            this.picPastDue.Name = "picPastDue";
            this.picPastDue.Size = new System.Drawing.Size(17, 17);
            this.picPastDue.TabIndex = 7;
            this.picPastDue.TabStop = false;
            // 
            // picLeaseExpired
            // 
            this.picLeaseExpired.BackColor = System.Drawing.Color.Red;
            this.picLeaseExpired.Location = new System.Drawing.Point(132, 17);
            this.picLeaseExpired.Name = "picLeaseExpired";
            this.picLeaseExpired.Size = new System.Drawing.Size(17, 17);
            this.picLeaseExpired.TabIndex = 9;
            this.picLeaseExpired.TabStop = false;
            // 
            // lblPastDue
            // 
            this.lblPastDue.AutoSize = true;
            this.lblPastDue.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPastDue.Location = new System.Drawing.Point(53, 18);
            this.lblPastDue.Name = "lblPastDue";
            this.lblPastDue.Size = new System.Drawing.Size(62, 15);
            this.lblPastDue.TabIndex = 8;
            this.lblPastDue.Text = "Past Due!";
            // 
            // pnlVisitors
            // 
            this.pnlVisitors.Controls.Add(this.pnlBOLO);
            this.pnlVisitors.Controls.Add(this.pnlPhotoVisitor);
            this.pnlVisitors.Controls.Add(this.lblVisitors);
            this.pnlVisitors.Controls.Add(this.lvwVisitors);
            this.pnlVisitors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVisitors.Location = new System.Drawing.Point(0, 0);
            this.pnlVisitors.Name = "pnlVisitors";
            this.pnlVisitors.Size = new System.Drawing.Size(1385, 391);
            this.pnlVisitors.TabIndex = 19;
            this.pnlVisitors.Resize += new System.EventHandler(this.pnlVisitors_Resize);
            // 
            // pnlBOLO
            // 
            this.pnlBOLO.Controls.Add(this.lvwBOLO);
            this.pnlBOLO.Location = new System.Drawing.Point(1099, 30);
            this.pnlBOLO.Name = "pnlBOLO";
            this.pnlBOLO.Size = new System.Drawing.Size(250, 298);
            this.pnlBOLO.TabIndex = 23;
            this.pnlBOLO.Resize += new System.EventHandler(this.pnlBOLO_Resize);
            // 
            // lvwBOLO
            // 
            this.lvwBOLO.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwBOLO.Location = new System.Drawing.Point(0, 0);
            // 
            // lvwBOLO.MasterTemplate
            // 
            this.lvwBOLO.MasterTemplate.AllowColumnReorder = false;
            this.lvwBOLO.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.lvwBOLO.Name = "lvwBOLO";
            this.lvwBOLO.Size = new System.Drawing.Size(226, 263);
            this.lvwBOLO.TabIndex = 0;
            this.lvwBOLO.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.lvwBOLO_CellDoubleClick);
            // 
            // pnlPhotoVisitor
            // 
            this.pnlPhotoVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhotoVisitor.Controls.Add(this.picVisitor);
            this.pnlPhotoVisitor.Location = new System.Drawing.Point(808, 29);
            this.pnlPhotoVisitor.Name = "pnlPhotoVisitor";
            this.pnlPhotoVisitor.Size = new System.Drawing.Size(200, 300);
            this.pnlPhotoVisitor.TabIndex = 22;
            this.pnlPhotoVisitor.Resize += new System.EventHandler(this.pnlPhotoVisitor_Resize);
            // 
            // picVisitor
            // 
            this.picVisitor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picVisitor.Location = new System.Drawing.Point(0, 0);
            this.picVisitor.Name = "picVisitor";
            this.picVisitor.Size = new System.Drawing.Size(291, 242);
            this.picVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVisitor.TabIndex = 20;
            this.picVisitor.TabStop = false;
            // 
            // lblVisitors
            // 
            this.lblVisitors.AutoSize = true;
            this.lblVisitors.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitors.Location = new System.Drawing.Point(30, 7);
            this.lblVisitors.Name = "lblVisitors";
            this.lblVisitors.Size = new System.Drawing.Size(89, 18);
            this.lblVisitors.TabIndex = 21;
            this.lblVisitors.Text = "Visitors to...";
            // 
            // lvwVisitors
            // 
            this.lvwVisitors.EnableCustomDrawing = true;
            this.lvwVisitors.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwVisitors.Location = new System.Drawing.Point(30, 29);
            // 
            // lvwVisitors.MasterTemplate
            // 
            this.lvwVisitors.MasterTemplate.AllowColumnReorder = false;
            this.lvwVisitors.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.lvwVisitors.Name = "lvwVisitors";
            this.lvwVisitors.Size = new System.Drawing.Size(735, 264);
            this.lvwVisitors.TabIndex = 19;
            this.lvwVisitors.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.lvwVisitors_ToolTipTextNeeded);
            this.lvwVisitors.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.lvwVisitors_CellFormatting);
            this.lvwVisitors.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.lvwVisitors_CurrentRowChanged);
            this.lvwVisitors.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvwVisitors_ColumnWidthChanged);
            this.lvwVisitors.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.lvwVisitors_ContextMenuOpening);
            this.lvwVisitors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwVisitors_KeyDown);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnDeniedEntry);
            this.pnlBottom.Controls.Add(this.btnQRCode);
            this.pnlBottom.Controls.Add(this.btnBOLO);
            this.pnlBottom.Controls.Add(this.btnHidePhotoVisitor);
            this.pnlBottom.Controls.Add(this.btnVisitorLogs);
            this.pnlBottom.Controls.Add(this.btnVehicleLookUp);
            this.pnlBottom.Controls.Add(this.btnVisitorLookUp);
            this.pnlBottom.Controls.Add(this.btnScan);
            this.pnlBottom.Controls.Add(this.btnLogVisitorIn);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 391);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1385, 46);
            this.pnlBottom.TabIndex = 15;
            this.pnlBottom.Resize += new System.EventHandler(this.pnlBottom_Resize);
            // 
            // btnDeniedEntry
            // 
            this.btnDeniedEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnDeniedEntry.ButtonCaption = "Denied Entry";
            this.btnDeniedEntry.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeniedEntry.Icon = OBRADEX_Controls.ControlsCode.iconImage.Lock;
            this.btnDeniedEntry.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnDeniedEntry.ItemSelectable = false;
            this.btnDeniedEntry.Location = new System.Drawing.Point(1023, 8);
            this.btnDeniedEntry.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeniedEntry.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnDeniedEntry.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnDeniedEntry.Name = "btnDeniedEntry";
            this.btnDeniedEntry.RoundedCorners = true;
            this.btnDeniedEntry.Size = new System.Drawing.Size(165, 30);
            this.btnDeniedEntry.StretchToCaption = false;
            this.btnDeniedEntry.TabIndex = 17;
            this.btnDeniedEntry.Click += new System.EventHandler(this.btnDeniedEntry_Click);
            // 
            // btnQRCode
            // 
            this.btnQRCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnQRCode.ButtonCaption = "Resend QRCode";
            this.btnQRCode.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQRCode.Icon = OBRADEX_Controls.ControlsCode.iconImage.QRCode;
            this.btnQRCode.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnQRCode.ItemSelectable = false;
            this.btnQRCode.Location = new System.Drawing.Point(855, 8);
            this.btnQRCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnQRCode.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnQRCode.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnQRCode.Name = "btnQRCode";
            this.btnQRCode.RoundedCorners = true;
            this.btnQRCode.Size = new System.Drawing.Size(165, 30);
            this.btnQRCode.StretchToCaption = false;
            this.btnQRCode.TabIndex = 15;
            this.btnQRCode.Click += new System.EventHandler(this.btnQRCode_Click);
            // 
            // btnBOLO
            // 
            this.btnBOLO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBOLO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnBOLO.ButtonCaption = "Button Caption";
            this.btnBOLO.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBOLO.Icon = OBRADEX_Controls.ControlsCode.iconImage.CarCrash;
            this.btnBOLO.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnBOLO.ItemSelectable = false;
            this.btnBOLO.Location = new System.Drawing.Point(1236, 8);
            this.btnBOLO.Margin = new System.Windows.Forms.Padding(0);
            this.btnBOLO.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnBOLO.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnBOLO.Name = "btnBOLO";
            this.btnBOLO.RoundedCorners = true;
            this.btnBOLO.Size = new System.Drawing.Size(140, 30);
            this.btnBOLO.StretchToCaption = false;
            this.btnBOLO.TabIndex = 16;
            this.btnBOLO.Click += new System.EventHandler(this.btnBOLO_Click);
            // 
            // btnHidePhotoVisitor
            // 
            this.btnHidePhotoVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHidePhotoVisitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnHidePhotoVisitor.ButtonCaption = "Button Caption";
            this.btnHidePhotoVisitor.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHidePhotoVisitor.Icon = OBRADEX_Controls.ControlsCode.iconImage.UserPlus;
            this.btnHidePhotoVisitor.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnHidePhotoVisitor.ItemSelectable = false;
            this.btnHidePhotoVisitor.Location = new System.Drawing.Point(1087, 8);
            this.btnHidePhotoVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnHidePhotoVisitor.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnHidePhotoVisitor.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnHidePhotoVisitor.Name = "btnHidePhotoVisitor";
            this.btnHidePhotoVisitor.RoundedCorners = true;
            this.btnHidePhotoVisitor.Size = new System.Drawing.Size(140, 30);
            this.btnHidePhotoVisitor.StretchToCaption = false;
            this.btnHidePhotoVisitor.TabIndex = 15;
            this.btnHidePhotoVisitor.Click += new System.EventHandler(this.btnHidePhotoVisitor_Click);
            // 
            // btnVisitorLogs
            // 
            this.btnVisitorLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisitorLogs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnVisitorLogs.ButtonCaption = "Bitácora del Visitante";
            this.btnVisitorLogs.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorLogs.Icon = OBRADEX_Controls.ControlsCode.iconImage.History;
            this.btnVisitorLogs.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnVisitorLogs.ItemSelectable = false;
            this.btnVisitorLogs.Location = new System.Drawing.Point(360, 8);
            this.btnVisitorLogs.Margin = new System.Windows.Forms.Padding(0);
            this.btnVisitorLogs.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnVisitorLogs.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnVisitorLogs.Name = "btnVisitorLogs";
            this.btnVisitorLogs.RoundedCorners = true;
            this.btnVisitorLogs.Size = new System.Drawing.Size(160, 30);
            this.btnVisitorLogs.StretchToCaption = false;
            this.btnVisitorLogs.TabIndex = 14;
            this.btnVisitorLogs.Click += new System.EventHandler(this.btnVisitorLogs_Click);
            // 
            // btnVehicleLookUp
            // 
            this.btnVehicleLookUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnVehicleLookUp.ButtonCaption = "Vehicle Look Up";
            this.btnVehicleLookUp.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVehicleLookUp.Icon = OBRADEX_Controls.ControlsCode.iconImage.CarSide;
            this.btnVehicleLookUp.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnVehicleLookUp.ItemSelectable = false;
            this.btnVehicleLookUp.Location = new System.Drawing.Point(690, 8);
            this.btnVehicleLookUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnVehicleLookUp.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnVehicleLookUp.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnVehicleLookUp.Name = "btnVehicleLookUp";
            this.btnVehicleLookUp.RoundedCorners = true;
            this.btnVehicleLookUp.Size = new System.Drawing.Size(160, 30);
            this.btnVehicleLookUp.StretchToCaption = false;
            this.btnVehicleLookUp.TabIndex = 13;
            this.btnVehicleLookUp.Click += new System.EventHandler(this.btnVehicleLookUp_Click);
            // 
            // btnVisitorLookUp
            // 
            this.btnVisitorLookUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnVisitorLookUp.ButtonCaption = "Visitor Look up";
            this.btnVisitorLookUp.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorLookUp.Icon = OBRADEX_Controls.ControlsCode.iconImage.UsersSolid;
            this.btnVisitorLookUp.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnVisitorLookUp.ItemSelectable = false;
            this.btnVisitorLookUp.Location = new System.Drawing.Point(525, 8);
            this.btnVisitorLookUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnVisitorLookUp.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnVisitorLookUp.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnVisitorLookUp.Name = "btnVisitorLookUp";
            this.btnVisitorLookUp.RoundedCorners = true;
            this.btnVisitorLookUp.Size = new System.Drawing.Size(160, 30);
            this.btnVisitorLookUp.StretchToCaption = false;
            this.btnVisitorLookUp.TabIndex = 12;
            this.btnVisitorLookUp.Click += new System.EventHandler(this.btnVisitorLookUp_Click);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnScan.ButtonCaption = "Scan/Swipe";
            this.btnScan.Enabled = false;
            this.btnScan.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.Icon = OBRADEX_Controls.ControlsCode.iconImage.QRCode;
            this.btnScan.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnScan.ItemSelectable = false;
            this.btnScan.Location = new System.Drawing.Point(195, 8);
            this.btnScan.Margin = new System.Windows.Forms.Padding(0);
            this.btnScan.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnScan.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnScan.Name = "btnScan";
            this.btnScan.RoundedCorners = true;
            this.btnScan.Size = new System.Drawing.Size(160, 30);
            this.btnScan.StretchToCaption = false;
            this.btnScan.TabIndex = 11;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnLogVisitorIn
            // 
            this.btnLogVisitorIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnLogVisitorIn.ButtonCaption = "Log Visitor In";
            this.btnLogVisitorIn.Enabled = false;
            this.btnLogVisitorIn.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogVisitorIn.Icon = OBRADEX_Controls.ControlsCode.iconImage.ClipboardUser;
            this.btnLogVisitorIn.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnLogVisitorIn.ItemSelectable = false;
            this.btnLogVisitorIn.Location = new System.Drawing.Point(30, 8);
            this.btnLogVisitorIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogVisitorIn.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnLogVisitorIn.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnLogVisitorIn.Name = "btnLogVisitorIn";
            this.btnLogVisitorIn.RoundedCorners = true;
            this.btnLogVisitorIn.Size = new System.Drawing.Size(160, 30);
            this.btnLogVisitorIn.StretchToCaption = false;
            this.btnLogVisitorIn.TabIndex = 10;
            this.btnLogVisitorIn.Click += new System.EventHandler(this.btnLogVisitorIn_Click);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Green;
            this.pnlMessage.Controls.Add(this.pnlPassInvalid);
            this.pnlMessage.Controls.Add(this.pnlPassData);
            this.pnlMessage.Controls.Add(this.pnlPassPhoto);
            this.pnlMessage.Location = new System.Drawing.Point(239, 239);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(1002, 439);
            this.pnlMessage.TabIndex = 24;
            this.pnlMessage.Visible = false;
            // 
            // pnlPassInvalid
            // 
            this.pnlPassInvalid.BackColor = System.Drawing.Color.Red;
            this.pnlPassInvalid.Controls.Add(this.lblPassInvalid);
            this.pnlPassInvalid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPassInvalid.Location = new System.Drawing.Point(0, 0);
            this.pnlPassInvalid.Name = "pnlPassInvalid";
            this.pnlPassInvalid.Size = new System.Drawing.Size(696, 439);
            this.pnlPassInvalid.TabIndex = 10;
            this.pnlPassInvalid.Visible = false;
            // 
            // lblPassInvalid
            // 
            this.lblPassInvalid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassInvalid.Font = new System.Drawing.Font("Roboto", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassInvalid.ForeColor = System.Drawing.Color.White;
            this.lblPassInvalid.Location = new System.Drawing.Point(0, 0);
            this.lblPassInvalid.Name = "lblPassInvalid";
            this.lblPassInvalid.Size = new System.Drawing.Size(696, 439);
            this.lblPassInvalid.TabIndex = 0;
            this.lblPassInvalid.Text = "Invalid Pass!";
            this.lblPassInvalid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPassData
            // 
            this.pnlPassData.BackColor = System.Drawing.Color.Green;
            this.pnlPassData.Controls.Add(this.btnPassOK);
            this.pnlPassData.Controls.Add(this.lblPassValid);
            this.pnlPassData.Controls.Add(this.lblPassVisitorName);
            this.pnlPassData.Controls.Add(this.txtPassCarLicense);
            this.pnlPassData.Controls.Add(this.lblPassGoingTo);
            this.pnlPassData.Controls.Add(this.txtPassVehicle);
            this.pnlPassData.Controls.Add(this.lblPassVisitingUnit);
            this.pnlPassData.Controls.Add(this.lblPassCarLicense);
            this.pnlPassData.Controls.Add(this.lblPassVehicle);
            this.pnlPassData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPassData.Location = new System.Drawing.Point(0, 0);
            this.pnlPassData.Name = "pnlPassData";
            this.pnlPassData.Size = new System.Drawing.Size(696, 439);
            this.pnlPassData.TabIndex = 9;
            this.pnlPassData.Visible = false;
            // 
            // btnPassOK
            // 
            this.btnPassOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnPassOK.ButtonCaption = "OK";
            this.btnPassOK.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPassOK.Icon = OBRADEX_Controls.ControlsCode.iconImage.OkGreen;
            this.btnPassOK.IconType = OBRADEX_Controls.ControlsCode.iconType.Material;
            this.btnPassOK.ItemSelectable = false;
            this.btnPassOK.Location = new System.Drawing.Point(276, 391);
            this.btnPassOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnPassOK.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnPassOK.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPassOK.Name = "btnPassOK";
            this.btnPassOK.RoundedCorners = true;
            this.btnPassOK.Size = new System.Drawing.Size(144, 30);
            this.btnPassOK.StretchToCaption = false;
            this.btnPassOK.TabIndex = 8;
            this.btnPassOK.Click += new System.EventHandler(this.btnPassOK_Click);
            // 
            // lblPassValid
            // 
            this.lblPassValid.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPassValid.Font = new System.Drawing.Font("Roboto", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassValid.ForeColor = System.Drawing.Color.White;
            this.lblPassValid.Location = new System.Drawing.Point(0, 0);
            this.lblPassValid.Name = "lblPassValid";
            this.lblPassValid.Size = new System.Drawing.Size(696, 77);
            this.lblPassValid.TabIndex = 0;
            this.lblPassValid.Text = "Pass OK!";
            this.lblPassValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPassVisitorName
            // 
            this.lblPassVisitorName.Font = new System.Drawing.Font("Roboto", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassVisitorName.ForeColor = System.Drawing.Color.White;
            this.lblPassVisitorName.Location = new System.Drawing.Point(222, 77);
            this.lblPassVisitorName.Name = "lblPassVisitorName";
            this.lblPassVisitorName.Size = new System.Drawing.Size(249, 46);
            this.lblPassVisitorName.TabIndex = 1;
            this.lblPassVisitorName.Text = "Visitor Name";
            this.lblPassVisitorName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPassCarLicense
            // 
            this.txtPassCarLicense.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassCarLicense.Location = new System.Drawing.Point(276, 328);
            this.txtPassCarLicense.Name = "txtPassCarLicense";
            this.txtPassCarLicense.Size = new System.Drawing.Size(250, 36);
            this.txtPassCarLicense.TabIndex = 7;
            this.txtPassCarLicense.Text = "LICENSE";
            // 
            // lblPassGoingTo
            // 
            this.lblPassGoingTo.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassGoingTo.ForeColor = System.Drawing.Color.White;
            this.lblPassGoingTo.Location = new System.Drawing.Point(289, 123);
            this.lblPassGoingTo.Name = "lblPassGoingTo";
            this.lblPassGoingTo.Size = new System.Drawing.Size(113, 34);
            this.lblPassGoingTo.TabIndex = 2;
            this.lblPassGoingTo.Text = "going to";
            this.lblPassGoingTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPassVehicle
            // 
            this.txtPassVehicle.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassVehicle.Location = new System.Drawing.Point(276, 286);
            this.txtPassVehicle.Name = "txtPassVehicle";
            this.txtPassVehicle.Size = new System.Drawing.Size(250, 36);
            this.txtPassVehicle.TabIndex = 6;
            this.txtPassVehicle.Text = "VEHICLE";
            // 
            // lblPassVisitingUnit
            // 
            this.lblPassVisitingUnit.Font = new System.Drawing.Font("Roboto", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassVisitingUnit.ForeColor = System.Drawing.Color.White;
            this.lblPassVisitingUnit.Location = new System.Drawing.Point(3, 157);
            this.lblPassVisitingUnit.Name = "lblPassVisitingUnit";
            this.lblPassVisitingUnit.Size = new System.Drawing.Size(693, 115);
            this.lblPassVisitingUnit.TabIndex = 3;
            this.lblPassVisitingUnit.Text = "Visiting Unit";
            this.lblPassVisitingUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPassCarLicense
            // 
            this.lblPassCarLicense.AutoSize = true;
            this.lblPassCarLicense.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassCarLicense.ForeColor = System.Drawing.Color.White;
            this.lblPassCarLicense.Location = new System.Drawing.Point(170, 331);
            this.lblPassCarLicense.Name = "lblPassCarLicense";
            this.lblPassCarLicense.Size = new System.Drawing.Size(139, 29);
            this.lblPassCarLicense.TabIndex = 5;
            this.lblPassCarLicense.Text = "Car License";
            // 
            // lblPassVehicle
            // 
            this.lblPassVehicle.AutoSize = true;
            this.lblPassVehicle.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassVehicle.ForeColor = System.Drawing.Color.White;
            this.lblPassVehicle.Location = new System.Drawing.Point(191, 289);
            this.lblPassVehicle.Name = "lblPassVehicle";
            this.lblPassVehicle.Size = new System.Drawing.Size(91, 29);
            this.lblPassVehicle.TabIndex = 4;
            this.lblPassVehicle.Text = "Vehicle";
            // 
            // pnlPassPhoto
            // 
            this.pnlPassPhoto.BackColor = System.Drawing.Color.Green;
            this.pnlPassPhoto.Controls.Add(this.picPassVisitorPhoto);
            this.pnlPassPhoto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPassPhoto.Location = new System.Drawing.Point(696, 0);
            this.pnlPassPhoto.Name = "pnlPassPhoto";
            this.pnlPassPhoto.Size = new System.Drawing.Size(306, 439);
            this.pnlPassPhoto.TabIndex = 8;
            this.pnlPassPhoto.Visible = false;
            // 
            // picPassVisitorPhoto
            // 
            this.picPassVisitorPhoto.Location = new System.Drawing.Point(53, 53);
            this.picPassVisitorPhoto.Name = "picPassVisitorPhoto";
            this.picPassVisitorPhoto.Size = new System.Drawing.Size(210, 326);
            this.picPassVisitorPhoto.TabIndex = 0;
            this.picPassVisitorPhoto.TabStop = false;
            // 
            // tmrPass
            // 
            this.tmrPass.Interval = 5000;
            this.tmrPass.Tick += new System.EventHandler(this.tmrPass_Tick);
            // 
            // frmVisitors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1385, 829);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVisitors";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitors_Load);
            this.Shown += new System.EventHandler(this.frmVisitors_Show);
            this.Resize += new System.EventHandler(this.frmVisitors_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlResidents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwResidents.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwResidents)).EndInit();
            this.pnlPhotoResident.ResumeLayout(false);
            this.pnlPhotoResident.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResident)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPastDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeaseExpired)).EndInit();
            this.pnlVisitors.ResumeLayout(false);
            this.pnlVisitors.PerformLayout();
            this.pnlBOLO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwBOLO.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwBOLO)).EndInit();
            this.pnlPhotoVisitor.ResumeLayout(false);
            this.pnlPhotoVisitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwVisitors)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.pnlPassInvalid.ResumeLayout(false);
            this.pnlPassData.ResumeLayout(false);
            this.pnlPassData.PerformLayout();
            this.pnlPassPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPassVisitorPhoto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
