namespace Belsatix.Forms
{
    partial class frmVisitorRestrictions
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
            this.optDenied = new System.Windows.Forms.RadioButton();
            this.optVisitor = new System.Windows.Forms.RadioButton();
            this.optPermanent = new System.Windows.Forms.RadioButton();
            this.optRestricted = new System.Windows.Forms.RadioButton();
            this.chkAllowPackages = new System.Windows.Forms.CheckBox();
            this.chkAllowAccess = new System.Windows.Forms.CheckBox();
            this.frameRestrictions = new System.Windows.Forms.GroupBox();
            this.lblUntilTime = new System.Windows.Forms.Label();
            this.lblFromTime = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.lstUntil = new System.Windows.Forms.ComboBox();
            this.lstFrom = new System.Windows.Forms.ComboBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.optTheseDays = new System.Windows.Forms.RadioButton();
            this.optWeekends = new System.Windows.Forms.RadioButton();
            this.optWeekdays = new System.Windows.Forms.RadioButton();
            this.optEveryMonth = new System.Windows.Forms.RadioButton();
            this.optEveryday = new System.Windows.Forms.RadioButton();
            this.optThisTime = new System.Windows.Forms.RadioButton();
            this.lblAccessUntil = new System.Windows.Forms.Label();
            this.dtAccessUntil = new System.Windows.Forms.DateTimePicker();
            this.lblLeaseExpires = new System.Windows.Forms.Label();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnClose = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.lblUnconfirmed = new System.Windows.Forms.Label();
            this.frameRestrictions.SuspendLayout();
            this.SuspendLayout();
            // 
            // optDenied
            // 
            this.optDenied.AutoSize = true;
            this.optDenied.Checked = true;
            this.optDenied.Location = new System.Drawing.Point(14, 50);
            this.optDenied.Name = "optDenied";
            this.optDenied.Size = new System.Drawing.Size(115, 19);
            this.optDenied.TabIndex = 0;
            this.optDenied.TabStop = true;
            this.optDenied.Text = "Acceso Negado";
            this.optDenied.UseVisualStyleBackColor = true;
            this.optDenied.CheckedChanged += new System.EventHandler(this.optDenied_CheckedChanged);
            // 
            // optVisitor
            // 
            this.optVisitor.AutoSize = true;
            this.optVisitor.Location = new System.Drawing.Point(14, 76);
            this.optVisitor.Name = "optVisitor";
            this.optVisitor.Size = new System.Drawing.Size(121, 19);
            this.optVisitor.TabIndex = 1;
            this.optVisitor.Text = "Visitante Pasado";
            this.optVisitor.UseVisualStyleBackColor = true;
            this.optVisitor.CheckedChanged += new System.EventHandler(this.optVisitor_CheckedChanged);
            // 
            // optPermanent
            // 
            this.optPermanent.AutoSize = true;
            this.optPermanent.Location = new System.Drawing.Point(14, 103);
            this.optPermanent.Name = "optPermanent";
            this.optPermanent.Size = new System.Drawing.Size(147, 19);
            this.optPermanent.TabIndex = 2;
            this.optPermanent.Text = "Visitante Permanente";
            this.optPermanent.UseVisualStyleBackColor = true;
            this.optPermanent.CheckedChanged += new System.EventHandler(this.optPermanent_CheckedChanged);
            // 
            // optRestricted
            // 
            this.optRestricted.AutoSize = true;
            this.optRestricted.Location = new System.Drawing.Point(274, 103);
            this.optRestricted.Name = "optRestricted";
            this.optRestricted.Size = new System.Drawing.Size(180, 19);
            this.optRestricted.TabIndex = 3;
            this.optRestricted.Text = "Visitante con Restricciones";
            this.optRestricted.UseVisualStyleBackColor = true;
            this.optRestricted.CheckedChanged += new System.EventHandler(this.optRestricted_CheckedChanged);
            // 
            // chkAllowPackages
            // 
            this.chkAllowPackages.AutoSize = true;
            this.chkAllowPackages.Location = new System.Drawing.Point(72, 130);
            this.chkAllowPackages.Name = "chkAllowPackages";
            this.chkAllowPackages.Size = new System.Drawing.Size(219, 19);
            this.chkAllowPackages.TabIndex = 4;
            this.chkAllowPackages.Text = "El visitante puede recibir paquetes";
            this.chkAllowPackages.UseVisualStyleBackColor = true;
            this.chkAllowPackages.CheckedChanged += new System.EventHandler(this.chkAllowPackages_CheckedChanged);
            // 
            // chkAllowAccess
            // 
            this.chkAllowAccess.AutoSize = true;
            this.chkAllowAccess.Location = new System.Drawing.Point(72, 156);
            this.chkAllowAccess.Name = "chkAllowAccess";
            this.chkAllowAccess.Size = new System.Drawing.Size(317, 19);
            this.chkAllowAccess.TabIndex = 5;
            this.chkAllowAccess.Text = "Permitir la entrada a mi unidad aun en mi ausencuia";
            this.chkAllowAccess.UseVisualStyleBackColor = true;
            this.chkAllowAccess.CheckedChanged += new System.EventHandler(this.chkAllowAccess_CheckedChanged);
            // 
            // frameRestrictions
            // 
            this.frameRestrictions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.frameRestrictions.Controls.Add(this.lblUntilTime);
            this.frameRestrictions.Controls.Add(this.lblFromTime);
            this.frameRestrictions.Controls.Add(this.lblFromDate);
            this.frameRestrictions.Controls.Add(this.dtFrom);
            this.frameRestrictions.Controls.Add(this.lstUntil);
            this.frameRestrictions.Controls.Add(this.lstFrom);
            this.frameRestrictions.Controls.Add(this.chkWednesday);
            this.frameRestrictions.Controls.Add(this.chkSaturday);
            this.frameRestrictions.Controls.Add(this.chkTuesday);
            this.frameRestrictions.Controls.Add(this.chkFriday);
            this.frameRestrictions.Controls.Add(this.chkMonday);
            this.frameRestrictions.Controls.Add(this.chkThursday);
            this.frameRestrictions.Controls.Add(this.chkSunday);
            this.frameRestrictions.Controls.Add(this.optTheseDays);
            this.frameRestrictions.Controls.Add(this.optWeekends);
            this.frameRestrictions.Controls.Add(this.optWeekdays);
            this.frameRestrictions.Controls.Add(this.optEveryMonth);
            this.frameRestrictions.Controls.Add(this.optEveryday);
            this.frameRestrictions.Controls.Add(this.optThisTime);
            this.frameRestrictions.Location = new System.Drawing.Point(14, 191);
            this.frameRestrictions.Name = "frameRestrictions";
            this.frameRestrictions.Size = new System.Drawing.Size(602, 312);
            this.frameRestrictions.TabIndex = 6;
            this.frameRestrictions.TabStop = false;
            this.frameRestrictions.Text = "Restricciones";
            // 
            // lblUntilTime
            // 
            this.lblUntilTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUntilTime.AutoSize = true;
            this.lblUntilTime.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUntilTime.Location = new System.Drawing.Point(321, 264);
            this.lblUntilTime.Name = "lblUntilTime";
            this.lblUntilTime.Size = new System.Drawing.Size(65, 15);
            this.lblUntilTime.TabIndex = 24;
            this.lblUntilTime.Text = "Hasta las:";
            this.lblUntilTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFromTime
            // 
            this.lblFromTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromTime.AutoSize = true;
            this.lblFromTime.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromTime.Location = new System.Drawing.Point(19, 264);
            this.lblFromTime.Name = "lblFromTime";
            this.lblFromTime.Size = new System.Drawing.Size(67, 15);
            this.lblFromTime.TabIndex = 22;
            this.lblFromTime.Text = "Desde las:";
            this.lblFromTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(322, 24);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(21, 15);
            this.lblFromDate.TabIndex = 13;
            this.lblFromDate.Text = "El:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(351, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(233, 23);
            this.dtFrom.TabIndex = 14;
            this.dtFrom.ValueChanged += new System.EventHandler(this.dtFrom_ValueChanged);
            // 
            // lstUntil
            // 
            this.lstUntil.FormattingEnabled = true;
            this.lstUntil.Location = new System.Drawing.Point(391, 260);
            this.lstUntil.Name = "lstUntil";
            this.lstUntil.Size = new System.Drawing.Size(104, 23);
            this.lstUntil.TabIndex = 25;
            this.lstUntil.SelectedIndexChanged += new System.EventHandler(this.lstUntil_SelectedIndexChanged);
            // 
            // lstFrom
            // 
            this.lstFrom.FormattingEnabled = true;
            this.lstFrom.Location = new System.Drawing.Point(90, 260);
            this.lstFrom.Name = "lstFrom";
            this.lstFrom.Size = new System.Drawing.Size(104, 23);
            this.lstFrom.TabIndex = 23;
            this.lstFrom.SelectedIndexChanged += new System.EventHandler(this.lstFrom_SelectedIndexChanged);
            // 
            // chkWednesday
            // 
            this.chkWednesday.Enabled = false;
            this.chkWednesday.Location = new System.Drawing.Point(468, 187);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(117, 20);
            this.chkWednesday.TabIndex = 18;
            this.chkWednesday.Text = "Miercoles";
            this.chkWednesday.UseVisualStyleBackColor = true;
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.chkWednesday_CheckedChanged);
            // 
            // chkSaturday
            // 
            this.chkSaturday.Enabled = false;
            this.chkSaturday.Location = new System.Drawing.Point(331, 213);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(117, 20);
            this.chkSaturday.TabIndex = 21;
            this.chkSaturday.Text = "Sabado";
            this.chkSaturday.UseVisualStyleBackColor = true;
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.chkSaturday_CheckedChanged);
            // 
            // chkTuesday
            // 
            this.chkTuesday.Enabled = false;
            this.chkTuesday.Location = new System.Drawing.Point(331, 187);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(117, 20);
            this.chkTuesday.TabIndex = 17;
            this.chkTuesday.Text = "Martes";
            this.chkTuesday.UseVisualStyleBackColor = true;
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.chkTuesday_CheckedChanged);
            // 
            // chkFriday
            // 
            this.chkFriday.Enabled = false;
            this.chkFriday.Location = new System.Drawing.Point(195, 213);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(117, 20);
            this.chkFriday.TabIndex = 20;
            this.chkFriday.Text = "Viernes";
            this.chkFriday.UseVisualStyleBackColor = true;
            this.chkFriday.CheckedChanged += new System.EventHandler(this.chkFriday_CheckedChanged);
            // 
            // chkMonday
            // 
            this.chkMonday.Enabled = false;
            this.chkMonday.Location = new System.Drawing.Point(195, 187);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(117, 20);
            this.chkMonday.TabIndex = 16;
            this.chkMonday.Text = "Lunes";
            this.chkMonday.UseVisualStyleBackColor = true;
            this.chkMonday.CheckedChanged += new System.EventHandler(this.chkMonday_CheckedChanged);
            // 
            // chkThursday
            // 
            this.chkThursday.Enabled = false;
            this.chkThursday.Location = new System.Drawing.Point(58, 213);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(117, 20);
            this.chkThursday.TabIndex = 19;
            this.chkThursday.Text = "Jueves";
            this.chkThursday.UseVisualStyleBackColor = true;
            this.chkThursday.CheckedChanged += new System.EventHandler(this.chkThursday_CheckedChanged);
            // 
            // chkSunday
            // 
            this.chkSunday.Enabled = false;
            this.chkSunday.Location = new System.Drawing.Point(58, 187);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(117, 20);
            this.chkSunday.TabIndex = 15;
            this.chkSunday.Text = "Domingo";
            this.chkSunday.UseVisualStyleBackColor = true;
            this.chkSunday.CheckedChanged += new System.EventHandler(this.chkSunday_CheckedChanged);
            // 
            // optTheseDays
            // 
            this.optTheseDays.AutoSize = true;
            this.optTheseDays.Location = new System.Drawing.Point(22, 155);
            this.optTheseDays.Name = "optTheseDays";
            this.optTheseDays.Size = new System.Drawing.Size(164, 19);
            this.optTheseDays.TabIndex = 12;
            this.optTheseDays.Text = "En estos dias solamente";
            this.optTheseDays.UseVisualStyleBackColor = true;
            this.optTheseDays.CheckedChanged += new System.EventHandler(this.optTheseDays_CheckedChanged);
            // 
            // optWeekends
            // 
            this.optWeekends.AutoSize = true;
            this.optWeekends.Location = new System.Drawing.Point(22, 128);
            this.optWeekends.Name = "optWeekends";
            this.optWeekends.Size = new System.Drawing.Size(181, 19);
            this.optWeekends.TabIndex = 11;
            this.optWeekends.Text = "Todos los Fines de Semana";
            this.optWeekends.UseVisualStyleBackColor = true;
            this.optWeekends.CheckedChanged += new System.EventHandler(this.optWeekends_CheckedChanged);
            // 
            // optWeekdays
            // 
            this.optWeekdays.AutoSize = true;
            this.optWeekdays.Location = new System.Drawing.Point(22, 102);
            this.optWeekdays.Name = "optWeekdays";
            this.optWeekdays.Size = new System.Drawing.Size(135, 19);
            this.optWeekdays.TabIndex = 10;
            this.optWeekdays.Text = "De Lunes a Viernes";
            this.optWeekdays.UseVisualStyleBackColor = true;
            this.optWeekdays.CheckedChanged += new System.EventHandler(this.optWeekdays_CheckedChanged);
            // 
            // optEveryMonth
            // 
            this.optEveryMonth.AutoSize = true;
            this.optEveryMonth.Location = new System.Drawing.Point(22, 75);
            this.optEveryMonth.Name = "optEveryMonth";
            this.optEveryMonth.Size = new System.Drawing.Size(144, 19);
            this.optEveryMonth.TabIndex = 9;
            this.optEveryMonth.Text = "Todos los meses el...";
            this.optEveryMonth.UseVisualStyleBackColor = true;
            this.optEveryMonth.CheckedChanged += new System.EventHandler(this.optEveryMonth_CheckedChanged);
            // 
            // optEveryday
            // 
            this.optEveryday.AutoSize = true;
            this.optEveryday.Location = new System.Drawing.Point(22, 48);
            this.optEveryday.Name = "optEveryday";
            this.optEveryday.Size = new System.Drawing.Size(107, 19);
            this.optEveryday.TabIndex = 8;
            this.optEveryday.Text = "Todos los dias";
            this.optEveryday.UseVisualStyleBackColor = true;
            this.optEveryday.CheckedChanged += new System.EventHandler(this.optEveryday_CheckedChanged);
            // 
            // optThisTime
            // 
            this.optThisTime.AutoSize = true;
            this.optThisTime.Checked = true;
            this.optThisTime.Location = new System.Drawing.Point(22, 22);
            this.optThisTime.Name = "optThisTime";
            this.optThisTime.Size = new System.Drawing.Size(100, 19);
            this.optThisTime.TabIndex = 7;
            this.optThisTime.TabStop = true;
            this.optThisTime.Text = "Solo esta vez";
            this.optThisTime.UseVisualStyleBackColor = true;
            this.optThisTime.CheckedChanged += new System.EventHandler(this.optThisTime_CheckedChanged);
            // 
            // lblAccessUntil
            // 
            this.lblAccessUntil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAccessUntil.AutoSize = true;
            this.lblAccessUntil.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessUntil.Location = new System.Drawing.Point(14, 520);
            this.lblAccessUntil.Name = "lblAccessUntil";
            this.lblAccessUntil.Size = new System.Drawing.Size(165, 15);
            this.lblAccessUntil.TabIndex = 26;
            this.lblAccessUntil.Text = "Y sera un visitante hasta el:";
            // 
            // dtAccessUntil
            // 
            this.dtAccessUntil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtAccessUntil.Location = new System.Drawing.Point(184, 516);
            this.dtAccessUntil.Name = "dtAccessUntil";
            this.dtAccessUntil.Size = new System.Drawing.Size(262, 23);
            this.dtAccessUntil.TabIndex = 27;
            this.dtAccessUntil.ValueChanged += new System.EventHandler(this.dtAccessUntil_ValueChanged);
            // 
            // lblLeaseExpires
            // 
            this.lblLeaseExpires.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLeaseExpires.AutoSize = true;
            this.lblLeaseExpires.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaseExpires.Location = new System.Drawing.Point(14, 550);
            this.lblLeaseExpires.Name = "lblLeaseExpires";
            this.lblLeaseExpires.Size = new System.Drawing.Size(225, 15);
            this.lblLeaseExpires.TabIndex = 28;
            this.lblLeaseExpires.Text = "EL Contrato del Inquilino se vence el...";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnSave.ButtonCaption = "Salvar";
            this.btnSave.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = OBRADEX_Controls.ControlsCode.iconImage._28;
            this.btnSave.IconType = OBRADEX_Controls.ControlsCode.iconType.Large;
            this.btnSave.ItemSelectable = false;
            this.btnSave.Location = new System.Drawing.Point(14, 583);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnSave.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 29;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.ButtonCaption = "Cnacelar";
            this.btnCancel.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = OBRADEX_Controls.ControlsCode.iconImage._13;
            this.btnCancel.IconType = OBRADEX_Controls.ControlsCode.iconType.Large;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new System.Drawing.Point(121, 583);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClose.ButtonCaption = "Cerrar";
            this.btnClose.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Icon = OBRADEX_Controls.ControlsCode.iconImage._13;
            this.btnClose.IconType = OBRADEX_Controls.ControlsCode.iconType.Large;
            this.btnClose.ItemSelectable = false;
            this.btnClose.Location = new System.Drawing.Point(512, 583);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.MaximumSize = new System.Drawing.Size(583, 30);
            this.btnClose.MinimumSize = new System.Drawing.Size(2, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundedCorners = true;
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.StretchToCaption = false;
            this.btnClose.TabIndex = 31;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.windowTitleBar1.Size = new System.Drawing.Size(619, 40);
            this.windowTitleBar1.TabIndex = 32;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage._20;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // lblUnconfirmed
            // 
            this.lblUnconfirmed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblUnconfirmed.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnconfirmed.ForeColor = System.Drawing.Color.Red;
            this.lblUnconfirmed.Location = new System.Drawing.Point(238, 588);
            this.lblUnconfirmed.Name = "lblUnconfirmed";
            this.lblUnconfirmed.Size = new System.Drawing.Size(254, 21);
            this.lblUnconfirmed.TabIndex = 33;
            this.lblUnconfirmed.Text = "label1";
            this.lblUnconfirmed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnconfirmed.Visible = false;
            // 
            // frmVisitorRestrictions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 619);
            this.ControlBox = false;
            this.Controls.Add(this.lblUnconfirmed);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblLeaseExpires);
            this.Controls.Add(this.dtAccessUntil);
            this.Controls.Add(this.lblAccessUntil);
            this.Controls.Add(this.frameRestrictions);
            this.Controls.Add(this.chkAllowAccess);
            this.Controls.Add(this.chkAllowPackages);
            this.Controls.Add(this.optRestricted);
            this.Controls.Add(this.optPermanent);
            this.Controls.Add(this.optVisitor);
            this.Controls.Add(this.optDenied);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVisitorRestrictions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmVisitorRestrictions_Load);
            this.frameRestrictions.ResumeLayout(false);
            this.frameRestrictions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton optDenied;
        private System.Windows.Forms.RadioButton optVisitor;
        private System.Windows.Forms.RadioButton optPermanent;
        private System.Windows.Forms.RadioButton optRestricted;
        private System.Windows.Forms.CheckBox chkAllowPackages;
        private System.Windows.Forms.CheckBox chkAllowAccess;
        private System.Windows.Forms.GroupBox frameRestrictions;
        private System.Windows.Forms.ComboBox lstUntil;
        private System.Windows.Forms.ComboBox lstFrom;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.RadioButton optTheseDays;
        private System.Windows.Forms.RadioButton optWeekends;
        private System.Windows.Forms.RadioButton optWeekdays;
        private System.Windows.Forms.RadioButton optEveryMonth;
        private System.Windows.Forms.RadioButton optEveryday;
        private System.Windows.Forms.RadioButton optThisTime;
        private System.Windows.Forms.Label lblUntilTime;
        private System.Windows.Forms.Label lblFromTime;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Label lblAccessUntil;
        private System.Windows.Forms.DateTimePicker dtAccessUntil;
        private System.Windows.Forms.Label lblLeaseExpires;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnClose;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private System.Windows.Forms.Label lblUnconfirmed;
    }
}
