namespace Belsatix.Forms
{
    partial class frmListOfResidents
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private OBRADEX_Controls.ActionButton btnSelect;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private Telerik.WinControls.UI.RadGridView lvwUsers;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSelect = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lvwUsers = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.lvwUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwUsers.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(12, 57);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(52, 15);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Buscar:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(73, 53);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(828, 23);
            this.txtSearch.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSelect.ButtonCaption = "Seleccionar";
            this.btnSelect.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Icon = OBRADEX_Controls.ControlsCode.iconImage.iconAccept;
            this.btnSelect.IconType = OBRADEX_Controls.ControlsCode.iconType.iconSmall;
            this.btnSelect.ItemSelectable = false;
            this.btnSelect.Location = new System.Drawing.Point(781, 509);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnSelect.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.RoundedCorners = true;
            this.btnSelect.Size = new System.Drawing.Size(120, 30);
            this.btnSelect.StretchToCaption = false;
            this.btnSelect.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.iconCancel;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.iconSmall;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(652, 509);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 4;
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
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(117, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(906, 40);
            this.windowTitleBar1.TabIndex = 5;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.iconUserCard;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // lvwUsers
            // 
            this.lvwUsers.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwUsers.Location = new System.Drawing.Point(12, 89);
            // 
            // 
            // 
            this.lvwUsers.MasterTemplate.AllowColumnReorder = false;
            this.lvwUsers.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwUsers.Name = "lvwUsers";
            this.lvwUsers.Size = new System.Drawing.Size(889, 407);
            this.lvwUsers.TabIndex = 6;
            // 
            // frmListOfResidents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 544);
            this.ControlBox = false;
            this.Controls.Add(this.lvwUsers);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmListOfResidents";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmListOfResidents_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvwUsers.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
