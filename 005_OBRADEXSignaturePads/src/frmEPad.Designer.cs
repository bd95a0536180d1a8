using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;

namespace OBRADEX_SignaturePads
{
    [DesignerGenerated()]
    public partial class frmEPad : Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEPad));
            btnCancel = new ActionButton();
            btnSave = new ActionButton();
            windowTitleBar1 = new WindowTitleBar();
            txtReceivedBy = new TextBox();
            lblReceivedByTitle = new Label();
            lblFrom = new Label();
            lblFromTitle = new Label();
            lblFor = new Label();
            lblForTitle = new Label();
            AxeSignControl1 = new AxeSign.AxeSignControl();
            ((System.ComponentModel.ISupportInitialize)AxeSignControl1).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnCancel.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            btnCancel.ButtonCaption = "Cancelar";
            btnCancel.Font = new Font("Roboto", 8.25f, (FontStyle.Regular), GraphicsUnit.Point, 0);
            btnCancel.Icon = iconImage.fasXmark;
            btnCancel.IconType = iconType.Fontawesome;
            btnCancel.ItemSelectable = false;
            btnCancel.Location = new System.Drawing.Point(247, 354);
            btnCancel.Margin = new Padding(0, 0, 0, 0);
            btnCancel.MaximumSize = new System.Drawing.Size(500, 30);
            btnCancel.MinimumSize = new System.Drawing.Size(2, 30);
            btnCancel.Name = "btnCancel";
            btnCancel.RoundedCorners = true;
            btnCancel.Size = new System.Drawing.Size(107, 30);
            btnCancel.StretchToCaption = false;
            btnCancel.TabIndex = 0;
            // 
            // btnSave
            // 
            btnSave.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnSave.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            btnSave.ButtonCaption = "Salvar";
            btnSave.Font = new Font("Roboto", 8.25f, (FontStyle.Regular), GraphicsUnit.Point, 0);
            btnSave.Icon = iconImage.fasFloppyDisk;
            btnSave.IconType = iconType.Fontawesome;
            btnSave.ItemSelectable = false;
            btnSave.Location = new System.Drawing.Point(361, 354);
            btnSave.Margin = new Padding(0, 0, 0, 0);
            btnSave.MaximumSize = new System.Drawing.Size(500, 30);
            btnSave.MinimumSize = new System.Drawing.Size(2, 30);
            btnSave.Name = "btnSave";
            btnSave.RoundedCorners = true;
            btnSave.Size = new System.Drawing.Size(102, 30);
            btnSave.StretchToCaption = false;
            btnSave.TabIndex = 1;
            // 
            // windowTitleBar1
            // 
            windowTitleBar1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            windowTitleBar1.Dock = DockStyle.Top;
            windowTitleBar1.Font = new Font("Roboto", 12.0f, (FontStyle.Regular), GraphicsUnit.Point, 0);
            windowTitleBar1.ForeColor = System.Drawing.Color.Black;
            windowTitleBar1.Location = new System.Drawing.Point(0, 0);
            windowTitleBar1.Margin = new Padding(0, 0, 0, 0);
            windowTitleBar1.MaximumSize = new System.Drawing.Size(0, 40);
            windowTitleBar1.MinimumSize = new System.Drawing.Size(100, 40);
            windowTitleBar1.Name = "windowTitleBar1";
            windowTitleBar1.Size = new System.Drawing.Size(472, 40);
            windowTitleBar1.TabIndex = 14;
            windowTitleBar1.WindowIcon = iconImage.fasFileMedical;
            windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // txtReceivedBy
            //        
            txtReceivedBy.Location = new System.Drawing.Point(40, 176);
            txtReceivedBy.Name = "txtReceivedBy";
            txtReceivedBy.Size = new System.Drawing.Size(392, 23);
            txtReceivedBy.TabIndex = 8;
            // 
            // lblReceivedByTitle
            // 
            lblReceivedByTitle.AutoSize = true;
            lblReceivedByTitle.Font = new Font("Roboto", 9.75f, (FontStyle.Bold), GraphicsUnit.Point, 0);
            lblReceivedByTitle.Location = new System.Drawing.Point(12, 151);
            lblReceivedByTitle.Name = "lblReceivedByTitle";
            lblReceivedByTitle.Size = new System.Drawing.Size(41, 15);
            lblReceivedByTitle.TabIndex = 13;
            lblReceivedByTitle.Text = "label5";
            // 
            // lblFrom
            // 
            lblFrom.AutoSize = true;
            lblFrom.Location = new System.Drawing.Point(40, 125);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new System.Drawing.Size(41, 15);
            lblFrom.TabIndex = 12;
            lblFrom.Text = "label4";
            // 
            // lblFromTitle
            // 
            lblFromTitle.AutoSize = true;
            lblFromTitle.Font = new Font("Roboto", 9.75f, (FontStyle.Bold), GraphicsUnit.Point, 0);
            lblFromTitle.Location = new System.Drawing.Point(12, 101);
            lblFromTitle.Name = "lblFromTitle";
            lblFromTitle.Size = new System.Drawing.Size(41, 15);
            lblFromTitle.TabIndex = 11;
            lblFromTitle.Text = "label3";
            // 
            // lblFor
            // 
            lblFor.AutoSize = true;
            lblFor.Location = new System.Drawing.Point(40, 75);
            lblFor.Name = "lblFor";
            lblFor.Size = new System.Drawing.Size(41, 15);
            lblFor.TabIndex = 10;
            lblFor.Text = "label2";
            // 
            // lblForTitle
            // 
            lblForTitle.AutoSize = true;
            lblForTitle.Font = new Font("Roboto", 9.75f, (FontStyle.Bold), GraphicsUnit.Point, 0);
            lblForTitle.Location = new System.Drawing.Point(12, 51);
            lblForTitle.Name = "lblForTitle";
            lblForTitle.Size = new System.Drawing.Size(41, 15);
            lblForTitle.TabIndex = 9;
            lblForTitle.Text = "label1";
            // 
            // AxeSignControl1
            // 
            AxeSignControl1.Enabled = true;
            AxeSignControl1.Location = new System.Drawing.Point(40, 214);
            AxeSignControl1.Name = "AxeSignControl1";
            AxeSignControl1.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("AxeSignControl1.OcxState"));
            AxeSignControl1.Size = new System.Drawing.Size(392, 121);
            AxeSignControl1.TabIndex = 27;
            // 
            // frmEPad
            //        
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(472, 393);
            ControlBox = false;
            Controls.Add(AxeSignControl1);
            Controls.Add(windowTitleBar1);
            Controls.Add(txtReceivedBy);
            Controls.Add(lblReceivedByTitle);
            Controls.Add(lblFrom);
            Controls.Add(lblFromTitle);
            Controls.Add(lblFor);
            Controls.Add(lblForTitle);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            this.Font = new Font("Roboto", 9.75f, (FontStyle.Regular), GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmEPad";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.AxeSignControl1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private ActionButton _btnCancel;

        internal virtual ActionButton btnCancel
        {
            get
            {
                return _btnCancel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(btnCancel_Click);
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

        private ActionButton _btnSave;

        internal virtual ActionButton btnSave
        {
            get
            {
                return _btnSave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(btnSave_Click);
                if (_btnSave != null)
                {
                    _btnSave.Click -= eventHandler;
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += eventHandler;
                }
            }
        }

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


        private TextBox _txtReceivedBy;

        private TextBox txtReceivedBy
        {
            get
            {
                return _txtReceivedBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtReceivedBy = value;
            }
        }

        private Label _lblReceivedByTitle;

        private Label lblReceivedByTitle
        {
            get
            {
                return _lblReceivedByTitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblReceivedByTitle = value;
            }
        }

        private Label _lblFrom;

        private Label lblFrom
        {
            get
            {
                return _lblFrom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFrom = value;
            }
        }

        private Label _lblFromTitle;

        private Label lblFromTitle
        {
            get
            {
                return _lblFromTitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFromTitle = value;
            }
        }

        private Label _lblFor;

        private Label lblFor
        {
            get
            {
                return _lblFor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFor = value;
            }
        }

        private Label _lblForTitle;

        private Label lblForTitle
        {
            get
            {
                return _lblForTitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblForTitle = value;
            }
        }

        private AxeSign.AxeSignControl _AxeSignControl1;

        internal virtual AxeSign.AxeSignControl AxeSignControl1
        {
            get
            {
                return _AxeSignControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(AxeSignControl1_DblClick);
                if (_AxeSignControl1 != null)
                {
                    _AxeSignControl1.DblClick -= eventHandler;
                }

                _AxeSignControl1 = value;
                if (_AxeSignControl1 != null)
                {
                    _AxeSignControl1.DblClick += eventHandler;
                }
            }
        }
    }
}
