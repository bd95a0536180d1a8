using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmBOLO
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
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lblNameTitle = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescriptionTitle = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblVehicleTitle = new System.Windows.Forms.Label();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.lblVehicleDescriptionTitle = new System.Windows.Forms.Label();
            this.txtVehicleDescription = new System.Windows.Forms.TextBox();
            this.lblNotesTitle = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(600, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.CarCrash;
            this.windowTitleBar1.WindowTitle = "BOLO";
            // 
            // lblNameTitle
            // 
            this.lblNameTitle.AutoSize = true;
            this.lblNameTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNameTitle.Location = new System.Drawing.Point(12, 56);
            this.lblNameTitle.Name = "lblNameTitle";
            this.lblNameTitle.Size = new System.Drawing.Size(42, 15);
            this.lblNameTitle.TabIndex = 1;
            this.lblNameTitle.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(160, 53);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(428, 23);
            this.txtName.TabIndex = 2;
            // 
            // lblDescriptionTitle
            // 
            this.lblDescriptionTitle.AutoSize = true;
            this.lblDescriptionTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescriptionTitle.Location = new System.Drawing.Point(12, 89);
            this.lblDescriptionTitle.Name = "lblDescriptionTitle";
            this.lblDescriptionTitle.Size = new System.Drawing.Size(76, 15);
            this.lblDescriptionTitle.TabIndex = 3;
            this.lblDescriptionTitle.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(160, 86);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(428, 70);
            this.txtDescription.TabIndex = 4;
            // 
            // lblVehicleTitle
            // 
            this.lblVehicleTitle.AutoSize = true;
            this.lblVehicleTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVehicleTitle.Location = new System.Drawing.Point(12, 169);
            this.lblVehicleTitle.Name = "lblVehicleTitle";
            this.lblVehicleTitle.Size = new System.Drawing.Size(53, 15);
            this.lblVehicleTitle.TabIndex = 5;
            this.lblVehicleTitle.Text = "Vehicle";
            // 
            // txtVehicle
            // 
            this.txtVehicle.Location = new System.Drawing.Point(160, 166);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            this.txtVehicle.Size = new System.Drawing.Size(428, 23);
            this.txtVehicle.TabIndex = 6;
            // 
            // lblVehicleDescriptionTitle
            // 
            this.lblVehicleDescriptionTitle.AutoSize = true;
            this.lblVehicleDescriptionTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVehicleDescriptionTitle.Location = new System.Drawing.Point(12, 202);
            this.lblVehicleDescriptionTitle.Name = "lblVehicleDescriptionTitle";
            this.lblVehicleDescriptionTitle.Size = new System.Drawing.Size(128, 15);
            this.lblVehicleDescriptionTitle.TabIndex = 7;
            this.lblVehicleDescriptionTitle.Text = "Vehicle description";
            // 
            // txtVehicleDescription
            // 
            this.txtVehicleDescription.Location = new System.Drawing.Point(160, 199);
            this.txtVehicleDescription.Multiline = true;
            this.txtVehicleDescription.Name = "txtVehicleDescription";
            this.txtVehicleDescription.ReadOnly = true;
            this.txtVehicleDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVehicleDescription.Size = new System.Drawing.Size(428, 70);
            this.txtVehicleDescription.TabIndex = 8;
            // 
            // lblNotesTitle
            // 
            this.lblNotesTitle.AutoSize = true;
            this.lblNotesTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNotesTitle.Location = new System.Drawing.Point(12, 282);
            this.lblNotesTitle.Name = "lblNotesTitle";
            this.lblNotesTitle.Size = new System.Drawing.Size(41, 15);
            this.lblNotesTitle.TabIndex = 9;
            this.lblNotesTitle.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(160, 279);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(428, 90);
            this.txtNotes.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClose.ButtonCaption = "Close";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Icon = iconImage.close;
            this.btnClose.IconType = iconType.sixteenPx;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(488, 384);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(120, 30);
            this.btnClose.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 11;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBOLO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 424);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotesTitle);
            this.Controls.Add(this.txtVehicleDescription);
            this.Controls.Add(this.lblVehicleDescriptionTitle);
            this.Controls.Add(this.txtVehicle);
            this.Controls.Add(this.lblVehicleTitle);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescriptionTitle);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblNameTitle);
            this.Controls.Add(this.windowTitleBar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBOLO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmBOLO_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblNameTitle;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblDescriptionTitle;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblVehicleTitle;
        private System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.Label lblVehicleDescriptionTitle;
        private System.Windows.Forms.TextBox txtVehicleDescription;
        private System.Windows.Forms.Label lblNotesTitle;
        private System.Windows.Forms.TextBox txtNotes;
        private OBRADEX_Controls.ActionButton btnClose;
    }
}
