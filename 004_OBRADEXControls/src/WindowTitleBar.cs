using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBRADEX_Controls
{
    using static ControlsCode;

    public partial class WindowTitleBar : UserControl
    {
        string _windowTitle = "";
        iconImage _windowIcon = iconImage.None;
        bool _dragging = false;
        Point _dragStart;
        Point _formStart;

        public WindowTitleBar()
        {
            InitializeComponent();
            WireMouseEvents(this);
        }

        public string WindowTitle
        {
            get { return _windowTitle; }
            set
            {
                _windowTitle = value ?? "";
                lblTitle.Text = _windowTitle;
            }
        }

        /// <summary>
        /// The title bar shows single-tone icons only; an icon with no glyph leaves no room, so the
        /// title starts at the left edge.
        /// </summary>
        public iconImage WindowIcon
        {
            get { return _windowIcon; }
            set
            {
                _windowIcon = value;
                LoadIcon();
                RearrangeItems();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RearrangeItems();
        }

        private void LoadIcon()
        {
            string icon = "";
            string iconDuo = "";
            string iconLight = "";

            ControlsCode.LoadIcon(_windowIcon, ref icon, ref iconDuo, ref iconLight);
            lblIcon.Text = iconLight;
        }

        private void RearrangeItems()
        {
            lblIcon.Visible = (lblIcon.Text != "");
            lblIcon.Bounds = new Rectangle(0, 0, this.Height, this.Height);
            int titleLeft = (lblIcon.Visible ? this.Height : 10);
            lblTitle.Bounds = new Rectangle(titleLeft, 0, Math.Max(0, this.Width - titleLeft), this.Height);
        }

        /// <summary>
        /// Dragging the bar, or the icon or title on it, moves the form it sits on by as much as
        /// the pointer moved: a drag from (100, 10) to (130, 25) on screen moves the form 30 right
        /// and 15 down. A child form shown inside another moves within its parent the same way.
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            Form form = this.FindForm();
            if (e.Button == MouseButtons.Left && form != null)
            {
                _dragging = true;
                _dragStart = Cursor.Position;
                _formStart = form.Location;
            }
        }

        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Point now = Cursor.Position;
                this.FindForm().Location = new Point(_formStart.X + now.X - _dragStart.X, _formStart.Y + now.Y - _dragStart.Y);
            }
        }

        private void TitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        private void WireMouseEvents(Control container)
        {
            container.MouseDown += new MouseEventHandler(TitleBar_MouseDown);
            container.MouseMove += new MouseEventHandler(TitleBar_MouseMove);
            container.MouseUp += new MouseEventHandler(TitleBar_MouseUp);
            foreach (Control c in container.Controls)
            {
                WireMouseEvents(c);
            }
        }
    }
}
