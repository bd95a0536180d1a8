namespace Belsatix.Forms
{
    partial class frmMessageBox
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.icoFront = new System.Windows.Forms.Label();
            this.icoBack = new System.Windows.Forms.Label();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnOK = new OBRADEX_Controls.ActionButton();
            this.btnNo = new OBRADEX_Controls.ActionButton();
            this.btnIgnore = new OBRADEX_Controls.ActionButton();
            this.btnYes = new OBRADEX_Controls.ActionButton();
            this.btnAbort = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.btnRetry = new OBRADEX_Controls.ActionButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(79, 63);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(436, 19);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "label1";
            this.lblMessage.UseMnemonic = false;
            // 
            // icoFront
            // 
            this.icoFront.AutoSize = true;
            this.icoFront.BackColor = System.Drawing.Color.Transparent;
            this.icoFront.Font = new System.Drawing.Font("Font Awesome 5 Duotone Solid", 28F, System.Drawing.FontStyle.Bold);
            this.icoFront.Location = new System.Drawing.Point(15, 56);
            this.icoFront.Name = "icoFront";
            this.icoFront.Size = new System.Drawing.Size(47, 49);
            this.icoFront.TabIndex = 9;
            this.icoFront.Text = "\uF30F";
            this.icoFront.UseCompatibleTextRendering = true;
            // 
            // icoBack
            // 
            this.icoBack.AutoSize = true;
            this.icoBack.Font = new System.Drawing.Font("Font Awesome 5 Duotone Solid", 28F, System.Drawing.FontStyle.Bold);
            this.icoBack.Location = new System.Drawing.Point(13, 56);
            this.icoBack.Name = "icoBack";
            this.icoBack.Size = new System.Drawing.Size(47, 49);
            this.icoBack.TabIndex = 10;
            this.icoBack.Text = "\uDBFC\uDF0F";
            this.icoBack.UseCompatibleTextRendering = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.times;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(397, 106);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnOK.ButtonCaption = "OK";
            this.btnOK.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Icon = OBRADEX_Controls.ControlsCode.iconImage.check;
            this.btnOK.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnOK.ItemSelectable = false;
            this.btnOK.Location = new System.Drawing.Point(297, 106);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnOK.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundedCorners = true;
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.StretchToCaption = false;
            this.btnOK.TabIndex = 7;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnNo.ButtonCaption = "No";
            this.btnNo.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.Icon = OBRADEX_Controls.ControlsCode.iconImage.times;
            this.btnNo.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnNo.ItemSelectable = false;
            this.btnNo.Location = new System.Drawing.Point(397, 106);
            this.btnNo.Margin = new System.Windows.Forms.Padding(0);
            this.btnNo.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnNo.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnNo.Name = "btnNo";
            this.btnNo.RoundedCorners = true;
            this.btnNo.Size = new System.Drawing.Size(100, 30);
            this.btnNo.StretchToCaption = false;
            this.btnNo.TabIndex = 5;
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIgnore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnIgnore.ButtonCaption = "Ignore";
            this.btnIgnore.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIgnore.Icon = OBRADEX_Controls.ControlsCode.iconImage.times;
            this.btnIgnore.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnIgnore.ItemSelectable = false;
            this.btnIgnore.Location = new System.Drawing.Point(297, 106);
            this.btnIgnore.Margin = new System.Windows.Forms.Padding(0);
            this.btnIgnore.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnIgnore.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.RoundedCorners = true;
            this.btnIgnore.Size = new System.Drawing.Size(100, 30);
            this.btnIgnore.StretchToCaption = false;
            this.btnIgnore.TabIndex = 4;
            this.btnIgnore.Visible = false;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnYes.ButtonCaption = "Yes";
            this.btnYes.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYes.Icon = OBRADEX_Controls.ControlsCode.iconImage.check;
            this.btnYes.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnYes.ItemSelectable = false;
            this.btnYes.Location = new System.Drawing.Point(197, 106);
            this.btnYes.Margin = new System.Windows.Forms.Padding(0);
            this.btnYes.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnYes.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnYes.Name = "btnYes";
            this.btnYes.RoundedCorners = true;
            this.btnYes.Size = new System.Drawing.Size(100, 30);
            this.btnYes.StretchToCaption = false;
            this.btnYes.TabIndex = 3;
            this.btnYes.Visible = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnAbort.ButtonCaption = "Abort";
            this.btnAbort.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbort.Icon = OBRADEX_Controls.ControlsCode.iconImage.times;
            this.btnAbort.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnAbort.ItemSelectable = false;
            this.btnAbort.Location = new System.Drawing.Point(97, 106);
            this.btnAbort.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbort.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnAbort.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.RoundedCorners = true;
            this.btnAbort.Size = new System.Drawing.Size(100, 30);
            this.btnAbort.StretchToCaption = false;
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Visible = false;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F);
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(506, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.AwsS3;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnRetry.ButtonCaption = "Retry";
            this.btnRetry.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetry.Icon = OBRADEX_Controls.ControlsCode.iconImage.check;
            this.btnRetry.IconType = OBRADEX_Controls.ControlsCode.iconType.Normal;
            this.btnRetry.ItemSelectable = false;
            this.btnRetry.Location = new System.Drawing.Point(197, 106);
            this.btnRetry.Margin = new System.Windows.Forms.Padding(0);
            this.btnRetry.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnRetry.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.RoundedCorners = true;
            this.btnRetry.Size = new System.Drawing.Size(100, 30);
            this.btnRetry.StretchToCaption = false;
            this.btnRetry.TabIndex = 6;
            this.btnRetry.Visible = false;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // frmMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 144);
            this.ControlBox = false;
            this.Controls.Add(this.icoFront);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.icoBack);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMessageBox_Load);
            this.Shown += new System.EventHandler(this.frmMessageBox_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMessageBox_KeyUp);
            this.Resize += new System.EventHandler(this.frmMessageBox_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblMessage;
        private OBRADEX_Controls.ActionButton btnAbort;
        private OBRADEX_Controls.ActionButton btnYes;
        private OBRADEX_Controls.ActionButton btnIgnore;
        private OBRADEX_Controls.ActionButton btnNo;
        private OBRADEX_Controls.ActionButton btnRetry;
        private OBRADEX_Controls.ActionButton btnOK;
        private OBRADEX_Controls.ActionButton btnCancel;
        private System.Windows.Forms.Label icoFront;
        private System.Windows.Forms.Label icoBack;
    }
}
