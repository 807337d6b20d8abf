// Stands in for DevExpress: the grid control, a DataGridView host that shows, exports and prints its view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Internal;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize, IPrintLines
    {
        private object dataSource;
        private BaseView mainView;
        private GridControl detail;
        private int initLevel;

        public GridControl()
        {
            Grid = new GridSurface();
            Footer = new FooterStrip { Dock = DockStyle.Bottom, Height = Font.Height + 8, Visible = false };
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(Footer);
            Controls.Add(Grid);
            Grid.BringToFront();
            Grid.Reset += (s, e) => View?.OnGridReset();
            Grid.CurrentCellChanged += (s, e) => View?.OnCurrentCellChanged();
            Grid.CellBeginEdit += (s, e) => View?.OnCellBeginEdit(e);
            Grid.CellValueChanged += (s, e) => View?.OnCellValueChanged(e);
            Grid.CellEndEdit += (s, e) => View?.OnCellEndEdit(e);
            Grid.CellMouseClick += (s, e) => View?.OnCellMouseClick(e);
            Grid.CellDoubleClick += (s, e) => View?.OnCellDoubleClick(e);
            Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
            Grid.CellPainting += (s, e) => View?.OnCellPainting(e);
            Grid.RowPostPaint += (s, e) => View?.OnRowPostPaint(e);
            Grid.Scroll += (s, e) => View?.OnScroll(e);
            Grid.KeyDown += (s, e) => View?.OnKeyDown(e);
            Grid.ColumnWidthChanged += (s, e) => View?.OnColumnWidthChanged(e);
            Footer.Paint += (s, e) => View?.OnFooterPaint(e);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value)
                {
                    return;
                }
                mainView?.Detach();
                mainView = value;
                mainView?.Attach(this);
                if (mainView is GridView view)
                {
                    view.FocusedRowChanged += (s, e) => ShowDetail();
                }
            }
        }

        // The first detail level shows the focused row's relation in a pane below the rows, where
        // the real grid opens the row in place.
        private void ShowDetail()
        {
            GridLevelNode node = LevelTree.Nodes.FirstOrDefault();
            if (node == null || !(node.LevelTemplate is GridView template))
            {
                return;
            }
            if (detail == null)
            {
                detail = new GridControl { Dock = DockStyle.Bottom, Height = 160 };
                Controls.Add(detail);
                Grid.BringToFront();
                detail.MainView = template;
            }
            object row = View?.GetFocusedRow();
            detail.DataSource = row?.GetType().GetProperty(node.RelationName)?.GetValue(row);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        internal GridSurface Grid { get; }

        internal Control Footer { get; }

        internal bool Initializing => initLevel > 0;

        private GridView View => mainView as GridView;

        public void BeginInit() => initLevel++;

        public void EndInit()
        {
            if (initLevel > 0 && --initLevel == 0)
            {
                mainView?.Rebuild();
            }
        }

        // Re-reads the bound list after code added or removed items.
        public void RefreshDataSource() => View?.RefreshData();

        /// <summary>
        /// Shows the view's rows as plain text lines in a preview window, unlike DevExpress, which
        /// opens a print preview of the laid-out grid.
        /// </summary>
        public void ShowPrintPreview() =>
            PreviewWindow.ShowText(FindForm(), FindForm()?.Text, string.Join(Environment.NewLine, PrintLines()));

        public void ExportToCsv(string filePath)
        {
            StringBuilder text = new StringBuilder();
            GridView view = View;
            List<GridColumn> columns = view?.ExportColumns() ?? new List<GridColumn>();
            text.AppendLine(string.Join(",", columns.Select(c => Csv(c.HeaderText))));
            foreach (int handle in view?.DataHandles() ?? Enumerable.Empty<int>())
            {
                text.AppendLine(string.Join(",", columns.Select(c => Csv(view.GetDisplayText(handle, c)))));
            }
            File.WriteAllText(filePath, text.ToString(), new UTF8Encoding(true));
        }

        // One worksheet: captions in bold, then the rows; numbers and dates keep their type and get
        // a number format like the column's display format.
        public void ExportToXlsx(string filePath)
        {
            GridView view = View;
            List<GridColumn> columns = view?.ExportColumns() ?? new List<GridColumn>();
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                for (int c = 0; c < columns.Count; c++)
                {
                    IXLCell cell = sheet.Cell(1, c + 1);
                    cell.Value = columns[c].HeaderText;
                    cell.Style.Font.Bold = true;
                    sheet.Column(c + 1).Width = Math.Max(8, Math.Min(60, columns[c].Width / 7.0));
                }
                int row = 2;
                foreach (int handle in view?.DataHandles() ?? Enumerable.Empty<int>())
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        WriteCell(sheet.Cell(row, c + 1), view.ExportValue(handle, columns[c]), columns[c]);
                    }
                    row++;
                }
                book.SaveAs(filePath);
            }
        }

        IEnumerable<string> IPrintLines.PrintLines() => PrintLines();

        private IEnumerable<string> PrintLines() => View?.PrintLines() ?? Enumerable.Empty<string>();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mainView?.Detach();
            }
            base.Dispose(disposing);
        }

        private static string Csv(string text)
        {
            text = text ?? "";
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        private static void WriteCell(IXLCell cell, object value, GridColumn column)
        {
            if (value is DateTime date)
            {
                cell.Value = date;
                cell.Style.NumberFormat.Format = date.TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm";
            }
            else if (value is bool flag)
            {
                cell.Value = flag;
            }
            else if (value is string text)
            {
                cell.Value = text;
            }
            else if (value != null)
            {
                cell.Value = Convert.ToDouble(value);
                string format = ExcelFormat(column.DisplayFormat.FormatString);
                if (format != null)
                {
                    cell.Style.NumberFormat.Format = format;
                }
            }
        }

        // "N2", "{0:N2}" or "n02" become "#,##0.00"; "F2" becomes "0.00"; other formats stay General.
        private static string ExcelFormat(string format)
        {
            Match match = Regex.Match(format ?? "", @"^(?:\{0:)?([NnFf])(\d*)\}?$");
            if (!match.Success)
            {
                return null;
            }
            int digits = match.Groups[2].Value.Length == 0 ? 2 : int.Parse(match.Groups[2].Value);
            string integer = char.ToUpperInvariant(match.Groups[1].Value[0]) == 'N' ? "#,##0" : "0";
            return digits == 0 ? integer : integer + "." + new string('0', digits);
        }

        // The DataGridView the view fills in; double-buffered, with DevExpress-like defaults.
        internal sealed class GridSurface : DataGridView
        {
            // Mono's DataGridView moves its current cell to the first row whenever its handle is
            // created or its binding context changes; the view ignores that and restores its focus.
            internal bool Resetting { get; private set; }

            internal event EventHandler Reset;

            public GridSurface()
            {
                DoubleBuffered = true;
                Dock = DockStyle.Fill;
                BorderStyle = BorderStyle.None;
                BackgroundColor = SystemColors.Window;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                MultiSelect = false;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                RowHeadersWidth = 24;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                DefaultCellStyle.SelectionBackColor = Color.FromArgb(204, 228, 247);
                DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                DataError += (s, e) => e.ThrowException = false;
            }

            protected override void OnHandleCreated(EventArgs e)
            {
                Guard(() => base.OnHandleCreated(e));
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                Guard(() => base.OnBindingContextChanged(e));
            }

            private void Guard(Action action)
            {
                bool outer = !Resetting;
                Resetting = true;
                try
                {
                    action();
                }
                finally
                {
                    if (outer)
                    {
                        Resetting = false;
                    }
                }
                if (outer)
                {
                    Reset?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        // The footer: the view paints the column summaries under their columns.
        internal sealed class FooterStrip : Control
        {
            public FooterStrip()
            {
                DoubleBuffered = true;
                BackColor = SystemColors.Control;
            }
        }
    }
}
