using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmVisitorDeniedEntry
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
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnOK = new OBRADEX_Controls.ActionButton();
            this.optCalled = new System.Windows.Forms.RadioButton();
            this.optResident = new System.Windows.Forms.RadioButton();
            this.optList = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(488, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage._warning;
            this.windowTitleBar1.WindowTitle = "Access Denied";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage._cancel;
            this.btnCancel.IconType = iconType.Solid;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(366, 198);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(112, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnOK.ButtonCaption = "OK";
            this.btnOK.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Icon = iconImage._ok;
            this.btnOK.IconType = iconType.Solid;
            this.btnOK.ItemSelectable = false;
            this.btnOK.Location = new System.Drawing.Point(246, 198);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnOK.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundedCorners = true;
            this.btnOK.Size = new System.Drawing.Size(112, 30);
            this.btnOK.StretchToCaption = false;
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // optCalled
            // 
            this.optCalled.AutoSize = true;
            this.optCalled.Checked = true;
            this.optCalled.Location = new System.Drawing.Point(33, 64);
            this.optCalled.Name = "optCalled";
            this.optCalled.Size = new System.Drawing.Size(208, 19);
            this.optCalled.TabIndex = 3;
            this.optCalled.TabStop = true;
            this.optCalled.Text = "Denied Entry - Called/No Answer";
            this.optCalled.UseVisualStyleBackColor = true;
            // 
            // optResident
            // 
            this.optResident.AutoSize = true;
            this.optResident.Location = new System.Drawing.Point(33, 99);
            this.optResident.Name = "optResident";
            this.optResident.Size = new System.Drawing.Size(199, 19);
            this.optResident.TabIndex = 4;
            this.optResident.TabStop = true;
            this.optResident.Text = "Denied Entry - Resident Denied";
            this.optResident.UseVisualStyleBackColor = true;
            // 
            // optList
            // 
            this.optList.AutoSize = true;
            this.optList.Location = new System.Drawing.Point(33, 134);
            this.optList.Name = "optList";
            this.optList.Size = new System.Drawing.Size(229, 19);
            this.optList.TabIndex = 5;
            this.optList.TabStop = true;
            this.optList.Text = "Denied Entry - in Access Denied List";
            this.optList.UseVisualStyleBackColor = true;
            // 
            // frmVisitorDeniedEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 238);
            this.ControlBox = false;
            this.Controls.Add(this.optList);
            this.Controls.Add(this.optResident);
            this.Controls.Add(this.optCalled);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.windowTitleBar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorDeniedEntry";
            this.Load += new System.EventHandler(this.frmVisitorDeniedEntry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnOK;
        private System.Windows.Forms.RadioButton optCalled;
        private System.Windows.Forms.RadioButton optResident;
        private System.Windows.Forms.RadioButton optList;
    }
}
