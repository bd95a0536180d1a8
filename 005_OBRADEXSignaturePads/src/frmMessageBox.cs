/*
 * A custom message box: the caller builds the form, calls setMessageBox to fill in the captions,
 * icon and message and to choose a button set, then shows it. Each button handler stores a
 * DialogResult in retValue and closes the form, and the caller reads retValue afterwards. The
 * Resize handler right-aligns the visible buttons according to showButtons. Because setMessageBox
 * changes Height after storing showButtons, that Resize already lays out the right set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBRADEX_Controls;
namespace OBRADEX_SignaturePads
{
    public partial class frmMessageBox : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as None and stays None if the form closes by any route other than a button
        /// handler or the Enter key in an OK box.
        /// </summary>
        public System.Windows.Forms.DialogResult retValue;
        /// <summary>
        /// Until setMessageBox assigns it, this holds the enum default MessageBoxButtons.OK, so the
        /// Resize and KeyUp handlers treat the form as an OK box.
        /// </summary>
        System.Windows.Forms.MessageBoxButtons showButtons;
        public frmMessageBox()
        {
            // The handlers are attached before InitializeComponent, so any Resize raised while the
            // designer code sets sizes already reaches the handler.
            Resize += frmMessageBox_Resize;
            KeyUp += frmMessageBox_KeyUp;
            retValue = System.Windows.Forms.DialogResult.None;
            InitializeComponent();
        }

        public void setMessageBox(ControlsCode.iconImage titleBarIcon, string titleBarCaption, string message, System.Windows.Forms.MessageBoxButtons buttons)
        {
            // LoadIcon fills these by ref; extraCaption is received but not displayed.
            string frontCaption = "";
            string backCaption = "";
            string extraCaption = "";
            SizeF stringSize;
            showButtons = buttons;
            // Localized texts replace the English captions set in the designer.
            btnAbort.ButtonCaption = alvevioGlobal.getLiteral(191); // Abort
            btnCancel.ButtonCaption = alvevioGlobal.getLiteral(187); // Cancel
            btnIgnore.ButtonCaption = alvevioGlobal.getLiteral(193); // Ignore
            btnNo.ButtonCaption = alvevioGlobal.getLiteral(189); // No
            btnOK.ButtonCaption = alvevioGlobal.getLiteral(192); // OK
            btnRetry.ButtonCaption = alvevioGlobal.getLiteral(190); // Retry
            btnYes.ButtonCaption = alvevioGlobal.getLiteral(188); // Yes

            windowTitleBar1.WindowTitle = titleBarCaption;
            // The title bar icon is cleared because the requested icon is drawn as the two-layer
            // duotone glyph beside the message.
            windowTitleBar1.WindowIcon = ControlsCode.iconImage.no_icon;
            ControlsCode.LoadIcon(titleBarIcon, ref frontCaption, ref backCaption, ref extraCaption);
            icoBack.Text = backCaption;
            icoFront.Text = frontCaption;
            icoBack.ForeColor = alvevioGlobal._colorDuoToneBackSelected;
            icoFront.ForeColor = alvevioGlobal._colorDuoToneFrontSelected;
            // The front label gets the back label's size, so the two glyph layers cover the same
            // area.
            icoFront.Size = icoBack.Size;

            icoBack.Parent = this;
            icoBack.BackColor = Color.Transparent;
            icoBack.Visible = true;
            // The front label is made a child of the back label at (0,0), so its transparent
            // background shows the back glyph and the two layers draw on top of each other.
            icoFront.Parent = icoBack;
            icoFront.BackColor = Color.Transparent;
            icoFront.Location = new Point(0, 0);
            icoFront.Visible = true;
            // The label stretches to the form's right edge, keeping a right margin equal to the
            // icon's left offset. With the designer values Left 74 and offset 10, a form 530 wide
            // gives a width of 446.
            lblMessage.Width = Width - (lblMessage.Left + icoBack.Left);
            // MeasureString wraps the text at the label width; the height is rounded up so the
            // last line is not clipped.
            stringSize = CreateGraphics().MeasureString(message, lblMessage.Font, lblMessage.Width);
            lblMessage.Height = (int)Math.Ceiling(stringSize.Height);
            lblMessage.Text = message;
            // The height is label top + text height + margin + button height + margin, reusing the
            // icon offset as the margin. For example, 58 + 38 + 10 + 30 + 10 = 146, which the next
            // check raises to 150. Setting Height raises Resize, which places the buttons.
            Height = lblMessage.Top + lblMessage.Height + icoBack.Left + btnOK.Height + icoBack.Left;
            if (Height < 150)
                Height = 150;
            // Each branch shows its buttons and returns. A value not listed here shows no button.
            if (buttons == System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore)
            {
                btnAbort.Visible = true;
                btnRetry.Visible = true;
                btnIgnore.Visible = true;
                return;
            }
            if (buttons== System.Windows.Forms.MessageBoxButtons.YesNoCancel)
            {
                btnYes.Visible = true;
                btnNo.Visible = true;
                btnCancel.Visible = true;
                return; 
            }
            if (buttons == System.Windows.Forms.MessageBoxButtons.OKCancel)
            {
                btnOK.Visible = true;
                btnCancel.Visible = true;
                return;
            }
            if (buttons == System.Windows.Forms.MessageBoxButtons.RetryCancel)
            {
                btnRetry.Visible = true;
                btnCancel.Visible = true;
                return;
            }
            if (buttons == System.Windows.Forms.MessageBoxButtons.YesNo)
            {
                btnYes.Visible = true;
                btnNo.Visible = true;
                return;
            }
            if (buttons == System.Windows.Forms.MessageBoxButtons.OK)
                btnOK.Visible = true;
        }

        /// <summary>
        /// Buttons are placed right to left from the right edge with 5-pixel gaps. For example,
        /// with OK and a width of 530, btnOK.Left = 530 - (100 + 10) = 420.
        /// </summary>
        void frmMessageBox_Resize(object sender, System.EventArgs e)
        {
            int leftOffset = icoBack.Left;

            if (showButtons == MessageBoxButtons.AbortRetryIgnore)
            {
                btnIgnore.Left = Width - (btnIgnore.Width + leftOffset);
                btnRetry.Left = btnIgnore.Left - (btnRetry.Width + 5);
                btnAbort.Left = btnRetry.Left - (btnAbort.Width + 5);
                btnAbort.Visible = true;
                btnRetry.Visible = true;
                btnIgnore.Visible = true;
            }

            else if (showButtons == MessageBoxButtons.YesNoCancel)
            {
                btnCancel.Left = Width - (btnCancel.Width + leftOffset);
                btnNo.Left = btnCancel.Left - (btnNo.Width + 5);
                btnYes.Left = btnNo.Left - (btnYes.Width + 5);
                btnYes.Visible = true;
                btnNo.Visible = true;
                btnCancel.Visible = true;
            }

            else if (showButtons == MessageBoxButtons.OKCancel)
            {
                btnCancel.Left = Width - (btnCancel.Width + leftOffset);
                btnOK.Left = btnCancel.Left - (btnOK.Width + 5);
                btnOK.Visible = true;
                btnCancel.Visible = true;
            }

            else if (showButtons == MessageBoxButtons.RetryCancel)
            {
                btnCancel.Left = Width - (btnCancel.Width + leftOffset);
                btnRetry.Left = btnCancel.Left - (btnRetry.Width + 5);
                btnRetry.Visible = true;
                btnCancel.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.YesNo)
            {
                btnNo.Left = Width - (btnNo.Width + leftOffset);
                btnYes.Left = btnNo.Left - (btnYes.Width + 5);
                btnYes.Visible = true;
                btnNo.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.OK)
            {
                btnOK.Left = Width - (btnOK.Width + leftOffset);
                btnOK.Visible = true;
            }
        }

        /// <summary>
        /// retValue is set before Close, so a caller reading it after the form closes gets the
        /// result of this button.
        /// </summary>
        void btnAbort_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.Abort;
            // Close, not Hide: under Mono only a closed dialog enables the forms it disabled again.
            Close();
        }
        void btnYes_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.Yes;
            Close();
        }

        void btnOK_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.OK;
            Close();
        }

        void btnCancel_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.Cancel;
            Close();
        }
        void btnNo_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.No;
            Close();
        }
        void btnRetry_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.Retry;
            Close();
        }
        void btnIgnore_Click(object sender, System.EventArgs e)
        {
            retValue = DialogResult.Ignore;
            Close();
        }

        /// <summary>
        /// Designer sets KeyPreview, so the form sees Enter even when a child has focus; only an OK
        /// box reacts to it.
        /// </summary>
        void frmMessageBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (showButtons == MessageBoxButtons.OK)
            {
                if (e.KeyCode == Keys.Return)
                {
                    retValue = DialogResult.OK;
                    Close();
                }
            }
        }
    }
}
