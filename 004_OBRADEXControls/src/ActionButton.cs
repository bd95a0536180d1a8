using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBRADEX_Controls
{
    using static ControlsCode;

    public partial class ActionButton : UserControl
    {
        string _buttonCaption = "";
        iconImage _icon = iconImage.None;
        iconType _iconType = iconType.None;
        bool _itemSelectable = false;
        bool _itemSelected = false;
        bool _roundedCorners = true;
        bool _stretchToCaption = false;
        bool _mouseOver = false;

        public ActionButton()
        {
            InitializeComponent();
            getColorScheme();
            SetButtonStatus();
        }

        public string ButtonCaption
        {
            get { return _buttonCaption; }
            set
            {
                _buttonCaption = value ?? "";
                lblCaption.Text = _buttonCaption;
                RearrangeItems();
            }
        }

        /// <summary>
        /// The caption, for callers that set the button's text.
        /// </summary>
        public override string Text
        {
            get { return ButtonCaption; }
            set { ButtonCaption = value; }
        }

        public iconImage Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                LoadIcon();
                RearrangeItems();
            }
        }

        public iconType IconType
        {
            get { return _iconType; }
            set
            {
                _iconType = value;
                LoadIcon();
                RearrangeItems();
            }
        }

        public bool ItemSelectable
        {
            get { return _itemSelectable; }
            set
            {
                _itemSelectable = value;
                SetButtonStatus();
            }
        }

        /// <summary>
        /// Shows the selected colours, but only on a selectable button; a tab-like pair of buttons
        /// sets it on one and clears it on the other.
        /// </summary>
        public bool ItemSelected
        {
            get { return _itemSelected; }
            set
            {
                _itemSelected = value;
                SetButtonStatus();
            }
        }

        public bool RoundedCorners
        {
            get { return _roundedCorners; }
            set
            {
                _roundedCorners = value;
                RearrangeItems();
            }
        }

        /// <summary>
        /// The width follows the caption as soon as it is set, so callers can read Width on the
        /// next line to place the buttons after it. MinimumSize and MaximumSize still bound it.
        /// </summary>
        public bool StretchToCaption
        {
            get { return _stretchToCaption; }
            set
            {
                _stretchToCaption = value;
                RearrangeItems();
            }
        }

        private void ActionButton_Load(object sender, EventArgs e)
        {
            getColorScheme();
            SetButtonStatus();
            WireMouseEvents(this);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RearrangeItems();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RearrangeItems();
        }

        private void LoadIcon()
        {
            string icon = "";
            string iconDuo = "";
            string iconLight = "";

            ControlsCode.LoadIcon(_icon, ref icon, ref iconDuo, ref iconLight);
            lblIcon.Text = (_iconType == iconType.None ? "" : iconLight);
            lblIcon.Font = new Font(_iconType == iconType.Solid ? "Font Awesome 5 Pro Solid" : "Font Awesome 5 Pro Light", lblIcon.Font.Size);
        }

        /// <summary>
        /// The icon takes a square column at the left when there is a glyph; the caption is
        /// centred in the rest. Stretched, a 30-high button with a 60-wide caption gets
        /// 30 + 60 + 10 = 100.
        /// </summary>
        private void RearrangeItems()
        {
            int captionLeft = (lblIcon.Text == "" ? 5 : this.Height);
            lblIcon.Visible = (lblIcon.Text != "");
            lblIcon.Bounds = new Rectangle(0, 0, this.Height, this.Height);

            if (_stretchToCaption)
            {
                this.Width = captionLeft + TextRenderer.MeasureText(_buttonCaption, this.Font).Width + 10;
            }
            lblCaption.Bounds = new Rectangle(captionLeft, 0, Math.Max(0, this.Width - captionLeft - 5), this.Height);

            this.Region = (_roundedCorners ? RoundRectRegion(0, 0, this.Width, this.Height, 6, 6) : null);
        }

        /// <summary>
        /// Selected or hovered buttons take the selected colours, the others the normal ones. The
        /// labels draw on the button's own colours.
        /// </summary>
        private void SetButtonStatus()
        {
            if ((_itemSelectable && _itemSelected) || _mouseOver)
            {
                this.BackColor = _colorButtonSelectedBG;
                this.ForeColor = _colorButtonSelectedFG;
            }
            else
            {
                this.BackColor = _colorButtonNormalBG;
                this.ForeColor = _colorButtonNormalFG;
            }
        }

        /// <summary>
        /// Hover is left only when the pointer is outside the whole button, not when it moves from
        /// the button onto one of its labels.
        /// </summary>
        private void MouseEntered(object sender, EventArgs e)
        {
            _mouseOver = true;
            SetButtonStatus();
        }

        private void MouseLeft(object sender, EventArgs e)
        {
            _mouseOver = this.ClientRectangle.Contains(this.PointToClient(Cursor.Position));
            SetButtonStatus();
        }

        /// <summary>
        /// Forwards clicks on the labels to this control's Click, so the button clicks wherever
        /// inside it the user clicks.
        /// </summary>
        private void WireMouseEvents(Control container)
        {
            container.MouseEnter += new EventHandler(MouseEntered);
            container.MouseLeave += new EventHandler(MouseLeft);
            foreach (Control c in container.Controls)
            {
                c.Click += new EventHandler((object s, EventArgs e) => OnClick(e));
                WireMouseEvents(c);
            }
        }
    }
}
