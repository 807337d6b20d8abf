// Stands in for DevExpress: the grid view (columns, bound rows, grouping, focus, selection, values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : BaseView
    {
        // Row handles: a data row's handle is its list index; group rows get -1, -2, ...
        internal const int InvalidHandle = int.MinValue;

        private GridControl grid;
        private int initLevel;
        private IList list;
        private BindingSource bindingSource;
        private IBindingList notifier;
        private PropertyDescriptorCollection itemProperties;
        private int[] order = new int[0];
        private int[] rowOfIndex = new int[0];
        private readonly List<int> rows = new List<int>();
        private readonly List<GroupRow> groups = new List<GroupRow>();
        private readonly HashSet<int> checkedRows = new HashSet<int>();
        private int focused = InvalidHandle;
        private GridColumn focusedColumn;
        private bool resetFocus;
        private bool positionSync;
        private int syncing;

        private sealed class GroupRow
        {
            public int Level;
            public int First;
            public int Count;
            public int Row;
            public GridColumn Column;
            public object Key;
        }

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event EventHandler DoubleClick;
        public event EventHandler LeftCoordChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event CancelEventHandler ShowingEditor;

        public GridColumnCollection Columns { get; }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>
        /// A plain list, so changing it starts no re-sort; rows take the new order only when
        /// BuildRows next runs (RefreshData, a new data source or a list change), whereas
        /// DevExpress re-sorts as soon as SortInfo changes.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();

        // Grouping follows the columns' GroupIndex; the count is kept for the designer code.
        public int GroupCount { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        public ScrollVisibility VertScrollVisibility { get; set; }

        public int DataRowCount => list == null ? 0 : list.Count;

        public int FocusedRowHandle
        {
            get => focused;
            set => FocusRow(value);
        }

        public GridColumn FocusedColumn
        {
            get => ColumnAt(Ready ? Dgv.CurrentCellAddress.X : -1) ?? focusedColumn ?? VisibleColumns().FirstOrDefault();
            set
            {
                focusedColumn = value;
                DataGridViewColumn column = DgvColumn(value);
                int row = RowOfHandle(focused);
                if (column != null && column.Visible && row >= 0 && row < Dgv.Rows.Count)
                {
                    CloseEditor();
                    Sync(() => Dgv.CurrentCell = Dgv[column.Index, row]);
                }
            }
        }

        public int LeftCoord
        {
            get => Ready ? Dgv.HorizontalScrollingOffset : 0;
            set
            {
                if (Ready && Dgv.HorizontalScrollingOffset != value)
                {
                    // A narrower grid scrolls as far as it can.
                    Sync(() => Dgv.HorizontalScrollingOffset = Math.Max(0, value));
                    grid.Footer.Invalidate();
                }
            }
        }

        private GridControl.GridSurface Dgv => grid?.Grid;

        private bool Ready => grid != null && initLevel == 0 && !grid.Initializing;

        public override void BeginInit() => initLevel++;

        public override void EndInit()
        {
            if (initLevel > 0 && --initLevel == 0)
            {
                Rebuild();
            }
        }

        /// <summary>
        /// Gives back the list index itself (or InvalidHandle when out of range), because a data
        /// row's handle here is its list index whatever the sort; in DevExpress, data row handles
        /// follow the order the rows are shown in, so the two can differ.
        /// </summary>
        public int GetRowHandle(int listSourceRowIndex) =>
            listSourceRowIndex >= 0 && listSourceRowIndex < DataRowCount ? listSourceRowIndex : InvalidHandle;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataRowCount ? list[rowHandle] : null;

        public object GetFocusedRow() => GetRow(focused);

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GroupRow group = Group(rowHandle);
            if (group != null)
            {
                return group.Column.FieldName == fieldName ? group.Key : null;
            }
            return GetValue(GetRow(rowHandle), fieldName);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) =>
            GetValue(GetRow(listSourceRowIndex), fieldName);

        public int[] GetSelectedRows()
        {
            if (OptionsSelection.CheckBoxes)
            {
                return rows.Where(checkedRows.Contains).ToArray();
            }
            if (!OptionsSelection.MultiSelect || !Ready)
            {
                return focused == InvalidHandle ? new int[0] : new[] { focused };
            }
            return Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).Select(HandleAt)
                .Where(h => h != InvalidHandle).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            int row = RowOfHandle(rowHandle);
            if (row >= 0 && OptionsSelection.CheckBoxes)
            {
                checkedRows.Add(rowHandle);
                RefreshRow(rowHandle);
            }
            else if (row >= 0 && OptionsSelection.MultiSelect && Ready && row < Dgv.Rows.Count)
            {
                Sync(() => Dgv.Rows[row].Selected = true);
            }
        }

        public void ClearSelection()
        {
            int[] ticked = checkedRows.ToArray();
            checkedRows.Clear();
            Array.ForEach(ticked, RefreshRow);
            if (Ready)
            {
                Sync(() => Dgv.ClearSelection());
            }
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) =>
            SetValue(rowHandle, Columns[fieldName], fieldName, value);

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);

        // Writes the focused cell; an open text editor is dropped so it cannot write over the value.
        public void SetFocusedValue(object value)
        {
            GridColumn column = FocusedColumn;
            if (column != null)
            {
                if (Ready && Dgv.IsCurrentCellInEditMode)
                {
                    Sync(() => { Dgv.CancelEdit(); Dgv.EndEdit(); });
                }
                SetValue(focused, column, column.FieldName, value);
            }
        }

        public void RefreshRow(int rowHandle)
        {
            int row = RowOfHandle(rowHandle);
            if (!Ready || row < 0 || row >= Dgv.Rows.Count)
            {
                return;
            }
            lookups.Clear();
            DataGridViewRow gridRow = Dgv.Rows[row];
            Sync(() =>
            {
                for (int i = 0; i < gridRow.Cells.Count; i++)
                {
                    DataGridViewCell cell = gridRow.Cells[i];
                    object value = CellValue(rowHandle, Dgv.Columns[i]);
                    if (!(Dgv.IsCurrentCellInEditMode && cell == Dgv.CurrentCell) && !Equals(cell.Value, value))
                    {
                        cell.Value = value;
                    }
                }
            });
            SummariesChanged();
        }

        public void RefreshData() => BuildRows();

        public void BestFitColumns()
        {
            IEnumerable<DataGridViewColumn> columns = Ready ? Dgv.Columns.Cast<DataGridViewColumn>() : Enumerable.Empty<DataGridViewColumn>();
            foreach (DataGridViewColumn column in columns)
            {
                if (column.Visible && column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    column.Width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                }
            }
        }

        // Groups are always expanded.
        public void ExpandAllGroups()
        {
        }

        internal override void Attach(GridControl control)
        {
            grid = control;
            GridControl = control;
            OnDataSourceChanged();
        }

        internal override void Detach()
        {
            CloseOverlay(false);
            Bind(null);
            grid = null;
        }

        internal override void OnDataSourceChanged()
        {
            if (grid != null)
            {
                Bind(grid.DataSource);
                checkedRows.Clear();
                resetFocus = true;
                Rebuild();
            }
        }

        internal override void Rebuild()
        {
            if (Ready)
            {
                BuildColumns();
                ApplyOptions();
                BuildRows();
            }
        }

        internal void OnColumnsChanged() => Rebuild();

        internal void OnColumnLayoutChanged()
        {
            if (Ready)
            {
                LayoutColumns();
                grid.Footer.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (grid != null && grid.MainView == this)
                {
                    Detach();
                }
                groupFont?.Dispose();
                dateItem?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Bind(object source)
        {
            if (notifier != null)
            {
                notifier.ListChanged -= OnListChanged;
            }
            if (bindingSource != null)
            {
                bindingSource.PositionChanged -= OnPositionChanged;
                bindingSource.CurrentChanged -= OnPositionChanged;
            }
            bindingSource = source as BindingSource;
            list = source as IList ?? (source as IListSource)?.GetList()
                ?? (source is IEnumerable items && !(source is string) ? items.Cast<object>().ToList() : null);
            notifier = list as IBindingList;
            if (notifier != null)
            {
                notifier.ListChanged += OnListChanged;
            }
            if (bindingSource != null)
            {
                bindingSource.PositionChanged += OnPositionChanged;
                bindingSource.CurrentChanged += OnPositionChanged;
            }
            ReadItemProperties(source);
        }

        private void ReadItemProperties(object source)
        {
            try
            {
                itemProperties = source == null ? null : ListBindingHelper.GetListItemProperties(source);
            }
            catch (ArgumentException)
            {
                itemProperties = null;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                RefreshRow(e.NewIndex);
            }
            else if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted
                || e.ListChangedType == ListChangedType.ItemMoved)
            {
                BuildRows();
            }
            else
            {
                ReadItemProperties(grid?.DataSource);
                Rebuild();
            }
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (!positionSync && bindingSource.Position < DataRowCount)
            {
                FocusRow(bindingSource.Position < 0 ? InvalidHandle : bindingSource.Position);
            }
        }

        private object GetValue(object row, string fieldName) => Property(row, fieldName)?.GetValue(row);

        private PropertyDescriptor Property(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            PropertyDescriptor property = itemProperties?.Find(fieldName, true);
            return property != null && property.ComponentType.IsInstanceOfType(row)
                ? property : TypeDescriptor.GetProperties(row).Find(fieldName, true);
        }

        private PropertyDescriptor ColumnProperty(GridColumn column) =>
            itemProperties?.Find(column.FieldName, true) ?? Property(GetRow(0), column.FieldName);

        private GroupRow Group(int handle) =>
            handle < 0 && handle != InvalidHandle && -handle - 1 < groups.Count ? groups[-handle - 1] : null;

        private int HandleAt(int row) => row >= 0 && row < rows.Count ? rows[row] : InvalidHandle;

        private int RowOfHandle(int handle) =>
            handle >= 0 ? (handle < rowOfIndex.Length ? rowOfIndex[handle] : -1) : Group(handle)?.Row ?? -1;

        // Runs a change of the DataGridView that must not be taken for a user action.
        private void Sync(Action action)
        {
            syncing++;
            try
            {
                action();
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentException)
            {
                // The grid refused (a cell that cannot be left, an offset too far); nothing changes.
            }
            finally
            {
                syncing--;
            }
        }

        private List<GridColumn> VisibleColumns() => Columns
            .Where(c => c.Visible && (c.GroupIndex < 0 || OptionsView.ShowGroupedColumns))
            .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex)
            .ToList();

        private List<GridColumn> GroupColumns() => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();

        private DataGridViewColumn DgvColumn(GridColumn column) =>
            column == null || !Ready ? null : Dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);

        // Orders the list indexes (group columns first, then SortInfo), then lays out group rows.
        private void BuildRows()
        {
            lookups.Clear();
            int count = DataRowCount;
            List<GridColumn> groupColumns = GroupColumns();
            List<GridColumn> keys = groupColumns.Concat(SortInfo.Select(s => s.Column)
                .Where(c => c != null && c.GroupIndex < 0)).ToList();
            List<int> indexes = Enumerable.Range(0, count).ToList();
            if (keys.Count > 0)
            {
                indexes.Sort((a, b) => CompareRows(a, b, keys));
            }
            order = indexes.ToArray();
            rowOfIndex = new int[count];
            rows.Clear();
            groups.Clear();
            AddRows(groupColumns, 0, 0, count);
            FillGrid();
        }

        private int CompareRows(int a, int b, List<GridColumn> keys)
        {
            foreach (GridColumn column in keys)
            {
                CustomColumnSortEventArgs e = new CustomColumnSortEventArgs(column, a, b);
                if (column.SortMode == ColumnSortMode.Custom)
                {
                    CustomColumnSort?.Invoke(this, e);
                }
                int result = e.Handled ? e.Result : CompareValues(GetListSourceRowCellValue(a, column.FieldName),
                    GetListSourceRowCellValue(b, column.FieldName));
                GridColumnSortInfo info = SortInfo.FirstOrDefault(s => s.Column == column);
                if (result != 0)
                {
                    return info != null && info.SortOrder.ToString() == "Descending" ? -result : result;
                }
            }
            return a.CompareTo(b);
        }

        private static int CompareValues(object x, object y)
        {
            bool noX = x == null || x is DBNull;
            bool noY = y == null || y is DBNull;
            if (noX || noY)
            {
                return noX == noY ? 0 : noX ? -1 : 1;
            }
            try
            {
                return Comparer.Default.Compare(x, y);
            }
            catch (ArgumentException)
            {
                return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture),
                    Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }
        }

        private void AddRows(List<GridColumn> groupColumns, int level, int start, int end)
        {
            if (level == groupColumns.Count)
            {
                for (int i = start; i < end; i++)
                {
                    rowOfIndex[order[i]] = rows.Count;
                    rows.Add(order[i]);
                }
                return;
            }
            GridColumn column = groupColumns[level];
            for (int first = start; first < end;)
            {
                object key = GetListSourceRowCellValue(order[first], column.FieldName);
                int next = first + 1;
                while (next < end && Equals(key, GetListSourceRowCellValue(order[next], column.FieldName)))
                {
                    next++;
                }
                groups.Add(new GroupRow
                {
                    Level = level, First = first, Count = next - first, Row = rows.Count, Column = column, Key = key
                });
                rows.Add(-groups.Count);
                AddRows(groupColumns, level + 1, first, next);
                first = next;
            }
        }

        // Puts the rows into the DataGridView and restores the focus (a new data source: row 0).
        private void FillGrid()
        {
            int target = resetFocus ? InvalidHandle : Math.Min(focused, DataRowCount - 1);
            if (bindingSource != null && bindingSource.Position >= 0 && bindingSource.Position < DataRowCount)
            {
                target = bindingSource.Position;
            }
            if (RowOfHandle(target) < 0)
            {
                target = rows.Count > 0 ? rows[0] : InvalidHandle;
            }
            resetFocus = false;
            if (Ready)
            {
                CloseOverlay(false);
                DataGridView dgv = Dgv;
                Sync(() =>
                {
                    if (dgv.IsCurrentCellInEditMode)
                    {
                        dgv.CancelEdit();
                    }
                    dgv.Rows.Clear();
                    if (dgv.Columns.Count > 0)
                    {
                        dgv.Rows.AddRange(rows.Select(handle =>
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            row.CreateCells(dgv);
                            for (int i = 0; i < dgv.Columns.Count; i++)
                            {
                                row.Cells[i].Value = CellValue(handle, dgv.Columns[i]);
                            }
                            return row;
                        }).ToArray());
                    }
                });
                grid.Footer.Invalidate();
            }
            FocusRow(target);
        }

        private void FocusRow(int handle)
        {
            int row = RowOfHandle(handle);
            handle = row < 0 ? InvalidHandle : handle;
            DataGridView dgv = Dgv;
            if (Ready && dgv.Rows.Count == rows.Count && dgv.CurrentCellAddress.Y != row)
            {
                CloseEditor();
                int column = CurrentColumnIndex();
                Sync(() => dgv.CurrentCell = row >= 0 && column >= 0 ? dgv[column, row] : null);
            }
            SetFocused(handle);
        }

        private int CurrentColumnIndex()
        {
            DataGridView dgv = Dgv;
            DataGridViewColumn column = dgv.CurrentCell?.OwningColumn;
            column = column != null && column.Visible ? column : DgvColumn(focusedColumn);
            column = column != null && column.Visible ? column : dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return column?.Index ?? -1;
        }

        private void SetFocused(int handle)
        {
            if (handle == focused)
            {
                return;
            }
            focused = handle;
            if (bindingSource != null && handle >= 0 && handle < bindingSource.Count && bindingSource.Position != handle)
            {
                positionSync = true;
                try
                {
                    bindingSource.Position = handle;
                }
                finally
                {
                    positionSync = false;
                }
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
        }

        private void SetValue(int handle, GridColumn column, string fieldName, object value)
        {
            object row = GetRow(handle);
            PropertyDescriptor property = Property(row, fieldName);
            object converted;
            if (property == null || property.IsReadOnly || !TryCoerce(value, property.PropertyType, out converted))
            {
                RefreshRow(handle);
                return;
            }
            property.SetValue(row, converted);
            RefreshRow(handle);
            if (overlay != null && overlayHandle == handle && overlayColumn == column)
            {
                // The open editor shows the new value and has nothing of its own left to commit.
                overlayShow?.Invoke(converted);
                overlayStart = converted;
                overlayChanged = false;
            }
            if (column != null)
            {
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, column, converted));
                // The handler may change other cells of the row (a name beside a number), which
                // the real grid shows at once.
                RefreshRow(handle);
            }
        }

        private static bool TryCoerce(object value, Type type, out object converted)
        {
            try
            {
                converted = Coerce(value, type);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException
                || ex is OverflowException || ex is ArgumentException || ex is NotSupportedException)
            {
                converted = null;
                return false;
            }
        }

        // Converts a value (often text typed into a cell) to the type of the row property.
        private static object Coerce(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            string text = (value as string)?.Trim();
            if (value == null || value is DBNull || (text == "" && target != typeof(string)))
            {
                return !type.IsValueType || target != type ? null : Activator.CreateInstance(target);
            }
            CultureInfo culture = CultureInfo.CurrentCulture;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target == typeof(string))
            {
                return Convert.ToString(value, culture);
            }
            if (text == null)
            {
                return target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target, culture);
            }
            if (target == typeof(DateTime))
            {
                return DateTime.Parse(text, culture);
            }
            if (target.IsEnum)
            {
                return Enum.Parse(target, text, true);
            }
            return IsNumeric(target)
                ? Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, culture), target, culture)
                : TypeDescriptor.GetConverter(target).ConvertFromString(null, culture, text);
        }

        private static bool IsNumeric(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            TypeCode code = Type.GetTypeCode(type);
            return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}
