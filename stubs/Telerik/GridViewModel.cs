// Stand-in for the Telerik WinForms controls: the grid's model (template, columns, rows, cells), its
// row and cell elements and its event arguments. Columns wrap DataGridView columns; rows stand for the
// items of the bound list, and cell values are read from and written to those items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class TableViewDefinition
    {
    }

    public class MasterGridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView owner;
        private bool allowEditRow = true;
        private bool allowColumnReorder = true;
        private bool allowRowResize = true;
        private bool showRowHeaderColumn = true;
        private GridViewAutoSizeColumnsMode autoSizeColumnsMode = GridViewAutoSizeColumnsMode.None;

        internal MasterGridViewTemplate(RadGridView owner)
        {
            this.owner = owner;
            this.Columns = new GridViewColumnCollection(owner);
        }

        public GridViewColumnCollection Columns { get; }

        /// <summary>Kept as set; the grid never shows a new-row line (every form turns it off).</summary>
        public bool AllowAddNewRow { get; set; } = true;

        public bool AutoGenerateColumns { get; set; } = true;

        /// <summary>
        /// Only stored here, and TableViewDefinition has no members. In Telerik's grid, assigning a
        /// view definition changes how rows and columns are laid out.
        /// </summary>
        public TableViewDefinition ViewDefinition { get; set; }

        public bool AllowEditRow
        {
            get { return this.allowEditRow; }
            set { this.allowEditRow = value; this.owner.UpdateEditing(); }
        }

        public bool AllowColumnReorder
        {
            get { return this.allowColumnReorder; }
            set { this.allowColumnReorder = value; this.owner.Inner.AllowUserToOrderColumns = value; }
        }

        public bool AllowRowResize
        {
            get { return this.allowRowResize; }
            set { this.allowRowResize = value; this.owner.Inner.AllowUserToResizeRows = value; }
        }

        public bool ShowRowHeaderColumn
        {
            get { return this.showRowHeaderColumn; }
            set { this.showRowHeaderColumn = value; this.owner.Inner.RowHeadersVisible = value; }
        }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return this.autoSizeColumnsMode; }
            set
            {
                this.autoSizeColumnsMode = value;
                this.owner.Inner.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill
                    ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridViewColumn column in this.Columns)
                    column.ApplyWidth();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// The grid's columns in order; lookups by name ignore case and give null for a missing column.
    /// </summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly RadGridView owner;

        internal GridViewColumnCollection(RadGridView owner)
        {
            this.owner = owner;
        }

        public GridViewDataColumn this[string name]
        {
            get
            {
                foreach (GridViewDataColumn column in this)
                {
                    if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase))
                        return column;
                }
                return null;
            }
        }

        public GridViewDataColumn Add(string name, string headerText, string fieldName)
        {
            GridViewDataColumn column = new GridViewDataColumn();
            column.Name = name;
            column.HeaderText = headerText;
            column.FieldName = fieldName;
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            this.owner.OnColumnInserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            GridViewDataColumn item = this[index];
            base.RemoveItem(index);
            this.owner.OnColumnRemoved(item);
        }

        protected override void ClearItems()
        {
            List<GridViewDataColumn> items = new List<GridViewDataColumn>(this);
            base.ClearItems();
            foreach (GridViewDataColumn item in items)
                this.owner.OnColumnRemoved(item);
        }

        protected override void SetItem(int index, GridViewDataColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }

    public class GridViewColumn
    {
        private string fieldName;
        private int width = 100;
        private int minWidth;
        private int maxWidth;

        internal GridViewColumn(DataGridViewColumn inner)
        {
            this.Inner = inner;
            // Every column is made unsortable here, so clicking a header never sorts. In Telerik's
            // grid, columns sort on a header click by default.
            this.Inner.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Inner.Tag = this;
        }

        internal DataGridViewColumn Inner { get; }

        internal RadGridView Owner { get; set; }

        internal PropertyDescriptor Property { get; set; }

        public string Name
        {
            get { return this.Inner.Name; }
            set { this.Inner.Name = value; }
        }

        public string HeaderText
        {
            get { return this.Inner.HeaderText; }
            set { this.Inner.HeaderText = value; }
        }

        public string FieldName
        {
            get { return this.fieldName; }
            set
            {
                this.fieldName = value;
                if (this.Owner != null)
                    this.Owner.BindColumn(this);
            }
        }

        public bool IsVisible
        {
            get { return this.Inner.Visible; }
            set
            {
                if (this.Owner != null)
                    this.Owner.SetColumnVisible(this, value);
                else
                    this.Inner.Visible = value;
            }
        }

        /// <summary>
        /// The width shown. In a Fill grid a width that is set becomes the column's share of the
        /// grid's width; a column with MinWidth equal to MaxWidth keeps that width.
        /// </summary>
        public int Width
        {
            get { return this.Inner.Width; }
            set
            {
                this.width = value;
                ApplyWidth();
            }
        }

        public int MinWidth
        {
            get { return this.minWidth; }
            set
            {
                this.minWidth = value;
                ApplyWidth();
            }
        }

        public int MaxWidth
        {
            get { return this.maxWidth; }
            set
            {
                this.maxWidth = value;
                ApplyWidth();
            }
        }

        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)this.Inner.DefaultCellStyle.Alignment; }
            set { this.Inner.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }

        public bool WrapText
        {
            get { return this.Inner.DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { this.Inner.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.NotSet; }
        }

        public int Index
        {
            get { return this.Owner == null ? -1 : this.Owner.Columns.IndexOf((GridViewDataColumn)this); }
        }

        /// <summary>Sizes the column to its widest value.</summary>
        public void BestFit()
        {
            if (this.Owner == null || !this.Inner.Visible || this.Inner.DataGridView == null)
                return;
            this.Width = this.Inner.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }

        internal bool IsFixedWidth
        {
            get { return this.minWidth > 0 && this.minWidth == this.maxWidth; }
        }

        internal void ApplyWidth()
        {
            this.Inner.MinimumWidth = Math.Max(2, this.minWidth);
            bool fill = this.Owner != null && this.Owner.MasterTemplate.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill;
            if (this.IsFixedWidth)
            {
                this.Inner.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.Inner.Resizable = DataGridViewTriState.False;
                this.Inner.Width = this.minWidth;
                return;
            }
            this.Inner.Resizable = DataGridViewTriState.NotSet;
            this.Inner.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            int w = Math.Max(this.Inner.MinimumWidth, this.width);
            if (this.maxWidth > 0)
                w = Math.Min(w, this.maxWidth);
            if (fill)
                this.Inner.FillWeight = Math.Max(1, w);
            else
                this.Inner.Width = w;
        }

        /// <summary>The bound item's value for this column, as its property holds it.</summary>
        internal object GetValue(object item)
        {
            if (item == null || this.Property == null)
                return null;
            return this.Property.GetValue(item);
        }

        internal void SetValue(object item, object value)
        {
            if (item == null || this.Property == null || this.Property.IsReadOnly)
                return;
            this.Property.SetValue(item, ConvertValue(value, this.Property.PropertyType));
        }

        /// <summary>The value the grid shows for an item (an image column shows a picture).</summary>
        internal virtual object GetDisplayValue(object item)
        {
            return GetValue(item);
        }

        private static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public GridViewDataColumn()
            : base(new DataGridViewTextBoxColumn())
        {
        }

        internal GridViewDataColumn(DataGridViewColumn inner)
            : base(inner)
        {
        }

        /// <summary>Turns the bound value into what the column shows.</summary>
        public TypeConverter DataTypeConverter { get; set; }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        // each conversion may be a download, so a value is converted once
        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public GridViewImageColumn()
            : base(new DataGridViewImageColumn())
        {
            this.Inner.DefaultCellStyle.NullValue = null;
        }

        public ImageLayout ImageLayout
        {
            get
            {
                DataGridViewImageCellLayout layout = ((DataGridViewImageColumn)this.Inner).ImageLayout;
                return layout == DataGridViewImageCellLayout.Zoom ? ImageLayout.Zoom
                    : layout == DataGridViewImageCellLayout.Stretch ? ImageLayout.Stretch : ImageLayout.None;
            }
            set
            {
                ((DataGridViewImageColumn)this.Inner).ImageLayout = value == ImageLayout.Zoom ? DataGridViewImageCellLayout.Zoom
                    : value == ImageLayout.Stretch ? DataGridViewImageCellLayout.Stretch : DataGridViewImageCellLayout.Normal;
            }
        }

        internal override object GetDisplayValue(object item)
        {
            object value = GetValue(item);
            if (value == null || value is DBNull || value is Image)
                return value;
            string key = Convert.ToString(value, CultureInfo.InvariantCulture);
            Image image;
            if (this.images.TryGetValue(key, out image))
                return image;
            try
            {
                if (this.DataTypeConverter != null && this.DataTypeConverter.CanConvertTo(typeof(Image)))
                    image = this.DataTypeConverter.ConvertTo(null, CultureInfo.CurrentCulture, value, typeof(Image)) as Image;
            }
            catch (Exception)
            {
                image = null;
            }
            this.images[key] = image;
            return image;
        }
    }

    /// <summary>The grid's rows, one for each item of the bound list, in list order.</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly RadGridView owner;
        internal readonly List<GridViewRowInfo> Items = new List<GridViewRowInfo>();

        internal GridViewRowCollection(RadGridView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return this.Items.Count; }
        }

        public GridViewRowInfo this[int index]
        {
            get { return this.Items[index]; }
        }

        /// <summary>Empties the bound list; the grid stays bound and shows what is added to it next.</summary>
        public void Clear()
        {
            (this.owner.DataSource as IList)?.Clear();
        }

        public int IndexOf(GridViewRowInfo row)
        {
            return this.Items.IndexOf(row);
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class GridViewRowInfo
    {
        private int minHeight;
        private int maxHeight;
        private GridRowElement element;
        internal readonly Dictionary<GridViewColumn, GridDataCellElement> CustomCells = new Dictionary<GridViewColumn, GridDataCellElement>();
        internal readonly Dictionary<GridViewColumn, string> ToolTips = new Dictionary<GridViewColumn, string>();

        internal GridViewRowInfo(RadGridView owner, object dataBoundItem)
        {
            this.Owner = owner;
            this.DataBoundItem = dataBoundItem;
            this.Cells = new GridViewCellInfoCollection(this);
        }

        internal RadGridView Owner { get; set; }

        public object DataBoundItem { get; }

        public GridViewCellInfoCollection Cells { get; }

        public int Index
        {
            get { return this.Owner == null ? -1 : this.Owner.Rows.IndexOf(this); }
        }

        /// <summary>The row element the row's custom cells belong to.</summary>
        internal GridRowElement Element
        {
            get { return this.element ?? (this.element = new GridRowElement(this)); }
        }

        public bool IsSelected
        {
            get { return this.Owner != null && this.Owner.IsRowSelected(this); }
            set
            {
                if (this.Owner != null)
                    this.Owner.SetRowSelected(this, value);
            }
        }

        /// <summary>Making a row current moves the selection to it, as the grid selects one row at a time.</summary>
        public bool IsCurrent
        {
            get { return this.Owner != null && this.Owner.CurrentRow == this; }
            set
            {
                if (this.Owner == null)
                    return;
                if (value)
                    this.Owner.MakeCurrent(this);
                else if (this.Owner.CurrentRow == this)
                    this.Owner.MakeCurrent(null);
            }
        }

        public bool IsVisible
        {
            get
            {
                DataGridViewRow row = this.Owner == null ? null : this.Owner.InnerRow(this);
                return row == null || row.Visible;
            }
            set
            {
                DataGridViewRow row = this.Owner == null ? null : this.Owner.InnerRow(this);
                if (row != null && row.Visible != value)
                {
                    try
                    {
                        row.Visible = value;
                    }
                    catch (InvalidOperationException)
                    {
                        // the current row can't be hidden
                    }
                }
            }
        }

        public virtual int Height
        {
            get
            {
                DataGridViewRow row = this.Owner == null ? null : this.Owner.InnerRow(this);
                return row == null ? 0 : row.Height;
            }
            set
            {
                DataGridViewRow row = this.Owner == null ? null : this.Owner.InnerRow(this);
                if (row != null)
                    row.Height = Math.Max(row.MinimumHeight, value);
            }
        }

        public virtual int MinHeight
        {
            get { return this.minHeight; }
            set
            {
                this.minHeight = value;
                if (this.Owner != null)
                    this.Owner.ApplyRowHeight(this);
            }
        }

        public virtual int MaxHeight
        {
            get { return this.maxHeight; }
            set
            {
                this.maxHeight = value;
                if (this.Owner != null)
                    this.Owner.ApplyRowHeight(this);
            }
        }

        public void EnsureVisible()
        {
            if (this.Owner != null)
                this.Owner.EnsureRowVisible(this);
        }

        /// <summary>Removes the row's item from the bound list.</summary>
        public void Delete()
        {
            if (this.Owner != null)
                this.Owner.DeleteRow(this);
        }

        internal GridDataCellElement GetCustomCell(GridViewColumn column)
        {
            GridDataCellElement cell;
            return this.CustomCells.TryGetValue(column, out cell) ? cell : null;
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView owner, object dataBoundItem)
            : base(owner, dataBoundItem)
        {
        }
    }

    /// <summary>The column header row; its heights are the grid's header height.</summary>
    public class GridViewTableHeaderRowInfo : GridViewRowInfo
    {
        private readonly RadGridView grid;
        private int minHeight;
        private int maxHeight;

        internal GridViewTableHeaderRowInfo(RadGridView grid)
            : base(null, null)
        {
            this.grid = grid;
        }

        public override int Height
        {
            get { return this.grid.Inner.ColumnHeadersHeight; }
            set { SetHeaderHeight(value); }
        }

        public override int MinHeight
        {
            get { return this.minHeight; }
            set
            {
                this.minHeight = value;
                SetHeaderHeight(this.grid.Inner.ColumnHeadersHeight);
            }
        }

        public override int MaxHeight
        {
            get { return this.maxHeight; }
            set
            {
                this.maxHeight = value;
                SetHeaderHeight(this.grid.Inner.ColumnHeadersHeight);
            }
        }

        private void SetHeaderHeight(int height)
        {
            height = Math.Max(height, this.minHeight);
            if (this.maxHeight > 0)
                height = Math.Min(height, this.maxHeight);
            this.grid.Inner.ColumnHeadersHeight = Math.Max(4, height);
        }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        /// <summary>The cell of the named column (any case), or null when the grid has no such column.</summary>
        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewColumn column = this.row.Owner == null ? null : this.row.Owner.Columns[name];
                return column == null ? null : new GridViewCellInfo(this.row, column);
            }
        }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(this.row, this.row.Owner.Columns[index]); }
        }

        public int Count
        {
            get { return this.row.Owner == null ? 0 : this.row.Owner.Columns.Count; }
        }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewColumn column)
        {
            this.RowInfo = row;
            this.ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewColumn ColumnInfo { get; }

        /// <summary>The bound item's property value; setting it writes to the item.</summary>
        public object Value
        {
            get { return this.ColumnInfo.GetValue(this.RowInfo.DataBoundItem); }
            set
            {
                this.ColumnInfo.SetValue(this.RowInfo.DataBoundItem, value);
                if (this.RowInfo.Owner != null)
                    this.RowInfo.Owner.OnCellValueSet(this.RowInfo, this.ColumnInfo);
            }
        }

        public void BeginEdit()
        {
            if (this.RowInfo.Owner != null)
                this.RowInfo.Owner.BeginEditCell(this.RowInfo, this.ColumnInfo);
        }
    }

    public class GridViewInfo
    {
        internal GridViewInfo(RadGridView grid)
        {
            this.TableHeaderRow = new GridViewTableHeaderRowInfo(grid);
        }

        public GridViewTableHeaderRowInfo TableHeaderRow { get; }
    }

    public class GridTableElement
    {
        private readonly RadGridView grid;

        internal GridTableElement(RadGridView grid)
        {
            this.grid = grid;
        }

        public int RowHeight
        {
            get { return this.grid.Inner.RowTemplate.Height; }
            set { this.grid.SetRowHeight(value); }
        }
    }

    public class GridNavigator
    {
        private readonly RadGridView grid;

        internal GridNavigator(RadGridView grid)
        {
            this.grid = grid;
        }

        public void ClearSelection()
        {
            this.grid.ClearRowSelection();
        }

        public bool SelectFirstRow()
        {
            if (this.grid.Rows.Count == 0)
                return false;
            this.grid.MakeCurrent(this.grid.Rows[0]);
            return true;
        }
    }

    // ---- row and cell elements handed to the formatting and menu events ----

    public class GridRowElement : LightVisualElement
    {
        internal GridRowElement(GridViewRowInfo rowInfo)
        {
            this.RowInfo = rowInfo;
        }

        public GridViewRowInfo RowInfo { get; }
    }

    public class GridTableHeaderRowElement : GridRowElement
    {
        internal GridTableHeaderRowElement(GridViewRowInfo rowInfo)
            : base(rowInfo)
        {
        }
    }

    /// <summary>Group header rows; the grid does not group, so none is ever made.</summary>
    public class GridGroupHeaderRowElement : GridRowElement
    {
        internal GridGroupHeaderRowElement(GridViewRowInfo rowInfo)
            : base(rowInfo)
        {
        }
    }

    public class GridCellElement : LightVisualElement
    {
        internal GridCellElement(GridViewColumn column, GridRowElement row)
        {
            this.ColumnInfo = column;
            this.RowElement = row;
        }

        public GridViewColumn ColumnInfo { get; }

        public GridRowElement RowElement { get; }

        public GridViewRowInfo RowInfo
        {
            get { return this.RowElement == null ? null : this.RowElement.RowInfo; }
        }

        public object Value { get; internal set; }
    }

    public class GridHeaderCellElement : GridCellElement
    {
        internal GridHeaderCellElement(GridViewColumn column, GridRowElement row)
            : base(column, row)
        {
        }
    }

    /// <summary>
    /// A data cell. A subclass chosen in CreateCell is made once per row and column; the grid calls
    /// CreateChildElements once, SetContentCore when the cell is bound to its value, and lays out and
    /// paints its child elements inside the cell.
    /// </summary>
    public class GridDataCellElement : GridCellElement
    {
        private RadGridView grid;

        public GridDataCellElement(GridViewColumn column, GridRowElement row)
            : base(column, row)
        {
        }

        internal void Attach(RadGridView owner)
        {
            this.grid = owner;
        }

        internal void SetContent(object value)
        {
            this.Value = value;
            SetContentCore(value);
        }

        protected virtual void SetContentCore(object value)
        {
            this.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal override void NotifyChanged()
        {
            if (this.grid != null)
                this.grid.OnCustomCellChanged(this);
        }
    }

    // ---- event arguments and delegates ----

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement)
        {
            this.RowElement = rowElement;
        }

        public GridRowElement RowElement { get; }
    }

    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement)
        {
            this.CellElement = cellElement;
        }

        public GridCellElement CellElement { get; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(object contextMenuProvider)
        {
            this.ContextMenuProvider = contextMenuProvider;
        }

        /// <summary>The header or data cell element that was right-clicked.</summary>
        public object ContextMenuProvider { get; }

        /// <summary>The menu to show; null shows none.</summary>
        public RadDropDownMenu ContextMenu { get; set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo currentRow)
        {
            this.CurrentRow = currentRow;
        }

        public GridViewRowInfo CurrentRow { get; }
    }

    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, object value)
        {
            this.Row = row;
            this.Column = column;
            this.Value = value;
        }

        public GridViewRowInfo Row { get; }

        public GridViewColumn Column { get; }

        public object Value { get; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCreateCellEventArgs : EventArgs
    {
        public GridViewCreateCellEventArgs(GridRowElement row, GridViewColumn column, Type cellType)
        {
            this.Row = row;
            this.Column = column;
            this.CellType = cellType;
        }

        public GridRowElement Row { get; }

        public GridViewColumn Column { get; }

        /// <summary>The element type made for the cell; a GridDataCellElement subclass replaces the default.</summary>
        public Type CellType { get; set; }
    }

    public class GridViewCreateRowEventArgs : EventArgs
    {
        public GridViewCreateRowEventArgs(GridViewRowInfo rowInfo, Type rowType)
        {
            this.RowInfo = rowInfo;
            this.RowType = rowType;
        }

        public GridViewRowInfo RowInfo { get; }

        public Type RowType { get; set; }
    }
}
