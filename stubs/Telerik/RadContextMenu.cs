// Stand-in for the Telerik WinForms controls: RadContextMenu and RadMenuItem over a ContextMenuStrip
// and its ToolStripMenuItems.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadContextMenu : Component
    {
        public RadContextMenu()
        {
            this.DropDown = new RadDropDownMenu();
            this.Items = new RadItemOwnerCollection(this.DropDown);
        }

        public RadItemOwnerCollection Items { get; }

        /// <summary>The strip that shows the menu; the grid shows it where the user right-clicked.</summary>
        public RadDropDownMenu DropDown { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.DropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    public class RadDropDownMenu : ContextMenuStrip
    {
    }

    /// <summary>A menu's items; the strip always shows the menu items in this order.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly ToolStrip strip;

        internal RadItemOwnerCollection(ToolStrip strip)
        {
            this.strip = strip;
        }

        /// <summary>The item with that Name (any case), or null.</summary>
        public RadItem this[string name]
        {
            get
            {
                foreach (RadItem item in this)
                {
                    if (string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase))
                        return item;
                }
                return null;
            }
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Rebuild();
        }

        protected override void SetItem(int index, RadItem item)
        {
            base.SetItem(index, item);
            Rebuild();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Rebuild();
        }

        private void Rebuild()
        {
            this.strip.Items.Clear();
            foreach (RadItem item in this)
            {
                // Only RadMenuItem entries reach the strip, so any other RadItem added here, a
                // separator for example, stays in the collection but is never shown. Telerik's
                // menu shows every item it holds.
                RadMenuItem menuItem = item as RadMenuItem;
                if (menuItem != null)
                    this.strip.Items.Add(menuItem.MenuItem);
            }
        }
    }

    public class RadMenuItem : RadItem
    {
        private readonly ToolStripMenuItem menuItem = new ToolStripMenuItem();

        public RadMenuItem(string text)
        {
            this.Text = text;
            this.menuItem.Click += MenuItem_Click;
            this.menuItem.CheckedChanged += MenuItem_CheckedChanged;
        }

        /// <summary>The value is kept in Tag.</summary>
        public RadMenuItem(string text, object value)
            : this(text)
        {
            this.Tag = value;
        }

        internal ToolStripMenuItem MenuItem
        {
            get { return this.menuItem; }
        }

        public bool IsChecked
        {
            get { return this.menuItem.Checked; }
            set { this.menuItem.Checked = value; }
        }

        public bool CheckOnClick
        {
            get { return this.menuItem.CheckOnClick; }
            set { this.menuItem.CheckOnClick = value; }
        }

        /// <summary>Raised whenever IsChecked changes, by a click or in code.</summary>
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnPropertyChanged(RadProperty property)
        {
            base.OnPropertyChanged(property);
            this.menuItem.Text = this.Text;
            this.menuItem.Enabled = this.Enabled;
            this.menuItem.Visible = this.Visibility == ElementVisibility.Visible;
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void MenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ToggleStateChanged != null)
                this.ToggleStateChanged(this, new StateChangedEventArgs(this.IsChecked ? ToggleState.On : ToggleState.Off));
        }
    }
}
