namespace Belsatix.Forms
{
    partial class frmVisitorBadge
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pnlBadge = new System.Windows.Forms.Panel();
            this.pnlType = new System.Windows.Forms.Panel();
            this.lblMustBeAccompanied = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.pnlPhotoVisitor = new System.Windows.Forms.Panel();
            this.picVisitor = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblVisiting = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblTitleDate = new System.Windows.Forms.Label();
            this.lblTitleCompany = new System.Windows.Forms.Label();
            this.lblTitleVisiting = new System.Windows.Forms.Label();
            this.lblTitleName = new System.Windows.Forms.Label();
            this.lblValidThru = new System.Windows.Forms.Label();
            this.pnlBadge.SuspendLayout();
            this.pnlType.SuspendLayout();
            this.pnlPhotoVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).BeginInit();
            this.pnlData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBadge
            // 
            this.pnlBadge.BackColor = System.Drawing.Color.White;
            this.pnlBadge.Controls.Add(this.pnlType);
            this.pnlBadge.Controls.Add(this.pnlPhotoVisitor);
            this.pnlBadge.Controls.Add(this.pnlData);
            this.pnlBadge.Controls.Add(this.lblValidThru);
            this.pnlBadge.Location = new System.Drawing.Point(9, 12);
            this.pnlBadge.Name = "pnlBadge";
            this.pnlBadge.Size = new System.Drawing.Size(365, 200);
            this.pnlBadge.TabIndex = 13;
            // 
            // pnlType
            // 
            this.pnlType.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pnlType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlType.Controls.Add(this.lblMustBeAccompanied);
            this.pnlType.Controls.Add(this.lblType);
            this.pnlType.Location = new System.Drawing.Point(0, 130);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(238, 46);
            this.pnlType.TabIndex = 16;
            // 
            // lblMustBeAccompanied
            // 
            this.lblMustBeAccompanied.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMustBeAccompanied.ForeColor = System.Drawing.Color.White;
            this.lblMustBeAccompanied.Location = new System.Drawing.Point(0, 26);
            this.lblMustBeAccompanied.Name = "lblMustBeAccompanied";
            this.lblMustBeAccompanied.Size = new System.Drawing.Size(236, 18);
            this.lblMustBeAccompanied.TabIndex = 1;
            this.lblMustBeAccompanied.Text = "Debe estar acompañado todo el tiempo";
            this.lblMustBeAccompanied.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType
            // 
            this.lblType.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblType.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Location = new System.Drawing.Point(0, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(236, 30);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "PERMANENTE";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPhotoVisitor
            // 
            this.pnlPhotoVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhotoVisitor.Controls.Add(this.picVisitor);
            this.pnlPhotoVisitor.Location = new System.Drawing.Point(240, 0);
            this.pnlPhotoVisitor.Name = "pnlPhotoVisitor";
            this.pnlPhotoVisitor.Size = new System.Drawing.Size(124, 178);
            this.pnlPhotoVisitor.TabIndex = 14;
            // 
            // picVisitor
            // 
            this.picVisitor.Location = new System.Drawing.Point(0, 0);
            this.picVisitor.Name = "picVisitor";
            this.picVisitor.Size = new System.Drawing.Size(116, 169);
            this.picVisitor.TabIndex = 0;
            this.picVisitor.TabStop = false;
            // 
            // pnlData
            // 
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.lblDate);
            this.pnlData.Controls.Add(this.lblCompany);
            this.pnlData.Controls.Add(this.lblVisiting);
            this.pnlData.Controls.Add(this.lblName);
            this.pnlData.Controls.Add(this.lblTitleDate);
            this.pnlData.Controls.Add(this.lblTitleCompany);
            this.pnlData.Controls.Add(this.lblTitleVisiting);
            this.pnlData.Controls.Add(this.lblTitleName);
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(238, 129);
            this.pnlData.TabIndex = 13;
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(66, 100);
            this.lblDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(168, 24);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "label10";
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(66, 82);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(0);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(168, 15);
            this.lblCompany.TabIndex = 6;
            this.lblCompany.Text = "label9";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVisiting
            // 
            this.lblVisiting.BackColor = System.Drawing.Color.Transparent;
            this.lblVisiting.Location = new System.Drawing.Point(66, 20);
            this.lblVisiting.Margin = new System.Windows.Forms.Padding(0);
            this.lblVisiting.Name = "lblVisiting";
            this.lblVisiting.Size = new System.Drawing.Size(168, 59);
            this.lblVisiting.TabIndex = 5;
            this.lblVisiting.Text = "label8";
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(66, 2);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(168, 15);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "label7";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitleDate
            // 
            this.lblTitleDate.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleDate.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleDate.Location = new System.Drawing.Point(2, 100);
            this.lblTitleDate.Name = "lblTitleDate";
            this.lblTitleDate.Size = new System.Drawing.Size(65, 15);
            this.lblTitleDate.TabIndex = 3;
            this.lblTitleDate.Text = "Fecha";
            this.lblTitleDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitleCompany
            // 
            this.lblTitleCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleCompany.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCompany.Location = new System.Drawing.Point(2, 82);
            this.lblTitleCompany.Name = "lblTitleCompany";
            this.lblTitleCompany.Size = new System.Drawing.Size(65, 15);
            this.lblTitleCompany.TabIndex = 2;
            this.lblTitleCompany.Text = "Compañía";
            this.lblTitleCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitleVisiting
            // 
            this.lblTitleVisiting.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleVisiting.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleVisiting.Location = new System.Drawing.Point(2, 20);
            this.lblTitleVisiting.Name = "lblTitleVisiting";
            this.lblTitleVisiting.Size = new System.Drawing.Size(65, 15);
            this.lblTitleVisiting.TabIndex = 1;
            this.lblTitleVisiting.Text = "Visitando a";
            this.lblTitleVisiting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitleName
            // 
            this.lblTitleName.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleName.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleName.Location = new System.Drawing.Point(2, 2);
            this.lblTitleName.Name = "lblTitleName";
            this.lblTitleName.Size = new System.Drawing.Size(65, 15);
            this.lblTitleName.TabIndex = 0;
            this.lblTitleName.Text = "Nombre";
            this.lblTitleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValidThru
            // 
            this.lblValidThru.BackColor = System.Drawing.Color.Transparent;
            this.lblValidThru.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidThru.Location = new System.Drawing.Point(-3, 176);
            this.lblValidThru.Name = "lblValidThru";
            this.lblValidThru.Size = new System.Drawing.Size(365, 24);
            this.lblValidThru.TabIndex = 15;
            this.lblValidThru.Text = "Pase válido hasta el 31 de Septiembre de 2020";
            this.lblValidThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmVisitorBadge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(384, 224);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBadge);
            this.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorBadge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmVisitorBadge_Load);
            this.Shown += new System.EventHandler(this.frmVisitorBadge_Shown);
            this.pnlBadge.ResumeLayout(false);
            this.pnlType.ResumeLayout(false);
            this.pnlPhotoVisitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVisitor)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel pnlBadge;
        private System.Windows.Forms.Panel pnlType;
        private System.Windows.Forms.Label lblMustBeAccompanied;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Panel pnlPhotoVisitor;
        private System.Windows.Forms.PictureBox picVisitor;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblVisiting;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblTitleDate;
        private System.Windows.Forms.Label lblTitleCompany;
        private System.Windows.Forms.Label lblTitleVisiting;
        private System.Windows.Forms.Label lblTitleName;
        private System.Windows.Forms.Label lblValidThru;
    }
}
