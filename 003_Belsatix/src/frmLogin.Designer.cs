using OBRADEX_Controls;

namespace Belsatix
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSynchProjects = new OBRADEX_Controls.ActionButton();
            this.btnExit = new OBRADEX_Controls.ActionButton();
            this.btnLogin = new OBRADEX_Controls.ActionButton();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.btnCredentials = new OBRADEX_Controls.ActionButton();
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.lstProjects = new System.Windows.Forms.ComboBox();
            this.chkRememberCredential = new System.Windows.Forms.CheckBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblSignIn = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.pnlLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSynchProjects);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.imgLogo);
            this.panel1.Controls.Add(this.btnCredentials);
            this.panel1.Controls.Add(this.pnlLogin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(743, 465);
            this.panel1.TabIndex = 8;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // btnSynchProjects
            // 
            this.btnSynchProjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSynchProjects.ButtonCaption = "Sincronizar Proyectos";
            this.btnSynchProjects.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSynchProjects.Icon = ControlsCode.iconImage.Refresh;
            this.btnSynchProjects.IconType = ControlsCode.iconType.Left;
            this.btnSynchProjects.ItemSelectable = false;
            this.btnSynchProjects.Location = new System.Drawing.Point(11, 422);
            this.btnSynchProjects.Margin = new System.Windows.Forms.Padding(0);
            this.btnSynchProjects.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnSynchProjects.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSynchProjects.Name = "btnSynchProjects";
            this.btnSynchProjects.RoundedCorners = true;
            this.btnSynchProjects.Size = new System.Drawing.Size(220, 30);
            this.btnSynchProjects.StretchToCaption = false;
            this.btnSynchProjects.TabIndex = 4;
            this.btnSynchProjects.Visible = false;
            this.btnSynchProjects.Click += new System.EventHandler(this.btnSynchProjects_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnExit.ButtonCaption = "Exit";
            this.btnExit.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Icon = ControlsCode.iconImage.Exit;
            this.btnExit.IconType = ControlsCode.iconType.Left;
            this.btnExit.ItemSelectable = false;
            this.btnExit.Location = new System.Drawing.Point(609, 422);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnExit.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.RoundedCorners = true;
            this.btnExit.Size = new System.Drawing.Size(120, 30);
            this.btnExit.StretchToCaption = false;
            this.btnExit.TabIndex = 7;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnLogin.ButtonCaption = "Log in";
            this.btnLogin.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Icon = ControlsCode.iconImage.Login;
            this.btnLogin.IconType = ControlsCode.iconType.Left;
            this.btnLogin.ItemSelectable = false;
            this.btnLogin.Location = new System.Drawing.Point(351, 422);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnLogin.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.RoundedCorners = true;
            this.btnLogin.Size = new System.Drawing.Size(120, 30);
            this.btnLogin.StretchToCaption = false;
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // imgLogo
            // 
            this.imgLogo.Image = ((System.Drawing.Image)(resources.GetObject("imgLogo.Image")));
            this.imgLogo.Location = new System.Drawing.Point(0, 0);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(92, 88);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgLogo.TabIndex = 7;
            this.imgLogo.TabStop = false;
            // 
            // btnCredentials
            // 
            this.btnCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCredentials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCredentials.ButtonCaption = "Credentials";
            this.btnCredentials.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentials.Icon = ControlsCode.iconImage.Key;
            this.btnCredentials.IconType = ControlsCode.iconType.Left;
            this.btnCredentials.ItemSelectable = false;
            this.btnCredentials.Location = new System.Drawing.Point(480, 422);
            this.btnCredentials.Margin = new System.Windows.Forms.Padding(0);
            this.btnCredentials.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCredentials.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCredentials.Name = "btnCredentials";
            this.btnCredentials.RoundedCorners = true;
            this.btnCredentials.Size = new System.Drawing.Size(120, 30);
            this.btnCredentials.StretchToCaption = false;
            this.btnCredentials.TabIndex = 6;
            this.btnCredentials.Visible = false;
            // 
            // pnlLogin
            // 
            this.pnlLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(43)))), ((int)(((byte)(64)))));
            this.pnlLogin.Controls.Add(this.lstProjects);
            this.pnlLogin.Controls.Add(this.chkRememberCredential);
            this.pnlLogin.Controls.Add(this.txtPassword);
            this.pnlLogin.Controls.Add(this.txtUsername);
            this.pnlLogin.Controls.Add(this.lblSignIn);
            this.pnlLogin.Location = new System.Drawing.Point(11, 138);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(715, 184);
            this.pnlLogin.TabIndex = 9;
            this.pnlLogin.Resize += new System.EventHandler(this.pnlLogin_Resize);
            // 
            // lstProjects
            // 
            this.lstProjects.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstProjects.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstProjects.FormattingEnabled = true;
            this.lstProjects.Location = new System.Drawing.Point(133, 60);
            this.lstProjects.Name = "lstProjects";
            this.lstProjects.Size = new System.Drawing.Size(456, 23);
            this.lstProjects.Sorted = true;
            this.lstProjects.TabIndex = 0;
            this.lstProjects.Visible = false;
            this.lstProjects.SelectedIndexChanged += new System.EventHandler(this.lstProjects_SelectedIndexChanged);
            // 
            // chkRememberCredential
            // 
            this.chkRememberCredential.AutoSize = true;
            this.chkRememberCredential.ForeColor = System.Drawing.Color.White;
            this.chkRememberCredential.Location = new System.Drawing.Point(274, 148);
            this.chkRememberCredential.Name = "chkRememberCredential";
            this.chkRememberCredential.Size = new System.Drawing.Size(166, 19);
            this.chkRememberCredential.TabIndex = 3;
            this.chkRememberCredential.Text = "chkRememberCredential";
            this.chkRememberCredential.UseVisualStyleBackColor = true;
            // 
            // txtPassword
            // 
            this.txtPassword.ForeColor = System.Drawing.Color.Silver;
            this.txtPassword.Location = new System.Drawing.Point(282, 116);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(150, 23);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.Tag = "Password";
            this.txtPassword.Text = "Password";
            this.txtPassword.WordWrap = false;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.GotFocus += new System.EventHandler(this.txtPassword_GotFocus);
            this.txtPassword.LostFocus += new System.EventHandler(this.txtPassword_LostFocus);
            // 
            // txtUsername
            // 
            this.txtUsername.ForeColor = System.Drawing.Color.Silver;
            this.txtUsername.Location = new System.Drawing.Point(282, 88);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(150, 23);
            this.txtUsername.TabIndex = 1;
            this.txtUsername.Tag = "Username";
            this.txtUsername.Text = "Username";
            this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
            this.txtUsername.GotFocus += new System.EventHandler(this.txtUsername_GotFocus);
            this.txtUsername.LostFocus += new System.EventHandler(this.txtUsername_LostFocus);
            // 
            // lblSignIn
            // 
            this.lblSignIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSignIn.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignIn.ForeColor = System.Drawing.Color.White;
            this.lblSignIn.Location = new System.Drawing.Point(0, 0);
            this.lblSignIn.Name = "lblSignIn";
            this.lblSignIn.Size = new System.Drawing.Size(715, 73);
            this.lblSignIn.TabIndex = 10;
            this.lblSignIn.Text = "SIGN IN";
            this.lblSignIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(743, 465);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   ";
            this.Activated += new System.EventHandler(this.frmLogin_Activated);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyUp);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblSignIn;
        private OBRADEX_Controls.ActionButton btnExit;
        private OBRADEX_Controls.ActionButton btnCredentials;
        private OBRADEX_Controls.ActionButton btnLogin;
        private System.Windows.Forms.CheckBox chkRememberCredential;
        private OBRADEX_Controls.ActionButton btnSynchProjects;
        private System.Windows.Forms.ComboBox lstProjects;
    }
}
