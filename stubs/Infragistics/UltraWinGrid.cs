/*
 * Stand-in for the commercial grid Infragistics.Win.UltraWinGrid.UltraGrid (not to be had here), on the plain
 * WinForms DataGridView. It shows one band: the list of its DataSource (a list, a BindingSource, or a DataSet's table
 * named by the band's key, else its first table), with the band's columns (those the designer gave it, else one per
 * property of the list's items). Rows carry their list object; a cell's ValueList shows the text of the item whose
 * value the cell holds. Selection, activation and double clicks raise the grid's events; BeforeSelectChange can
 * cancel a selection. Of the layout's settings, those that decide editing, adding, deleting, row headers, row
 * selection and column sizing are applied; the others (appearances, borders, scrolling, group-by box) are kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default,
        No
    }

    public enum AllowColSwapping
    {
        NotAllowed
    }

    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns
    }

    public enum CellClickAction
    {
        EditAndSelectText,
        RowSelect
    }

    public enum HeaderClickAction
    {
        Select,
        SortMulti
    }

    public enum RowSizing
    {
        Fixed
    }

    public enum ScrollBounds
    {
        ScrollToFill
    }

    public enum ScrollStyle
    {
        Immediate
    }

    public enum SelectType
    {
        Default,
        None,
        Single
    }

    public enum SortIndicator
    {
        None,
        Ascending,
        Descending
    }

    public enum ViewStyle
    {
        SingleBand
    }

    public enum ViewStyleBand
    {
        OutlookGroupBy
    }

    public enum PerformAutoSizeType
    {
        VisibleRows
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            _column = column;
        }

        public string Caption
        {
            get { return _caption ?? _column.Key; }
            set { _caption = value; _column.Apply(); }
        }

        public int VisiblePosition
        {
            get { return _visiblePosition; }
            set { _visiblePosition = value; _column.Apply(); }
        }
    }

    public class UltraGridColumn
    {
        private bool _hidden;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        public string Key { get; private set; }

        public ColumnHeader Header { get; private set; }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; Apply(); }
        }

        /// <summary>
        /// Setting SortIndicator here only stores it. In Infragistics, setting it sorts the rows by
        /// the column.
        /// </summary>
        public SortIndicator SortIndicator { get; set; }

        internal DataGridViewColumn GridColumn { get; private set; }

        internal DataGridViewColumn CreateGridColumn()
        {
            GridColumn = new DataGridViewTextBoxColumn { Name = Key, DataPropertyName = Key };
            return GridColumn;
        }

        internal void Apply()
        {
            if (GridColumn == null)
            {
                return;
            }
            GridColumn.HeaderText = Header.Caption;
            GridColumn.Visible = !Hidden;
            if (GridColumn.DataGridView != null && Header.VisiblePosition < GridColumn.DataGridView.Columns.Count)
            {
                GridColumn.DisplayIndex = Header.VisiblePosition;
            }
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = _columns.FirstOrDefault(c => c.Key == key);
                if (column == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return column;
            }
        }

        public UltraGridColumn this[int index]
        {
            get { return _columns[index]; }
        }

        public int Count
        {
            get { return _columns.Count; }
        }

        public void AddRange(object[] columns)
        {
            _columns.AddRange(columns.Cast<UltraGridColumn>());
        }

        internal void Clear()
        {
            _columns.Clear();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridBand
    {
        /// <param name="key">The name of the list the band shows.</param>
        /// <param name="parentIndex">The parent band's index (-1: none).</param>
        public UltraGridBand(string key, int parentIndex)
        {
            // parentIndex is dropped, so no band is ever the child of another. Infragistics bands
            // keep their parent band.
            Key = key;
            Columns = new ColumnsCollection();
        }

        public string Key { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        /// <summary>
        /// The columns were made from the list's item properties, not given by the designer.
        /// </summary>
        internal bool IsGenerated { get; set; }
    }

    public class BandsCollection
    {
        private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();
        private readonly UltraGrid _grid;

        internal BandsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        public UltraGridBand this[int index]
        {
            get { return _bands[index]; }
        }

        public int Count
        {
            get { return _bands.Count; }
        }

        internal void Set(UltraGridBand band)
        {
            _bands.RemoveAll(b => b.Key == band.Key || b.IsGenerated);
            _bands.Insert(0, band);
        }

        /// <summary>
        /// Adds a band that the designer made, in place of one with the same key.
        /// </summary>
        public void Add(UltraGridBand band)
        {
            Set(band);
            _grid.Rebind();
        }
    }

    public class GroupByBox
    {
        public GroupByBox()
        {
            Appearance = new Appearance();
            BandLabelAppearance = new Appearance();
            PromptAppearance = new Appearance();
        }

        public Appearance Appearance { get; set; }

        public Appearance BandLabelAppearance { get; set; }

        public Appearance PromptAppearance { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        private readonly UltraGrid _grid;
        private AllowAddNew _allowAddNew;
        private DefaultableBoolean _allowDelete;
        private DefaultableBoolean _allowUpdate;
        private DefaultableBoolean _rowSelectors;
        private CellClickAction _cellClickAction;
        private SelectType _selectTypeRow;

        internal UltraGridOverride(UltraGrid grid)
        {
            _grid = grid;
            ActiveCellAppearance = new Appearance();
            ActiveRowAppearance = new Appearance();
            CardAreaAppearance = new Appearance();
            CellAppearance = new Appearance();
            GroupByRowAppearance = new Appearance();
            HeaderAppearance = new Appearance();
            RowAlternateAppearance = new Appearance();
            RowAppearance = new Appearance();
            TemplateAddRowAppearance = new Appearance();
        }

        public AllowAddNew AllowAddNew
        {
            get { return _allowAddNew; }
            set { _allowAddNew = value; _grid.AllowUserToAddRows = value != AllowAddNew.No; }
        }

        public DefaultableBoolean AllowDelete
        {
            get { return _allowDelete; }
            set { _allowDelete = value; _grid.AllowUserToDeleteRows = value != DefaultableBoolean.False; }
        }

        public DefaultableBoolean AllowUpdate
        {
            get { return _allowUpdate; }
            set { _allowUpdate = value; _grid.ReadOnly = value == DefaultableBoolean.False; }
        }

        public DefaultableBoolean RowSelectors
        {
            get { return _rowSelectors; }
            set { _rowSelectors = value; _grid.RowHeadersVisible = value != DefaultableBoolean.False; }
        }

        public CellClickAction CellClickAction
        {
            get { return _cellClickAction; }
            set
            {
                _cellClickAction = value;
                _grid.SelectionMode = value == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        public SelectType SelectTypeRow
        {
            get { return _selectTypeRow; }
            set { _selectTypeRow = value; _grid.MultiSelect = value != SelectType.Single && value != SelectType.None; }
        }

        public SelectType SelectTypeCell { get; set; }

        public AllowColSwapping AllowColSwapping { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        public RowSizing RowSizing { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public int CellPadding { get; set; }

        public Appearance ActiveCellAppearance { get; set; }

        public Appearance ActiveRowAppearance { get; set; }

        public Appearance CardAreaAppearance { get; set; }

        public Appearance CellAppearance { get; set; }

        public Appearance GroupByRowAppearance { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public Appearance RowAlternateAppearance { get; set; }

        public Appearance RowAppearance { get; set; }

        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class UltraGridLayout
    {
        private readonly UltraGrid _grid;
        private AutoFitStyle _autoFitStyle;

        internal UltraGridLayout(UltraGrid grid)
        {
            _grid = grid;
            Bands = new BandsCollection(grid);
            Override = new UltraGridOverride(grid);
            GroupByBox = new GroupByBox();
            Appearance = new Appearance();
        }

        public BandsCollection Bands { get; private set; }

        /// <summary>
        /// The designer's bands.
        /// </summary>
        public BandsCollection BandsSerializer
        {
            get { return Bands; }
        }

        public UltraGridOverride Override { get; private set; }

        public GroupByBox GroupByBox { get; private set; }

        public Appearance Appearance { get; set; }

        public AutoFitStyle AutoFitStyle
        {
            get { return _autoFitStyle; }
            set
            {
                _autoFitStyle = value;
                _grid.AutoSizeColumnsMode = value == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
        }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType type)
        {
            // Both arguments are ignored, and the stub sizes the columns to their displayed cells.
            // Infragistics uses sizeHiddenColumns and the auto-size type.
            _grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        public UIElementBorderStyle BorderStyle { get; set; }

        public DefaultableBoolean CaptionVisible { get; set; }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, string key)
        {
            Row = row;
            Key = key;
            Appearance = new Appearance();
        }

        public UltraGridRow Row { get; private set; }

        internal string Key { get; private set; }

        /// <summary>
        /// The values the cell offers; the cell shows the text of the item whose DataValue it holds.
        /// </summary>
        public ValueList ValueList { get; set; }

        /// <summary>
        /// The cell's Appearance is kept but never drawn. Infragistics paints the cell with it.
        /// </summary>
        public Appearance Appearance { get; private set; }

        public string ToolTipText { get; set; }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        private readonly Dictionary<string, UltraGridCell> _cells = new Dictionary<string, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            _row = row;
        }

        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridCell cell;
                if (!_cells.TryGetValue(key, out cell))
                {
                    cell = _cells[key] = new UltraGridCell(_row, key);
                }
                return cell;
            }
        }

        internal UltraGridCell Find(string key)
        {
            UltraGridCell cell;
            return _cells.TryGetValue(key, out cell) ? cell : null;
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(object listObject)
        {
            ListObject = listObject;
            Cells = new CellsCollection(this);
        }

        /// <summary>
        /// The item of the data source's list that the row shows.
        /// </summary>
        public object ListObject { get; private set; }

        public CellsCollection Cells { get; private set; }

        public int Index { get; internal set; }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> _rows;

        internal RowsCollection(List<UltraGridRow> rows)
        {
            _rows = rows;
        }

        public UltraGridRow this[int index]
        {
            get { return _rows[index]; }
        }

        public int Count
        {
            get { return _rows.Count; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return _rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectedCollection<T> : IEnumerable<T>
    {
        private readonly Func<T[]> _get;
        private readonly Action<T[]> _set;

        internal SelectedCollection(Func<T[]> get, Action<T[]> set)
        {
            _get = get;
            _set = set;
        }

        public T this[int index]
        {
            get { return _get()[index]; }
        }

        public int Count
        {
            get { return _get().Length; }
        }

        /// <summary>
        /// The selected items; setting it selects those items only.
        /// </summary>
        public T[] All
        {
            get { return _get(); }
            set { _set(value); }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)_get()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Selected rows, cells and columns.
    /// </summary>
    public class Selected
    {
        internal Selected(SelectedCollection<UltraGridRow> rows, UltraGridCell[] cells)
        {
            Rows = rows;
            Cells = new SelectedCollection<UltraGridCell>(() => cells, null);
            // Columns is always empty in this stub. In Infragistics, Selected.Columns holds the
            // selected column headers.
            Columns = new SelectedCollection<UltraGridColumn>(() => new UltraGridColumn[0], null);
        }

        public SelectedCollection<UltraGridRow> Rows { get; private set; }

        public SelectedCollection<UltraGridCell> Cells { get; private set; }

        public SelectedCollection<UltraGridColumn> Columns { get; private set; }
    }

    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        internal BeforeSelectChangeEventArgs(Selected newSelections)
        {
            NewSelections = newSelections;
        }

        /// <summary>
        /// What the selection is about to be.
        /// </summary>
        public Selected NewSelections { get; private set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        internal DoubleClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public class UltraGrid : DataGridView
    {
        private readonly List<UltraGridRow> _rows = new List<UltraGridRow>();
        private object _dataSource;
        private string _dataMember = string.Empty;
        private IBindingList _boundList;
        private int _activeRowIndex = -1;

        public UltraGrid()
        {
            AutoGenerateColumns = false;
            // no row for adding until a layout allows it (Mono's grid would add an empty item to a data view at once)
            AllowUserToAddRows = false;
            DisplayLayout = new UltraGridLayout(this);
            // Selected.Cells is an empty array fixed here, so it never lists the cells the user
            // selected. In Infragistics it holds the selected cells.
            Selected = new Selected(new SelectedCollection<UltraGridRow>(GetSelectedRows, SelectRows), new UltraGridCell[0]);
        }

        public event BeforeSelectChangeEventHandler BeforeSelectChange;

        public event EventHandler AfterRowActivate;

        public event DoubleClickRowEventHandler DoubleClickRow;

        public event DoubleClickCellEventHandler DoubleClickCell;

        public UltraGridLayout DisplayLayout { get; private set; }

        public Selected Selected { get; private set; }

        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Rebind();
            }
        }

        /// <summary>
        /// The rows, one for each item of the data source's list, in the list's order.
        /// </summary>
        public new RowsCollection Rows
        {
            get
            {
                IList list = _dataSource == null ? null
                    : BindingContext != null ? ((CurrencyManager)BindingContext[_dataSource, _dataMember]).List
                    : ListBindingHelper.GetList(_dataSource, _dataMember) as IList;
                List<UltraGridRow> rows = new List<UltraGridRow>();
                foreach (object item in list ?? new object[0])
                {
                    UltraGridRow row = _rows.FirstOrDefault(r => ReferenceEquals(r.ListObject, item)) ?? new UltraGridRow(item);
                    row.Index = rows.Count;
                    rows.Add(row);
                }
                _rows.Clear();
                _rows.AddRange(rows);
                return new RowsCollection(rows);
            }
        }

        /// <summary>
        /// The row of the current cell.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            // This stub gives ActiveRow only a getter. Infragistics also lets it be set to
            // activate a row.
            get { return CurrentCellAddress.Y >= 0 ? RowAt(CurrentCellAddress.Y) : null; }
        }

        public bool UseAppStyling { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }

        public void BeginUpdate()
        {
            // Only layout is suspended here. Infragistics BeginUpdate also stops the grid from
            // painting until EndUpdate.
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        /// <summary>
        /// Binds the grid anew to its data source, with the first band's columns.
        /// </summary>
        internal void Rebind()
        {
            IListSource listSource = _dataSource as IListSource;
            _dataMember = string.Empty;
            if (listSource != null && listSource.ContainsListCollection)
            {
                PropertyDescriptorCollection lists = ListBindingHelper.GetListItemProperties(_dataSource);
                PropertyDescriptor list = (DisplayLayout.Bands.Count > 0 ? lists.Find(DisplayLayout.Bands[0].Key, false) : null)
                    ?? lists.Cast<PropertyDescriptor>().FirstOrDefault();
                _dataMember = list != null ? list.Name : string.Empty;
            }

            if (_boundList != null)
            {
                _boundList.ListChanged -= OnListChanged;
            }
            _boundList = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource, _dataMember) as IBindingList;
            if (_boundList != null)
            {
                _boundList.ListChanged += OnListChanged;
            }

            BuildColumns();
            base.DataSource = null;
            base.DataMember = _dataMember;
            base.DataSource = _dataSource;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                BuildColumns();
            }
        }

        private void BuildColumns()
        {
            UltraGridBand band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
            if (band == null || band.IsGenerated)
            {
                band = new UltraGridBand(_dataMember, -1) { IsGenerated = true };
                if (_dataSource != null)
                {
                    foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(_dataSource, _dataMember)))
                    {
                        band.Columns.AddRange(new object[] { new UltraGridColumn(property.Name) });
                    }
                }
                DisplayLayout.Bands.Set(band);
            }

            Columns.Clear();
            foreach (UltraGridColumn column in band.Columns)
            {
                Columns.Add(column.CreateGridColumn());
            }
            foreach (UltraGridColumn column in band.Columns)
            {
                column.Apply();
            }
        }

        private UltraGridRow RowAt(int index)
        {
            RowsCollection rows = Rows;
            return index < rows.Count ? rows[index] : null;
        }

        private UltraGridRow[] GetSelectedRows()
        {
            RowsCollection rows = Rows;
            return base.Rows.Cast<DataGridViewRow>().Where(r => r.Selected && r.Index < rows.Count).Select(r => rows[r.Index]).ToArray();
        }

        private void SelectRows(UltraGridRow[] rows)
        {
            ClearSelection();
            foreach (UltraGridRow row in rows)
            {
                base.Rows[row.Index].Selected = true;
            }
        }

        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            if (selected && BeforeSelectChange != null)
            {
                UltraGridRow row = RowAt(rowIndex);
                UltraGridRow[] newRows = row == null ? new UltraGridRow[0] : new[] { row };
                if (SelectChangeCancelled(() => newRows, new UltraGridCell[0]))
                {
                    return;
                }
            }
            base.SetSelectedRowCore(rowIndex, selected);
        }

        protected override void SetSelectedCellCore(int columnIndex, int rowIndex, bool selected)
        {
            if (selected && BeforeSelectChange != null && SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                UltraGridRow row = RowAt(rowIndex);
                UltraGridCell[] newCells = row == null ? new UltraGridCell[0] : new[] { row.Cells[Columns[columnIndex].Name] };
                if (SelectChangeCancelled(() => new UltraGridRow[0], newCells))
                {
                    return;
                }
            }
            base.SetSelectedCellCore(columnIndex, rowIndex, selected);
        }

        /// <summary>
        /// Raises BeforeSelectChange for the rows and cells about to be selected.
        /// </summary>
        /// <returns>Whether a handler cancelled the change.</returns>
        private bool SelectChangeCancelled(Func<UltraGridRow[]> newRows, UltraGridCell[] newCells)
        {
            BeforeSelectChangeEventArgs e = new BeforeSelectChangeEventArgs(
                new Selected(new SelectedCollection<UltraGridRow>(newRows, null), newCells));
            BeforeSelectChange(this, e);
            return e.Cancel;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CurrentCellAddress.Y != _activeRowIndex)
            {
                _activeRowIndex = CurrentCellAddress.Y;
                AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            UltraGridRow row = e.RowIndex >= 0 ? RowAt(e.RowIndex) : null;
            if (row == null)
            {
                return;
            }
            DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
            if (e.ColumnIndex >= 0)
            {
                DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(row.Cells[Columns[e.ColumnIndex].Name]));
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            UltraGridRow row = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? _rows.ElementAtOrDefault(e.RowIndex) : null;
            UltraGridCell cell = row?.Cells.Find(Columns[e.ColumnIndex].Name);
            ValueListItem item = cell?.ValueList?.Find(e.Value);
            if (item == null)
            {
                return;
            }
            e.Value = cell.ValueList.DisplayStyle == ValueListDisplayStyle.DataValue ? Convert.ToString(item.DataValue) : item.DisplayText;
            if (!item.Appearance.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = item.Appearance.ForeColor;
            }
            e.CellStyle.Font = item.Appearance.FontData.ApplyTo(e.CellStyle.Font ?? Font);
            e.FormattingApplied = true;
        }

        protected override void OnCellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventArgs e)
        {
            base.OnCellToolTipTextNeeded(e);
            UltraGridRow row = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? _rows.ElementAtOrDefault(e.RowIndex) : null;
            string toolTip = row?.Cells.Find(Columns[e.ColumnIndex].Name)?.ToolTipText;
            if (toolTip != null)
            {
                e.ToolTipText = toolTip;
            }
        }
    }
}
