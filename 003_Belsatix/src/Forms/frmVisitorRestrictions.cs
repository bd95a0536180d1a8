/*
 * Loads one visitor's access permission for one unit from the server, shows it in the dialog's
 * radio buttons, check boxes, date pickers and quarter-hour time lists, and sends the edited
 * permission back to the server as a query string. The caller fills the public inputs (_visitorID,
 * _unitID, _visitorFullName, _unit, areThereTenantsInUnit) and calls showRestrictions, then reads
 * blnModified, strRestrictions and the other public fields once the dialog closes. Control events
 * write the user's choices into shared fields such as intAccessType, intRecurrence and
 * strDaysWhen, then call setOptionsStatus, which enables or hides the dependent controls and turns
 * Save and Cancel on unless blnLoading is set. Date and time events run setAccessFromTime and
 * setAccessUntilTime, which copy the listed times onto the pickers. saveRestrictions then derives
 * the from, to and until stamps from the pickers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

// --- Custom References --->
using System;
using System.Windows.Forms;
using System.Xml;
using OBRADEX_Controls;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmVisitorRestrictions : Form
    {

        /// <summary>
        /// Set true only by a successful save, and cleared by showRestrictions, by Cancel and by a
        /// No answer on Close, so the caller can tell whether the server accepted new settings.
        /// </summary>
        public bool blnModified = false;
        public bool changedToPermanentVisitor = false;
        /// <summary>
        /// Filled by showRestrictions: true when the loaded record is access type 3 or 1. The
        /// caller can compare it with changedToPermanentVisitor, which is set after a save from the
        /// type-3 option.
        /// </summary>
        public bool wasPermanentVisitor = false;
        /// <summary>
        /// Set only by a successful save of a record that showRestrictions marked as pending, and
        /// then only while the global approval setting is on.
        /// </summary>
        public bool blnSendConfirmation = false;

        /// <summary>
        /// Inputs the caller fills before the form is shown. The two IDs select the permission to
        /// load and are sent back on save. The name and unit text go into the title bar on Load,
        /// and the name also fills the validation message.
        /// </summary>
        public string _visitorFullName = "";
        public long _visitorID = 0;
        public long _unitID = 0;
        public string _unit = "";
        /// <summary>
        /// Recomputed by showRestrictions from the record's approved attribute or its dates. When
        /// true, the red pending label shows and Save is enabled at once, so the record can be
        /// confirmed without edits.
        /// </summary>
        public bool _needsApproval = false;
        /// <summary>
        /// Holds the loaded permission list. saveRestrictions passes it by reference, so the
        /// server's reply to a save replaces it.
        /// </summary>
        XmlDocument xmlRestrictions = new XmlDocument();
        /// <summary>
        /// Readable summary of a type-1 schedule, built by getRestrictions; empty for every other
        /// access type.
        /// </summary>
        public string strRestrictions = "";
        /// <summary>
        /// Literal texts that setOptionsStatus swaps inside lblAccessUntil, depending on whether
        /// access type 3 is chosen.
        /// </summary>
        string LIT_TEMPORARY_VISITOR = ALVEVIO_Global.getLiteral(2065);
        string LIT_PERMANENT_VISITOR = ALVEVIO_Global.getLiteral(4132);

        /// <summary>
        /// While true, day-box events leave strDaysWhen alone and setOptionsStatus keeps Save and
        /// Cancel disabled, so filling the form from the server does not count as an edit.
        /// </summary>
        bool blnLoading = false;
        /// <summary>
        /// Read once when the form is built; the pending-approval checks combine it with each
        /// record's own data.
        /// </summary>
        bool blnVisitorsNeedApproval = ALVEVIO_Global.doVisitorsNeedApproval();
        /// <summary>
        /// True when both settings are "1", as the visitors grid shows the allow-entrance column;
        /// otherwise the allow-access option is hidden.
        /// </summary>
        bool blnAllowVisitorAccessToUnit = ((ALVEVIO_Global.getAppRegistry("Login", "UsesAllowVisitorAccess", "0") == "1") && (ALVEVIO_Global.getWebConfigAppSetting("ALLOW_OPEN_UNIT", "0") == "1"));
        /// <summary>
        /// saveRestrictions writes these stamps and sends them to the server: the start, the end
        /// time on the start date, and the last day of access. showRestrictions also sets
        /// datAccessFrom and datAccessUntil for the summary text.
        /// </summary>
        public System.DateTime datAccessFrom = System.DateTime.Now;
        public System.DateTime datAccessTo = System.DateTime.Now;
        public System.DateTime datAccessUntil = System.DateTime.Now;

        bool blnIsPermanent = false;
        bool blnIsRestricted = false;

        /// <summary>
        /// Taken from the loaded record and sent back on save so the server knows which permission
        /// to update; it stays 0 when the unit has no record.
        /// </summary>
        long lngPermissionID = 0;
        /// <summary>
        /// Access type code set by the four upper radio buttons: 0 for optVisitor, 1 for
        /// optRestricted, 2 for optDenied and 3 for optPermanent.
        /// </summary>
        public int intAccessType = 0;
        /// <summary>
        /// Schedule code set by the frame's option handlers: 0 once, 1 every day, 2 monthly, 3
        /// weekdays, 4 weekends and 5 chosen days.
        /// </summary>
        int intRecurrence = 0;
        /// <summary>
        /// Chosen day numbers, 1 for Sunday through 7 for Saturday. While editing, each number sits
        /// inside its own commas, e.g. ",2,,6," for Monday and Friday, so one day can be removed by
        /// replacing ",d,". saveRestrictions collapses the value to "2,6".
        /// </summary>
        string strDaysWhen = "";
        public int intAllowEntrance = 0;
        /// <summary>
        /// Loaded from the record and sent back unchanged on save; no control edits these values.
        /// </summary>
        string strRelationship = "";
        int intVisitorSendNotification = 0;
        int intReceiveResponseVisitor = 0;
        public int intReceivePackages = 0;
        string strVisitorNotes = "";
        public bool areThereTenantsInUnit = false;

        /// <summary>
        /// Re-entry guard. setAccessFromTime changes dtFrom.Value, which raises dtFrom_ValueChanged
        /// and calls setAccessFromTime again; the flag makes that nested call return at once.
        /// </summary>
        bool settingFromTime = false;

        // ----------------------------------------------------------------------------------------
        // main sequence --------------------------------------------------------------------------
        // ----------------------------------------------------------------------------------------

        public frmVisitorRestrictions()
        {
            InitializeComponent();

            // The combo boxes show each item's Name, the formatted time. getRestrictions and
            // saveRestrictions later read that time back through the box's Text.
            this.lstFrom.DisplayMember = "Name";
            this.lstFrom.ValueMember = "Id";
            this.lstUntil.DisplayMember = "Name";
            this.lstUntil.ValueMember = "Id";
            // Day and month are both 1, so the string parses the same under either day-month
            // order.
            var dt = System.DateTime.Parse("01/01/1900 00:00");
            // Runs once per quarter hour of the first day. lstFrom gets the slot starts, 12:00 AM
            // to 11:45 PM. lstUntil is filled after the 15-minute step, so it gets 12:15 AM
            // through the next midnight, shown as 12:00 AM. The loop ends once the step reaches
            // day 2, leaving 96 entries in each list.
            while ((dt.Day == 1))
            {
                this.lstFrom.Items.Add(new ALVEVIO_Global.item(dt.ToString("hh:mm tt"), dt.Hour));
                dt = dt.AddMinutes(15);
                this.lstUntil.Items.Add(new ALVEVIO_Global.item(dt.ToString("hh:mm tt"), dt.Hour));
            }
            // The default span is the whole day: the first start (12:00 AM) to the last end, the
            // midnight entry that saveRestrictions turns into 23:59.
            this.lstFrom.SelectedIndex = 0;
            this.lstUntil.SelectedIndex = (this.lstUntil.Items.Count - 1);

            optDenied.Text = ALVEVIO_Global.getLiteral(1715);		// Acceso Negado
            optVisitor.Text = ALVEVIO_Global.getLiteral(1487);		// Visitante Pasado
            optPermanent.Text = ALVEVIO_Global.getLiteral(2065);		// Visitante Permanente
            // Checking this fires optRestricted_CheckedChanged, which sets intAccessType to 1 and
            // runs setOptionsStatus. It also clears the designer's default optDenied, since both
            // buttons sit directly on the form.
            optRestricted.Checked = true;
            // The restricted caption is literal 1775 with each occurrence of literal 2065 replaced
            // by literal 4132.
            optRestricted.Text = ALVEVIO_Global.getLiteral(1775).Replace(ALVEVIO_Global.getLiteral(2065), ALVEVIO_Global.getLiteral(4132));
            chkAllowPackages.Text = ALVEVIO_Global.getLiteral(2515);		// El visitante puede recibir paquetes
            chkAllowAccess.Text = ALVEVIO_Global.getLiteral(3381);		// Permitir la entrada a mi unidad aun en mi ausencuia

            frameRestrictions.Text = ALVEVIO_Global.getLiteral(2209);		// Restricciones
            optThisTime.Text = ALVEVIO_Global.getLiteral(1593);		// Solo esta vez
            optEveryday.Text = ALVEVIO_Global.getLiteral(1769);		// Todos los dias
            optEveryMonth.Text = ALVEVIO_Global.getLiteral(2220);		// Todos los meses el
            optWeekdays.Text = ALVEVIO_Global.getLiteral(2071);		// De Lunes a Viernes
            optWeekends.Text = ALVEVIO_Global.getLiteral(1714);		// Todos los Fines de Semana
            optTheseDays.Text = ALVEVIO_Global.getLiteral(1773);		// En estos dias solamente
            chkSunday.Text = ALVEVIO_Global.getLiteral(1782);		// Domingo
            chkMonday.Text = ALVEVIO_Global.getLiteral(1787);		// Lunes
            chkTuesday.Text = ALVEVIO_Global.getLiteral(1792);		// Martes
            chkWednesday.Text = ALVEVIO_Global.getLiteral(1796);		// Miercoles
            chkThursday.Text = ALVEVIO_Global.getLiteral(1806);		// Jueves
            chkFriday.Text = ALVEVIO_Global.getLiteral(1814);		// Viernes
            chkSaturday.Text = ALVEVIO_Global.getLiteral(1820);		// Sabado
            lblFromDate.Text = ALVEVIO_Global.getLiteral(1927);		// El
            lblFromTime.Text = ALVEVIO_Global.getLiteral(2237);		// Desde las
            lblUntilTime.Text = ALVEVIO_Global.getLiteral(2058);		// Hasta las

            lblAccessUntil.Text = ALVEVIO_Global.getLiteral(1450);		// Y sera un visitante hasta el
            lblLeaseExpires.Text = ALVEVIO_Global.getLiteral(4203);		// El contrato de su inquilino se vence el

            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral(215);	// Salvar
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);	// Cancelar
            btnClose.ButtonCaption = ALVEVIO_Global.getLiteral(235);	// Cerrar

            // 1900 and 5000 are the dates used for access type 3, so the pickers must accept them,
            // with any time of day on them.
            dtFrom.MinDate = System.DateTime.Parse("01/01/1900 00:00:00");
            dtFrom.MaxDate = System.DateTime.Parse("01/01/5000 23:59:59");
            // Assignments that change the value raise dtFrom_ValueChanged. The three subtractions
            // bring today's date to midnight, leaving any milliseconds, before setAccessFromTime
            // adds lstFrom's time.
            dtFrom.Value = System.DateTime.Now;
            dtFrom.Value = dtFrom.Value.AddHours(-dtFrom.Value.Hour);
            dtFrom.Value = dtFrom.Value.AddMinutes(-dtFrom.Value.Minute);
            dtFrom.Value = dtFrom.Value.AddSeconds(-dtFrom.Value.Second);
            setAccessFromTime();

            dtAccessUntil.MinDate = System.DateTime.Parse("01/01/1900 00:00:00");
            dtAccessUntil.MaxDate = System.DateTime.Parse("01/01/5000 23:59:59");
            // The until picker starts on the same day. Because lstUntil is on its last entry,
            // setAccessUntilTime passes the value through ALVEVIO_Global.setDateAtEndOfDay.
            dtAccessUntil.Value = dtFrom.Value;
            setAccessUntilTime();
            // lblAccessUntil is AutoSize and its text has just been replaced, so the picker moves
            // to sit 5 pixels after the label's new right edge.
            dtAccessUntil.Left = lblAccessUntil.Width + lblAccessUntil.Left + 5;

            // Stays hidden until showRestrictions finds the record pending.
            lblUnconfirmed.Text = ALVEVIO_Global.getLiteral(3514).ToUpper();		// Pendiente de confirmar
        }

        // ----------------------------------------------------------------------------------------
        // form events ----------------------------------------------------------------------------
        // ----------------------------------------------------------------------------------------

        private void frmVisitorRestrictions_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)this.Parent, this);
            // Built from _visitorFullName and _unit, so the caller must fill both before the form
            // loads.
            this.windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(1776) + " " + _visitorFullName + " " + ALVEVIO_Global.getLiteral(468) + " " + _unit;
            this.windowTitleBar1.WindowIcon = OBRADEX_Controls.ControlsCode.iconImage._46;
            blnLoading = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strI = "";
            string strM = "";

            // saveRestrictions reads these flags to choose the permanent or restricted date
            // handling, so they are refreshed here before it runs.
            blnIsPermanent = (intAccessType == 3);
            blnIsRestricted = (intAccessType == 1);

            // strI is the caption of the chosen access option; it is used only to fill
            // <VISITOR_TYPE> in the validation message.
            switch (intAccessType)
            {
                case 2:
                    strI = optDenied.Text;
                    break;
                case 0:
                    strI = optVisitor.Text;
                    break;
                case 3:
                    strI = optPermanent.Text;
                    break;
                case 1:
                    strI = optRestricted.Text;
                    break;
            }

            if (blnIsRestricted)
            {
                // Only restricted visitors with a repeating schedule need the last day to be on or
                // after the From date.
                if (intRecurrence != 0 && dtAccessUntil.Value < dtFrom.Value)
                {
                    strM = "Last day with the <VISITOR_TYPE> status for <VISITOR> cannot be a date previous to the From Date." + Environment.NewLine + Environment.NewLine;
                    strM = strM + "Please select a later date until <VISITOR> will keep the <VISITOR_TYPE> status, or change his/her status to Regular Visitor.";
                    ALVEVIO_Global.showMessageBox(ControlsCode.iconImage._25, this.windowTitleBar1.WindowTitle, strM.Replace("<VISITOR_TYPE>", strI).Replace("<VISITOR>", _visitorFullName), MessageBoxButtons.OK);
                    dtAccessUntil.Focus();
                    return;
                }
            }

            // & binds tighter than &&, so this reads as restricted and (recurrence 5 and no day).
            // strDaysWhen is empty when no day was ever checked or every checked day has been
            // cleared again.
            if (blnIsRestricted && intRecurrence == 5 & strDaysWhen == "")
            {
                ALVEVIO_Global.showMessageBox(ControlsCode.iconImage._25, this.windowTitleBar1.WindowTitle, "You must select the days when this visitor will be allowed to come in the premises!", MessageBoxButtons.OK);
                chkSunday.Focus();
            }
            else if (saveRestrictions())
            {
                blnModified = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                // Closing a dialog keeps it, so the caller can still read blnModified,
                // strRestrictions and the other public fields.
                this.Close();
            }
        }

        /// <summary>
        /// Discards edits by reloading the record from the server through showRestrictions. Both
        /// buttons end up disabled, even when showRestrictions enabled them for a pending record.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            showRestrictions();
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            blnModified = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Save is enabled only after an edit or for a pending record, and either case triggers
            // the prompt.
            if (btnSave.Enabled)
            {
                // Literal 774 has its <NEWLINE> markers turned into line breaks. Cancel keeps the
                // dialog open, No closes it without saving, and Yes tries to save first.
                switch (ALVEVIO_Global.showMessageBox(ControlsCode.iconImage._25, this.windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral(774).Replace("<NEWLINE>", Environment.NewLine), MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Cancel:
                        return;
                    case DialogResult.No:
                        blnModified = false;
                        break;
                    case DialogResult.Yes: // Yes
                        System.EventArgs e1 = null;
                        // btnSave_Click closes the form itself on success. blnModified stays false
                        // when validation or the server call fails, and the return then keeps the
                        // dialog open.
                        btnSave_Click(btnSave, e1);
                        if (!blnModified)
                        {
                            return;
                        }

                        break;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Builds the readable text for a type-1 schedule from the recurrence option, the day boxes
        /// and datAccessFrom/datAccessUntil; any other access type yields an empty string. Callers
        /// set those two dates first, as saveRestrictions and showRestrictions do.
        /// </summary>
        private string getRestrictions()
        {

            string strR = "";
            if (intAccessType == 1)
            {
                // The boxes' text, as saveRestrictions reads it: a time chosen with the keyboard
                // can leave no item selected.
                string strF = lstFrom.Text;
                string strU = lstUntil.Text;
                if (optThisTime.Checked)
                {
                    // This text survives only if the dates differ. When datAccessFrom and
                    // datAccessUntil share a date, the whole text is replaced further down.
                    strR = ALVEVIO_Global.getLiteral(1593) + " " + (ALVEVIO_Global.getLiteral(1927)).ToLower() + datAccessFrom.Date.ToLongDateString();               // El
                }
                else if (optEveryday.Checked)
                {
                    strR = ALVEVIO_Global.getLiteral(1769);											// Todos los dias
                }
                else if (optEveryMonth.Checked)
                {
                    // Uses the option's current caption, which the monthly handler and
                    // dtFrom_ValueChanged keep ending in dtFrom's day of the month.
                    strR = optEveryMonth.Text;											       // Todos los meses el
                }
                else if (optWeekdays.Checked)
                {
                    strR = ALVEVIO_Global.getLiteral(2071);											// De Lunes a Viernes
                }
                else if (optWeekends.Checked)
                {
                    strR = ALVEVIO_Global.getLiteral(2073);											// Los Fines de Semana
                }
                else if (optTheseDays.Checked)
                {
                    // Checked day captions are joined with ", " from Sunday to Saturday, so Monday
                    // and Friday give "<Monday>, <Friday>". The list is then prefixed with literal
                    // 1927.
                    strR = "";
                    if (chkSunday.Checked)
                    {
                        strR = chkSunday.Text;
                    }
                    if (chkMonday.Checked)
                    {
                        strR = strR + (strR != "" ? ", " : "") + chkMonday.Text;
                    }
                    if (chkTuesday.Checked)
                    {
                        strR = strR + (strR != "" ? ", " : "") + chkTuesday.Text;
                    }
                    if (chkWednesday.Checked)
                    {
                        strR = strR + (strR != "" ? ", " : "") + chkWednesday.Text;
                    }
                    if (chkThursday.Checked)
                    {
                        strR = strR + (strR != "" ? ", " : "") + chkThursday.Text;
                    }
                    if (chkFriday.Checked)
                    {
                        strR = strR + (strR != "" ? ", " : "") + chkFriday.Text;
                    }
                    if (chkSaturday.Checked)
                    {
                        strR = strR + (strR != "" ? ", " : "") + chkSaturday.Text;
                    }
                    strR = ALVEVIO_Global.getLiteral(1927) + " " + strR;					    // El
                    // With no day checked the list is empty, and Trim drops the space left after
                    // the literal.
                    strR = strR.Trim();
                }

                // A schedule spanning several days gets its first and last dates appended, and its
                // times only when start and end differ. The full-day default has start 12:00 AM
                // and end 12:00 AM, so an all-day span lists no times.
                if (datAccessFrom.Date != datAccessUntil.Date)
                {
                    strR = strR + " " + ALVEVIO_Global.getLiteral(791).ToLower() + " " + datAccessFrom.Date.ToLongDateString();			// Desde
                    strR = strR + " " + ALVEVIO_Global.getLiteral(1970).ToLower() + " " + datAccessUntil.Date.ToLongDateString();			// Hasta
                    // para que no ponga las horas si son iguales
                    if (strF != strU)
                    {
                        strR = strR + " " + ALVEVIO_Global.getLiteral(2237).ToLower() + " " + strF;	// Desde las                    
                        strR = strR + " " + ALVEVIO_Global.getLiteral(2058).ToLower() + " " + strU;	// Hasta las
                    }
                }
                else
                {
                    // Same-day schedules, including every once-only save because datAccessUntil
                    // then comes from datAccessTo, get a single date from dtFrom (month name, day,
                    // year). This replaces the recurrence text built above.
                    strR = ALVEVIO_Global.getLiteral(1593) + " - " + ALVEVIO_Global.getLiteral(1927) + dtFrom.Value.ToString("MMMM dd, yyyy"); // Solo esta vez - El <FECHA>
                }
            }
            return strR;
        }

        // ----------------------------------------------------------------------------------------
        // access type change events --------------------------------------------------------------
        // ----------------------------------------------------------------------------------------

        private void optDenied_CheckedChanged(object sender, EventArgs e)
        {
            // Each access handler acts only for the button becoming checked. The button being
            // cleared also raises CheckedChanged and must not overwrite intAccessType.
            if (optDenied.Checked)
            {
                intAccessType = 2;
                setOptionsStatus();
            }
        }

        private void optVisitor_CheckedChanged(object sender, EventArgs e)
        {
            if (optVisitor.Checked)
            {
                intAccessType = 0;
                setOptionsStatus();
            }
        }

        private void optPermanent_CheckedChanged(object sender, EventArgs e)
        {
            if (optPermanent.Checked)
            {
                intAccessType = 3;
                setOptionsStatus();
            }
        }

        private void optRestricted_CheckedChanged(object sender, EventArgs e)
        {
            if (optRestricted.Checked)
            {
                intAccessType = 1;
                setOptionsStatus();
            }
        }

        /// <summary>
        /// Recomputes enabled and visible states from intAccessType, intRecurrence and
        /// optTheseDays, and enables Save and Cancel unless blnLoading is set. Every edit handler
        /// ends here, which is how any change makes the form dirty.
        /// </summary>
        private void setOptionsStatus()
        {
            // Denied access (type 2) disables both extras; their checked states are read only at
            // save time.
            chkAllowPackages.Enabled = intAccessType != 2;
            chkAllowAccess.Enabled = intAccessType != 2;

            // The schedule controls apply only to restricted visitors (type 1), and the Enabled
            // settings below copy the frame's state.
            frameRestrictions.Enabled = (intAccessType == 1);

            optThisTime.Enabled = frameRestrictions.Enabled;
            optEveryday.Enabled = frameRestrictions.Enabled;
            optEveryMonth.Enabled = frameRestrictions.Enabled;
            optWeekdays.Enabled = frameRestrictions.Enabled;
            optWeekends.Enabled = frameRestrictions.Enabled;
            optTheseDays.Enabled = frameRestrictions.Enabled;
            // Day boxes are usable only for type 1 with the chosen-days option. & on bools
            // evaluates both sides but gives the same result as &&.
            chkSunday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            chkMonday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            chkTuesday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            chkWednesday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            chkThursday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            chkFriday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            chkSaturday.Enabled = (frameRestrictions.Enabled == true & optTheseDays.Checked == true);
            lblFromDate.Enabled = frameRestrictions.Enabled;
            dtFrom.Enabled = frameRestrictions.Enabled;
            lblFromTime.Enabled = frameRestrictions.Enabled;
            lstFrom.Enabled = frameRestrictions.Enabled;
            lblUntilTime.Enabled = frameRestrictions.Enabled;
            lstUntil.Enabled = frameRestrictions.Enabled;

            // Unless type 3 is chosen, occurrences of literal 2065 in the label become literal
            // 4132; for type 3 the swap runs the other way. Replace changes nothing when the label
            // holds neither text.
            lblAccessUntil.Text = (intAccessType != 3) ? lblAccessUntil.Text.Replace(LIT_TEMPORARY_VISITOR, LIT_PERMANENT_VISITOR) : lblAccessUntil.Text.Replace(LIT_PERMANENT_VISITOR, LIT_TEMPORARY_VISITOR);
            lblAccessUntil.Enabled = (intAccessType != 2 && intAccessType != 0);
            dtAccessUntil.Enabled = (intAccessType != 2 && intAccessType != 0);
            // The last-day picker shows only for a repeating restricted schedule. For once-only
            // visits the until date is taken from the start at save time.
            lblAccessUntil.Visible = (intAccessType == 1) && intRecurrence != 0;
            dtAccessUntil.Visible = (intAccessType == 1) && intRecurrence != 0;

            // During showRestrictions this keeps both buttons off; at any other time, a call here
            // means an edit happened.
            btnSave.Enabled = !blnLoading;
            btnCancel.Enabled = !blnLoading;
        }

        /// <summary>
        /// Only refreshes states, which enables Save; the box itself is read in saveRestrictions.
        /// </summary>
        private void chkAllowPackages_CheckedChanged(object sender, EventArgs e)
        {
            setOptionsStatus();
        }

        private void chkAllowAccess_CheckedChanged(object sender, EventArgs e)
        {
            setOptionsStatus();
        }

        // ----------------------------------------------------------------------------------------
        // access recurrence change events --------------------------------------------------------
        // ----------------------------------------------------------------------------------------

        private void optThisTime_CheckedChanged(object sender, EventArgs e)
        {
            // Each recurrence handler sets intRecurrence and renames lblFromDate (literal 1927 for
            // once, 791 otherwise). It then moves the label and dtFrom onto the chosen option's
            // row: label 2 pixels below the option's top, picker 2 above, label ending 5 pixels
            // before the picker.
            if (optThisTime.Checked)
            {
                intRecurrence = 0;
                // Text is set before Left is computed because the label is AutoSize and its Width
                // follows the new text.
                lblFromDate.Text = ALVEVIO_Global.getLiteral(1927);			// El
                lblFromDate.Top = optThisTime.Top + 2;
                lblFromDate.Left = dtFrom.Left - (lblFromDate.Width + 5);
                dtFrom.Top = optThisTime.Top - 2;
                setOptionsStatus();
            }
        }

        private void optEveryday_CheckedChanged(object sender, EventArgs e)
        {
            if (optEveryday.Checked)
            {
                intRecurrence = 1;
                lblFromDate.Text = ALVEVIO_Global.getLiteral(791);			// Desde
                lblFromDate.Top = optEveryday.Top + 2;
                lblFromDate.Left = dtFrom.Left - (lblFromDate.Width + 5);
                dtFrom.Top = optEveryday.Top - 2;
                setOptionsStatus();
            }
        }

        private void optEveryMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (optEveryMonth.Checked)
            {
                intRecurrence = 2;
                lblFromDate.Text = ALVEVIO_Global.getLiteral(791);			// Desde
                lblFromDate.Top = optEveryMonth.Top + 2;
                lblFromDate.Left = dtFrom.Left - (lblFromDate.Width + 5);
                dtFrom.Top = optEveryMonth.Top - 2;

                if (optEveryMonth.Checked)
                {
                    // For example, dtFrom on the 15th gives literal 2220 followed by " 15".
                    optEveryMonth.Text = ALVEVIO_Global.getLiteral(2220) + " " + dtFrom.Value.Day.ToString();
                }				// Todos los meses el XX de
                else
                {
                    optEveryMonth.Text = ALVEVIO_Global.getLiteral(2220) + "...";
                }

                setOptionsStatus();
            }
        }

        private void optWeekdays_CheckedChanged(object sender, EventArgs e)
        {
            if (optWeekdays.Checked)
            {
                intRecurrence = 3;
                lblFromDate.Text = ALVEVIO_Global.getLiteral(791);			// Desde
                lblFromDate.Top = optWeekdays.Top + 2;
                lblFromDate.Left = dtFrom.Left - (lblFromDate.Width + 5);
                dtFrom.Top = optWeekdays.Top - 2;
                setOptionsStatus();
            }
        }

        private void optWeekends_CheckedChanged(object sender, EventArgs e)
        {
            if (optWeekends.Checked)
            {
                intRecurrence = 4;
                lblFromDate.Text = ALVEVIO_Global.getLiteral(791);			// Desde
                lblFromDate.Top = optWeekends.Top + 2;
                lblFromDate.Left = dtFrom.Left - (lblFromDate.Width + 5);
                dtFrom.Top = optWeekends.Top - 2;
                setOptionsStatus();
            }
        }

        private void optTheseDays_CheckedChanged(object sender, EventArgs e)
        {
            if (optTheseDays.Checked)
            {
                intRecurrence = 5;
                lblFromDate.Text = ALVEVIO_Global.getLiteral(791);			// Desde
                lblFromDate.Top = optTheseDays.Top + 2;
                lblFromDate.Left = dtFrom.Left - (lblFromDate.Width + 5);
                dtFrom.Top = optTheseDays.Top - 2;
                setOptionsStatus();
            }
        }

        /// <summary>
        /// Turns the controls into from, to and until stamps, packs every permission field into a
        /// query string for setVisitorsPermissions.aspx, and sends it. On success it refreshes the
        /// summary and result fields and returns true; otherwise it returns false and leaves them
        /// unchanged. btnSave_Click sets blnIsPermanent and blnIsRestricted before calling it.
        /// </summary>
        private bool saveRestrictions()
        {

            string errorMessage = "";
            string valueS = "";

            // dtFrom already carries lstFrom's time through setAccessFromTime. The end time is
            // lstUntil's text placed on dtFrom's date, and the last day is that same time on
            // dtAccessUntil's date.
            datAccessFrom = dtFrom.Value;
            datAccessTo = DateTime.Parse(datAccessFrom.Year + "-" + datAccessFrom.Month + "-" + datAccessFrom.Day + " " + lstUntil.Text);
            datAccessUntil = DateTime.Parse(this.dtAccessUntil.Value.Year + "-" + this.dtAccessUntil.Value.Month + "-" + this.dtAccessUntil.Value.Day + " " + lstUntil.Text);

            // The last lstUntil entry, "12:00 AM", stands for end of day. 00:00 plus 23 hours and
            // 59 minutes gives 23:59 on the same date, and the until stamp gets the same shift.
            if (datAccessTo.Hour == 0)
            {
                datAccessTo = datAccessTo.AddHours(23);
                datAccessTo = datAccessTo.AddMinutes(59);
                datAccessUntil = datAccessUntil.AddHours(23);
                datAccessUntil = datAccessUntil.AddMinutes(59);
            }

            // Permanent visitors are sent the fixed 1900 and 5000 dates, whatever the pickers
            // show. Once-only restricted visits end on their start date, since the last-day picker
            // is hidden for them.
            if (blnIsPermanent)
            {
                datAccessFrom = DateTime.Parse("01/01/1900");
                datAccessTo = DateTime.Parse("01/01/5000 00:00:00");
                datAccessUntil = datAccessTo;
            }
            else if (blnIsRestricted)
            {
                if (intRecurrence == 0)
                {
                    datAccessUntil = datAccessTo;
                }
            }

            // Converts the editing form into a plain list: ",2,,6," becomes ",2,6," and then "2,6"
            // once the edge commas are cut. A single day ",3," becomes "3", and an empty value
            // stays empty.
            strDaysWhen = strDaysWhen.Replace(",,", ",");
            if (strDaysWhen != "")
            {
                if (strDaysWhen.Substring(0, 1) == ",")
                {
                    strDaysWhen = strDaysWhen.Substring(1);
                }

                if (strDaysWhen.Substring(strDaysWhen.Length - 1, 1) == ",")
                {
                    strDaysWhen = strDaysWhen.Substring(0, strDaysWhen.Length - 1);
                }
            }

            // The check box states go into public fields so the caller can read them after the
            // dialog closes.
            intAllowEntrance = chkAllowAccess.Checked ? 1 : 0;
            intReceivePackages = chkAllowPackages.Checked ? 1 : 0;

            valueS = "?permissionID=" + lngPermissionID;
            // Access type 4 is sent as 3. Type 3 gets recurrence -1 and an empty day list, and a
            // negative recurrence is sent as 0. Dates go as 12-digit yyyyMMddHHmm values, so a
            // 23:59 end ends in "2359".
            valueS = valueS + "&accessType=" + (intAccessType == 4 ? 3 : intAccessType);
            valueS = valueS + "&accessFrom=" + datAccessFrom.ToString("yyyyMMddHHmm");
            valueS = valueS + "&accessTo=" + datAccessTo.ToString("yyyyMMddHHmm");
            valueS = valueS + "&accessUntil=" + datAccessUntil.ToString("yyyyMMddHHmm");
            valueS = valueS + "&recurrence=" + (intAccessType == 3 ? -1 : (intRecurrence < 0 ? 0 : intRecurrence));
            valueS = valueS + "&when=" + (intAccessType == 3 ? "" :  strDaysWhen);
            valueS = valueS + "&allowEntrance=" + this.intAllowEntrance;
            valueS = valueS + "&relationship=" + strRelationship;
            valueS = valueS + "&visitorSendNotification=" + intVisitorSendNotification;
            valueS = valueS + "&receiveResponseVisitor=" + intReceiveResponseVisitor;
            valueS = valueS + "&allowReceivePackages=" + this.intReceivePackages;
            // Of all the values, only the notes pass through ALVEVIO_Global.encodeString before
            // going into the query.
            valueS = valueS + "&notes=" + ALVEVIO_Global.encodeString(strVisitorNotes);
            valueS = valueS + "&unitID=" + _unitID;
         
            string strURI = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "setVisitorsPermissions.aspx" + valueS;

            // The call reports success as true and writes the server's response into
            // xmlRestrictions by reference.
            if (ALVEVIO_Global.getXMLFromServer(strURI, ref xmlRestrictions, false, "",ref errorMessage) == true)
            {
                if (_needsApproval == true)
                {
                    // Confirmation is flagged only for a record that was pending when loaded, and
                    // only while the approval setting is on.
                    blnSendConfirmation = blnVisitorsNeedApproval;
                }
                strRestrictions = getRestrictions();
                changedToPermanentVisitor = optPermanent.Checked;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Puts lstFrom's time onto dtFrom's date, or the fixed 1900 date for type 3. Every change
        /// to dtFrom.Value re-raises dtFrom_ValueChanged, which calls back here; settingFromTime
        /// turns those nested calls away.
        /// </summary>
        private void setAccessFromTime()
        {
            if (settingFromTime)
                return;

            settingFromTime = true;

            if (intAccessType != 3)
            {
                dtFrom.Value = dtFrom.Value.AddHours(-dtFrom.Value.Hour);
                dtFrom.Value = dtFrom.Value.AddMinutes(-dtFrom.Value.Minute);
                dtFrom.Value = dtFrom.Value.AddSeconds(-dtFrom.Value.Second);
                
                // The box's text: a time chosen with the keyboard can leave no item selected.
                System.DateTime timeF;
                // If the text does not parse, dtFrom stays at midnight of its date.
                if (System.DateTime.TryParse(lstFrom.Text, out timeF))
                {
                    dtFrom.Value = dtFrom.Value.AddHours(timeF.Hour);
                    dtFrom.Value = dtFrom.Value.AddMinutes(timeF.Minute);
                }
            }
            else
            {
                dtFrom.Value = System.DateTime.Parse("01/01/1900");
            }

            settingFromTime = false;
        }

        /// <summary>
        /// Puts lstUntil's time onto dtAccessUntil's date, uses the end-of-day form for the last
        /// entry, or uses the 5000 date for type 3. Setting the value raises
        /// dtAccessUntil_ValueChanged, which calls back here. The recomputed value is then equal,
        /// and DateTimePicker raises ValueChanged only on a change, so the chain stops.
        /// </summary>
        private void setAccessUntilTime()
        {
            if (this.intAccessType != 3)
            {
                if (lstUntil.SelectedIndex == (lstUntil.Items.Count - 1))
                {
                    // Leaves the year-5000 date used for permanent access as it is.
                    if (this.dtAccessUntil.Value.Year < 5000)
                    {
                        this.dtAccessUntil.Value = ALVEVIO_Global.setDateAtEndOfDay(this.dtAccessUntil.Value);
                    }
                }
                else
                {
                    // SelectedItem is null when the time was typed rather than picked, and the
                    // date is then left unchanged.
                    ALVEVIO_Global.item objU = (ALVEVIO_Global.item)lstUntil.SelectedItem;
                    if (objU != null)
                    {
                        // The item's Name is parsed for hour and minute, so "02:30 PM" puts
                        // 14:30:00 on the picker's current date.
                        this.dtAccessUntil.Value = System.DateTime.Parse(this.dtAccessUntil.Value.Year + "-" + this.dtAccessUntil.Value.Month + "-" + this.dtAccessUntil.Value.Day + " " + System.DateTime.Parse(objU.Name).Hour + ":" + System.DateTime.Parse(objU.Name).Minute + ":00");
                    }

                }
            }
            else
            {
                this.dtAccessUntil.Value = System.DateTime.Parse("01/01/5000");
            }
        }

        // ----------------------------------------------------------------------------------------
        // public methods -------------------------------------------------------------------------
        // ----------------------------------------------------------------------------------------

        public void showRestrictions()
        {

            // Loads the permission for _visitorID and _unitID and fills every control from it;
            // both the caller and Cancel call this. blnLoading stays true throughout, so the
            // control events this triggers neither edit strDaysWhen nor enable Save.
            blnLoading = true;
            XmlNode objR = null;
            bool blnOptionsSelected = false;
            string strF = "";
            string strFT = "";
            System.DateTime datF = System.DateTime.Now;
            string strU = "";
            string strUT = "";
            DateTime datU = System.DateTime.Now;
            string usu = "";
            DateTime usuDT = System.DateTime.Now;

            // ------------------------------------------
            // retrieve restrictions
            // ------------------------------------------

            xmlRestrictions = ALVEVIO_Global.loadVisitorsPermissions(_visitorID, _unitID);

            // ------------------------------------------
            // set option visibility
            // ------------------------------------------
            chkAllowAccess.Visible = blnAllowVisitorAccessToUnit;
            // The form grows to make room for the allow-access check box when it is shown. The
            // heights are for the designer's 15-pixel font, scaled to the font's height here.
            if (blnAllowVisitorAccessToUnit == false)
            {
                // With AutoScaleDimensions.Height at 15, as InitializeComponent sets it, these
                // come to 590 and 625 pixels.
                this.Height = (int)(590 * AutoScaleDimensions.Height / 15);
            }
            else
            {
                this.Height = (int)(625 * AutoScaleDimensions.Height / 15);
            }
            // The caller must set areThereTenantsInUnit before this call.
            lblLeaseExpires.Visible = areThereTenantsInUnit;

            // ------------------------------------------
            // get restrictions info
            // ------------------------------------------

            objR = xmlRestrictions.SelectSingleNode("VISITORPERMISSIONS/permission[@unitID='" + _unitID + "']");
            // Without a matching record, the else branch clears every schedule option and day, and
            // the fields keep their current values.
            if (objR != null)
            {
                lngPermissionID = long.Parse(ALVEVIO_Global.GetAttribute(objR, "permissionID", "0"));
                intAccessType = int.Parse(ALVEVIO_Global.GetAttribute(objR, "accessType", "0"));
                // A missing date falls back to the 1900 value, which later checks treat as unset.
                strFT = ALVEVIO_Global.GetAttribute(objR, "from", "190001010000");
                datF = ALVEVIO_Global.getDateFromXMLDate(strFT, false);
                strF = datF.ToString("hh:mm tt");
                strUT = ALVEVIO_Global.GetAttribute(objR, "to", "190001010000");
                datU = ALVEVIO_Global.getDateFromXMLDate(strUT, true);
                strU = datU.ToString("hh:mm tt");
                // saveRestrictions stores the end-of-day entry as 23:59, so this maps it back to
                // the "12:00 AM" item at the end of lstUntil.
                if (strU == "11:59 PM")
                {
                    strU = "12:00 AM";
                }

                usu = ALVEVIO_Global.GetAttribute(objR, "accessUntil", "190001010000");
                usuDT = ALVEVIO_Global.getDateFromXMLDate(usu, true);
                // An unset last day becomes the end of today pushed one day forward, through
                // setDateAtEndOfDay.
                if (usuDT.Year == 1900)
                {
                    usuDT = DateTime.Now;
                    usuDT = ALVEVIO_Global.setDateAtEndOfDay(usuDT);
                    usuDT = usuDT.AddDays(1);
                }

                // Without an approved attribute, pending status is inferred from dates still
                // holding the 1900 default; with the attribute, approved = 0 marks the record
                // pending. Either way, the global approval setting must also be on.
                if (objR.Attributes.GetNamedItem("approved") == null)
                {
                    if (intAccessType == 1)
                    {
                        _needsApproval = (datU.Year == 1900) && blnVisitorsNeedApproval;
                    }
                    else if (intAccessType == 3)
                    {
                        _needsApproval = (usuDT.Year == 1900) && blnVisitorsNeedApproval;
                    }
                }
                else
                {
                    _needsApproval = (int.Parse(ALVEVIO_Global.GetAttribute(objR, "approved", "1")) == 0) && blnVisitorsNeedApproval;
                }
                // Permanent records are saved with recurrence -1, so negative values read back as
                // 0.
                intRecurrence = int.Parse(ALVEVIO_Global.GetAttribute(objR, "recurrence", "0"));
                if (intRecurrence < 0)
                {
                   intRecurrence = 0;
                }
                // Turns the server's "2,6" into the editing form ",2,,6," used by setDaysWhen, by
                // doubling each comma and then wrapping the whole value in commas.
                strDaysWhen = ALVEVIO_Global.GetAttribute(objR,"when", "").Replace(",", ",,");
                if (strDaysWhen != "")
                {
                   strDaysWhen = "," + strDaysWhen + ",";
                }
                intAllowEntrance = int.Parse(ALVEVIO_Global.GetAttribute(objR, "allowEntranceWithoutMyPresence", "0"));
                strRelationship = ALVEVIO_Global.GetAttribute(objR, "relationship", "");
                intVisitorSendNotification = int.Parse(ALVEVIO_Global.GetAttribute(objR, "visitorSendNotification", "0"));
                intReceiveResponseVisitor = int.Parse(ALVEVIO_Global.GetAttribute(objR, "receiveResponseVisitor", "0"));
                intReceivePackages = int.Parse(ALVEVIO_Global.GetAttribute(objR, "allowReceivePackages", "0"));
                strVisitorNotes = objR.SelectSingleNode("notes").InnerText.Trim();

                blnOptionsSelected = false;
                // Checking a button fires its handler, which sets intAccessType to the same code
                // and refreshes the control states.
                if (intAccessType == 2)
                {
                    optDenied.Checked = true;
                }
                else if (intAccessType == 0)
                {
                    optVisitor.Checked = true;
                }
                else if (intAccessType == 3)
                {
                    optPermanent.Checked = true;
                }
                else if (intAccessType == 1)
                {
                    optRestricted.Checked = true;
                    blnOptionsSelected = true;
                    // A pending restricted record whose start and last day fall on the same date
                    // is shown as once-only.
                    if (_needsApproval)
                    {
                        if (datF.ToString("MM/dd/yyyy") == usuDT.ToString("MM/dd/yyyy"))
                        {
                            intRecurrence = 0;
                        }
                    }
                }

                // Denied visitors show both boxes unchecked, and the access box is checked only
                // when the feature is enabled.
                chkAllowPackages.Checked = ((intAccessType != 2) && intReceivePackages == 1);
                chkAllowAccess.Checked = ((intAccessType != 2) && intAllowEntrance == 1 && blnAllowVisitorAccessToUnit);

                // Changing these values raises the ValueChanged handlers, which apply the time
                // lists' current text. setAccessFromTime and setAccessUntilTime run again below,
                // once the lists hold the loaded times.
                dtFrom.Value = datF;
                dtAccessUntil.Value = usuDT;

                // Start times match only on exact text, so a start off the 15-minute grid leaves
                // lstFrom's selection unchanged.
                foreach (ALVEVIO_Global.item i in lstFrom.Items)
                {
                    if (i.Name.Equals(strF))
                    {
                        lstFrom.SelectedItem = i;
                        break;
                    }
                }

                // End times are compared as times. An exact match is selected as is; otherwise the
                // first item whose slot ends after the stored time is found and the item after it
                // is chosen. For example, 10:10 AM stops at 10:00 AM (10:15 > 10:10) and selects
                // 10:15 AM. A stored 12:00 AM stops at the first item, 12:15 AM, which stays at
                // index 0.
                foreach (ALVEVIO_Global.item i in lstUntil.Items)
                {
                    if (System.DateTime.Parse(i.Name) == System.DateTime.Parse(strU))
                    {
                        lstUntil.SelectedItem = i;
                        break;
                    }
                    else if (System.DateTime.Parse(i.Name).AddMinutes(15) > System.DateTime.Parse(strU))
                    {
                        // Uses the loop position to pick the next entry; the first slot is kept so
                        // the end-of-day fallback below applies to it.
                        int intIdx = lstUntil.Items.IndexOf(i);
                        lstUntil.SelectedIndex = (intIdx == 0 || intIdx == (lstUntil.Items.Count - 1) ? intIdx : (intIdx + 1));
                        break;
                    }
                }

                // Recurrence options apply only when the record is type 1.
                if (blnOptionsSelected)
                {
                    switch (intRecurrence)
                    {
                        case 0:
                            {
                                optThisTime.Checked = true;
                                break;
                            }
                        case 1:
                            {
                                optEveryday.Checked = true;
                                break;
                            }
                        case 2:
                            {
                                optEveryMonth.Checked = true;
                                // The caption gets dtFrom's day of the month, as the monthly
                                // handler does.
                                optEveryMonth.Text = ALVEVIO_Global.getLiteral(2220) + " " + dtFrom.Value.Day;
                                break;
                            }
                        case 3:
                            {
                                optWeekdays.Checked = true;
                                break;
                            }
                        case 4:
                            {
                                optWeekends.Checked = true;
                                break;
                            }
                        case 5:
                            {
                                // Day boxes are cleared, then set from strDaysWhen; blnLoading
                                // makes setDaysWhen ignore these events, so strDaysWhen keeps its
                                // loaded value. Split drops empty parts, so ",2,,6," yields "2"
                                // and "6".
                                optTheseDays.Checked = true;
                                chkSunday.Checked = false;
                                chkMonday.Checked = false;
                                chkTuesday.Checked = false;
                                chkWednesday.Checked = false;
                                chkThursday.Checked = false;
                                chkFriday.Checked = false;
                                chkSaturday.Checked = false;
                                var strDaysWhenN = strDaysWhen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                for (int x = 0; x <= strDaysWhenN.GetUpperBound(0); x++)
                                {
                                    switch (strDaysWhenN[x])
                                    {
                                        case "1":
                                            {
                                                chkSunday.Checked = true;
                                                break;
                                            }
                                        case "2":
                                            {
                                                chkMonday.Checked = true;
                                                break;
                                            }
                                        case "3":
                                            {
                                                chkTuesday.Checked = true;
                                                break;
                                            }
                                        case "4":
                                            {
                                                chkWednesday.Checked = true;
                                                break;
                                            }
                                        case "5":
                                            {
                                                chkThursday.Checked = true;
                                                break;
                                            }
                                        case "6":
                                            {
                                                chkFriday.Checked = true;
                                                break;
                                            }
                                        case "7":
                                            {
                                                chkSaturday.Checked = true;
                                                break;
                                            }
                                    }

                                }
                                break;
                            }
                    }
                }
            }
            else
            {
                // With no record for this unit, all schedule options and days are cleared and the
                // access type stays as it was.
                optThisTime.Checked = false;
                optEveryday.Checked = false;
                optEveryMonth.Checked = false;
                optWeekdays.Checked = false;
                optWeekends.Checked = false;
                optTheseDays.Checked = false;
                chkSunday.Checked = false;
                chkMonday.Checked = false;
                chkTuesday.Checked = false;
                chkWednesday.Checked = false;
                chkThursday.Checked = false;
                chkFriday.Checked = false;
                chkSaturday.Checked = false;
            }

            // Applies the times again now that lstFrom and lstUntil hold the loaded values.
            setAccessFromTime();
            setAccessUntilTime();
            // True for type 3 and type 1 records alike.
            wasPermanentVisitor = (optPermanent.Checked || optRestricted.Checked);

            // A 1900 start is shown as now. For type 3, the ValueChanged handler then calls
            // setAccessFromTime, which sets the value back to the 1900 date.
            if (dtFrom.Value.Year == 1900)
            {
                dtFrom.Value = System.DateTime.Now;
            }

            // Index 0 (12:15 AM) is treated as the end-of-day fallback from the matching loop and
            // replaced by the last entry.
            if (lstUntil.SelectedIndex == 0)
                lstUntil.SelectedIndex = lstUntil.Items.Count - 1;

            datAccessFrom = dtFrom.Value;
            // For once-only schedules the until date equals the start, so getRestrictions produces
            // the single-date summary.
            datAccessUntil = (intRecurrence == 0 ? dtFrom.Value : dtAccessUntil.Value);
            strRestrictions = getRestrictions();

            lblUnconfirmed.Visible = _needsApproval;

            // A pending record can be saved straight away to confirm it; otherwise both buttons
            // wait for an edit.
            btnSave.Enabled = _needsApproval;
            btnCancel.Enabled = _needsApproval;
            blnModified = false;
            blnLoading = false;
        }

        /// <summary>
        /// Shows literal 4203 followed by the lease end date, formatted as month name, day, year
        /// and 12-hour time. The label is visible only when areThereTenantsInUnit is true.
        /// </summary>
        public void contractEndingDate(System.DateTime datContractEndDate)
        {
            lblLeaseExpires.Visible = areThereTenantsInUnit;
            lblLeaseExpires.Text = ALVEVIO_Global.getLiteral(4203) + " " + datContractEndDate.ToString("MMMM dd, yyyy hh:mm tt"); // El contrato de su inquilino se vence el XX
        }

        /// <summary>
        /// Keeps strDaysWhen in step with one day box: checking appends ",d," and clearing removes
        /// it. For example, checking Monday then Wednesday gives ",2,,4,", and clearing Monday
        /// leaves ",4,". Ignored while blnLoading is true.
        /// </summary>
        private void setDaysWhen(bool selected, int day)
        {
            if (blnLoading)
                return;

            if (selected)
            {
                strDaysWhen = strDaysWhen + "," + day + ",";
            }
            else
            {
                strDaysWhen = strDaysWhen.Replace("," + day + ",", "");
            }
            setOptionsStatus();
        }

        private void chkSunday_CheckedChanged(object sender, EventArgs e)
        {
            // Day codes run from 1 for Sunday to 7 for Saturday, matching the codes
            // showRestrictions reads back.
            setDaysWhen(chkSunday.Checked, 1);
        }

        private void chkMonday_CheckedChanged(object sender, EventArgs e)
        {
            setDaysWhen(chkMonday.Checked, 2);
        }

        private void chkTuesday_CheckedChanged(object sender, EventArgs e)
        {
            setDaysWhen(chkTuesday.Checked, 3);
        }

        private void chkWednesday_CheckedChanged(object sender, EventArgs e)
        {
            setDaysWhen(chkWednesday.Checked, 4);
        }

        private void chkThursday_CheckedChanged(object sender, EventArgs e)
        {
            setDaysWhen(chkThursday.Checked, 5);
        }

        private void chkFriday_CheckedChanged(object sender, EventArgs e)
        {
            setDaysWhen(chkFriday.Checked, 6);
        }

        private void chkSaturday_CheckedChanged(object sender, EventArgs e)
        {
            setDaysWhen(chkSaturday.Checked, 7);
        }

        private void dtAccessUntil_ValueChanged(object sender, EventArgs e)
        {
            // Changing the last day applies both list times again and refreshes the control
            // states, which also enables Save.
            setAccessFromTime();
            setAccessUntilTime();
            setOptionsStatus();
        }

        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the monthly caption's number on the start date's day of the month.
            if (optEveryMonth.Checked)
            {
                optEveryMonth.Text = ALVEVIO_Global.getLiteral(2220) + " " + dtFrom.Value.Day;
            }
            setAccessFromTime();
            setAccessUntilTime();
            setOptionsStatus();
        }

        private void lstUntil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new end time is copied onto dtAccessUntil before the states refresh.
            setAccessUntilTime();
            setOptionsStatus();
        }

        private void lstFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new start time is copied onto dtFrom before the states refresh.
            setAccessFromTime();
            setOptionsStatus();
        }
    }
}
