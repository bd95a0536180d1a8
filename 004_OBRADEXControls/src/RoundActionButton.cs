using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBRADEX_Controls
{
    using static ControlsCode;

    public partial class RoundActionButton : UserControl
    {
        iconImage _icon = iconImage.None;
        int _bubbleText = 0;

        public RoundActionButton()
        {
            InitializeComponent();
            lblBubble.Region = RoundRectRegion(0, 0, lblBubble.Width, lblBubble.Height, lblBubble.Width, lblBubble.Height);
        }

        public iconImage Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                string icon = "";
                string iconDuo = "";
                string iconLight = "";
                ControlsCode.LoadIcon(_icon, ref icon, ref iconDuo, ref iconLight);
                lblIcon.Text = iconLight;
            }
        }

        /// <summary>
        /// The count shown in the bubble at the top right of the icon, such as unread messages.
        /// At 0 the bubble is hidden.
        /// </summary>
        public int bubbleText
        {
            get { return _bubbleText; }
            set
            {
                _bubbleText = value;
                lblBubble.Text = _bubbleText.ToString();
                lblBubble.Visible = (_bubbleText != 0);
            }
        }

        /// <summary>
        /// A ring in the foreground colour marks the button, so it shows even while its icon has
        /// no glyph. It is part of the background, which the transparent icon label shows.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(this.ForeColor, 2))
            {
                e.Graphics.DrawEllipse(pen, 3, 3, this.Width - 7, this.Height - 7);
            }
        }

        private void RoundActionButton_Load(object sender, EventArgs e)
        {
            WireMouseEvents(this);
        }

        /// <summary>
        /// Forwards clicks on the icon and the bubble to this control's Click.
        /// </summary>
        private void WireMouseEvents(Control container)
        {
            foreach (Control c in container.Controls)
            {
                c.Click += new EventHandler((object s, EventArgs e) => OnClick(e));
                WireMouseEvents(c);
            }
        }
    }
}
