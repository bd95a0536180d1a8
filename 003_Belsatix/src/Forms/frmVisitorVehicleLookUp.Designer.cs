namespace Belsatix.Forms
{
    partial class frmVisitorVehicleLookUp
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new OBRADEX_Controls.ActionButton();
            this.lvwLookUp = new Telerik.WinControls.UI.RadGridView();
            this.lblNoData = new System.Windows.Forms.Label();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            ((System.ComponentModel.ISupportInitialize)(this.lvwLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwLookUp.MasterTemplate)).BeginInit();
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
            this.windowTitleBar1.Size = new System.Drawing.Size(800, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.Visitor;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearch.Location = new System.Drawing.Point(12, 58);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(50, 15);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(90, 55);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(560, 23);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSearch.ButtonCaption = "Search";
            this.btnSearch.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Icon = OBRADEX_Controls.ControlsCode.iconImage.COLOR_magnifying_glass;
            this.btnSearch.IconType = OBRADEX_Controls.ControlsCode.iconType.sixteenPx;
            this.btnSearch.ItemSelectable = false;
            this.btnSearch.Location = new System.Drawing.Point(662, 52);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.MaximumSize = new System.Drawing.Size(126, 30);
            this.btnSearch.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RoundedCorners = true;
            this.btnSearch.Size = new System.Drawing.Size(126, 30);
            this.btnSearch.StretchToCaption = false;
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lvwLookUp
            // 
            this.lvwLookUp.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lvwLookUp.Location = new System.Drawing.Point(12, 94);
            // 
            // lvwLookUp
            // 
            this.lvwLookUp.MasterTemplate.AllowColumnReorder = false;
            this.lvwLookUp.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwLookUp.Name = "lvwLookUp";
            this.lvwLookUp.Size = new System.Drawing.Size(776, 368);
            this.lvwLookUp.TabIndex = 4;
            // 
            // lblNoData
            // 
            this.lblNoData.AutoSize = true;
            this.lblNoData.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNoData.Location = new System.Drawing.Point(12, 483);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(112, 15);
            this.lblNoData.TabIndex = 5;
            this.lblNoData.Text = "No data available";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClose.ButtonCaption = "Close";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage.close;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.sixteenPx;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(688, 475);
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
            // frmVisitorVehicleLookUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 535);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblNoData);
            this.Controls.Add(this.lvwLookUp);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorVehicleLookUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorVehicleLookUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvwLookUp.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwLookUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private OBRADEX_Controls.ActionButton btnSearch;
        private Telerik.WinControls.UI.RadGridView lvwLookUp;
        private System.Windows.Forms.Label lblNoData;
        private OBRADEX_Controls.ActionButton btnClose;
    }
}
