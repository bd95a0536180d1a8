/*
 * A sidebar menu entry that draws an icon and a caption on a highlight label and raises
 * OnMenuItemClick with the item's ID, target and target type. On Load, the caption and icon labels
 * are moved inside lblHighlight, and a TransparentControl overlay is laid on top to catch mouse
 * enter and leave. Every child's Click is then routed back to the control's own Click. The
 * highlight comes from three flags (red, selected and hover), resolved by SetMenuItemStatus and
 * the mouse handlers. RearrangeItems redoes the layout whenever the size, caption, icon type or
 * corner style changes. At a width of 50 or less, the icon is centred and the caption moves into a
 * tooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OBRADEX_Controls
{
    using static ControlsCode;

    public partial class MainMenuItem : UserControl
    {
        /// <summary>
        /// Holds the narrow-mode tooltip only; OnResize sets it on the overlay at width 50 or less
        /// and removes it at any wider size.
        /// </summary>
        ToolTip _toolTip = new ToolTip();
        bool _isMainMenuItem = false;
        bool _roundedCorners = true;
        bool _selectedItem = false;
        /// <summary>
        /// While this is set, hovering no longer changes the highlight background and MouseLeft
        /// does nothing; SetMenuItemStatus still shows the selected look first if ItemSelected is
        /// true.
        /// </summary>
        bool _itemHighlightedRed = false;
        iconImage _icon = iconImage.None;
        string _menuItemCaption = "";
        /// <summary>
        /// Once Load parents it and brings it to the front, this overlay receives the mouse enter
        /// and leave events for the item and carries the narrow-mode tooltip.
        /// </summary>
        TransparentControl transparentControl = new TransparentControl();
        [Browsable(true)]
        [DefaultValue("DuoTone")]
        [Description("Icon Type")]
        [ListBindable(true)]
        [Editor(typeof(ComboBox), typeof(UITypeEditor))]
        iconType _iconType = iconType.None;
        /// <summary>
        /// These three values are copied into MenuItemClickEventArgs on every click; nothing else
        /// in the control reads them.
        /// </summary>
        public long MenuItemCaptionID { get; set; } = 0;
        public String MenuItemTarget { get; set; } = "";
        public String MenuItemTargetType { get; set; } = "";

        public MainMenuItem()
        {
            InitializeComponent();
            getColorScheme();
        }

        public iconImage Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                LoadIcon();
            }
        }

        public iconType IconType
        {
            get
            {
                return _iconType;
            }
            set
            {
                // LoadIcon picks which icon labels are visible, and RearrangeItems moves the
                // caption to left 10 when there is no icon and to left 50 otherwise.
                _iconType = value;
                LoadIcon();
                RearrangeItems();
            }
        }

        public bool IsMainMenuItem
        {
            get { return _isMainMenuItem; }
            set { _isMainMenuItem = value; }
        }

        public bool ItemHighlightedRed
        {
            get
            {
                return _itemHighlightedRed;
            }
            set
            {
                _itemHighlightedRed = value;
                SetMenuItemHighlightedRed();
            }
        }

        public bool ItemSelected
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                SetMenuItemStatus();
            }
        }

        /// <summary>
        /// Write-only. It hides the label but leaves _menuItemCaption as it is, so the narrow-mode
        /// tooltip still has text.
        /// </summary>
        public bool CaptionVisible
        {
            set
            {
                menuItemCaption.Visible = value;
            }
        }

        public string MenuItemCaption
        {
            get
            { return _menuItemCaption; }
            set
            {
                _menuItemCaption = value;
                menuItemCaption.Text = _menuItemCaption;
                RearrangeItems();
            }
        }

        public bool RoundedCorners
        {
            get
            { return _roundedCorners; }
            set
            {
                _roundedCorners = value;
                RearrangeItems();
            }
        }

        /// <summary>
        /// Raised by the control's own Click, and by clicks on any child through WireMouseEvents;
        /// those calls go through OnClick, so the sender here is this control.
        /// </summary>
        private void MainMenuItem_Click(object sender, EventArgs e)
        {
            MenuItemClickEventArgs menuClick = new MenuItemClickEventArgs { menuCaptionID = MenuItemCaptionID, menuTarget = MenuItemTarget, menuTargetType = MenuItemTargetType };
            // With no subscribers the click is ignored.
            OnMenuItemClick?.Invoke(sender, menuClick);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            RearrangeItems();

            // For example, a width of 335 clears the tooltip, while a collapsed width of 45 shows
            // the caption as a tooltip on the overlay.
            if (this.Width > 50)
            {
                _toolTip.RemoveAll();
            }
            else
            {
                _toolTip.SetToolTip(transparentControl, _menuItemCaption);
            }
        }

        /// <summary>
        /// The overlay must already be a child when WireMouseEvents walks Controls, or clicks on it
        /// would never reach MainMenuItem_Click.
        /// </summary>
        private void MainMenuItem_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;

            lblHighlight.Text = "";
            lblHighlight.BackColor = Color.Transparent;

            iconLight.Parent = lblHighlight;
            iconLight.Location = new Point(0, 0);
            iconLight.BackColor = Color.Transparent;
            iconLight.ForeColor = _colorDuoToneFrontSelected;

            iconDuoBack.Parent = lblHighlight;
            iconDuoBack.Location = new Point(0, 0);
            iconDuoBack.BackColor = Color.Transparent;
            iconDuoBack.ForeColor = _colorDuoToneBackSelected;

            // Nesting the front glyph at (0,0) inside the back glyph makes the two transparent
            // labels overlap exactly, so both layers of the duotone icon show.
            iconDuoFront.Parent = iconDuoBack;
            iconDuoFront.BackColor = Color.Transparent;
            iconDuoFront.Location = new Point(0, 0);
            iconDuoFront.ForeColor = _colorDuoToneFrontSelected;

            menuItemCaption.Parent = lblHighlight;
            menuItemCaption.BackColor = Color.Transparent;
            menuItemCaption.ForeColor = _colorButtonSelectedFG;

            setTransparentButton();
            LoadIcon();

            WireMouseEvents(this);
        }

        private void LoadIcon()
        {
            string icon = "";
            string iconDuo = "";
            string iconDuoBackground = "";

            // Qualified with the class name because an unqualified LoadIcon would bind to this
            // class's own parameterless method. The helper fills the three glyph strings through
            // ref.
            ControlsCode.LoadIcon(_icon, ref icon, ref iconDuo, ref iconDuoBackground);
            iconDuoBack.Text = iconDuo;
            iconDuoFront.Text = icon;
            iconLight.Text = iconDuoBackground;

            // Light shows only iconLight, DuoTone shows the back and front pair, and None hides
            // all three.
            iconLight.Visible = (_iconType == iconType.Light);
            iconDuoBack.Visible = (_iconType == iconType.DuoTone);
            iconDuoFront.Visible = (_iconType == iconType.DuoTone);
        }

        private void setTransparentButton()
        {
            transparentControl.Location = new Point(0, 0);
            transparentControl.Size = this.Size;
            transparentControl.MouseEnter += new EventHandler(MouseEntered);
            transparentControl.MouseLeave += new EventHandler(MouseLeft);
            transparentControl.Parent = this;
            transparentControl.BringToFront();
        }

        /// <summary>
        /// Only an unselected item that is not red gets a hover background. A plain item uses the
        /// selected menu background, and a main menu item uses the button background at alpha 85 of
        /// 255. The foreground switches to the selected scheme in every case.
        /// </summary>
        private void MouseEntered(object sender, EventArgs e)
        {
            if (!_itemHighlightedRed)
            {
                if (!_selectedItem)
                {
                    if (!_isMainMenuItem)
                    {
                        lblHighlight.BackColor = _colorMenuItemSelectedBG;
                    }
                    else
                    {
                        lblHighlight.BackColor = Color.FromArgb(85, _colorButtonSelectedBG);
                    }
                }
            }
            SelectedColorScheme();
        }
        /// <summary>
        /// Clears the hover background, then SetMenuItemStatus puts back the selected look if the
        /// item is selected. Red items are left as they are.
        /// </summary>
        private void MouseLeft(object sender, EventArgs e)
        {
            if (!_itemHighlightedRed)
            {
                lblHighlight.BackColor = Color.Transparent;
                SetMenuItemStatus();
            }

        }

        /// <summary>
        /// Turning red off falls back to SetMenuItemStatus, which picks the selected or the normal
        /// look.
        /// </summary>
        private void SetMenuItemHighlightedRed()
        {
            if (_itemHighlightedRed)
            {
                lblHighlight.BackColor = Color.Red;
                transparentControl.Invalidate();
            }
            else
            {
                SetMenuItemStatus();
            }
        }

        /// <summary>
        /// Priority is selected, then red, then normal. The overlay is invalidated afterwards.
        /// </summary>
        private void SetMenuItemStatus()
        {
            if (_selectedItem)
            {
                SelectedColorScheme();
                lblHighlight.BackColor = _colorMenuItemSelectedBG;
            }
            else
            {
                if (_itemHighlightedRed)
                {
                    lblHighlight.BackColor = Color.Red;
                }
                else
                {
                    NormalColorScheme();
                    lblHighlight.BackColor = Color.Transparent;
                }
            }
            // The overlay shows the new look only once it paints again.
            transparentControl.Invalidate();
        }

        private void SelectedColorScheme()
        {
            menuItemCaption.ForeColor = _colorButtonSelectedFG;
            iconLight.ForeColor = _colorDuoToneFrontSelected;
            iconDuoFront.ForeColor = _colorDuoToneFrontSelected;
            iconDuoBack.ForeColor = _colorDuoToneBackSelected;
        }

        private void NormalColorScheme()
        {
            menuItemCaption.ForeColor = _colorButtonSelectedFG;
            iconLight.ForeColor = _colorDuoToneFrontSelected;
            iconDuoFront.ForeColor = _colorDuoToneFrontSelected;
            iconDuoBack.ForeColor = _colorDuoToneBackSelected;
        }

        /// <summary>
        /// With rounded corners the highlight is Width − 20 wide and has 6-pixel corners; for
        /// example, a width of 335 gives 315. Without them it spans the full width from left 0, and
        /// its region has zero-radius corners.
        /// </summary>
        private void RearrangeItems()
        {
            if (_roundedCorners)
            {
                lblHighlight.Size = new Size(this.Width - 20, this.Height);
                lblHighlight.Region = RoundRectRegion(0, 0, lblHighlight.Width, lblHighlight.Height, 6, 6);
            }
            else
            {
                lblHighlight.Left = 0;
                lblHighlight.Size = new Size(this.Width, this.Height);
                lblHighlight.Region = RoundRectRegion(0, 0, lblHighlight.Width, lblHighlight.Height, 0, 0);
            }
            iconDuoBack.Height = lblHighlight.Height;
            iconDuoFront.Height = lblHighlight.Height;
            iconLight.Height = lblHighlight.Height;

            if (this.Width > 50)
            {
                iconDuoBack.Left = 0;
                iconLight.Left = 0;
            }
            else
            {
                // In the narrow layout the icons are centred horizontally on the highlight label.
                iconDuoBack.Left = lblHighlight.Width / 2 - iconDuoBack.Width / 2;
                iconLight.Left = lblHighlight.Width / 2 - iconLight.Width / 2;
            }

            if (_iconType == iconType.None)
            {
                menuItemCaption.Left = 10;
            }
            else
            {
                menuItemCaption.Left = 50;
            }

            // The caption fills the rest of the highlight; for example, a 315-pixel highlight with
            // the caption at left 50 leaves a width of 265.
            menuItemCaption.Size = new Size(lblHighlight.Width - menuItemCaption.Left, lblHighlight.Height);
            menuItemCaption.Top = 0;
            menuItemCaption.Text = _menuItemCaption;
            _toolTip.ShowAlways = true;
        }

        public event EventHandler<MenuItemClickEventArgs> OnMenuItemClick;

        /// <summary>
        /// Recursively attaches a handler to every descendant that calls OnClick, so a click on any
        /// label or on the overlay raises this control's Click. Controls added after this call are
        /// not wired, and each further call adds another handler to each child.
        /// </summary>
        public void WireMouseEvents(Control container)
        {
            foreach (Control c in container.Controls)
            {
                c.Click += new EventHandler((object s, EventArgs e) => OnClick(e));
                WireMouseEvents(c);
            }
        }
    }

    /// <summary>
    /// Payload of OnMenuItemClick, filled from MenuItemCaptionID, MenuItemTarget and
    /// MenuItemTargetType at the moment of the click.
    /// </summary>
    public class MenuItemClickEventArgs : EventArgs
    {
        public long menuCaptionID { get; set; }
        public string menuTarget { get; set; }
        public string menuTargetType { get; set; }
    }
}
