namespace Belsatix.Forms
{
    partial class frmSignByCamera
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
            this.lblForTitle = new System.Windows.Forms.Label();
            this.lblFor = new System.Windows.Forms.Label();
            this.lblFromTitle = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblReceivedByTitle = new System.Windows.Forms.Label();
            this.txtReceivedBy = new System.Windows.Forms.TextBox();
            this.imgCamera = new System.Windows.Forms.PictureBox();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.btnUploadFile = new OBRADEX_Controls.ActionButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // lblForTitle
            // 
            this.lblForTitle.AutoSize = true;
            this.lblForTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForTitle.Location = new System.Drawing.Point(14, 54);
            this.lblForTitle.Name = "lblForTitle";
            this.lblForTitle.Size = new System.Drawing.Size(41, 15);
            this.lblForTitle.TabIndex = 0;
            this.lblForTitle.Text = "label1";
            // 
            // lblFor
            // 
            this.lblFor.AutoSize = true;
            this.lblFor.Location = new System.Drawing.Point(42, 78);
            this.lblFor.Name = "lblFor";
            this.lblFor.Size = new System.Drawing.Size(41, 15);
            this.lblFor.TabIndex = 1;
            this.lblFor.Text = "label2";
            // 
            // lblFromTitle
            // 
            this.lblFromTitle.AutoSize = true;
            this.lblFromTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromTitle.Location = new System.Drawing.Point(14, 104);
            this.lblFromTitle.Name = "lblFromTitle";
            this.lblFromTitle.Size = new System.Drawing.Size(41, 15);
            this.lblFromTitle.TabIndex = 2;
            this.lblFromTitle.Text = "label3";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(42, 128);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(41, 15);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "label4";
            // 
            // lblReceivedByTitle
            // 
            this.lblReceivedByTitle.AutoSize = true;
            this.lblReceivedByTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedByTitle.Location = new System.Drawing.Point(14, 154);
            this.lblReceivedByTitle.Name = "lblReceivedByTitle";
            this.lblReceivedByTitle.Size = new System.Drawing.Size(41, 15);
            this.lblReceivedByTitle.TabIndex = 4;
            this.lblReceivedByTitle.Text = "label5";
            // 
            // txtReceivedBy
            // 
            this.txtReceivedBy.Location = new System.Drawing.Point(42, 179);
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.Size = new System.Drawing.Size(392, 23);
            this.txtReceivedBy.TabIndex = 5;
            // 
            // imgCamera
            // 
            this.imgCamera.Location = new System.Drawing.Point(42, 211);
            this.imgCamera.Name = "imgCamera";
            this.imgCamera.Size = new System.Drawing.Size(393, 138);
            this.imgCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgCamera.TabIndex = 6;
            this.imgCamera.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.cancel;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.left;
            this.btnCancel.ItemSelectable = true;
            this.btnCancel.Location = new System.Drawing.Point(250, 370);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnSave.ButtonCaption = "Salvar";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = OBRADEX_Controls.ControlsCode.iconImage.save;
            this.btnSave.IconType = OBRADEX_Controls.ControlsCode.iconType.left;
            this.btnSave.ItemSelectable = true;
            this.btnSave.Location = new System.Drawing.Point(359, 370);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 7;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(48, 150, 211);
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(468, 40);
            this.windowTitleBar1.TabIndex = 9;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.signature;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUploadFile.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnUploadFile.ButtonCaption = "Subir Foto";
            this.btnUploadFile.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUploadFile.Icon = OBRADEX_Controls.ControlsCode.iconImage.upload;
            this.btnUploadFile.IconType = OBRADEX_Controls.ControlsCode.iconType.left;
            this.btnUploadFile.ItemSelectable = false;
            this.btnUploadFile.Location = new System.Drawing.Point(9, 370);
            this.btnUploadFile.Margin = new System.Windows.Forms.Padding(0);
            this.btnUploadFile.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnUploadFile.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.RoundedCorners = true;
            this.btnUploadFile.Size = new System.Drawing.Size(150, 30);
            this.btnUploadFile.StretchToCaption = false;
            this.btnUploadFile.TabIndex = 6;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // frmSignByCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 408);
            this.ControlBox = false;
            this.Controls.Add(this.btnUploadFile);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.imgCamera);
            this.Controls.Add(this.txtReceivedBy);
            this.Controls.Add(this.lblReceivedByTitle);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblFromTitle);
            this.Controls.Add(this.lblFor);
            this.Controls.Add(this.lblForTitle);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSignByCamera";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmSignByCamera_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgCamera)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblForTitle;
        private System.Windows.Forms.Label lblFor;
        private System.Windows.Forms.Label lblFromTitle;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblReceivedByTitle;
        private System.Windows.Forms.TextBox txtReceivedBy;
        private System.Windows.Forms.PictureBox imgCamera;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnUploadFile;
    }
}
