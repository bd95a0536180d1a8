namespace Belsatix.Forms
{
    partial class frmValet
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefresh = new OBRADEX_Controls.RoundActionButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lvwRequests = new Telerik.WinControls.UI.RadGridView();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwRequests.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1332, 46);
            this.pnlTop.TabIndex = 10;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.bubbleText = 0;
            this.btnRefresh.Icon = OBRADEX_Controls.ControlsCode.iconImage.refresh;
            this.btnRefresh.Location = new System.Drawing.Point(1292, 3);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.MaximumSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.MinimumSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(11, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(68, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "label1";
            // 
            // lvwRequests
            // 
            this.lvwRequests.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwRequests.Location = new System.Drawing.Point(12, 52);
            // 
            // 
            // 
            this.lvwRequests.MasterTemplate.AllowColumnReorder = false;
            this.lvwRequests.MasterTemplate.AllowEditRow = false;
            this.lvwRequests.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lvwRequests.Name = "lvwRequests";
            this.lvwRequests.Size = new System.Drawing.Size(926, 561);
            this.lvwRequests.TabIndex = 11;
            this.lvwRequests.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvwRequests_ColumnWidthChanged);
            this.lvwRequests.Click += new System.EventHandler(this.lvwRequests_Click);
            // 
            // frmValet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1332, 702);
            this.ControlBox = false;
            this.Controls.Add(this.lvwRequests);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmValet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmValet_FormClosing);
            this.Load += new System.EventHandler(this.frmValet_Load);
            this.Shown += new System.EventHandler(this.frmValet_Shown);
            this.Resize += new System.EventHandler(this.frmValet_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwRequests.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwRequests)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTitle;
        private Telerik.WinControls.UI.RadGridView lvwRequests;
        private OBRADEX_Controls.RoundActionButton btnRefresh;
    }
}
