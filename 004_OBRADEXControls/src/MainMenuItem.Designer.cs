namespace OBRADEX_Controls
{
    partial class MainMenuItem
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
            this.components = new System.ComponentModel.Container();
            this.menuItemCaption = new System.Windows.Forms.Label();
            this.iconDuoFront = new System.Windows.Forms.Label();
            this.iconDuoBack = new System.Windows.Forms.Label();
            this.iconLight = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblHighlight = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // menuItemCaption
            // 
            this.menuItemCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menuItemCaption.AutoEllipsis = true;
            this.menuItemCaption.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItemCaption.ForeColor = System.Drawing.Color.LightGray;
            this.menuItemCaption.Location = new System.Drawing.Point(50, 0);
            this.menuItemCaption.Name = "menuItemCaption";
            this.menuItemCaption.Size = new System.Drawing.Size(204, 45);
            this.menuItemCaption.TabIndex = 3;
            this.menuItemCaption.Text = "Visitors";
            this.menuItemCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuItemCaption.UseCompatibleTextRendering = true;
            // 
            // iconDuoFront
            // 
            this.iconDuoFront.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iconDuoFront.Font = new System.Drawing.Font("Font Awesome 5 Duotone Solid", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconDuoFront.ForeColor = System.Drawing.Color.Khaki;
            this.iconDuoFront.Location = new System.Drawing.Point(0, 0);
            this.iconDuoFront.Name = "iconDuoFront";
            this.iconDuoFront.Size = new System.Drawing.Size(50, 45);
            this.iconDuoFront.TabIndex = 5;
            this.iconDuoFront.Text = "\uF0C0";
            this.iconDuoFront.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.iconDuoFront.UseCompatibleTextRendering = true;
            // 
            // iconDuoBack
            // 
            this.iconDuoBack.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iconDuoBack.Font = new System.Drawing.Font("Font Awesome 5 Duotone Solid", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconDuoBack.ForeColor = System.Drawing.Color.DimGray;
            this.iconDuoBack.Location = new System.Drawing.Point(0, 0);
            this.iconDuoBack.Name = "iconDuoBack";
            this.iconDuoBack.Size = new System.Drawing.Size(50, 45);
            this.iconDuoBack.TabIndex = 6;
            this.iconDuoBack.Text = "\uDBFC\uDCC0";
            this.iconDuoBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.iconDuoBack.UseCompatibleTextRendering = true;
            this.iconDuoBack.UseMnemonic = false;
            // 
            // iconLight
            // 
            this.iconLight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iconLight.Font = new System.Drawing.Font("Font Awesome 5 Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconLight.ForeColor = System.Drawing.Color.LightGray;
            this.iconLight.Location = new System.Drawing.Point(0, 0);
            this.iconLight.Name = "iconLight";
            this.iconLight.Size = new System.Drawing.Size(50, 45);
            this.iconLight.TabIndex = 7;
            this.iconLight.Text = "\uF0C0";
            this.iconLight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.iconLight.UseCompatibleTextRendering = true;
            this.iconLight.UseMnemonic = false;
            // 
            // lblHighlight
            // 
            this.lblHighlight.ForeColor = System.Drawing.Color.White;
            this.lblHighlight.Location = new System.Drawing.Point(10, 0);
            this.lblHighlight.Name = "lblHighlight";
            this.lblHighlight.Size = new System.Drawing.Size(317, 45);
            this.lblHighlight.TabIndex = 8;
            this.lblHighlight.Text = "lblHighlight";
            // 
            // MainMenuItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(45)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.iconDuoFront);
            this.Controls.Add(this.iconDuoBack);
            this.Controls.Add(this.menuItemCaption);
            this.Controls.Add(this.iconLight);
            this.Controls.Add(this.lblHighlight);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MainMenuItem";
            this.Size = new System.Drawing.Size(335, 45);
            this.Load += new System.EventHandler(this.MainMenuItem_Load);
            this.Click += new System.EventHandler(this.MainMenuItem_Click);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label menuItemCaption;
        private System.Windows.Forms.Label iconDuoFront;
        private System.Windows.Forms.Label iconDuoBack;
        private System.Windows.Forms.Label iconLight;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblHighlight;
    }
}
