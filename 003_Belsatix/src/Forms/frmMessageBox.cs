using System;
using System.Windows.Forms;
using System.Drawing;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public partial class frmMessageBox : Form
    {
        #region Global Variables
        MessageBoxButtons showButtons;
        /// <summary>
        /// This stays None unless one of the buttons is pressed. Callers read it after the form
        /// hides.
        /// </summary>
        public DialogResult retValue = DialogResult.None;

        #endregion

        #region Form Construction/Destruction
        public frmMessageBox(iconImage titleBarIcon, string titleBarCaption, string message, MessageBoxButtons buttons)
        {
            // These must be assigned before they can be passed by ref.
            string dontCare1 = "", dontCare2 = "", dontCare3 = "";

            // This must be set before Height changes below, because that raises Resize, which
            // positions buttons according to showButtons.
            showButtons = buttons;

            InitializeComponent();

            // titlebar stuff

            windowTitleBar1.WindowTitle = titleBarCaption;
            // The icon is drawn in the message body instead of the title bar.
            windowTitleBar1.WindowIcon = iconImage.No_Icon;

            // this is ugly! I just wanted a 2-tone icon. Since there's no good way to access the icon (only single-tone icons in this
            //   control is troublesome until converted to 2-tone, then "deal with it as is".

            ControlsCode.LoadIcon(titleBarIcon, ref dontCare1, ref dontCare2, ref dontCare3);
            // LoadIcon hands back the glyph pieces by ref. The second piece becomes the back tone,
            // the first the front tone, and the third is not used.
            icoBack.Text = dontCare2;
            icoFront.Text = dontCare1;
            icoBack.ForeColor = ALVEVIO_Global._colorDuoToneBackSelected;
            icoFront.ForeColor = ALVEVIO_Global._colorDuoToneFrontSelected;
            // Both glyph layers must cover the same area, or the two tones will not line up.
            icoFront.Size = icoBack.Size;

            icoBack.Parent = this;
            icoBack.BackColor = Color.Transparent;
            icoBack.Visible = true;

            // The front label is parented to the back label so that its transparent background
            // blends with the back glyph underneath.
            icoFront.Parent = icoBack;
            icoFront.BackColor = Color.Transparent;
            // Coordinates are now relative to icoBack, so (0,0) lays the front glyph exactly over
            // the back glyph. Its transparent background then shows the back glyph rather than the
            // form.
            icoFront.Location = new Point(0, 0);
            icoFront.Visible = true;

            //
            // end ugly 2-tone icon to duo-tone label icon.

            // let the user know
            lblMessage.Width = this.Width - (lblMessage.Left + icoBack.Left);

            using (Graphics g = this.CreateGraphics())
            {
                // Measuring at the label's width accounts for wrapping. A result 37.2 high gives a
                // label 38 high.
                SizeF sizef = g.MeasureString(message, lblMessage.Font, lblMessage.Width);
                lblMessage.Height = (int)Math.Ceiling(sizef.Height);
                lblMessage.Text = message;
            }

            // The icon's left inset serves as the margin below the text and below the buttons.
            // With the designer values, 63 + 19 + 13 + 30 + 13 = 138, which the floor raises to
            // 150.
            this.Height = lblMessage.Top + lblMessage.Height + icoBack.Left + btnOK.Height + icoBack.Left;
            if (this.Height < 150)
            {
                this.Height = 150;
            }

            // show the buttons asked for (only ONE button set can be shown in this control).

            if (buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                btnAbort.Visible = true;
                btnRetry.Visible = true;
                btnIgnore.Visible = true;
            }
            else if (buttons == MessageBoxButtons.YesNoCancel)
            {
                btnYes.Visible = true;
                btnNo.Visible = true;
                btnCancel.Visible = true;
            }
            else if (buttons == MessageBoxButtons.OKCancel)
            {
                btnOK.Visible = true;
                btnCancel.Visible = true;
            }
            else if (buttons == MessageBoxButtons.RetryCancel)
            {
                btnRetry.Visible = true;
                btnCancel.Visible = true;
            }
            else if (buttons == MessageBoxButtons.YesNo)
            {
                btnYes.Visible = true;
                btnNo.Visible = true;
            }
            else if (buttons == MessageBoxButtons.OK)
            {
                btnOK.Visible = true;
            }
        }
        #endregion


        /// <summary>
        /// The designer captions are defaults that are replaced by localized text here.
        /// </summary>
        private void frmMessageBox_Load(object sender, EventArgs e)
        {

            ALVEVIO_Global.centerMe((Form)this.Parent, this);

            btnAbort.ButtonCaption = ALVEVIO_Global.getLiteral(191);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);
            btnIgnore.ButtonCaption = ALVEVIO_Global.getLiteral(193);
            btnNo.ButtonCaption = ALVEVIO_Global.getLiteral(189);
            btnOK.ButtonCaption = ALVEVIO_Global.getLiteral(192);
            btnRetry.ButtonCaption = ALVEVIO_Global.getLiteral(190);
            btnYes.ButtonCaption = ALVEVIO_Global.getLiteral(188);
        }

        private void frmMessageBox_Resize(object sender, EventArgs e)
        {
            // Buttons are right-aligned with the same inset as the icon's left edge and 5 apart.
            // With OKCancel at Width 520, Cancel sits at 407 and OK at 302.
            int xMargin = this.icoBack.Left;

            // show the buttons asked for (only ONE button set can be shown in this control).

            if (showButtons == MessageBoxButtons.AbortRetryIgnore)
            {
                btnIgnore.Left = this.Width - (btnIgnore.Width + xMargin);
                btnRetry.Left = btnIgnore.Left - (btnRetry.Width + 5);
                btnAbort.Left = btnRetry.Left - (btnAbort.Width + 5);
                btnAbort.Visible = true;
                btnRetry.Visible = true;
                btnIgnore.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.YesNoCancel)
            {
                btnCancel.Left = this.Width - (btnCancel.Width + xMargin);
                btnNo.Left = btnCancel.Left - (btnNo.Width + 5);
                btnYes.Left = btnNo.Left - (btnYes.Width + 5);
                btnYes.Visible = true;
                btnNo.Visible = true;
                btnCancel.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.OKCancel)
            {
                btnCancel.Left = this.Width - (btnCancel.Width + xMargin);
                btnOK.Left = btnCancel.Left - (btnOK.Width + 5);
                btnOK.Visible = true;
                btnCancel.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.RetryCancel)
            {
                btnCancel.Left = this.Width - (btnCancel.Width + xMargin);
                btnRetry.Left = btnCancel.Left - (btnRetry.Width + 5);
                btnRetry.Visible = true;
                btnCancel.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.YesNo)
            {
                btnNo.Left = this.Width - (btnNo.Width + xMargin);
                btnYes.Left = btnNo.Left - (btnYes.Width + 5);
                btnYes.Visible = true;
                btnNo.Visible = true;
            }
            else if (showButtons == MessageBoxButtons.OK)
            {
                btnOK.Left = this.Width - (btnOK.Width + xMargin);
                btnOK.Visible = true;
            }
            if (this.Height < 150)
            {
                this.Height = 150;
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.Abort;
            // The choice is reported through retValue, not DialogResult.
            this.Close();
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.Retry;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.Cancel;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.No;
            this.Close();
        }

        private void btnIgnore_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.Ignore;
            this.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            retValue = DialogResult.Yes;
            this.Close();
        }

        private void frmMessageBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is only honoured when OK is the sole button. KeyPreview lets the form see the
            // key even while a button has focus.
            if (this.showButtons == MessageBoxButtons.OK)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    EventArgs f = null;
                    btnOK_Click(this.btnOK, f);
                }
            }
        }

        private void frmMessageBox_Shown(object sender, EventArgs e)
        {
            if (showButtons == MessageBoxButtons.AbortRetryIgnore)
            {
                btnAbort.Focus();
            }
            else if (showButtons == MessageBoxButtons.YesNoCancel)
            {
                btnYes.Focus();
            }
            else if (showButtons == MessageBoxButtons.OKCancel)
            {
                btnOK.Focus();
            }
            else if (showButtons == MessageBoxButtons.RetryCancel)
            {
                btnRetry.Focus();
            }
            else if (showButtons == MessageBoxButtons.YesNo)
            {
                btnYes.Focus();
            }
            else if (showButtons == MessageBoxButtons.OK)
            {
                btnOK.Focus();
            }
            // This reruns the layout after the form reaches its final size.
            this.frmMessageBox_Resize(sender, e);
        }
    }
}
