// Stand-in for the Telerik WinForms controls: the light element tree (properties with local values
// that can be reset, child elements, stacked buttons) that grid cells, rows and menu items are built of.
// Elements are plain objects, not controls; the grid lays them out and paints them inside its cells.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using PushButtonState = System.Windows.Forms.VisualStyles.PushButtonState;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    public class RadProperty
    {
        public RadProperty(string name, object defaultValue)
        {
            this.Name = name;
            this.DefaultValue = defaultValue;
        }

        public string Name { get; }

        public object DefaultValue { get; }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Keeps the values set on an object; a property that was never set, or was reset, reads its
    /// default.
    /// </summary>
    public class RadObject
    {
        private readonly Dictionary<RadProperty, object> localValues = new Dictionary<RadProperty, object>();

        /// <summary>
        /// Only a local value or the property's default is read here, unlike Telerik, where a value
        /// can also come from a theme, a style, an animation or a parent that passes it down.
        /// </summary>
        protected internal object GetValue(RadProperty property)
        {
            object value;
            return this.localValues.TryGetValue(property, out value) ? value : property.DefaultValue;
        }

        protected internal void SetValue(RadProperty property, object value)
        {
            // The change is reported on every call, even when the new value equals the old one,
            // unlike Telerik, which reports a change only when the effective value differs.
            this.localValues[property] = value;
            OnPropertyChanged(property);
        }

        internal bool IsLocalValue(RadProperty property)
        {
            return this.localValues.ContainsKey(property);
        }

        /// <summary>
        /// Only ValueResetFlags.Local has an effect here; other flags are ignored, while in Telerik
        /// they clear the layers of the value they name.
        /// </summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if ((flags & ValueResetFlags.Local) != 0 && this.localValues.Remove(property))
                OnPropertyChanged(property);
        }

        protected virtual void OnPropertyChanged(RadProperty property)
        {
        }
    }

    public class RadElement : RadObject
    {
        public static readonly RadProperty VisibilityProperty = new RadProperty("Visibility", ElementVisibility.Visible);
        public static readonly RadProperty EnabledProperty = new RadProperty("Enabled", true);
        public static readonly RadProperty MarginProperty = new RadProperty("Margin", Padding.Empty);
        public static readonly RadProperty AlignmentProperty = new RadProperty("Alignment", ContentAlignment.MiddleLeft);

        private bool childElementsCreated;

        public RadElement()
        {
            this.Children = new RadElementCollection(this);
        }

        public RadElement Parent { get; internal set; }

        public RadElementCollection Children { get; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public ElementVisibility Visibility
        {
            get { return (ElementVisibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public bool Enabled
        {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        public Padding Margin
        {
            get { return (Padding)GetValue(MarginProperty); }
            set { SetValue(MarginProperty, value); }
        }

        public ContentAlignment Alignment
        {
            get { return (ContentAlignment)GetValue(AlignmentProperty); }
            set { SetValue(AlignmentProperty, value); }
        }

        /// <summary>Where the element was last laid out, in the grid's client coordinates.</summary>
        internal Rectangle Bounds { get; set; }

        protected virtual void CreateChildElements()
        {
        }

        /// <summary>
        /// CreateChildElements runs only once, on the first call here, not from the constructor as
        /// in Telerik, so children it builds are missing until this has been called.
        /// </summary>
        internal void EnsureChildElements()
        {
            if (this.childElementsCreated)
                return;
            this.childElementsCreated = true;
            CreateChildElements();
        }

        protected override void OnPropertyChanged(RadProperty property)
        {
            base.OnPropertyChanged(property);
            NotifyChanged();
        }

        /// <summary>Tells the element at the root (a grid cell) that something below it changed.</summary>
        internal virtual void NotifyChanged()
        {
            if (this.Parent != null)
                this.Parent.NotifyChanged();
        }

        internal virtual Size Measure(Font font)
        {
            Size size = Size.Empty;
            foreach (RadElement child in this.Children)
            {
                if (child.Visibility == ElementVisibility.Collapsed)
                    continue;
                Size childSize = child.Measure(font);
                size.Width = Math.Max(size.Width, childSize.Width + child.Margin.Horizontal);
                size.Height = Math.Max(size.Height, childSize.Height + child.Margin.Vertical);
            }
            return size;
        }

        internal virtual void Arrange(Rectangle bounds, Font font)
        {
            this.Bounds = bounds;
            foreach (RadElement child in this.Children)
            {
                if (child.Visibility != ElementVisibility.Collapsed)
                    child.Arrange(Deflate(bounds, child.Margin), font);
            }
        }

        internal virtual void Paint(Graphics graphics, Font font)
        {
            foreach (RadElement child in this.Children)
            {
                if (child.Visibility == ElementVisibility.Visible)
                    child.Paint(graphics, font);
            }
        }

        /// <summary>The innermost visible, enabled item under the point, or null.</summary>
        internal virtual RadItem HitTest(Point point)
        {
            for (int i = this.Children.Count - 1; i >= 0; i--)
            {
                RadElement child = this.Children[i];
                if (child.Visibility != ElementVisibility.Visible || !child.Bounds.Contains(point))
                    continue;
                RadItem item = child.HitTest(point);
                if (item != null)
                    return item;
            }
            return null;
        }

        internal static Rectangle Deflate(Rectangle bounds, Padding padding)
        {
            return new Rectangle(bounds.X + padding.Left, bounds.Y + padding.Top,
                Math.Max(0, bounds.Width - padding.Horizontal), Math.Max(0, bounds.Height - padding.Vertical));
        }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        private readonly RadElement owner;

        internal RadElementCollection(RadElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadElement item)
        {
            base.InsertItem(index, item);
            item.Parent = this.owner;
            this.owner.NotifyChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            this.owner.NotifyChanged();
        }

        protected override void ClearItems()
        {
            foreach (RadElement item in this)
                item.Parent = null;
            base.ClearItems();
            this.owner.NotifyChanged();
        }

        protected override void SetItem(int index, RadElement item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = this.owner;
            this.owner.NotifyChanged();
        }
    }

    public class RadItem : VisualElement
    {
        public static readonly RadProperty TextProperty = new RadProperty("Text", "");

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value ?? ""); }
        }

        public event EventHandler Click;

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (this.Click != null)
                this.Click(this, e);
        }

        internal override RadItem HitTest(Point point)
        {
            RadItem inner = base.HitTest(point);
            if (inner != null)
                return inner;
            return this.Enabled && this.Bounds.Contains(point) ? this : null;
        }
    }
}

namespace Telerik.WinControls.UI
{
    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor", Color.Empty);
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor", Color.Empty);
        public static readonly RadProperty FontProperty = new RadProperty("Font", null);

        public Color BackColor
        {
            get { return (Color)GetValue(BackColorProperty); }
            set { SetValue(BackColorProperty, value); }
        }

        public Color ForeColor
        {
            get { return (Color)GetValue(ForeColorProperty); }
            set { SetValue(ForeColorProperty, value); }
        }

        public Font Font
        {
            get { return (Font)GetValue(FontProperty); }
            set { SetValue(FontProperty, value); }
        }
    }

    /// <summary>
    /// This stub's elements have no theme and do not paint their own fill, border, gradient or
    /// text; GradientStyle, BorderBoxStyle and ToolTipText are only stored, unlike Telerik's
    /// LightVisualElement, which draws with them.
    /// </summary>
    public class LightVisualElement : RadItem
    {
        public static readonly RadProperty GradientStyleProperty = new RadProperty("GradientStyle", GradientStyles.Linear);
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill", true);
        public static readonly RadProperty BorderBoxStyleProperty = new RadProperty("BorderBoxStyle", BorderBoxStyle.SingleBorder);
        public static readonly RadProperty ToolTipTextProperty = new RadProperty("ToolTipText", "");

        public GradientStyles GradientStyle
        {
            get { return (GradientStyles)GetValue(GradientStyleProperty); }
            set { SetValue(GradientStyleProperty, value); }
        }

        public bool DrawFill
        {
            get { return (bool)GetValue(DrawFillProperty); }
            set { SetValue(DrawFillProperty, value); }
        }

        public BorderBoxStyle BorderBoxStyle
        {
            get { return (BorderBoxStyle)GetValue(BorderBoxStyleProperty); }
            set { SetValue(BorderBoxStyleProperty, value); }
        }

        public string ToolTipText
        {
            get { return (string)GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value ?? ""); }
        }

        /// <summary>Copies the colours and font set on this element onto a grid cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (IsLocalValue(FontProperty) && this.Font != null)
                style.Font = this.Font;
            if (IsLocalValue(ForeColorProperty) && !this.ForeColor.IsEmpty)
                style.ForeColor = this.ForeColor;
            if (IsLocalValue(BackColorProperty) && !this.BackColor.IsEmpty && this.DrawFill)
                style.BackColor = this.BackColor;
        }
    }

    /// <summary>Lays its children out one after another, vertically or horizontally.</summary>
    public class StackLayoutPanel : RadElement
    {
        private const int Spacing = 2;

        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        internal override Size Measure(Font font)
        {
            Size size = Size.Empty;
            int count = 0;
            foreach (RadElement child in this.Children)
            {
                if (child.Visibility == ElementVisibility.Collapsed)
                    continue;
                Size childSize = child.Measure(font);
                if (this.Orientation == Orientation.Vertical)
                {
                    size.Width = Math.Max(size.Width, childSize.Width);
                    size.Height += childSize.Height;
                }
                else
                {
                    size.Width += childSize.Width;
                    size.Height = Math.Max(size.Height, childSize.Height);
                }
                count++;
            }
            if (count > 1)
            {
                if (this.Orientation == Orientation.Vertical)
                    size.Height += Spacing * (count - 1);
                else
                    size.Width += Spacing * (count - 1);
            }
            return size;
        }

        internal override void Arrange(Rectangle bounds, Font font)
        {
            this.Bounds = bounds;
            Size total = Measure(font);
            bool vertical = this.Orientation == Orientation.Vertical;
            int x = bounds.X;
            int y = bounds.Y;
            // the stack as a whole is placed by Alignment; each child fills the other direction
            if (vertical)
                y += Offset(bounds.Height - total.Height, this.Alignment, true);
            else
                x += Offset(bounds.Width - total.Width, this.Alignment, false);
            foreach (RadElement child in this.Children)
            {
                if (child.Visibility == ElementVisibility.Collapsed)
                    continue;
                Size childSize = child.Measure(font);
                if (vertical)
                {
                    child.Arrange(new Rectangle(bounds.X, y, bounds.Width, childSize.Height), font);
                    y += childSize.Height + Spacing;
                }
                else
                {
                    child.Arrange(new Rectangle(x, bounds.Y, childSize.Width, bounds.Height), font);
                    x += childSize.Width + Spacing;
                }
            }
        }

        private static int Offset(int free, ContentAlignment alignment, bool vertical)
        {
            if (free <= 0)
                return 0;
            int a = (int)alignment;
            bool middle = vertical ? (a & 0x070) != 0 : (a & 0x222) != 0;
            bool far = vertical ? (a & 0x700) != 0 : (a & 0x444) != 0;
            return middle ? free / 2 : far ? free : 0;
        }
    }

    public class RadButtonElement : RadItem
    {
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;

        internal override Size Measure(Font font)
        {
            Size text = TextRenderer.MeasureText(this.Text, font);
            return new Size(text.Width + 16, text.Height + 8);
        }

        /// <summary>
        /// Draws a standard Windows Forms button in only the normal or disabled state, so it never
        /// shows the hover or pressed look of Telerik's themed button, and TextAlignment is never
        /// used.
        /// </summary>
        internal override void Paint(Graphics graphics, Font font)
        {
            if (this.Bounds.Width <= 0 || this.Bounds.Height <= 0)
                return;
            ButtonRenderer.DrawButton(graphics, this.Bounds, this.Text, font, false,
                this.Enabled ? PushButtonState.Normal : PushButtonState.Disabled);
        }
    }
}
