using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmAboutUs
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
            this.btnUpdate = new OBRADEX_Controls.ActionButton();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.lblAppTitle = new System.Windows.Forms.Label();
            this.lblTitleVersion = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTitleServerVersion = new System.Windows.Forms.Label();
            this.lblServerVersion = new System.Windows.Forms.Label();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(48, 150, 211);
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(440, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.iconWindow;
            this.windowTitleBar1.WindowTitle = "About";
            // 
            // lblAppTitle
            // 
            this.lblAppTitle.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppTitle.Location = new System.Drawing.Point(19, 55);
            this.lblAppTitle.Name = "lblAppTitle";
            this.lblAppTitle.Size = new System.Drawing.Size(402, 25);
            this.lblAppTitle.TabIndex = 1;
            this.lblAppTitle.Text = "Belsatix";
            // 
            // lblTitleVersion
            // 
            this.lblTitleVersion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVersion.Location = new System.Drawing.Point(19, 95);
            this.lblTitleVersion.Name = "lblTitleVersion";
            this.lblTitleVersion.Size = new System.Drawing.Size(180, 20);
            this.lblTitleVersion.TabIndex = 2;
            this.lblTitleVersion.Text = "Program version";
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(205, 95);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(216, 20);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "0.0.0.0";
            // 
            // lblTitleServerVersion
            // 
            this.lblTitleServerVersion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleServerVersion.Location = new System.Drawing.Point(19, 122);
            this.lblTitleServerVersion.Name = "lblTitleServerVersion";
            this.lblTitleServerVersion.Size = new System.Drawing.Size(180, 20);
            this.lblTitleServerVersion.TabIndex = 4;
            this.lblTitleServerVersion.Text = "Server version";
            // 
            // lblServerVersion
            // 
            this.lblServerVersion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServerVersion.Location = new System.Drawing.Point(205, 122);
            this.lblServerVersion.Name = "lblServerVersion";
            this.lblServerVersion.Size = new System.Drawing.Size(216, 20);
            this.lblServerVersion.TabIndex = 5;
            this.lblServerVersion.Text = "0.0.0.0";
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateInfo.Location = new System.Drawing.Point(19, 155);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(402, 20);
            this.lblUpdateInfo.TabIndex = 6;
            this.lblUpdateInfo.Text = "You have the latest version.";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnUpdate.ButtonCaption = "Update";
            this.btnUpdate.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Icon = iconImage.iconDownload;
            this.btnUpdate.IconType = iconType.font;
            this.btnUpdate.ItemSelectable = false;
            this.btnUpdate.Location = new System.Drawing.Point(191, 195);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpdate.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnUpdate.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.RoundedCorners = true;
            this.btnUpdate.Size = new System.Drawing.Size(120, 35);
            this.btnUpdate.StretchToCaption = false;
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnClose.ButtonCaption = "Close";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Icon = iconImage.close;
            this.btnClose.IconType = iconType.fonticon;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(321, 195);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnClose.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(100, 35);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 8;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAboutUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 242);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblUpdateInfo);
            this.Controls.Add(this.lblServerVersion);
            this.Controls.Add(this.lblTitleServerVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTitleVersion);
            this.Controls.Add(this.lblAppTitle);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutUs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAboutUs_Load);
            this.ResumeLayout(false);
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnUpdate;
        private OBRADEX_Controls.ActionButton btnClose;
        private System.Windows.Forms.Label lblAppTitle;
        private System.Windows.Forms.Label lblTitleVersion;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblTitleServerVersion;
        private System.Windows.Forms.Label lblServerVersion;
        private System.Windows.Forms.Label lblUpdateInfo;
    }
}
