// Stands in for DevExpress: the grid view's in-cell editing and its mouse and keyboard handling.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private Control overlay;
        private int overlayHandle;
        private GridColumn overlayColumn;
        private object overlayStart;
        private bool overlayChanged;
        private Func<object> overlayValue;
        private Action<object> overlayShow;
        private bool cancelRequested;
        private RepositoryItemDateEdit dateItem;

        // Commits the open editor to the row object.
        public void CloseEditor()
        {
            CloseOverlay(true);
            if (Ready && Dgv.IsCurrentCellInEditMode)
            {
                Dgv.EndEdit();
            }
        }

        /// <summary>
        /// Here it only closes the editor; DevExpress's UpdateCurrentRow also validates the row and
        /// ends its edit in the data source.
        /// </summary>
        public void UpdateCurrentRow() => CloseEditor();

        // Drops the open editor and shows the row's stored values again.
        public void CancelUpdateCurrentRow()
        {
            cancelRequested = true;
            CloseOverlay(false);
            if (Ready && Dgv.IsCurrentCellInEditMode)
            {
                Sync(() => { Dgv.CancelEdit(); Dgv.EndEdit(); });
            }
            RefreshRow(focused);
        }

        public void ShowEditor()
        {
            if (Ready && focused >= 0)
            {
                FocusedColumn = FocusedColumn;
                Dgv.Focus();
                Dgv.BeginEdit(true);
            }
        }

        private GridColumn ColumnAt(int index) => index >= 0 && index < Dgv.Columns.Count ? Dgv.Columns[index].Tag as GridColumn : null;

        private bool AllowEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        private static bool SameValue(object a, object b) => Equals(a, b) || (a != null && b != null && Key(a) == Key(b));

        // Puts the grid's current cell back on the focused row after the grid moved it itself.
        internal void OnGridReset()
        {
            int row = RowOfHandle(focused);
            DataGridViewColumn shown = DgvColumn(focusedColumn);
            int column = Dgv.Rows.Count != rows.Count ? -1 : shown != null && shown.Visible ? shown.Index : CurrentColumnIndex();
            if (row >= 0 && column >= 0 && Dgv.CurrentCellAddress != new Point(column, row))
            {
                Sync(() => Dgv.CurrentCell = Dgv[column, row]);
            }
        }

        internal void OnCurrentCellChanged()
        {
            if (syncing == 0 && !Dgv.Resetting)
            {
                Point cell = Dgv.CurrentCellAddress;
                focusedColumn = ColumnAt(cell.X) ?? focusedColumn;
                SetFocused(HandleAt(cell.Y));
            }
        }

        internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (syncing > 0)
            {
                return;
            }
            if (handle < 0 || column == null || !CanEdit(column) || !AllowEditor())
            {
                e.Cancel = true;
                return;
            }
            RepositoryItem item = GetEditor(handle, column);
            EditorKind kind = KindOf(item, column);
            if (kind != EditorKind.Text)
            {
                e.Cancel = true;
                if (kind != EditorKind.Check)
                {
                    OpenOverlay(handle, column, item);
                }
            }
        }

        // The cell holds the typed text; it is converted to the property's type here. Text that
        // does not convert leaves the old value, and an unchanged value raises nothing.
        internal void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            object row = GetRow(handle);
            PropertyDescriptor property = Property(row, column?.FieldName);
            object value;
            if (syncing > 0 || property == null)
            {
                return;
            }
            // Text that fails conversion is dropped silently here, while DevExpress keeps the
            // editor open and reports an invalid value.
            if (TryCoerce(Dgv[e.ColumnIndex, e.RowIndex].Value, property.PropertyType, out value)
                && !SameValue(value, property.GetValue(row)))
            {
                SetValue(handle, column, column.FieldName, value);
            }
            else
            {
                RefreshRow(handle);
            }
        }

        // The committed cell shows its value formatted once the text box has closed.
        internal void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (syncing == 0)
            {
                RefreshRow(HandleAt(e.RowIndex));
            }
        }

        internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left)
            {
                return;
            }
            // Both events get argument objects with no row, column or location, unlike DevExpress,
            // where they carry the row handle and hit details.
            RowClick?.Invoke(this, new RowClickEventArgs());
            RowCellClick?.Invoke(this, new RowCellClickEventArgs());
            if (column == null)
            {
                ToggleSelected(handle);
            }
            else if (handle >= 0 && CanEdit(column) && KindOf(GetEditor(handle, column), column) == EditorKind.Check)
            {
                ToggleCheck(handle, column);
            }
            else if (handle >= 0 && CanEdit(column) && !Dgv.IsCurrentCellInEditMode && overlay == null)
            {
                Dgv.BeginEdit(true);
            }
        }

        internal void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Handlers get EventArgs.Empty, so code that casts e to DXMouseEventArgs to find
                // the click point gets null here; DevExpress passes mouse arguments.
                DoubleClick?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (RowCellStyle == null || handle < 0 || column == null)
            {
                return;
            }
            Color fore = e.CellStyle.ForeColor.IsEmpty ? Dgv.ForeColor : e.CellStyle.ForeColor;
            Font font = e.CellStyle.Font ?? Dgv.Font;
            AppearanceObject appearance = new AppearanceObject { ForeColor = fore, Font = font };
            RowCellStyle(this, new RowCellStyleEventArgs(handle, column, GetRowCellValue(handle, column), appearance));
            // Only fore colour, font and, when Options.UseBackColor is set, back colour of the
            // handler's appearance reach the cell; DevExpress applies the whole appearance.
            if (appearance.ForeColor != fore)
            {
                e.CellStyle.ForeColor = appearance.ForeColor;
                e.CellStyle.SelectionForeColor = appearance.ForeColor;
            }
            if (appearance.Font != font)
            {
                e.CellStyle.Font = appearance.Font;
            }
            if (appearance.Options.UseBackColor)
            {
                e.CellStyle.BackColor = appearance.BackColor;
            }
        }

        internal void OnScroll(ScrollEventArgs e)
        {
            CloseOverlay(true);
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                grid.Footer.Invalidate();
                LeftCoordChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // A width the user dragged is kept for later layouts.
        internal void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            if (syncing == 0 && column != null && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
            {
                column.StoreWidth(e.Column.Width);
            }
            CloseOverlay(true);
            grid.Footer.Invalidate();
        }

        // Space ticks a check box (F2 or typing opens the other editors).
        internal void OnKeyDown(KeyEventArgs e)
        {
            int handle = HandleAt(Dgv.CurrentCellAddress.Y);
            GridColumn column = ColumnAt(Dgv.CurrentCellAddress.X);
            if (e.KeyCode != Keys.Space || handle < 0)
            {
                return;
            }
            if (column == null)
            {
                ToggleSelected(handle);
                e.Handled = true;
            }
            else if (CanEdit(column) && KindOf(GetEditor(handle, column), column) == EditorKind.Check)
            {
                ToggleCheck(handle, column);
                e.Handled = true;
            }
        }

        private void ToggleSelected(int handle)
        {
            if (handle >= 0 && OptionsSelection.CheckBoxes)
            {
                if (!checkedRows.Remove(handle))
                {
                    checkedRows.Add(handle);
                }
                RefreshRow(handle);
            }
        }

        // CellValueChanging comes first; a handler that calls CancelUpdateCurrentRow keeps the value.
        private void ToggleCheck(int handle, GridColumn column)
        {
            if (!AllowEditor())
            {
                return;
            }
            bool value = !ToBool(GetRowCellValue(handle, column));
            cancelRequested = false;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(handle, column, value));
            if (cancelRequested)
            {
                cancelRequested = false;
                RefreshRow(handle);
                return;
            }
            SetValue(handle, column, column.FieldName, value);
        }

        // The editor's own events (ButtonClick, CloseUp) reach the item's handlers with the editor
        // as sender; its value is written to the row when it closes.
        private void OpenOverlay(int handle, GridColumn column, RepositoryItem item)
        {
            CloseOverlay(true);
            DataGridView dgv = Dgv;
            DataGridViewColumn shown = DgvColumn(column);
            int row = RowOfHandle(handle);
            Rectangle bounds = shown == null || row < 0 ? Rectangle.Empty : dgv.GetCellDisplayRectangle(shown.Index, row, false);
            if (bounds.Width < 8 || bounds.Height < 4)
            {
                return;
            }
            // A date column without an editor of its own gets a plain date editor.
            dateItem = dateItem ?? new RepositoryItemDateEdit();
            Control editor = (item ?? dateItem).CreateEditor();
            IEditValueControl edit = (IEditValueControl)editor;
            object value = GetRowCellValue(handle, column);
            Sync(() => edit.EditValue = value);
            overlay = editor;
            overlayHandle = handle;
            overlayColumn = column;
            overlayStart = value;
            overlayChanged = false;
            overlayValue = () => edit.EditValue;
            overlayShow = v => Sync(() => edit.EditValue = v);
            edit.EditValueChanged += (s, e) => OverlayChanged(handle, column);
            if (editor is ComboBox box)
            {
                box.DropDownClosed += (s, e) => EndOverlayLater(editor, true);
            }
            if (editor is DateTimePicker picker)
            {
                picker.CloseUp += (s, e) => EndOverlayLater(editor, true);
            }
            editor.Bounds = bounds;
            editor.Font = dgv.Font;
            dgv.Controls.Add(editor);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    EndOverlayLater(editor, e.KeyCode == Keys.Enter);
                }
            };
            editor.Leave += (s, e) => EndOverlayLater(editor, true);
            editor.Focus();
            if (editor is ComboBox dropDown)
            {
                dropDown.DroppedDown = true;
            }
        }

        private void OverlayChanged(int handle, GridColumn column)
        {
            if (syncing == 0 && overlay != null)
            {
                overlayChanged = true;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(handle, column, overlayValue()));
            }
        }

        // Closing waits until the current event has finished with the editor control.
        private void EndOverlayLater(Control editor, bool commit)
        {
            DataGridView dgv = Dgv;
            if (overlay != editor)
            {
                return;
            }
            if (dgv.IsHandleCreated && !dgv.IsDisposed)
            {
                dgv.BeginInvoke((Action)(() =>
                {
                    if (overlay == editor)
                    {
                        CloseOverlay(commit);
                    }
                }));
            }
            else
            {
                CloseOverlay(commit);
            }
        }

        private void CloseOverlay(bool commit)
        {
            Control editor = overlay;
            if (editor == null)
            {
                return;
            }
            object value = overlayValue();
            bool changed = overlayChanged && !SameValue(value, overlayStart);
            overlay = null;
            overlayValue = null;
            overlayShow = null;
            if (editor.ContainsFocus && Dgv != null)
            {
                Dgv.Focus();
            }
            editor.Parent?.Controls.Remove(editor);
            editor.Dispose();
            if (commit && changed)
            {
                SetValue(overlayHandle, overlayColumn, overlayColumn.FieldName, value);
            }
        }
    }
}
