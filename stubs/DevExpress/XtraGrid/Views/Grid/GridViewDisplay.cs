// Stands in for DevExpress: the grid view's layout, cell text, summaries, painting, print and export.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>
        /// Renders the grid view through a WinForms DataGridView, where DevExpress paints its own
        /// view: columns are built and laid out from the GridColumn list, cell text comes from the
        /// editor kind and format strings, group rows and footer summaries are painted over the
        /// DataGridView, and printing reads the same text.
        /// </summary>
        private const TextFormatFlags CellText = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
        // Per lookup editor, the text shown for each value (by invariant text), rebuilt on refresh.
        private readonly Dictionary<RepositoryItem, Dictionary<string, string>> lookups =
            new Dictionary<RepositoryItem, Dictionary<string, string>>();
        private Font groupFont;

        // Text cells are edited in the DataGridView; Editor cells in the repository item's own editor.
        private enum EditorKind
        {
            Text,
            Check,
            Lookup,
            Editor
        }

        private Font GroupFont => groupFont ?? (groupFont = new Font(Dgv.Font, FontStyle.Bold));

        private void BuildColumns()
        {
            DataGridView dgv = Dgv;
            CloseOverlay(false);
            Sync(() =>
            {
                dgv.CancelEdit();
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                if (OptionsSelection.CheckBoxes)
                {
                    dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "SelectRow", HeaderText = "", Width = 28, ReadOnly = true });
                }
                foreach (GridColumn column in Columns)
                {
                    bool check = KindOf(column.ColumnEdit, column) == EditorKind.Check;
                    DataGridViewColumn added = check ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    added.Tag = column;
                    added.Name = column.Name ?? column.FieldName;
                    added.ValueType = check ? typeof(bool) : typeof(string);
                    added.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgv.Columns.Add(added);
                }
            });
        }

        // Applies captions, visibility, order, widths, fixed columns and editability in place.
        private void LayoutColumns()
        {
            DataGridView dgv = Dgv;
            List<GridColumn> visible = VisibleColumns();
            // Only leading columns with FixedStyle.Left are frozen here, and right-fixed columns
            // scroll like the rest; DevExpress pins FixedStyle.Right columns to the right edge.
            int frozen = visible.TakeWhile(c => c.Fixed == FixedStyle.Left).Count();
            Sync(() =>
            {
                foreach (DataGridViewColumn shown in dgv.Columns)
                {
                    shown.Frozen = false;
                }
                foreach (DataGridViewColumn shown in dgv.Columns)
                {
                    GridColumn column = shown.Tag as GridColumn;
                    if (column == null)
                    {
                        continue;
                    }
                    EditorKind kind = KindOf(column.ColumnEdit, column);
                    Type type = ColumnProperty(column)?.PropertyType;
                    bool fill = OptionsView.ColumnAutoWidth && !column.OptionsColumn.FixedWidth && visible.IndexOf(column) >= frozen;
                    shown.HeaderText = column.HeaderText;
                    shown.ToolTipText = column.ToolTip ?? "";
                    shown.Visible = visible.Contains(column);
                    // Editing is decided when it starts (CanEdit), so a later Editable change counts.
                    shown.ReadOnly = kind == EditorKind.Check;
                    shown.Resizable = column.OptionsColumn.AllowSize && !column.OptionsColumn.FixedWidth
                        ? DataGridViewTriState.True : DataGridViewTriState.False;
                    shown.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                    if (fill)
                    {
                        shown.FillWeight = Math.Max(1, Math.Min(column.Width, 1000));
                    }
                    else
                    {
                        shown.Width = Math.Max(shown.MinimumWidth, column.Width);
                    }
                    shown.DefaultCellStyle.Alignment = kind == EditorKind.Text && type != null && IsNumeric(type)
                        ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    shown.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight || column.ColumnEdit is RepositoryItemMemoEdit
                        ? DataGridViewTriState.True : DataGridViewTriState.False;
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    DgvColumn(visible[i]).DisplayIndex = i + (OptionsSelection.CheckBoxes ? 1 : 0);
                }
                if (frozen > 0)
                {
                    DgvColumn(visible[frozen - 1]).Frozen = true;
                }
            });
        }

        private void ApplyOptions()
        {
            if (!Ready)
            {
                return;
            }
            DataGridView dgv = Dgv;
            if ((dgv.Columns.Count > 0 && !(dgv.Columns[0].Tag is GridColumn)) != OptionsSelection.CheckBoxes)
            {
                Rebuild();
                return;
            }
            // Auto-width columns fill the grid, so there is nothing to scroll sideways.
            bool horizontal = HorzScrollVisibility != ScrollVisibility.Never && !OptionsView.ColumnAutoWidth;
            bool vertical = VertScrollVisibility != ScrollVisibility.Never;
            Sync(() =>
            {
                dgv.MultiSelect = OptionsSelection.MultiSelect && !OptionsSelection.CheckBoxes;
                dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                dgv.RowHeadersVisible = OptionsView.ShowIndicator;
                dgv.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = OptionsView.ColumnHeaderAutoHeight == DefaultBoolean.True
                    ? DataGridViewTriState.True : DataGridViewTriState.False;
                // A fixed shade in this stub, while DevExpress takes the even-row color from
                // Appearance.EvenRow and the skin.
                dgv.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(246, 248, 251) : Color.Empty;
                dgv.ScrollBars = horizontal && vertical ? ScrollBars.Both
                    : horizontal ? ScrollBars.Horizontal : vertical ? ScrollBars.Vertical : ScrollBars.None;
            });
            grid.Footer.Visible = OptionsView.ShowFooter;
            LayoutColumns();
        }

        private bool CanEdit(GridColumn column)
        {
            PropertyDescriptor property = ColumnProperty(column);
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit
                && !column.OptionsColumn.ReadOnly && (property == null || !property.IsReadOnly);
        }

        // The editor of one cell: the column's, unless a CustomRowCellEdit handler swaps it.
        private RepositoryItem GetEditor(int handle, GridColumn column)
        {
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(handle, column, column.ColumnEdit);
            if (handle >= 0)
            {
                CustomRowCellEdit?.Invoke(this, e);
            }
            return e.RepositoryItem;
        }

        // Without an editor, bool and date properties get a check box and a date editor; memo and
        // plain text items are edited as text in the grid itself.
        private EditorKind KindOf(RepositoryItem item, GridColumn column)
        {
            Type type = item == null ? ColumnProperty(column)?.PropertyType : null;
            type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
            return item is RepositoryItemCheckEdit || type == typeof(bool) ? EditorKind.Check
                : item is RepositoryItemLookUpEdit ? EditorKind.Lookup
                : (item == null && type != typeof(DateTime)) || item is RepositoryItemMemoEdit
                    || item?.GetType() == typeof(RepositoryItemTextEdit) ? EditorKind.Text
                : EditorKind.Editor;
        }

        // What a DataGridView cell holds: the text shown, or a bool for check box columns.
        private object CellValue(int handle, DataGridViewColumn shown)
        {
            GridColumn column = shown.Tag as GridColumn;
            if (handle < 0)
            {
                return null;
            }
            if (column == null)
            {
                return checkedRows.Contains(handle);
            }
            return shown is DataGridViewCheckBoxColumn ? ToBool(GetRowCellValue(handle, column)) : (object)GetDisplayText(handle, column);
        }

        internal string GetDisplayText(int handle, GridColumn column)
        {
            RepositoryItem item = GetEditor(handle, column);
            return FormatCell(GetRowCellValue(handle, column), column, item, KindOf(item, column));
        }

        private string FormatCell(object value, GridColumn column, RepositoryItem item, EditorKind kind)
        {
            bool empty = value == null || value is DBNull;
            string text;
            string format = column.DisplayFormat.FormatString;
            if (kind == EditorKind.Check)
            {
                return ToBool(value) ? "Yes" : "No";
            }
            if (kind == EditorKind.Lookup)
            {
                return !empty && Lookup((RepositoryItemLookUpEdit)item).TryGetValue(Key(value), out text) ? text
                    : empty ? item.NullText : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (item != null && string.IsNullOrEmpty(format))
            {
                return item.GetDisplayText(value);
            }
            return empty ? "" : FormatValue(value, format);
        }

        // Composite ("{0:N2}") and plain ("N2") format strings both work; dates default to short.
        private static string FormatValue(object value, string format)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                if (!string.IsNullOrEmpty(format) && format.Contains("{0"))
                {
                    return string.Format(culture, format, value);
                }
                if (!string.IsNullOrEmpty(format) && value is IFormattable formattable)
                {
                    return formattable.ToString(format, culture);
                }
            }
            catch (FormatException)
            {
            }
            if (value is DateTime date)
            {
                return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "d" : "g", culture);
            }
            return Convert.ToString(value, culture);
        }

        private static bool ToBool(object value)
        {
            try
            {
                return value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static string Key(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        private Dictionary<string, string> Lookup(RepositoryItemLookUpEdit item)
        {
            Dictionary<string, string> texts;
            if (!lookups.TryGetValue(item, out texts))
            {
                texts = lookups[item] = new Dictionary<string, string>();
                foreach (object row in item.GetRows())
                {
                    string key = Key(item.GetRowValue(row));
                    if (!texts.ContainsKey(key))
                    {
                        texts[key] = item.GetRowDisplayText(row);
                    }
                }
            }
            return texts;
        }

        private object ComputeSummary(GridSummaryItem item, GridColumn column, int first, int count)
        {
            string field = string.IsNullOrEmpty(item.FieldName) ? column?.FieldName : item.FieldName;
            List<decimal> numbers = new List<decimal>();
            for (int i = first; i < first + count && i < order.Length; i++)
            {
                try
                {
                    object value = GetListSourceRowCellValue(order[i], field);
                    if (value != null && !(value is DBNull))
                    {
                        numbers.Add(Convert.ToDecimal(value, CultureInfo.CurrentCulture));
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                }
            }
            switch (item.SummaryType.ToString())
            {
                case "Count":
                    return count;
                case "Average":
                    return numbers.Count == 0 ? 0m : numbers.Average();
                case "Min":
                    return numbers.Count == 0 ? 0m : numbers.Min();
                case "Max":
                    return numbers.Count == 0 ? 0m : numbers.Max();
                // SummaryItemType.None and Custom fall through to a sum here, while DevExpress
                // shows no value for None and raises CustomSummaryCalculate for Custom.
                default:
                    return numbers.Sum();
            }
        }

        private string SummaryText(GridSummaryItem item, GridColumn column, int first, int count) =>
            FormatValue(ComputeSummary(item, column, first, count), item.DisplayFormat);

        private string FooterText(GridColumn column) =>
            string.Join("  ", column.Summary.Select(s => SummaryText(s, column, 0, order.Length)));

        private GridColumn SummaryColumn(GridSummaryItem item) =>
            (item as GridGroupSummaryItem)?.ShowInGroupColumnFooter ?? Columns[item.FieldName ?? ""];

        private string GroupCellText(GroupRow group, GridColumn column) => string.Join("  ", GroupSummary
            .Where(s => SummaryColumn(s) == column).Select(s => SummaryText(s, column, group.First, group.Count)));

        // "Section: Income", followed by the summaries that have no visible column of their own.
        private string GroupCaption(GroupRow group)
        {
            GridColumn column = group.Column;
            string format = string.IsNullOrEmpty(column.GroupFormat.FormatString)
                ? column.DisplayFormat.FormatString : column.GroupFormat.FormatString;
            string caption = column.HeaderText + ": " + (group.Key == null || group.Key is DBNull ? "" : FormatValue(group.Key, format));
            List<GridColumn> visible = VisibleColumns();
            string rest = string.Join(", ", GroupSummary.Where(s => !visible.Contains(SummaryColumn(s)))
                .Select(s => SummaryText(s, SummaryColumn(s), group.First, group.Count)));
            return rest.Length == 0 ? caption : caption + " (" + rest + ")";
        }

        private void SummariesChanged()
        {
            if (Ready)
            {
                grid.Footer.Invalidate();
                if (groups.Count > 0)
                {
                    Dgv.Invalidate();
                }
            }
        }

        internal void OnFooterPaint(PaintEventArgs e)
        {
            DataGridView dgv = Dgv;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, grid.Footer.Width, 0);
            foreach (DataGridViewColumn shown in dgv.Columns)
            {
                GridColumn column = shown.Tag as GridColumn;
                Rectangle cell = dgv.GetColumnDisplayRectangle(shown.Index, false);
                if (column != null && shown.Visible && column.Summary.Count > 0 && cell.Width > 6)
                {
                    TextRenderer.DrawText(e.Graphics, FooterText(column), GroupFont,
                        new Rectangle(cell.X + 2, 1, cell.Width - 6, grid.Footer.Height - 1), dgv.ForeColor, CellText | TextFormatFlags.Right);
                }
            }
        }

        // Group rows are shaded bands with the group summaries in their columns.
        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            GroupRow group = Group(HandleAt(e.RowIndex));
            if (group == null || e.ColumnIndex < 0)
            {
                return;
            }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : Color.FromArgb(232, 236, 242)))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            GridColumn column = ColumnAt(e.ColumnIndex);
            string text = column == null ? "" : GroupCellText(group, column);
            TextRenderer.DrawText(e.Graphics, text, GroupFont, Rectangle.Inflate(e.CellBounds, -4, 0), Dgv.ForeColor, CellText | TextFormatFlags.Right);
            e.Handled = true;
        }

        // The group caption runs across the row, up to the first column showing a group summary.
        internal void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            GroupRow group = Group(HandleAt(e.RowIndex));
            if (group == null)
            {
                return;
            }
            DataGridView dgv = Dgv;
            int left = (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0) + 4 + group.Level * 16;
            int right = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && c.Tag is GridColumn && GroupCellText(group, (GridColumn)c.Tag).Length > 0)
                .Select(c => dgv.GetColumnDisplayRectangle(c.Index, false))
                .Where(r => r.Width > 0 && r.Left > left).Select(r => r.Left).DefaultIfEmpty(e.RowBounds.Right).Min();
            TextRenderer.DrawText(e.Graphics, GroupCaption(group), GroupFont,
                new Rectangle(left, e.RowBounds.Top, Math.Max(0, right - left), e.RowBounds.Height), dgv.ForeColor, CellText);
        }

        // Output columns: grouped columns hidden from the grid first, so no data is lost.
        internal List<GridColumn> ExportColumns() => GroupColumns().Except(VisibleColumns()).Concat(VisibleColumns()).ToList();

        internal List<int> DataHandles() => rows.Where(h => h >= 0).ToList();

        // Numbers, dates and flags keep their type for a spreadsheet; other cells give their text.
        internal object ExportValue(int handle, GridColumn column)
        {
            RepositoryItem item = GetEditor(handle, column);
            EditorKind kind = KindOf(item, column);
            object value = GetRowCellValue(handle, column);
            bool typed = value is DateTime || value is bool || (value != null && IsNumeric(value.GetType()));
            return typed && kind != EditorKind.Lookup ? value : FormatCell(value, column, item, kind);
        }

        // The printed listing: captions, then rows (group rows as captions), then the footer.
        internal IEnumerable<string> PrintLines()
        {
            List<GridColumn> columns = VisibleColumns();
            List<string[]> table = new List<string[]> { columns.Select(c => c.HeaderText).ToArray() };
            table.AddRange(rows.Select(h => h < 0 ? null : columns.Select(c => GetDisplayText(h, c)).ToArray()));
            if (OptionsView.ShowFooter && columns.Any(c => c.Summary.Count > 0))
            {
                table.Add(columns.Select(FooterText).ToArray());
            }
            int[] widths = columns.Select((c, i) => Math.Min(40, table.Where(t => t != null).Max(t => t[i].Length))).ToArray();
            bool[] right = columns.Select(c => KindOf(c.ColumnEdit, c) == EditorKind.Text
                && IsNumeric(ColumnProperty(c)?.PropertyType ?? typeof(string))).ToArray();
            Func<string[], string> line = cells => string.Join("  ", cells.Select((t, i) =>
            {
                string text = t.Length > widths[i] ? t.Substring(0, widths[i] - 1) + "~" : t;
                return right[i] ? text.PadLeft(widths[i]) : text.PadRight(widths[i]);
            })).TrimEnd();
            string rule = new string('-', widths.Sum() + 2 * Math.Max(0, widths.Length - 1));
            List<string> lines = new List<string> { line(table[0]), rule };
            for (int r = 0; r < rows.Count; r++)
            {
                GroupRow group = Group(rows[r]);
                string sums = group == null ? "" : string.Join("  ", columns.Where(c => GroupCellText(group, c).Length > 0)
                    .Select(c => c.HeaderText + " " + GroupCellText(group, c)));
                lines.Add(group == null ? line(table[r + 1])
                    : new string(' ', 2 * group.Level) + GroupCaption(group) + (sums.Length > 0 ? "   " + sums : ""));
            }
            if (table.Count > rows.Count + 1)
            {
                lines.Add(rule);
                lines.Add(line(table[table.Count - 1]));
            }
            return lines;
        }
    }
}
