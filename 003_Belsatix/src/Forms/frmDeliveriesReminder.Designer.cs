namespace Belsatix.Forms
{
    partial class frmDeliveriesReminder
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.btnSend = new OBRADEX_Controls.ActionButton();
            this.lstTerm = new System.Windows.Forms.ComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblLegend = new System.Windows.Forms.Label();
            this.lvwPackages = new Telerik.WinControls.UI.RadGridView();
            this.pnlSending = new System.Windows.Forms.Panel();
            this.lblWait = new System.Windows.Forms.Label();
            this.lblSending = new System.Windows.Forms.Label();
            this.lblTotalPackages = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages.MasterTemplate)).BeginInit();
            this.lvwPackages.SuspendLayout();
            this.pnlSending.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.AutoSize = true;
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(1031, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.messageSend;
            this.windowTitleBar1.WindowTitle = "Package Reminders";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClose.ButtonCaption = "Close";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage.genericClose;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.image;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(838, 427);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnClose.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(180, 30);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 1;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSend.ButtonCaption = "Send Reminders";
            this.btnSend.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Icon = OBRADEX_Controls.ControlsCode.iconImage.messageSend;
            this.btnSend.IconType = OBRADEX_Controls.ControlsCode.iconType.image;
            this.btnSend.ItemSelectable = false;
            this.btnSend.Location = new System.Drawing.Point(15, 427);
            this.btnSend.Margin = new System.Windows.Forms.Padding(0);
            this.btnSend.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnSend.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSend.Name = "btnSend";
            this.btnSend.RoundedCorners = true;
            this.btnSend.Size = new System.Drawing.Size(180, 30);
            this.btnSend.StretchToCaption = false;
            this.btnSend.TabIndex = 2;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lstTerm
            // 
            this.lstTerm.FormattingEnabled = true;
            this.lstTerm.Location = new System.Drawing.Point(557, 50);
            this.lstTerm.Name = "lstTerm";
            this.lstTerm.Size = new System.Drawing.Size(100, 23);
            this.lstTerm.TabIndex = 3;
            this.lstTerm.SelectedIndexChanged += new System.EventHandler(this.lstTerm_SelectedIndexChanged);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 54);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(539, 15);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "Send recipients a reminder about their packages for packages that have been here for at least:";
            // 
            // lblLegend
            // 
            this.lblLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLegend.ForeColor = System.Drawing.Color.Red;
            this.lblLegend.Location = new System.Drawing.Point(198, 431);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(636, 22);
            this.lblLegend.TabIndex = 5;
            this.lblLegend.Text = "Packages in RED must be notified manually!";
            this.lblLegend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvwPackages
            // 
            this.lvwPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPackages.Controls.Add(this.pnlSending);
            this.lvwPackages.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwPackages.Location = new System.Drawing.Point(15, 79);
            this.lvwPackages.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwPackages.Name = "lvwPackages";
            this.lvwPackages.Size = new System.Drawing.Size(1003, 331);
            this.lvwPackages.TabIndex = 6;
            this.lvwPackages.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.lvwPackages_RowFormatting);
            // 
            // pnlSending
            // 
            this.pnlSending.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSending.Controls.Add(this.lblWait);
            this.pnlSending.Controls.Add(this.lblSending);
            this.pnlSending.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSending.Location = new System.Drawing.Point(287, 69);
            this.pnlSending.Name = "pnlSending";
            this.pnlSending.Size = new System.Drawing.Size(450, 225);
            this.pnlSending.TabIndex = 7;
            this.pnlSending.Visible = false;
            // 
            // lblWait
            // 
            this.lblWait.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWait.Location = new System.Drawing.Point(72, 118);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(302, 23);
            this.lblWait.TabIndex = 1;
            this.lblWait.Text = "Por favor, espere un momento...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSending
            // 
            this.lblSending.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSending.Location = new System.Drawing.Point(26, 24);
            this.lblSending.Name = "lblSending";
            this.lblSending.Size = new System.Drawing.Size(399, 76);
            this.lblSending.TabIndex = 0;
            this.lblSending.Text = "Enviando recordatorios a la Unidad # 3202";
            this.lblSending.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalPackages
            // 
            this.lblTotalPackages.Location = new System.Drawing.Point(755, 53);
            this.lblTotalPackages.Name = "lblTotalPackages";
            this.lblTotalPackages.Size = new System.Drawing.Size(263, 16);
            this.lblTotalPackages.TabIndex = 7;
            this.lblTotalPackages.Text = "Total packages: 8888";
            this.lblTotalPackages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmDeliveriesReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 471);
            this.ControlBox = false;
            this.Controls.Add(this.lblTotalPackages);
            this.Controls.Add(this.lvwPackages);
            this.Controls.Add(this.lblLegend);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lstTerm);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDeliveriesReminder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmDeliveriesReminder_Load);
            this.Resize += new System.EventHandler(this.frmDeliveriesReminder_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPackages)).EndInit();
            this.lvwPackages.ResumeLayout(false);
            this.lvwPackages.PerformLayout();
            this.pnlSending.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnClose;
        private OBRADEX_Controls.ActionButton btnSend;
        private System.Windows.Forms.ComboBox lstTerm;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblLegend;
        private Telerik.WinControls.UI.RadGridView lvwPackages;
        private System.Windows.Forms.Panel pnlSending;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Label lblSending;
        private System.Windows.Forms.Label lblTotalPackages;
    }
}
