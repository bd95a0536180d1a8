namespace Belsatix.Forms
{
	partial class frmEmergencyInfo
	{
		private System.Windows.Forms.GroupBox grpContacts;
		private System.Windows.Forms.GroupBox grpHome;
		private System.Windows.Forms.GroupBox grpAway;
		private System.Windows.Forms.GroupBox grpHurricane;
		private System.Windows.Forms.GroupBox grpNotes;
		private OBRADEX_Controls.ActionButton btnClose;
		private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
		private System.Windows.Forms.ListView lvwContacts;
		private System.Windows.Forms.TextBox txtHome;
		private System.Windows.Forms.TextBox txtAway;
		private System.Windows.Forms.TextBox txtNotes;
		private System.Windows.Forms.TextBox txtForwardMail;
		private System.Windows.Forms.Label lblForwardMailTitle;
		private System.Windows.Forms.Label lblPolicy;
		private System.Windows.Forms.Label lblInsurance;
		private System.Windows.Forms.Label lblReachMeAt;
		private System.Windows.Forms.Label lblEvacuatingTo;
		private System.Windows.Forms.Label lblPolicyTitle;
		private System.Windows.Forms.Label lblInsuranceTitle;
		private System.Windows.Forms.Label lblReachMeAtTitle;
		private System.Windows.Forms.Label lblEvacuantingTitle;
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
            this.grpContacts = new System.Windows.Forms.GroupBox();
            this.lvwContacts = new System.Windows.Forms.ListView();
            this.grpHome = new System.Windows.Forms.GroupBox();
            this.txtHome = new System.Windows.Forms.TextBox();
            this.grpAway = new System.Windows.Forms.GroupBox();
            this.txtAway = new System.Windows.Forms.TextBox();
            this.grpHurricane = new System.Windows.Forms.GroupBox();
            this.txtForwardMail = new System.Windows.Forms.TextBox();
            this.lblForwardMailTitle = new System.Windows.Forms.Label();
            this.lblPolicy = new System.Windows.Forms.Label();
            this.lblInsurance = new System.Windows.Forms.Label();
            this.lblReachMeAt = new System.Windows.Forms.Label();
            this.lblEvacuatingTo = new System.Windows.Forms.Label();
            this.lblPolicyTitle = new System.Windows.Forms.Label();
            this.lblInsuranceTitle = new System.Windows.Forms.Label();
            this.lblReachMeAtTitle = new System.Windows.Forms.Label();
            this.lblEvacuantingTitle = new System.Windows.Forms.Label();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.grpContacts.SuspendLayout();
            this.grpHome.SuspendLayout();
            this.grpAway.SuspendLayout();
            this.grpHurricane.SuspendLayout();
            this.grpNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContacts
            // 
            this.grpContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpContacts.Controls.Add(this.lvwContacts);
            this.grpContacts.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpContacts.Location = new System.Drawing.Point(12, 45);
            this.grpContacts.Name = "grpContacts";
            this.grpContacts.Size = new System.Drawing.Size(788, 100);
            this.grpContacts.TabIndex = 0;
            this.grpContacts.TabStop = false;
            this.grpContacts.Text = "grpContacts";
            // 
            // lvwContacts
            // 
            this.lvwContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwContacts.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lvwContacts.HideSelection = false;
            this.lvwContacts.Location = new System.Drawing.Point(6, 22);
            this.lvwContacts.Name = "lvwContacts";
            this.lvwContacts.Size = new System.Drawing.Size(777, 71);
            this.lvwContacts.TabIndex = 0;
            this.lvwContacts.UseCompatibleStateImageBehavior = false;
            this.lvwContacts.View = System.Windows.Forms.View.Details;
            // 
            // grpHome
            // 
            this.grpHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHome.Controls.Add(this.txtHome);
            this.grpHome.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHome.Location = new System.Drawing.Point(12, 149);
            this.grpHome.Name = "grpHome";
            this.grpHome.Size = new System.Drawing.Size(788, 100);
            this.grpHome.TabIndex = 1;
            this.grpHome.TabStop = false;
            this.grpHome.Text = "grpHome";
            // 
            // txtHome
            // 
            this.txtHome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHome.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txtHome.Location = new System.Drawing.Point(6, 22);
            this.txtHome.Multiline = true;
            this.txtHome.Name = "txtHome";
            this.txtHome.ReadOnly = true;
            this.txtHome.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHome.Size = new System.Drawing.Size(777, 71);
            this.txtHome.TabIndex = 0;
            this.txtHome.TextChanged += new System.EventHandler(this.txtHome_TextChanged);
            // 
            // grpAway
            // 
            this.grpAway.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAway.Controls.Add(this.txtAway);
            this.grpAway.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAway.Location = new System.Drawing.Point(12, 253);
            this.grpAway.Name = "grpAway";
            this.grpAway.Size = new System.Drawing.Size(788, 100);
            this.grpAway.TabIndex = 2;
            this.grpAway.TabStop = false;
            this.grpAway.Text = "grpAway";
            // 
            // txtAway
            // 
            this.txtAway.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAway.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txtAway.Location = new System.Drawing.Point(6, 22);
            this.txtAway.Multiline = true;
            this.txtAway.Name = "txtAway";
            this.txtAway.ReadOnly = true;
            this.txtAway.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAway.Size = new System.Drawing.Size(777, 71);
            this.txtAway.TabIndex = 0;
            // 
            // grpHurricane
            // 
            this.grpHurricane.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHurricane.Controls.Add(this.txtForwardMail);
            this.grpHurricane.Controls.Add(this.lblForwardMailTitle);
            this.grpHurricane.Controls.Add(this.lblPolicy);
            this.grpHurricane.Controls.Add(this.lblInsurance);
            this.grpHurricane.Controls.Add(this.lblReachMeAt);
            this.grpHurricane.Controls.Add(this.lblEvacuatingTo);
            this.grpHurricane.Controls.Add(this.lblPolicyTitle);
            this.grpHurricane.Controls.Add(this.lblInsuranceTitle);
            this.grpHurricane.Controls.Add(this.lblReachMeAtTitle);
            this.grpHurricane.Controls.Add(this.lblEvacuantingTitle);
            this.grpHurricane.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHurricane.Location = new System.Drawing.Point(12, 357);
            this.grpHurricane.Name = "grpHurricane";
            this.grpHurricane.Size = new System.Drawing.Size(788, 129);
            this.grpHurricane.TabIndex = 3;
            this.grpHurricane.TabStop = false;
            this.grpHurricane.Text = "grpHurricane";
            // 
            // txtForwardMail
            // 
            this.txtForwardMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtForwardMail.Location = new System.Drawing.Point(510, 40);
            this.txtForwardMail.Multiline = true;
            this.txtForwardMail.Name = "txtForwardMail";
            this.txtForwardMail.ReadOnly = true;
            this.txtForwardMail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtForwardMail.Size = new System.Drawing.Size(273, 82);
            this.txtForwardMail.TabIndex = 9;
            // 
            // lblForwardMailTitle
            // 
            this.lblForwardMailTitle.AutoSize = true;
            this.lblForwardMailTitle.Location = new System.Drawing.Point(507, 23);
            this.lblForwardMailTitle.Name = "lblForwardMailTitle";
            this.lblForwardMailTitle.Size = new System.Drawing.Size(239, 15);
            this.lblForwardMailTitle.TabIndex = 8;
            this.lblForwardMailTitle.Text = "Reenviar toda la correspondencia legal a";
            // 
            // lblPolicy
            // 
            this.lblPolicy.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPolicy.Location = new System.Drawing.Point(171, 101);
            this.lblPolicy.Name = "lblPolicy";
            this.lblPolicy.Size = new System.Drawing.Size(329, 15);
            this.lblPolicy.TabIndex = 7;
            this.lblPolicy.Text = "label8";
            // 
            // lblInsurance
            // 
            this.lblInsurance.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblInsurance.Location = new System.Drawing.Point(171, 75);
            this.lblInsurance.Name = "lblInsurance";
            this.lblInsurance.Size = new System.Drawing.Size(329, 15);
            this.lblInsurance.TabIndex = 6;
            this.lblInsurance.Text = "label7";
            // 
            // lblReachMeAt
            // 
            this.lblReachMeAt.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReachMeAt.Location = new System.Drawing.Point(171, 49);
            this.lblReachMeAt.Name = "lblReachMeAt";
            this.lblReachMeAt.Size = new System.Drawing.Size(329, 15);
            this.lblReachMeAt.TabIndex = 5;
            this.lblReachMeAt.Text = "label6";
            // 
            // lblEvacuatingTo
            // 
            this.lblEvacuatingTo.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEvacuatingTo.Location = new System.Drawing.Point(171, 23);
            this.lblEvacuatingTo.Name = "lblEvacuatingTo";
            this.lblEvacuatingTo.Size = new System.Drawing.Size(329, 15);
            this.lblEvacuatingTo.TabIndex = 4;
            this.lblEvacuatingTo.Text = "label5";
            // 
            // lblPolicyTitle
            // 
            this.lblPolicyTitle.Location = new System.Drawing.Point(16, 101);
            this.lblPolicyTitle.Name = "lblPolicyTitle";
            this.lblPolicyTitle.Size = new System.Drawing.Size(150, 15);
            this.lblPolicyTitle.TabIndex = 3;
            this.lblPolicyTitle.Text = "Póliza #";
            // 
            // lblInsuranceTitle
            // 
            this.lblInsuranceTitle.Location = new System.Drawing.Point(16, 75);
            this.lblInsuranceTitle.Name = "lblInsuranceTitle";
            this.lblInsuranceTitle.Size = new System.Drawing.Size(150, 15);
            this.lblInsuranceTitle.TabIndex = 2;
            this.lblInsuranceTitle.Text = "Compañía de Seguros";
            // 
            // lblReachMeAtTitle
            // 
            this.lblReachMeAtTitle.Location = new System.Drawing.Point(16, 49);
            this.lblReachMeAtTitle.Name = "lblReachMeAtTitle";
            this.lblReachMeAtTitle.Size = new System.Drawing.Size(150, 15);
            this.lblReachMeAtTitle.TabIndex = 1;
            this.lblReachMeAtTitle.Text = "Localicenme en";
            // 
            // lblEvacuantingTitle
            // 
            this.lblEvacuantingTitle.Location = new System.Drawing.Point(16, 23);
            this.lblEvacuantingTitle.Name = "lblEvacuantingTitle";
            this.lblEvacuantingTitle.Size = new System.Drawing.Size(150, 15);
            this.lblEvacuantingTitle.TabIndex = 0;
            this.lblEvacuantingTitle.Text = "Evacuando a";
            // 
            // grpNotes
            // 
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNotes.Location = new System.Drawing.Point(12, 490);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(788, 100);
            this.grpNotes.TabIndex = 4;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "grpNotes";
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txtNotes.Location = new System.Drawing.Point(6, 22);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(777, 71);
            this.txtNotes.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.ButtonCaption = "Cerrar";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage.close;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.fonticon;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(700, 596);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(680, 30);
            this.btnClose.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 5;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.SystemColors.Control;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(730, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(813, 40);
            this.windowTitleBar1.TabIndex = 6;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.null_image;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // frmEmergencyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 638);
            this.ControlBox = false;
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpHurricane);
            this.Controls.Add(this.grpAway);
            this.Controls.Add(this.grpHome);
            this.Controls.Add(this.grpContacts);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmEmergencyInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmEmergencyInfo_Load);
            this.grpContacts.ResumeLayout(false);
            this.grpHome.ResumeLayout(false);
            this.grpHome.PerformLayout();
            this.grpAway.ResumeLayout(false);
            this.grpAway.PerformLayout();
            this.grpHurricane.ResumeLayout(false);
            this.grpHurricane.PerformLayout();
            this.grpNotes.ResumeLayout(false);
            this.grpNotes.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
