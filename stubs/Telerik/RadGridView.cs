// Stand-in for the Telerik WinForms controls: RadGridView, a grid over a DataGridView that it holds.
// The DataGridView runs in virtual mode: the rows are the items of the bound list, values are read
// from and written to the items' properties, and the list's changes are followed as they happen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, ISupportInitialize
    {
        private readonly InnerGrid grid;
        // Mono's DataGridView shows no cell tool tips of its own
        private readonly ToolTip toolTip = new ToolTip();
        private readonly GridViewRowCollection rows;
        private readonly Dictionary<GridViewRowInfo, GridRowElement> rowElements = new Dictionary<GridViewRowInfo, GridRowElement>();
        private object dataSource;
        private IList list;
        private IBindingList bindingList;
        private PropertyDescriptorCollection itemProperties;
        private GridViewRowInfo currentRow;
        private GridTableHeaderRowElement headerRowElement;
        private int syncing;
        private bool mouseDown;
        private bool formatting;
        private bool endingEdit;
        private bool readOnly;
        private bool autoSizeRows;
        private RadGridViewBeginEditMode beginEditMode = RadGridViewBeginEditMode.BeginEditOnKeystrokeOrF2;
        private GridViewSelectionMode selectionMode = GridViewSelectionMode.FullRowSelect;

        public RadGridView()
        {
            this.grid = new InnerGrid(this);
            this.grid.Dock = DockStyle.Fill;
            this.grid.VirtualMode = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.MultiSelect = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.grid.BackgroundColor = Color.White;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.RowHeadersWidth = 24;

            this.grid.CellValueNeeded += Grid_CellValueNeeded;
            this.grid.CellValuePushed += Grid_CellValuePushed;
            this.grid.RowPrePaint += Grid_RowPrePaint;
            this.grid.CellFormatting += Grid_CellFormatting;
            this.grid.CellPainting += Grid_CellPainting;
            this.grid.Paint += Grid_Paint;
            this.grid.CurrentCellChanged += Grid_CurrentCellChanged;
            this.grid.CellClick += Grid_CellClick;
            this.grid.CellDoubleClick += Grid_CellDoubleClick;
            this.grid.CellEndEdit += Grid_CellEndEdit;
            this.grid.CellMouseClick += Grid_CellMouseClick;
            this.grid.ColumnWidthChanged += Grid_ColumnWidthChanged;
            this.grid.DataError += Grid_DataError;
            this.grid.CellMouseEnter += Grid_CellMouseEnter;
            this.grid.CellMouseLeave += Grid_CellMouseLeave;
            this.grid.Click += Grid_Click;
            this.grid.DoubleClick += Grid_DoubleClick;
            this.grid.KeyDown += Grid_KeyDown;

            this.rows = new GridViewRowCollection(this);
            this.MasterTemplate = new MasterGridViewTemplate(this);
            this.MasterView = new GridViewInfo(this);
            this.TableElement = new GridTableElement(this);
            this.GridNavigator = new GridNavigator(this);
            this.Controls.Add(this.grid);
        }

        internal DataGridView Inner
        {
            get { return this.grid; }
        }

        public MasterGridViewTemplate MasterTemplate { get; }

        public GridViewInfo MasterView { get; }

        public GridTableElement TableElement { get; }

        public GridNavigator GridNavigator { get; }

        public GridViewColumnCollection Columns
        {
            get { return this.MasterTemplate.Columns; }
        }

        public GridViewRowCollection Rows
        {
            get { return this.rows; }
        }

        public int RowCount
        {
            get { return this.rows.Count; }
        }

        public GridViewRowInfo CurrentRow
        {
            get { return this.currentRow; }
        }

        public IList<GridViewRowInfo> SelectedRows
        {
            get
            {
                // Each read builds a new list from the DataGridView's selection, so a list already
                // read does not follow later selection changes, and it comes back empty while the
                // DataGridView's row count differs from the grid's. Telerik's SelectedRows is a
                // collection that the grid keeps up to date.
                List<GridViewRowInfo> selected = new List<GridViewRowInfo>();
                if (this.grid.Rows.Count == this.rows.Count)
                {
                    for (int i = 0; i < this.rows.Count; i++)
                    {
                        if (this.grid.Rows[i].Selected)
                            selected.Add(this.rows[i]);
                    }
                }
                return selected;
            }
        }

        public bool AllowAddNewRow
        {
            get { return this.MasterTemplate.AllowAddNewRow; }
            set { this.MasterTemplate.AllowAddNewRow = value; }
        }

        public bool AllowEditRow
        {
            get { return this.MasterTemplate.AllowEditRow; }
            set { this.MasterTemplate.AllowEditRow = value; }
        }

        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                this.readOnly = value;
                UpdateEditing();
            }
        }

        public RadGridViewBeginEditMode BeginEditMode
        {
            get { return this.beginEditMode; }
            set
            {
                this.beginEditMode = value;
                UpdateEditing();
            }
        }

        public GridViewSelectionMode SelectionMode
        {
            get { return this.selectionMode; }
            set
            {
                this.selectionMode = value;
                this.grid.SelectionMode = value == GridViewSelectionMode.CellSelect
                    ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            }
        }

        /// <summary>Rows grow to fit their text; otherwise they keep TableElement.RowHeight.</summary>
        public bool AutoSizeRows
        {
            get { return this.autoSizeRows; }
            set
            {
                this.autoSizeRows = value;
                this.grid.AutoSizeRowsMode = value ? DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders : DataGridViewAutoSizeRowsMode.None;
            }
        }

        public bool AllowCellContextMenu { get; set; } = true;

        // Kept as set: the grid neither groups rows nor draws its cells itself.
        public bool AllowAutoSizeColumns { get; set; }

        public bool AllowDragToGroup { get; set; }

        public bool ShowGroupPanel { get; set; }

        public bool EnableCustomDrawing { get; set; }

        /// <summary>
        /// The list shown (a BindingList or any IList). The rows are there as soon as it is set, and
        /// items added to or removed from a BindingList appear and disappear at once.
        /// </summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                if (this.bindingList != null)
                    this.bindingList.ListChanged -= List_ListChanged;
                this.dataSource = value;
                IListSource source = value as IListSource;
                this.list = source != null ? source.GetList() : value as IList;
                this.bindingList = this.list as IBindingList;
                this.itemProperties = GetItemProperties(this.list);
                if (this.MasterTemplate.AutoGenerateColumns && this.Columns.Count == 0 && this.itemProperties != null)
                {
                    foreach (PropertyDescriptor property in this.itemProperties)
                        this.Columns.Add(property.Name, property.DisplayName, property.Name);
                }
                foreach (GridViewColumn column in this.Columns)
                    BindColumn(column);
                if (this.bindingList != null)
                    this.bindingList.ListChanged += List_ListChanged;
                ResetRows();
            }
        }

        public event RowFormattingEventHandler RowFormatting;

        public event RowFormattingEventHandler ViewRowFormatting;

        public event CellFormattingEventHandler CellFormatting;

        public event CellFormattingEventHandler ViewCellFormatting;

        public event ContextMenuOpeningEventHandler ContextMenuOpening;

        public event CurrentRowChangedEventHandler CurrentRowChanged;

        public event GridViewCellEventHandler CellClick;

        public event GridViewCellEventHandler CellDoubleClick;

        public event GridViewCellEventHandler CellEndEdit;

        /// <summary>Raised when the user changes a column's width.</summary>
        public event ColumnWidthChangedEventHandler ColumnWidthChanged;

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        public event EventHandler<GridViewCreateCellEventArgs> CreateCell;

        public event EventHandler<GridViewCreateRowEventArgs> CreateRow;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // controls placed on the grid (a "please wait" panel) go over the rows
            if (e.Control != this.grid)
                e.Control.BringToFront();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.grid.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }

        protected virtual void OnCurrentRowChanged(CurrentRowChangedEventArgs e)
        {
            if (this.CurrentRowChanged != null)
                this.CurrentRowChanged(this, e);
        }

        // ---- binding ----

        private static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            if (list == null)
                return null;
            ITypedList typed = list as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null);
            foreach (Type type in list.GetType().GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
                    return TypeDescriptor.GetProperties(type.GetGenericArguments()[0]);
            }
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : null;
        }

        internal void BindColumn(GridViewColumn column)
        {
            PropertyDescriptor property = null;
            if (this.itemProperties != null && !string.IsNullOrEmpty(column.FieldName))
                property = this.itemProperties.Find(column.FieldName, false) ?? this.itemProperties.Find(column.FieldName, true);
            column.Property = property;
            if (!(column is GridViewImageColumn))
                column.Inner.ValueType = property == null ? typeof(object) : property.PropertyType;
            column.Inner.ReadOnly = property != null && property.IsReadOnly;
        }

        private GridViewRowInfo NewRow(object item)
        {
            GridViewDataRowInfo row = new GridViewDataRowInfo(this, item);
            // The arguments are dropped once the handler returns, so a RowType the handler sets is
            // ignored and every data row keeps the default row element. Telerik builds the row
            // element from the type the handler chooses.
            if (this.CreateRow != null)
                this.CreateRow(this, new GridViewCreateRowEventArgs(row, typeof(GridRowElement)));
            if (this.CreateCell != null)
            {
                foreach (GridViewDataColumn column in this.Columns)
                    NewCustomCell(row, column);
            }
            return row;
        }

        private void NewCustomCell(GridViewRowInfo row, GridViewColumn column)
        {
            GridViewCreateCellEventArgs args = new GridViewCreateCellEventArgs(row.Element, column, typeof(GridDataCellElement));
            this.CreateCell(this, args);
            Type type = args.CellType;
            if (type == null || type == typeof(GridDataCellElement) || !typeof(GridDataCellElement).IsAssignableFrom(type))
                return;
            GridDataCellElement cell = (GridDataCellElement)Activator.CreateInstance(type, column, row.Element);
            cell.EnsureChildElements();
            cell.SetContent(column.GetValue(row.DataBoundItem));
            row.CustomCells[column] = cell;
            cell.Attach(this);
        }

        /// <summary>Builds the rows again from the list; the first row becomes current.</summary>
        private void ResetRows()
        {
            GridViewRowInfo oldCurrent = this.currentRow;
            foreach (GridViewRowInfo row in this.rows.Items)
                row.Owner = null;
            this.rows.Items.Clear();
            this.rowElements.Clear();
            this.currentRow = null;
            if (this.CreateRow != null)
                this.CreateRow(this, new GridViewCreateRowEventArgs(this.MasterView.TableHeaderRow, typeof(GridTableHeaderRowElement)));
            if (this.list != null)
            {
                foreach (object item in this.list)
                    this.rows.Items.Add(NewRow(item));
            }
            SyncInnerRows();
            SetCurrentRow(this.rows.Count > 0 ? this.rows[0] : null, oldCurrent);
        }

        private void SyncInnerRows()
        {
            this.syncing++;
            try
            {
                this.grid.Rows.Clear();
                if (this.grid.Columns.Count > 0 && this.rows.Count > 0)
                {
                    this.grid.RowCount = this.rows.Count;
                    for (int i = 0; i < this.rows.Count; i++)
                        ApplyRowHeight(this.rows[i], this.grid.Rows[i]);
                }
            }
            finally
            {
                this.syncing--;
            }
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    InsertRow(e.NewIndex);
                    break;
                case ListChangedType.ItemDeleted:
                    RemoveRow(e.NewIndex);
                    break;
                case ListChangedType.ItemChanged:
                    RefreshRow(e.NewIndex);
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    this.DataSource = this.dataSource;
                    break;
                default:
                    ResetRows();
                    break;
            }
        }

        private void InsertRow(int index)
        {
            if (index < 0 || index > this.rows.Count || index >= this.list.Count)
            {
                ResetRows();
                return;
            }
            GridViewRowInfo row = NewRow(this.list[index]);
            this.rows.Items.Insert(index, row);
            if (this.grid.Columns.Count > 0)
            {
                this.syncing++;
                try
                {
                    this.grid.Rows.Insert(index, 1);
                    ApplyRowHeight(row);
                }
                finally
                {
                    this.syncing--;
                }
            }
            if (this.currentRow == null)
                SetCurrentRow(this.rows[0], null);
            else
                RestoreCurrent(true);
        }

        private void RemoveRow(int index)
        {
            if (index < 0 || index >= this.rows.Count)
            {
                ResetRows();
                return;
            }
            GridViewRowInfo row = this.rows[index];
            this.rows.Items.RemoveAt(index);
            this.rowElements.Remove(row);
            this.syncing++;
            try
            {
                if (index < this.grid.Rows.Count)
                    this.grid.Rows.RemoveAt(index);
            }
            finally
            {
                this.syncing--;
            }
            row.Owner = null;
            if (row == this.currentRow)
            {
                // the row that takes the removed row's place becomes current
                this.currentRow = null;
                SetCurrentRow(this.rows.Count == 0 ? null : this.rows[Math.Min(index, this.rows.Count - 1)], row);
            }
            else
                RestoreCurrent(true);
        }

        private void RefreshRow(int index)
        {
            if (index < 0 || index >= this.rows.Count)
                return;
            GridViewRowInfo row = this.rows[index];
            foreach (KeyValuePair<GridViewColumn, GridDataCellElement> cell in row.CustomCells)
                cell.Value.SetContent(cell.Key.GetValue(row.DataBoundItem));
            if (index < this.grid.Rows.Count)
                this.grid.InvalidateRow(index);
        }

        internal void DeleteRow(GridViewRowInfo row)
        {
            int index = row.Index;
            if (index < 0)
                return;
            if (this.list != null && !this.list.IsFixedSize && !this.list.IsReadOnly)
            {
                this.list.Remove(row.DataBoundItem);
                if (this.bindingList == null && row.Owner == this)
                    RemoveRow(index);
            }
        }

        // ---- columns ----

        internal void OnColumnInserted(int index, GridViewDataColumn column)
        {
            column.Owner = this;
            BindColumn(column);
            this.syncing++;
            try
            {
                this.grid.Columns.Insert(index, column.Inner);
                column.ApplyWidth();
                if (this.grid.Rows.Count != this.rows.Count)
                    SyncInnerRows();
            }
            finally
            {
                this.syncing--;
            }
            RestoreCurrent(true);
        }

        internal void OnColumnRemoved(GridViewDataColumn column)
        {
            this.syncing++;
            try
            {
                this.grid.Columns.Remove(column.Inner);
                if (this.grid.Columns.Count > 0 && this.grid.Rows.Count != this.rows.Count)
                    SyncInnerRows();
            }
            finally
            {
                this.syncing--;
            }
            column.Owner = null;
            foreach (GridViewRowInfo row in this.rows)
            {
                row.CustomCells.Remove(column);
                row.ToolTips.Remove(column);
            }
            RestoreCurrent(true);
        }

        internal void SetColumnVisible(GridViewColumn column, bool visible)
        {
            if (column.Inner.Visible == visible)
                return;
            this.syncing++;
            try
            {
                column.Inner.Visible = visible;
            }
            finally
            {
                this.syncing--;
            }
            RestoreCurrent(true);
        }

        // ---- current row and selection ----

        internal void MakeCurrent(GridViewRowInfo row)
        {
            SetCurrentRow(row, this.currentRow);
        }

        /// <summary>Makes the row current and the only selected row; raises CurrentRowChanged on a change.</summary>
        private void SetCurrentRow(GridViewRowInfo row, GridViewRowInfo oldRow)
        {
            this.currentRow = row;
            RestoreCurrent(false);
            ClearRowSelection();
            if (row != null)
                SetRowSelected(row, true);
            if (row != oldRow)
                OnCurrentRowChanged(new CurrentRowChangedEventArgs(row));
        }

        /// <summary>Puts the DataGridView's current cell back on the current row (and the selection back as it was).</summary>
        private void RestoreCurrent(bool keepSelection)
        {
            if (this.grid.Columns.Count == 0 || this.grid.Rows.Count != this.rows.Count)
                return;
            List<int> selected = null;
            if (keepSelection)
            {
                selected = new List<int>();
                for (int i = 0; i < this.grid.Rows.Count; i++)
                {
                    if (this.grid.Rows[i].Selected)
                        selected.Add(i);
                }
            }
            this.syncing++;
            try
            {
                DataGridViewCell cell = this.grid.CurrentCell;
                if (this.currentRow == null)
                {
                    if (cell != null)
                        this.grid.CurrentCell = null;
                }
                else
                {
                    int rowIndex = this.currentRow.Index;
                    int columnIndex = cell != null && this.grid.Columns[cell.ColumnIndex].Visible ? cell.ColumnIndex : FirstVisibleColumn();
                    if (rowIndex >= 0 && columnIndex >= 0 && this.grid.Rows[rowIndex].Visible
                        && (cell == null || cell.RowIndex != rowIndex || cell.ColumnIndex != columnIndex))
                        this.grid.CurrentCell = this.grid.Rows[rowIndex].Cells[columnIndex];
                }
                if (selected != null)
                {
                    this.grid.ClearSelection();
                    foreach (int i in selected)
                        this.grid.Rows[i].Selected = true;
                }
            }
            catch (InvalidOperationException)
            {
                // the DataGridView refuses to move while a cell is being edited
            }
            finally
            {
                this.syncing--;
            }
        }

        private int FirstVisibleColumn()
        {
            DataGridViewColumn first = this.grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return first == null ? -1 : first.Index;
        }

        internal bool IsRowSelected(GridViewRowInfo row)
        {
            DataGridViewRow inner = InnerRow(row);
            return inner != null && inner.Selected;
        }

        internal void SetRowSelected(GridViewRowInfo row, bool selected)
        {
            DataGridViewRow inner = InnerRow(row);
            if (inner == null)
                return;
            this.syncing++;
            try
            {
                inner.Selected = selected;
            }
            finally
            {
                this.syncing--;
            }
        }

        internal void ClearRowSelection()
        {
            this.syncing++;
            try
            {
                this.grid.ClearSelection();
            }
            finally
            {
                this.syncing--;
            }
        }

        internal DataGridViewRow InnerRow(GridViewRowInfo row)
        {
            int index = row.Owner == this ? row.Index : -1;
            return index >= 0 && index < this.grid.Rows.Count && this.grid.Rows.Count == this.rows.Count ? this.grid.Rows[index] : null;
        }

        internal void EnsureRowVisible(GridViewRowInfo row)
        {
            DataGridViewRow inner = InnerRow(row);
            if (inner == null || !inner.Visible || inner.Displayed)
                return;
            try
            {
                this.grid.FirstDisplayedScrollingRowIndex = inner.Index;
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            // only moves made by the user count; the grid's own moves are put back
            if (this.syncing > 0 || this.grid.CurrentCell == null)
                return;
            int index = this.grid.CurrentCell.RowIndex;
            GridViewRowInfo row = index >= 0 && index < this.rows.Count ? this.rows[index] : null;
            if (row == null || row == this.currentRow)
                return;
            this.currentRow = row;
            OnCurrentRowChanged(new CurrentRowChangedEventArgs(row));
        }

        /// <summary>Mono's DataGridView moves its current cell to the first row when it rebinds.</summary>
        private void OnInnerRebind(Action rebind)
        {
            if (this.rows == null)
            {
                rebind();
                return;
            }
            List<GridViewRowInfo> selected = (List<GridViewRowInfo>)this.SelectedRows;
            this.syncing++;
            try
            {
                rebind();
            }
            finally
            {
                this.syncing--;
            }
            RestoreCurrent(false);
            ClearRowSelection();
            foreach (GridViewRowInfo row in selected)
                SetRowSelected(row, true);
        }

        // ---- heights ----

        internal void SetRowHeight(int height)
        {
            this.grid.RowTemplate.Height = Math.Max(4, height);
            if (this.grid.Rows.Count == this.rows.Count)
            {
                for (int i = 0; i < this.rows.Count; i++)
                    ApplyRowHeight(this.rows[i], this.grid.Rows[i]);
            }
        }

        internal void ApplyRowHeight(GridViewRowInfo row)
        {
            ApplyRowHeight(row, InnerRow(row));
        }

        private void ApplyRowHeight(GridViewRowInfo row, DataGridViewRow inner)
        {
            if (inner == null)
                return;
            int min = row.MinHeight;
            Font font = this.grid.DefaultCellStyle.Font ?? this.grid.Font;
            foreach (GridDataCellElement cell in row.CustomCells.Values)
                min = Math.Max(min, cell.Measure(font).Height);
            min = Math.Max(2, min);
            if (row.MaxHeight > 0)
                min = Math.Min(min, row.MaxHeight);
            this.syncing++;
            try
            {
                inner.MinimumHeight = min;
                int height = Math.Max(this.grid.RowTemplate.Height, min);
                if (row.MaxHeight > 0)
                    height = Math.Min(height, row.MaxHeight);
                if (!this.autoSizeRows)
                    inner.Height = height;
            }
            finally
            {
                this.syncing--;
            }
        }

        // ---- values and editing ----

        private GridViewRowInfo RowAt(int index)
        {
            return index >= 0 && index < this.rows.Count ? this.rows[index] : null;
        }

        private GridViewDataColumn ColumnAt(int index)
        {
            return index >= 0 && index < this.Columns.Count ? this.Columns[index] : null;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (row != null && column != null)
                e.Value = column.GetDisplayValue(row.DataBoundItem);
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (row != null && column != null)
                column.SetValue(row.DataBoundItem, e.Value);
        }

        internal void OnCellValueSet(GridViewRowInfo row, GridViewColumn column)
        {
            DataGridViewRow inner = InnerRow(row);
            if (inner == null)
                return;
            DataGridViewCell cell = this.grid.CurrentCell;
            if (this.grid.IsCurrentCellInEditMode && cell != null && cell.RowIndex == inner.Index && cell.ColumnIndex == column.Inner.Index)
                this.grid.RefreshEdit();
            this.grid.InvalidateRow(inner.Index);
        }

        internal void UpdateEditing()
        {
            this.grid.ReadOnly = this.readOnly || !this.MasterTemplate.AllowEditRow;
            // Every mode other than BeginEditProgrammatically is mapped to editing on a keystroke
            // or F2, so Telerik's modes that start editing only on a keystroke or only on F2 act
            // here like BeginEditOnKeystrokeOrF2.
            this.grid.EditMode = this.beginEditMode == RadGridViewBeginEditMode.BeginEditProgrammatically
                ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        internal void BeginEditCell(GridViewRowInfo row, GridViewColumn column)
        {
            DataGridViewRow inner = InnerRow(row);
            if (inner == null || this.grid.ReadOnly || !column.Inner.Visible || column.Inner.DataGridView != this.grid)
                return;
            if (this.currentRow != row)
                MakeCurrent(row);
            this.syncing++;
            try
            {
                this.grid.CurrentCell = inner.Cells[column.Inner.Index];
            }
            finally
            {
                this.syncing--;
            }
            this.grid.BeginEdit(true);
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (row == null || column == null || this.endingEdit)
                return;
            // once per edit, as the real grid raises it: not again for what the handler sets
            this.endingEdit = true;
            try
            {
                if (this.CellEndEdit != null)
                    this.CellEndEdit(this, new GridViewCellEventArgs(row, column, column.GetValue(row.DataBoundItem)));
            }
            finally
            {
                this.endingEdit = false;
            }
            if (e.RowIndex < this.grid.Rows.Count)
                this.grid.InvalidateRow(e.RowIndex);
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // a typed value that doesn't parse stays in the editor instead of raising a dialog
            e.ThrowException = false;
        }

        // ---- formatting ----

        private GridRowElement FormatRow(GridViewRowInfo row)
        {
            GridRowElement element = new GridRowElement(row);
            RowFormattingEventArgs args = new RowFormattingEventArgs(element);
            if (this.RowFormatting != null)
                this.RowFormatting(this, args);
            if (this.ViewRowFormatting != null)
                this.ViewRowFormatting(this, args);
            return element;
        }

        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // rows are formatted once each time they are painted
            GridViewRowInfo row = RowAt(e.RowIndex);
            if (row != null)
                this.rowElements[row] = FormatRow(row);
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (row == null || column == null)
                return;
            GridRowElement rowElement;
            if (!this.rowElements.TryGetValue(row, out rowElement))
                this.rowElements[row] = rowElement = FormatRow(row);
            rowElement.ApplyTo(e.CellStyle);

            if (this.CellFormatting == null && this.ViewCellFormatting == null)
                return;
            GridDataCellElement custom = row.GetCustomCell(column);
            GridDataCellElement cell = custom ?? new GridDataCellElement(column, rowElement);
            cell.Value = column.GetValue(row.DataBoundItem);
            // a custom cell shows its own elements; the others start with the value's text
            string text = custom != null || column is GridViewImageColumn ? null : Convert.ToString(e.Value, CultureInfo.CurrentCulture);
            if (text != null)
                cell.Text = text;
            CellFormattingEventArgs args = new CellFormattingEventArgs(cell);
            this.formatting = true;
            try
            {
                if (this.CellFormatting != null)
                    this.CellFormatting(this, args);
                if (this.ViewCellFormatting != null)
                    this.ViewCellFormatting(this, args);
            }
            finally
            {
                this.formatting = false;
            }
            cell.ApplyTo(e.CellStyle);
            if (text != null && cell.Text != text)
            {
                e.Value = cell.Text;
                e.FormattingApplied = true;
            }
            if (cell.ToolTipText.Length > 0)
                row.ToolTips[column] = cell.ToolTipText;
            else
                row.ToolTips.Remove(column);
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
                return;
            if (e.RowIndex == -1)
            {
                // column headers: the header row and its cells are formatted like the data rows
                if (this.headerRowElement == null)
                {
                    this.headerRowElement = new GridTableHeaderRowElement(this.MasterView.TableHeaderRow);
                    if (this.ViewRowFormatting != null)
                        this.ViewRowFormatting(this, new RowFormattingEventArgs(this.headerRowElement));
                }
                this.headerRowElement.ApplyTo(e.CellStyle);
                if (this.ViewCellFormatting != null)
                {
                    GridHeaderCellElement header = new GridHeaderCellElement(column, this.headerRowElement);
                    header.Text = column.HeaderText;
                    this.ViewCellFormatting(this, new CellFormattingEventArgs(header));
                    header.ApplyTo(e.CellStyle);
                }
                return;
            }
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridDataCellElement cell = row == null ? null : row.GetCustomCell(column);
            if (cell == null)
                return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush brush = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            Font font = e.CellStyle.Font ?? this.grid.Font;
            cell.Arrange(e.CellBounds, font);
            GraphicsStateClip(e.Graphics, e.CellBounds, () => cell.Paint(e.Graphics, font));
            e.Handled = true;
        }

        private static void GraphicsStateClip(Graphics graphics, Rectangle clip, Action paint)
        {
            Region old = graphics.Clip;
            graphics.SetClip(clip);
            try
            {
                paint();
            }
            finally
            {
                graphics.Clip = old;
            }
        }

        private void Grid_Paint(object sender, PaintEventArgs e)
        {
            this.headerRowElement = null;
        }

        internal void OnCustomCellChanged(GridDataCellElement cell)
        {
            if (this.formatting)
                return;
            GridViewRowInfo row = cell.RowInfo;
            DataGridViewRow inner = row == null ? null : InnerRow(row);
            if (inner == null)
                return;
            ApplyRowHeight(row);
            this.grid.InvalidateRow(inner.Index);
        }

        // ---- mouse, keys and menus ----

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            GridDataCellElement cell = row == null || column == null ? null : row.GetCustomCell(column);
            if (e.Button != MouseButtons.Left || cell == null)
                return;
            Rectangle bounds = this.grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            cell.Arrange(bounds, this.grid.DefaultCellStyle.Font ?? this.grid.Font);
            RadItem item = cell.HitTest(new Point(bounds.X + e.X, bounds.Y + e.Y));
            if (item == null)
                return;
            // the click may remove the row, so it runs once the grid has finished with the mouse
            if (this.grid.IsHandleCreated)
                this.grid.BeginInvoke(new Action(item.PerformClick));
            else
                item.PerformClick();
        }

        private void OpenContextMenu(int rowIndex, int columnIndex)
        {
            GridViewDataColumn column = ColumnAt(columnIndex);
            if (column == null)
                return;
            object provider;
            if (rowIndex < 0)
                provider = new GridHeaderCellElement(column, new GridTableHeaderRowElement(this.MasterView.TableHeaderRow));
            else
            {
                GridViewRowInfo row = RowAt(rowIndex);
                if (row == null || !this.AllowCellContextMenu)
                    return;
                if (row != this.currentRow)
                    MakeCurrent(row);
                GridDataCellElement cell = row.GetCustomCell(column) ?? new GridDataCellElement(column, new GridRowElement(row));
                cell.Value = column.GetValue(row.DataBoundItem);
                provider = cell;
            }
            ContextMenuOpeningEventArgs args = new ContextMenuOpeningEventArgs(provider);
            if (this.ContextMenuOpening != null)
                this.ContextMenuOpening(this, args);
            if (!args.Cancel && args.ContextMenu != null)
                args.ContextMenu.Show(this.grid, this.grid.PointToClient(Control.MousePosition));
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (row != null && column != null && this.CellClick != null)
                this.CellClick(this, new GridViewCellEventArgs(row, column, column.GetValue(row.DataBoundItem)));
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            if (row != null && column != null && this.CellDoubleClick != null)
                this.CellDoubleClick(this, new GridViewCellEventArgs(row, column, column.GetValue(row.DataBoundItem)));
        }

        private void Grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            GridViewRowInfo row = RowAt(e.RowIndex);
            GridViewDataColumn column = ColumnAt(e.ColumnIndex);
            string text = "";
            if (row != null && column != null)
            {
                if (!row.ToolTips.TryGetValue(column, out text))
                    text = "";
                if (this.ToolTipTextNeeded != null)
                {
                    GridDataCellElement cell = row.GetCustomCell(column) ?? new GridDataCellElement(column, new GridRowElement(row));
                    cell.Value = column.GetValue(row.DataBoundItem);
                    ToolTipTextNeededEventArgs args = new ToolTipTextNeededEventArgs(text);
                    this.ToolTipTextNeeded(cell, args);
                    text = args.ToolTipText ?? "";
                }
            }
            this.toolTip.SetToolTip(this.grid, text);
        }

        private void Grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.toolTip.SetToolTip(this.grid, "");
        }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridViewColumn column = e.Column.Tag as GridViewColumn;
            if (column != null && column.MaxWidth > 0 && e.Column.Width > column.MaxWidth
                && e.Column.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                e.Column.Width = column.MaxWidth;
            if (this.mouseDown && this.syncing == 0 && column != null && this.ColumnWidthChanged != null)
                this.ColumnWidthChanged(this, new ColumnWidthChangedEventArgs(column.Index));
        }

        private void OnInnerMouseUp(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            DataGridView.HitTestInfo hit = this.grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader || hit.Type == DataGridViewHitTestType.Cell)
                OpenContextMenu(hit.RowIndex, hit.ColumnIndex);
        }

        private void Grid_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>The DataGridView the grid holds.</summary>
        private class InnerGrid : DataGridView
        {
            private readonly RadGridView owner;

            public InnerGrid(RadGridView owner)
            {
                this.owner = owner;
            }

            protected override void OnHandleCreated(EventArgs e)
            {
                this.owner.OnInnerRebind(() => base.OnHandleCreated(e));
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                this.owner.OnInnerRebind(() => base.OnBindingContextChanged(e));
            }

            // a column width dragged by the user is applied while the button is released
            protected override void OnMouseDown(MouseEventArgs e)
            {
                this.owner.mouseDown = true;
                base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                try
                {
                    base.OnMouseUp(e);
                }
                finally
                {
                    this.owner.mouseDown = false;
                }
                this.owner.OnInnerMouseUp(e);
            }
        }
    }
}
