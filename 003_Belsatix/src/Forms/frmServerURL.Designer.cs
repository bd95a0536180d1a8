using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmServerURL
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
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.lblServerURL = new System.Windows.Forms.Label();
            this.txtServerURL = new System.Windows.Forms.TextBox();
            this.lblError = new System.Windows.Forms.Label();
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
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 46);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(117, 46);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(582, 46);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.COLOR_gears;
            this.windowTitleBar1.WindowTitle = "Server";
            // 
            // lblServerURL
            // 
            this.lblServerURL.Location = new System.Drawing.Point(12, 62);
            this.lblServerURL.Name = "lblServerURL";
            this.lblServerURL.Size = new System.Drawing.Size(558, 20);
            this.lblServerURL.TabIndex = 1;
            this.lblServerURL.Text = "Server URL (for example http://server/):";
            // 
            // txtServerURL
            // 
            this.txtServerURL.Location = new System.Drawing.Point(12, 86);
            this.txtServerURL.Name = "txtServerURL";
            this.txtServerURL.Size = new System.Drawing.Size(558, 23);
            this.txtServerURL.TabIndex = 2;
            this.txtServerURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServerURL_KeyDown);
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblError.Location = new System.Drawing.Point(12, 114);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(558, 20);
            this.lblError.TabIndex = 3;
            this.lblError.Text = "Type the full URL, starting with http:// or https://";
            this.lblError.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage.cancel;
            this.btnCancel.IconType = iconType.font;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(362, 148);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnSave.ButtonCaption = "Save";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = iconImage.save;
            this.btnSave.IconType = iconType.font;
            this.btnSave.ItemSelectable = false;
            this.btnSave.Location = new System.Drawing.Point(471, 148);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 4;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmServerURL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 192);
            this.ControlBox = false;
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.txtServerURL);
            this.Controls.Add(this.lblServerURL);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServerURL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnSave;
        private System.Windows.Forms.Label lblServerURL;
        private System.Windows.Forms.TextBox txtServerURL;
        private System.Windows.Forms.Label lblError;
    }
}
