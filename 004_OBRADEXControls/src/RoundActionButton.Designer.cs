namespace OBRADEX_Controls
{
    partial class RoundActionButton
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
            this.lblBubble = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBubble
            // 
            this.lblBubble.BackColor = System.Drawing.Color.Red;
            this.lblBubble.Font = new System.Drawing.Font("Roboto", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBubble.ForeColor = System.Drawing.Color.White;
            this.lblBubble.Location = new System.Drawing.Point(22, 0);
            this.lblBubble.Name = "lblBubble";
            this.lblBubble.Size = new System.Drawing.Size(18, 18);
            this.lblBubble.TabIndex = 1;
            this.lblBubble.Text = "0";
            this.lblBubble.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBubble.UseMnemonic = false;
            this.lblBubble.Visible = false;
            // 
            // lblIcon
            // 
            this.lblIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIcon.Font = new System.Drawing.Font("Font Awesome 5 Pro Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIcon.Location = new System.Drawing.Point(0, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(40, 40);
            this.lblIcon.TabIndex = 0;
            this.lblIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIcon.UseCompatibleTextRendering = true;
            this.lblIcon.UseMnemonic = false;
            // 
            // RoundActionButton
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblBubble);
            this.Controls.Add(this.lblIcon);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RoundActionButton";
            this.Size = new System.Drawing.Size(40, 40);
            this.Load += new System.EventHandler(this.RoundActionButton_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblBubble;
        private System.Windows.Forms.Label lblIcon;
    }
}
