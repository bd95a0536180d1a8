namespace Belsatix.Forms
{
    partial class frmVisitorLogs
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.lvwLogs = new Telerik.WinControls.UI.RadGridView();
            this.lblVisitorTitle = new System.Windows.Forms.Label();
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.optUnitLogs = new System.Windows.Forms.RadioButton();
            this.optAllLogs = new System.Windows.Forms.RadioButton();
            this.lblWarning = new System.Windows.Forms.Label();
            this.picWarning = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.lvwLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwLogs.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(150)))), ((int)(((byte)(211)))));
            this.windowTitleBar1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.windowTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowTitleBar1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.windowTitleBar1.Margin = new System.Windows.Forms.Padding(0);
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(117, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(982, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.visitorLogs;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClose.ButtonCaption = "Cerrar";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage.close;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.sixteenPx;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(877, 475);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(120, 30);
            this.btnClose.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 6;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lvwLogs
            // 
            this.lvwLogs.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lvwLogs.Location = new System.Drawing.Point(12, 135);
            // 
            // lvwLogs
            // 
            this.lvwLogs.MasterTemplate.AllowColumnReorder = false;
            this.lvwLogs.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwLogs.Name = "lvwLogs";
            this.lvwLogs.Size = new System.Drawing.Size(962, 327);
            this.lvwLogs.TabIndex = 4;
            this.lvwLogs.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.lvwLogs_ToolTipTextNeeded);
            // 
            // lblVisitorTitle
            // 
            this.lblVisitorTitle.AutoSize = true;
            this.lblVisitorTitle.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVisitorTitle.Location = new System.Drawing.Point(12, 54);
            this.lblVisitorTitle.Name = "lblVisitorTitle";
            this.lblVisitorTitle.Size = new System.Drawing.Size(58, 15);
            this.lblVisitorTitle.TabIndex = 0;
            this.lblVisitorTitle.Text = "Visitante";
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.AutoSize = true;
            this.lblVisitorName.Location = new System.Drawing.Point(76, 54);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(179, 15);
            this.lblVisitorName.TabIndex = 1;
            this.lblVisitorName.Text = "Nombre completo del visitante";
            // 
            // optUnitLogs
            // 
            this.optUnitLogs.AutoSize = true;
            this.optUnitLogs.Location = new System.Drawing.Point(79, 78);
            this.optUnitLogs.Name = "optUnitLogs";
            this.optUnitLogs.Size = new System.Drawing.Size(383, 19);
            this.optUnitLogs.TabIndex = 2;
            this.optUnitLogs.TabStop = true;
            this.optUnitLogs.Text = "Mostrar la bitácora de visitas de la Unidad # <UNIT> solamente.";
            this.optUnitLogs.UseVisualStyleBackColor = true;
            // 
            // optAllLogs
            // 
            this.optAllLogs.AutoSize = true;
            this.optAllLogs.Location = new System.Drawing.Point(79, 104);
            this.optAllLogs.Name = "optAllLogs";
            this.optAllLogs.Size = new System.Drawing.Size(311, 19);
            this.optAllLogs.TabIndex = 3;
            this.optAllLogs.TabStop = true;
            this.optAllLogs.Text = "Mostrar la bitácora de visitas a todas las unidades.";
            this.optAllLogs.UseVisualStyleBackColor = true;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWarning.Location = new System.Drawing.Point(41, 483);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(92, 15);
            this.lblWarning.TabIndex = 5;
            this.lblWarning.Text = "Lease Expired!";
            // 
            // picWarning
            // 
            this.picWarning.BackColor = System.Drawing.Color.Red;
            this.picWarning.Location = new System.Drawing.Point(15, 482);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(17, 17);
            this.picWarning.TabIndex = 11;
            this.picWarning.TabStop = false;
            // 
            // frmVisitorLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 510);
            this.ControlBox = false;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.optAllLogs);
            this.Controls.Add(this.optUnitLogs);
            this.Controls.Add(this.lblVisitorName);
            this.Controls.Add(this.lblVisitorTitle);
            this.Controls.Add(this.lvwLogs);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorLogs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmVisitorLogs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvwLogs.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private OBRADEX_Controls.ActionButton btnClose;
        private Telerik.WinControls.UI.RadGridView lvwLogs;
        private System.Windows.Forms.Label lblVisitorTitle;
        private System.Windows.Forms.Label lblVisitorName;
        private System.Windows.Forms.RadioButton optUnitLogs;
        private System.Windows.Forms.RadioButton optAllLogs;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.PictureBox picWarning;
    }
}
