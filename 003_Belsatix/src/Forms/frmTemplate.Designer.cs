using static OBRADEX_Controls.ControlsCode;

namespace Belsatix.Forms
{
    partial class frmTemplate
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
            this.txtPass = new Telerik.WinControls.UI.RadRichTextEditor();
            this.pnlEditing = new System.Windows.Forms.Panel();
            this.btnPrint = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.radPrintDocument1 = new Telerik.WinControls.UI.RadPrintDocument();
            this.pnlEditing.SuspendLayout();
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
            this.windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            this.windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new System.Drawing.Size(640, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.printerImage;
            this.windowTitleBar1.WindowTitle = "Parking Pass";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(0, 40);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(640, 420);
            this.txtPass.TabIndex = 1;
            // 
            // pnlEditing
            // 
            this.pnlEditing.Controls.Add(this.btnPrint);
            this.pnlEditing.Controls.Add(this.btnCancel);
            this.pnlEditing.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditing.Location = new System.Drawing.Point(0, 460);
            this.pnlEditing.Name = "pnlEditing";
            this.pnlEditing.Size = new System.Drawing.Size(640, 50);
            this.pnlEditing.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnPrint.ButtonCaption = "Print";
            this.btnPrint.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Icon = iconImage.iconPrint;
            this.btnPrint.IconType = iconType.iconStandard;
            this.btnPrint.ItemSelectable = false;
            this.btnPrint.Location = new System.Drawing.Point(416, 10);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnPrint.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RoundedCorners = true;
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.StretchToCaption = false;
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage.iconCancel;
            this.btnCancel.IconType = iconType.iconStandard;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(526, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 510);
            this.ControlBox = false;
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.pnlEditing);
            this.Controls.Add(this.windowTitleBar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmTemplate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTemplate_Load);
            this.Shown += new System.EventHandler(this.frmTemplate_Shown);
            this.pnlEditing.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private Telerik.WinControls.UI.RadRichTextEditor txtPass;
        private System.Windows.Forms.Panel pnlEditing;
        private OBRADEX_Controls.ActionButton btnPrint;
        private OBRADEX_Controls.ActionButton btnCancel;
        private Telerik.WinControls.UI.RadPrintDocument radPrintDocument1;
    }
}
