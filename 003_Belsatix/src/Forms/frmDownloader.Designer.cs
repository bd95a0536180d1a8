using System.ComponentModel;
using System.Windows.Forms;
using OBRADEX_Controls;

namespace Belsatix.Forms
{
    partial class frmDownloader
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        private void InitializeComponent()
        {
            this.windowTitleBar1 = new WindowTitleBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblDownloadingFile = new System.Windows.Forms.Label();
            this.btnCancel = new ActionButton();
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
            this.windowTitleBar1.Size = new System.Drawing.Size(509, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage.iconDownload;
            this.windowTitleBar1.WindowTitle = "File Download";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 72);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(483, 19);
            this.progressBar1.TabIndex = 1;
            // 
            // lblDownloadingFile
            // 
            this.lblDownloadingFile.AutoSize = true;
            this.lblDownloadingFile.Location = new System.Drawing.Point(12, 49);
            this.lblDownloadingFile.Name = "lblDownloadingFile";
            this.lblDownloadingFile.Size = new System.Drawing.Size(41, 15);
            this.lblDownloadingFile.TabIndex = 2;
            this.lblDownloadingFile.Text = "label1";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage.iconLoading;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.iconTypeDefault;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(371, 106);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(124, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDownloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 147);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblDownloadingFile);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDownloader";
            this.Load += new System.EventHandler(this.frmDownloader_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WindowTitleBar windowTitleBar1;
        private ProgressBar progressBar1;
        private Label lblDownloadingFile;
        private ActionButton btnCancel;
    }
}
