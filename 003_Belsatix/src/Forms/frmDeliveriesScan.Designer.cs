using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmDeliveriesScan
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
            this.btnDone = new OBRADEX_Controls.ActionButton();
            this.lblScan = new System.Windows.Forms.Label();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.SystemColors.Control;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 69);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(117, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(793, 40);
            this.windowTitleBar1.TabIndex = 2;
            this.windowTitleBar1.TabStop = false;
            this.windowTitleBar1.WindowIcon = iconImage.barcode;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.BackColor = System.Drawing.Color.DarkGray;
            this.btnDone.ButtonCaption = "Done";
            this.btnDone.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.Icon = iconImage.check;
            this.btnDone.IconType = iconType.small;
            this.btnDone.ItemSelectable = false;
            this.btnDone.Location = new System.Drawing.Point(663, 137);
            this.btnDone.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone.MaximumSize = new System.Drawing.Size(583, 35);
            this.btnDone.MinimumSize = new System.Drawing.Size(2, 35);
            this.btnDone.Name = "btnDone";
            this.btnDone.RoundedCorners = true;
            this.btnDone.Size = new System.Drawing.Size(121, 35);
            this.btnDone.StretchToCaption = false;
            this.btnDone.TabIndex = 1;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // lblScan
            // 
            this.lblScan.BackColor = System.Drawing.Color.White;
            this.lblScan.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScan.Location = new System.Drawing.Point(19, 55);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(755, 67);
            this.lblScan.TabIndex = 3;
            this.lblScan.Text = "Scanned Text";
            this.lblScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtScan
            // 
            this.txtScan.Location = new System.Drawing.Point(53, 43);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(343, 23);
            this.txtScan.TabIndex = 0;
            this.txtScan.TextChanged += new System.EventHandler(this.txtScan_TextChanged);
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(44, 141);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(578, 27);
            this.lblWarning.TabIndex = 4;
            this.lblWarning.Text = "Package not found at this location!";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmDeliveriesScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 180);
            this.ControlBox = false;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.txtScan);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmDeliveriesScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDeliveriesScan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnDone;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.TextBox txtScan;
        private System.Windows.Forms.Label lblWarning;
    }
}
