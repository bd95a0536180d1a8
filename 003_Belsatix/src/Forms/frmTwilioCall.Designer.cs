namespace Belsatix.Forms
{
    partial class frmTwilioCall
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
            this.btnHangUp = new OBRADEX_Controls.ActionButton();
            this.lblCalling = new System.Windows.Forms.Label();
            this.lblCalleeName = new System.Windows.Forms.Label();
            this.lblAt = new System.Windows.Forms.Label();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.wbCall = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.SuspendLayout();
            // 
            // btnHangUp
            // 
            this.btnHangUp.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnHangUp.ButtonCaption = "Hang Up!";
            this.btnHangUp.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHangUp.Icon = OBRADEX_Controls.ControlsCode.iconImage.Phone;
            this.btnHangUp.IconType = OBRADEX_Controls.ControlsCode.iconType.Left;
            this.btnHangUp.ItemSelectable = false;
            this.btnHangUp.Location = new System.Drawing.Point(212, 250);
            this.btnHangUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnHangUp.MaximumSize = new System.Drawing.Size(500, 30);
            this.btnHangUp.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnHangUp.Name = "btnHangUp";
            this.btnHangUp.RoundedCorners = true;
            this.btnHangUp.Size = new System.Drawing.Size(165, 30);
            this.btnHangUp.StretchToCaption = false;
            this.btnHangUp.TabIndex = 0;
            this.btnHangUp.Click += new System.EventHandler(this.btnHangUp_Click);
            // 
            // lblCalling
            // 
            this.lblCalling.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalling.Location = new System.Drawing.Point(0, 16);
            this.lblCalling.Name = "lblCalling";
            this.lblCalling.Size = new System.Drawing.Size(588, 27);
            this.lblCalling.TabIndex = 2;
            this.lblCalling.Text = "Llamando a";
            this.lblCalling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCalleeName
            // 
            this.lblCalleeName.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalleeName.Location = new System.Drawing.Point(0, 57);
            this.lblCalleeName.Name = "lblCalleeName";
            this.lblCalleeName.Size = new System.Drawing.Size(588, 37);
            this.lblCalleeName.TabIndex = 3;
            this.lblCalleeName.Text = "Nombre de a quien llaman";
            this.lblCalleeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAt
            // 
            this.lblAt.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAt.Location = new System.Drawing.Point(0, 108);
            this.lblAt.Name = "lblAt";
            this.lblAt.Size = new System.Drawing.Size(588, 25);
            this.lblAt.TabIndex = 4;
            this.lblAt.Text = "al";
            this.lblAt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNumber.Location = new System.Drawing.Point(0, 147);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(588, 42);
            this.lblPhoneNumber.TabIndex = 5;
            this.lblPhoneNumber.Text = "Numero de Telefono";
            this.lblPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wbCall
            // 
            this.wbCall.CreationProperties = null;
            this.wbCall.Location = new System.Drawing.Point(594, -1);
            this.wbCall.Name = "wbCall";
            this.wbCall.Size = new System.Drawing.Size(643, 529);
            this.wbCall.TabIndex = 6;
            this.wbCall.Text = "webView21";
            this.wbCall.ZoomFactor = 1D;
            this.wbCall.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wbCall_NavigationCompleted);
            // 
            // frmTwilioCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1235, 525);
            this.ControlBox = false;
            this.Controls.Add(this.wbCall);
            this.Controls.Add(this.lblPhoneNumber);
            this.Controls.Add(this.lblAt);
            this.Controls.Add(this.lblCalleeName);
            this.Controls.Add(this.lblCalling);
            this.Controls.Add(this.btnHangUp);
            this.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmTwilioCall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmTwilioCall_Load);
            this.ResumeLayout(false);

        }

        private OBRADEX_Controls.ActionButton btnHangUp;
        private System.Windows.Forms.Label lblCalling;
        private System.Windows.Forms.Label lblCalleeName;
        private System.Windows.Forms.Label lblAt;
        private System.Windows.Forms.Label lblPhoneNumber;
        private Microsoft.Web.WebView2.WinForms.WebView2 wbCall;
    }
}
