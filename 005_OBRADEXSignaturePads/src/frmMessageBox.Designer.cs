using OBRADEX_Controls;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Runtime.CompilerServices;

namespace OBRADEX_SignaturePads
{
    [DesignerGenerated()]
    public partial class frmMessageBox : System.Windows.Forms.Form
    {

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.icoFront = new Label();
            btnCancel = new ActionButton();
            btnOK = new ActionButton();
            btnNo = new ActionButton();
            btnIgnore = new ActionButton();
            btnYes = new ActionButton();
            btnAbort = new ActionButton();
            lblMessage = new Label();
            windowTitleBar1 = new WindowTitleBar();
            btnRetry = new ActionButton();
            icoBack = new Label();
            SuspendLayout();
            // 
            // icoFront
            // 
            icoFront.AutoSize = true;
            icoFront.BackColor = Color.Transparent;
            icoFront.Font = new Font("Font Awesome 5 Duotone Solid", 28.0F, FontStyle.Bold);
            icoFront.Location = new Point(10, 51);
            icoFront.Name = "icoFront";
            icoFront.Size = new Size(47, 49);
            icoFront.TabIndex = 19;
            icoFront.Text = "\uF30F";
            icoFront.UseCompatibleTextRendering = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnCancel.BackColor = Color.FromArgb(153, 153, 153);
            btnCancel.ButtonCaption = "Cancel";
            btnCancel.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancel.Icon = ControlsCode.iconImage.btnCancelImage;
            btnCancel.IconType = ControlsCode.iconType.Solid;
            btnCancel.ItemSelectable = false;
            btnCancel.Location = new Point(409, 101);
            btnCancel.Margin = new Padding(0);
            btnCancel.MaximumSize = new Size(500, 30);
            btnCancel.MinimumSize = new Size(2, 30);
            btnCancel.Name = "btnCancel";
            btnCancel.RoundedCorners = true;
            btnCancel.Size = new Size(100, 30);
            btnCancel.StretchToCaption = false;
            btnCancel.TabIndex = 18;
            btnCancel.Visible = false;
            // 
            // btnOK
            // 
            btnOK.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnOK.BackColor = Color.FromArgb(153, 153, 153);
            btnOK.ButtonCaption = "OK";
            btnOK.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOK.Icon = ControlsCode.iconImage.btnOKImage;
            btnOK.IconType = ControlsCode.iconType.Solid;
            btnOK.ItemSelectable = false;
            btnOK.Location = new Point(305, 101);
            btnOK.Margin = new Padding(0);
            btnOK.MaximumSize = new Size(500, 30);
            btnOK.MinimumSize = new Size(2, 30);
            btnOK.Name = "btnOK";
            btnOK.RoundedCorners = true;
            btnOK.Size = new Size(100, 30);
            btnOK.StretchToCaption = false;
            btnOK.TabIndex = 17;
            btnOK.Visible = false;
            // 
            // btnNo
            // 
            btnNo.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnNo.BackColor = Color.FromArgb(153, 153, 153);
            btnNo.ButtonCaption = "No";
            btnNo.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNo.Icon = ControlsCode.iconImage.btnCancelImage;
            btnNo.IconType = ControlsCode.iconType.Solid;
            btnNo.ItemSelectable = false;
            btnNo.Location = new Point(409, 101);
            btnNo.Margin = new Padding(0);
            btnNo.MaximumSize = new Size(500, 30);
            btnNo.MinimumSize = new Size(2, 30);
            btnNo.Name = "btnNo";
            btnNo.RoundedCorners = true;
            btnNo.Size = new Size(100, 30);
            btnNo.StretchToCaption = false;
            btnNo.TabIndex = 15;
            btnNo.Visible = false;
            // 
            // btnIgnore
            // 
            btnIgnore.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnIgnore.BackColor = Color.FromArgb(153, 153, 153);
            btnIgnore.ButtonCaption = "Ignore";
            btnIgnore.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnIgnore.Icon = ControlsCode.iconImage.btnCancelImage;
            btnIgnore.IconType = ControlsCode.iconType.Solid;
            btnIgnore.ItemSelectable = false;
            btnIgnore.Location = new Point(305, 101);
            btnIgnore.Margin = new Padding(0);
            btnIgnore.MaximumSize = new Size(500, 30);
            btnIgnore.MinimumSize = new Size(2, 30);
            btnIgnore.Name = "btnIgnore";
            btnIgnore.RoundedCorners = true;
            btnIgnore.Size = new Size(100, 30);
            btnIgnore.StretchToCaption = false;
            btnIgnore.TabIndex = 14;
            btnIgnore.Visible = false;
            // 
            // btnYes
            // 
            btnYes.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnYes.BackColor = Color.FromArgb(153, 153, 153);
            btnYes.ButtonCaption = "Yes";
            btnYes.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnYes.Icon = ControlsCode.iconImage.btnOKImage;
            btnYes.IconType = ControlsCode.iconType.Solid;
            btnYes.ItemSelectable = false;
            btnYes.Location = new Point(205, 101);
            btnYes.Margin = new Padding(0);
            btnYes.MaximumSize = new Size(500, 30);
            btnYes.MinimumSize = new Size(2, 30);
            btnYes.Name = "btnYes";
            btnYes.RoundedCorners = true;
            btnYes.Size = new Size(100, 30);
            btnYes.StretchToCaption = false;
            btnYes.TabIndex = 13;
            btnYes.Visible = false;
            // 
            // btnAbort
            // 
            btnAbort.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnAbort.BackColor = Color.FromArgb(153, 153, 153);
            btnAbort.ButtonCaption = "Abort";
            btnAbort.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAbort.Icon = ControlsCode.iconImage.btnCancelImage;
            btnAbort.IconType = ControlsCode.iconType.Solid;
            btnAbort.ItemSelectable = false;
            btnAbort.Location = new Point(105, 101);
            btnAbort.Margin = new Padding(0);
            btnAbort.MaximumSize = new Size(500, 30);
            btnAbort.MinimumSize = new Size(2, 30);
            btnAbort.Name = "btnAbort";
            btnAbort.RoundedCorners = true;
            btnAbort.Size = new Size(100, 30);
            btnAbort.StretchToCaption = false;
            btnAbort.TabIndex = 12;
            btnAbort.Visible = false;
            // 
            // lblMessage
            // 
            lblMessage.Location = new Point(74, 58);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(436, 19);
            lblMessage.TabIndex = 11;
            lblMessage.Text = "label1";
            // 
            // windowTitleBar1
            // 
            windowTitleBar1.BackColor = Color.FromArgb(240, 240, 240);
            windowTitleBar1.Dock = DockStyle.Top;
            windowTitleBar1.Font = new Font("Roboto", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            windowTitleBar1.Location = new Point(0, 0);
            windowTitleBar1.Margin = new Padding(0);
            windowTitleBar1.MaximumSize = new Size(0, 40);
            windowTitleBar1.MinimumSize = new Size(100, 40);
            windowTitleBar1.Name = "windowTitleBar1";
            windowTitleBar1.Size = new Size(518, 40);
            windowTitleBar1.TabIndex = 10;
            windowTitleBar1.WindowIcon = ControlsCode.iconImage.btnCrossImage;
            windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // btnRetry
            // 
            btnRetry.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnRetry.BackColor = Color.FromArgb(153, 153, 153);
            btnRetry.ButtonCaption = "Retry";
            btnRetry.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnRetry.Icon = ControlsCode.iconImage.btnOKImage;
            btnRetry.IconType = ControlsCode.iconType.Solid;
            btnRetry.ItemSelectable = false;
            btnRetry.Location = new Point(205, 101);
            btnRetry.Margin = new Padding(0);
            btnRetry.MaximumSize = new Size(500, 30);
            btnRetry.MinimumSize = new Size(2, 30);
            btnRetry.Name = "btnRetry";
            btnRetry.RoundedCorners = true;
            btnRetry.Size = new Size(100, 30);
            btnRetry.StretchToCaption = false;
            btnRetry.TabIndex = 16;
            btnRetry.Visible = false;
            // 
            // icoBack
            // 
            icoBack.AutoSize = true;
            icoBack.Font = new Font("Font Awesome 5 Duotone Solid", 28.0F, FontStyle.Bold);
            icoBack.Location = new Point(10, 51);
            icoBack.Name = "icoBack";
            icoBack.Size = new Size(47, 49);
            icoBack.TabIndex = 20;
            icoBack.Text = "\uDBFC\uDF0F";
            icoBack.UseCompatibleTextRendering = true;
            // 
            // frmMessageBox
            // 
            AutoScaleDimensions = new SizeF(7.0F, 15.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(518, 140);
            ControlBox = false;
            Controls.Add(btnIgnore);
            Controls.Add(btnRetry);
            Controls.Add(icoFront);
            Controls.Add(btnOK);
            Controls.Add(btnNo);
            Controls.Add(btnYes);
            Controls.Add(btnAbort);
            Controls.Add(lblMessage);
            Controls.Add(windowTitleBar1);
            Controls.Add(btnCancel);
            Controls.Add(icoBack);
            Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Name = "frmMessageBox";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }

        // Erforderlich für den Windows Form-Designer
        private IContainer components;
        [AccessedThroughProperty("icoFront")]
        private Label _icoFront;

        private Label icoFront
        {
            get
            {
                return _icoFront;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _icoFront = value;
            }
        }

        [AccessedThroughProperty("btnCancel")]
        private ActionButton _btnCancel;

        private ActionButton btnCancel
        {
            get
            {
                return _btnCancel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnCancel_Click;
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= eventHandler;
                }

                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("btnOK")]
        private ActionButton _btnOK;

        private ActionButton btnOK
        {
            get
            {
                return _btnOK;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnOK_Click;
                if (_btnOK != null)
                {
                    _btnOK.Click -= eventHandler;
                }

                _btnOK = value;
                if (_btnOK != null)
                {
                    _btnOK.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("btnNo")]
        private ActionButton _btnNo;

        private ActionButton btnNo
        {
            get
            {
                return _btnNo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnNo_Click;
                if (_btnNo != null)
                {
                    _btnNo.Click -= eventHandler;
                }

                _btnNo = value;
                if (_btnNo != null)
                {
                    _btnNo.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("btnIgnore")]
        private ActionButton _btnIgnore;

        private ActionButton btnIgnore
        {
            get
            {
                return _btnIgnore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnIgnore_Click;
                if (_btnIgnore != null)
                {
                    _btnIgnore.Click -= eventHandler;
                }

                _btnIgnore = value;
                if (_btnIgnore != null)
                {
                    _btnIgnore.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("btnYes")]
        private ActionButton _btnYes;

        private ActionButton btnYes
        {
            get
            {
                return _btnYes;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnYes_Click;
                if (_btnYes != null)
                {
                    _btnYes.Click -= eventHandler;
                }

                _btnYes = value;
                if (_btnYes != null)
                {
                    _btnYes.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("btnAbort")]
        private ActionButton _btnAbort;

        private ActionButton btnAbort
        {
            get
            {
                return _btnAbort;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnAbort_Click;
                if (_btnAbort != null)
                {
                    _btnAbort.Click -= eventHandler;
                }

                _btnAbort = value;
                if (_btnAbort != null)
                {
                    _btnAbort.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("lblMessage")]
        private Label _lblMessage;

        private Label lblMessage
        {
            get
            {
                return _lblMessage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMessage = value;
            }
        }

        [AccessedThroughProperty("windowTitleBar1")]
        private WindowTitleBar _windowTitleBar1;

        private WindowTitleBar windowTitleBar1
        {
            get
            {
                return _windowTitleBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _windowTitleBar1 = value;
            }
        }

        [AccessedThroughProperty("btnRetry")]
        private ActionButton _btnRetry;

        private ActionButton btnRetry
        {
            get
            {
                return _btnRetry;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnRetry_Click;
                if (_btnRetry != null)
                {
                    _btnRetry.Click -= eventHandler;
                }

                _btnRetry = value;
                if (_btnRetry != null)
                {
                    _btnRetry.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("icoBack")]
        private Label _icoBack;

        private Label icoBack
        {
            get
            {
                return _icoBack;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _icoBack = value;
            }
        }
    }
}
