// Stands in for DevExpress: the report (DevExpress.XtraReports.UI), printed as a text listing band by band.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Internal;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        private string document;
        private object currentRow;

        public List<Band> Bands { get; } = new List<Band>();

        public object DataSource { get; set; }

        public string DisplayName { get; set; }

        public DXFont Font { get; set; }

        public DXMargins Margins { get; set; }

        public int PageHeight { get; set; }

        public int PageWidth { get; set; }

        public DXPaperKind PaperKind { get; set; }

        public string Version { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        // The value of a field in the row being printed (null outside printing or if the field is missing).
        public object GetCurrentColumnValue(string fieldName)
        {
            return ReportScope.Field(currentRow, fieldName);
        }

        public void CreateDocument()
        {
            // Builds the listing as one string of text lines, where DevExpress creates drawn
            // pages.
            document = BuildDocument();
        }

        // Stand-in only: the text the preview lists, one line per printed line.
        public string GetDocumentText()
        {
            if (document == null)
            {
                CreateDocument();
            }
            return document;
        }

        private string BuildDocument()
        {
            var lines = new List<string>();
            bool blankFirst = false;
            Action<Band, ReportScope> print = (band, scope) =>
            {
                List<string> printed = PrintBand(band, scope);
                if (printed.Count > 0 && blankFirst && lines.Count > 0)
                {
                    lines.Add("");
                }
                lines.AddRange(printed);
                blankFirst = false;
            };

            List<object> all = ReadRows();
            // Only the first group header and the first detail band are used, while DevExpress
            // nests several group header bands by their Level.
            var header = Find<GroupHeaderBand>();
            var detail = Find<DetailBand>();
            List<string> groupFields = header == null ? new List<string>() : header.GroupFields.Select(g => g.FieldName).ToList();
            List<string> sortFields = detail == null ? new List<string>() : detail.SortFields.Select(g => g.FieldName).ToList();
            all = Sort(all, groupFields.Concat(sortFields).ToList());
            var report = new ReportScope(all.FirstOrDefault(), all, all);

            print(Find<TopMarginBand>(), report);
            // The page header and footer print once for the whole listing, while DevExpress
            // repeats them on every page.
            print(Find<PageHeaderBand>(), report);
            foreach (List<object> group in SplitGroups(all, groupFields))
            {
                blankFirst = header != null;
                print(header, new ReportScope(group[0], group, all));
                foreach (object row in group)
                {
                    print(detail, new ReportScope(row, group, all));
                }
                print(Find<GroupFooterBand>(), new ReportScope(group[group.Count - 1], group, all));
            }
            var end = new ReportScope(all.LastOrDefault(), all, all);
            blankFirst = true;
            print(Find<ReportFooterBand>(), end);
            blankFirst = true;
            print(Find<PageFooterBand>(), end);
            print(Find<BottomMarginBand>(), end);
            currentRow = null;
            return string.Join(Environment.NewLine, lines);
        }

        private List<string> PrintBand(Band band, ReportScope scope)
        {
            var printed = new List<string>();
            if (band == null)
            {
                return printed;
            }
            currentRow = scope.Row;
            // BeforePrint handlers restyle the row's labels before they are read.
            var detail = band as DetailBand;
            // Only the detail band raises BeforePrint here; DevExpress raises it for every band
            // and for the controls too.
            if (detail != null && !detail.RaiseBeforePrint())
            {
                return printed;
            }
            var cells = new List<TextLayout.Cell>();
            foreach (XRControl control in band.Controls.Where(c => c.Visible))
            {
                string text = control.PrintText(scope);
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                string alignment = control.TextAlignment.ToString();
                cells.Add(new TextLayout.Cell
                {
                    X = control.LocationFloat.X,
                    Y = control.LocationFloat.Y,
                    Width = control.SizeF.Width,
                    PadLeft = control.Padding.Left,
                    PadRight = control.Padding.Right,
                    Align = alignment.EndsWith("Left") ? -1 : alignment.EndsWith("Right") ? 1 : 0,
                    Text = text
                });
            }
            printed.AddRange(TextLayout.Lines(cells));
            return printed;
        }

        private T Find<T>() where T : Band
        {
            return Bands.OfType<T>().FirstOrDefault();
        }

        // No data source prints the detail band once, as DevExpress does; a list prints it per row.
        private List<object> ReadRows()
        {
            object source = DataSource;
            var listSource = source as IListSource;
            if (listSource != null)
            {
                source = listSource.GetList();
            }
            if (source == null)
            {
                return new List<object> { null };
            }
            var rows = source as IEnumerable;
            return rows == null ? new List<object> { source } : rows.Cast<object>().ToList();
        }

        private static List<object> Sort(List<object> rows, List<string> fields)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (string field in fields)
            {
                sorted = sorted == null
                    ? rows.OrderBy(r => ReportScope.Field(r, field), Comparer<object>.Default)
                    : sorted.ThenBy(r => ReportScope.Field(r, field), Comparer<object>.Default);
            }
            return sorted == null ? rows : sorted.ToList();
        }

        private static IEnumerable<List<object>> SplitGroups(List<object> rows, List<string> fields)
        {
            var group = new List<object>();
            object[] key = null;
            foreach (object row in rows)
            {
                object[] rowKey = fields.Select(f => ReportScope.Field(row, f)).ToArray();
                if (key != null && !rowKey.SequenceEqual(key))
                {
                    yield return group;
                    group = new List<object>();
                }
                key = rowKey;
                group.Add(row);
            }
            if (group.Count > 0)
            {
                yield return group;
            }
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report, bool createDocument)
        {
            this.report = report;
            if (createDocument)
            {
                report.CreateDocument();
            }
        }

        // The look and feel is accepted and ignored: the preview is a plain window.
        public void ShowPreviewDialog(IWin32Window owner, object lookAndFeel)
        {
            PreviewWindow.ShowText(owner, report.DisplayName, report.GetDocumentText());
        }

        public void Dispose()
        {
        }
    }
}
