/*
 * The form works on one bank or cash book at a time, chosen in the book lookup, over the date
 * range above the grid. LoadLines fetches that book's statement lines from AccBank into the grid
 * and summary, and every action (import, map, unmap, auto-map, process) calls AccBank and then
 * reloads through LoadLines, so the screen always shows stored state. The books list filled on
 * load is the shared state that SelectedBook matches the lookup's Id against. Status strings
 * decide the cell colours, the summary counts and which lines may be posted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>The ledger's bank account: import, map and process the statement.
    /// Money in posts as receipts, money out as payments.</summary>
    public partial class frmBankStatements : XtraForm
    {
        private const string Title = "Bank Statements";

        /// <summary>
        /// Starts empty so SelectedBook finds nothing before Form_Load replaces the list.
        /// </summary>
        private List<AccBankAccountRow> books = new List<AccBankAccountRow>();

        public frmBankStatements()
        {
            InitializeComponent();
            // The default range runs from the 1st of the previous month to today; on the 17th of a
            // month it covers about six and a half weeks.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deFrom.DateTime = first.AddMonths(-1);
            deTo.DateTime = DateTime.Today;
            // Process itself does not check this right again, so the disabled button is the only
            // gate on this screen.
            btnProcess.Enabled = AccSession.Rights.AllowProcessing;
        }

        /// <summary>Processed or matched lines are green, mapped lines orange and
        /// the rest red, so the operator sees what still needs mapping.</summary>
        private void gvLines_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only Status cells are coloured; every other cell keeps the grid's default
            // appearance.
            if (e.Column.FieldName != "Status")
            {
                return;
            }
            string status = Convert.ToString(e.CellValue);
            // Any other value is red, including an empty or null status, since Convert.ToString
            // gives an empty string for null.
            e.Appearance.ForeColor = status == "Processed" || status == "Matched"
                ? Color.SeaGreen
                : status == "Mapped" ? Color.DarkOrange : Color.Firebrick;
        }

        /// <summary>
        /// Each click handler below calls one method; the designer file wires the events.
        /// </summary>
        private void btnMap_Click(object sender, EventArgs e) => MapSelected();

        private void btnUnmap_Click(object sender, EventArgs e) => UnmapSelected();

        private void btnAutoMap_Click(object sender, EventArgs e) => AutoMap();

        private void btnShow_Click(object sender, EventArgs e) => LoadLines();

        private void btnImportFile_Click(object sender, EventArgs e) => ImportFile();

        private void btnProcess_Click(object sender, EventArgs e) => Process();

        private void btnExport_Click(object sender, EventArgs e) => Export();

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void Form_Load(object sender, EventArgs e)
        {
            try
            {
                books = AccBank.ListBankAccounts(true);
                leBook.Properties.DataSource = books;
                if (books.Count > 0)
                {
                    // The default book wins, otherwise the first; the lookup's value member is Id,
                    // so the Id is assigned.
                    leBook.EditValue = (books.FirstOrDefault(b => b.IsDefault) ?? books[0]).Id;
                }

                leMapping.Properties.DataSource = AccBank.ListMappings();

                // With null the label shows only the guidance, so it is not blank when there is no
                // book.
                ShowSummary(null);
                if (books.Count > 0)
                {
                    LoadLines();
                }
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private AccBankAccountRow SelectedBook()
        {
            // The lookup's value is converted to int; an empty lookup or an Id not in books gives
            // null.
            return leBook.EditValue != null
                ? books.FirstOrDefault(b => b.Id == Convert.ToInt32(leBook.EditValue))
                : null;
        }

        private void ShowSummary(List<AccStatementLine> lines)
        {
            string message = "Import the statement, map each line to what it pays or "
                + "receives, then process the mapped lines. Money in posts as a "
                + "receipt, money out as a payment.";
            if (lines != null)
            {
                // Lines whose status is none of the four named strings count in the total but in
                // no bucket.
                message += string.Format(
                    "\n{0} line(s): {1} not mapped, {2} mapped, {3} processed or matched.",
                    lines.Count,
                    lines.Count(l => l.Status == "Not mapped"),
                    lines.Count(l => l.Status == "Mapped"),
                    lines.Count(l => l.Status == "Processed" || l.Status == "Matched"));
            }
            lblSummary.Text = message;
        }

        private void LoadLines()
        {
            AccBankAccountRow book = SelectedBook();
            // With no book the grid keeps whatever it showed before.
            if (book == null)
            {
                return;
            }
            try
            {
                // The book is queried by its GL account number, and .Date drops any time part from
                // the range.
                List<AccStatementLine> lines = AccBank.ListStatement(
                    book.AccountNumber, deFrom.DateTime.Date, deTo.DateTime.Date);
                gcLines.DataSource = lines;
                ShowSummary(lines);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private List<AccStatementLine> SelectedLines()
        {
            // GetSelectedRows gives row handles; the cast and null filter drop handles that are
            // not statement lines, such as group rows.
            return gvLines.GetSelectedRows()
                .Select(h => gvLines.GetRow(h) as AccStatementLine)
                .Where(l => l != null)
                .ToList();
        }

        /// <summary>Reads a CSV, or OFX / QFX, statement and loads it. Lines
        /// already on the statement are not loaded twice, and remembered
        /// descriptions map themselves straight away.</summary>
        private void ImportFile()
        {
            AccBankAccountRow book = SelectedBook();
            if (book == null)
            {
                AccUi.Info(this, Title, "Choose the bank or cash book first.");
                return;
            }

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Bank statements (*.csv;*.ofx;*.qfx;*.txt)|*.csv;*.ofx;*.qfx;*.txt"
                    + "|All files (*.*)|*.*";
                dialog.Title = "Bank statement for " + book.Name;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    string content = File.ReadAllText(dialog.FileName);
                    List<string> warnings = new List<string>();
                    string extension = Path.GetExtension(dialog.FileName).ToLowerInvariant();
                    // The OFX parser is chosen by extension or by a <STMTTRN> tag anywhere in the
                    // text, so OFX saved as .txt still parses as OFX; only the CSV parser fills
                    // warnings.
                    List<AccStatementImportLine> lines = extension == ".ofx" || extension == ".qfx"
                        || content.IndexOf("<STMTTRN>", StringComparison.OrdinalIgnoreCase) >= 0
                        ? AccBank.ParseOfx(content)
                        : AccBank.ParseStatementCsv(content, ref warnings);

                    // With no parsed lines, Min and Max throw, and the catch below shows that as
                    // an error; at most 10 warnings are listed.
                    if (!AccUi.Confirm(this, Title,
                        string.Format("Import {0} line(s) dated {1:yyyy-MM-dd} to {2:yyyy-MM-dd} into {3}? "
                            + "Money in {4:N2}, money out {5:N2}.{6}",
                            lines.Count,
                            lines.Min(l => l.Date), lines.Max(l => l.Date),
                            book.Name,
                            lines.Sum(l => l.MoneyIn), lines.Sum(l => l.MoneyOut),
                            warnings.Count == 0
                                ? string.Empty
                                : "\n\n" + string.Join("\n", warnings.Take(10)))))
                    {
                        return;
                    }

                    int skipped;
                    // skipped counts lines that were already on the statement and were not loaded
                    // again.
                    int imported = AccBank.ImportStatement(book.Id, lines, out skipped);
                    // Auto-mapping runs over the whole book after import, so remembered
                    // descriptions map the new lines.
                    int mapped = AccBank.AutoMap(book.AccountNumber);

                    // Show the period the statement covers, so what was just
                    // imported is on the screen.
                    deFrom.DateTime = lines.Min(l => l.Date);
                    // The range is set before LoadLines so the reload shows exactly the imported
                    // dates.
                    deTo.DateTime = lines.Max(l => l.Date);
                    LoadLines();
                    AccUi.Info(this, Title,
                        string.Format("{0} line(s) imported, {1} already there. "
                            + "{2} line(s) mapped from remembered descriptions.",
                            imported, skipped, mapped));
                }
                catch (Exception ex)
                {
                    AccUi.Error(this, Title, ex);
                }
            }
        }

        private void MapSelected()
        {
            // Only lines with no batch that are not reconciled can be mapped.
            List<AccStatementLine> lines = SelectedLines().Where(l =>
                !l.BatchId.HasValue && !l.Reconciled).ToList();
            if (lines.Count == 0 || leMapping.EditValue == null)
            {
                AccUi.Info(this, Title,
                    "Select unprocessed lines and choose what to map them to.");
                return;
            }
            try
            {
                int mapping = Convert.ToInt32(leMapping.EditValue);
                // MapLine's return values are summed per line, and the Remember box is passed for
                // every line.
                int applied = lines.Sum(l => AccBank.MapLine(
                    l.Id, mapping, chkRemember.Checked));
                LoadLines();
                // The count is appended after LoadLines because ShowSummary rewrites the whole
                // label.
                lblSummary.Text = lblSummary.Text
                    + string.Format("  ({0} line(s) mapped.)", applied);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void UnmapSelected()
        {
            try
            {
                // Unlike mapping, reconciled lines without a batch are unmapped too.
                foreach (AccStatementLine line in SelectedLines().Where(l => !l.BatchId.HasValue))
                {
                    AccBank.UnmapLine(line.Id);
                }
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            // Reloads after a failure too, so the grid shows the lines that were unmapped.
            LoadLines();
        }

        private void AutoMap()
        {
            AccBankAccountRow book = SelectedBook();
            if (book == null)
            {
                return;
            }
            try
            {
                int applied = AccBank.AutoMap(book.AccountNumber);
                LoadLines();
                AccUi.Info(this, Title, applied + " line(s) mapped from remembered descriptions.");
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void Process()
        {
            // Processing works the selected lines; with one line or none
            // selected it processes every mapped line on the grid.
            List<AccStatementLine> lines = SelectedLines();
            if (lines.Count <= 1)
            {
                // ToList copies the grid's list, so the filtering below never changes the grid's
                // data source.
                lines = (gcLines.DataSource as List<AccStatementLine>
                    ?? new List<AccStatementLine>()).ToList();
            }
            // Not mapped, processed and matched lines are dropped, so nothing posts twice from
            // this screen.
            lines = lines.Where(l => l.Status == "Mapped").ToList();
            if (lines.Count == 0)
            {
                AccUi.Info(this, Title, "There are no mapped lines to process.");
                return;
            }
            if (!AccUi.Confirm(this, Title,
                string.Format(
                    "Post {0} mapped line(s) to the ledger: money in {1:N2}, money out {2:N2}?",
                    lines.Count,
                    lines.Sum(l => l.MoneyIn), lines.Sum(l => l.MoneyOut))))
            {
                return;
            }

            // The wait cursor is reset in the catch and again after the balance refresh, on both
            // paths.
            Cursor = Cursors.WaitCursor;
            List<AccStatementProcessResult> results;
            try
            {
                // The user name and the year-end journal right go with the line ids.
                results = AccBank.ProcessStatementLines(
                    lines.Select(l => l.Id), AccSession.UserName,
                    AccSession.Rights.ProcYEJournals);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                AccUi.Error(this, Title, ex);
                return;
            }

            // Sub-ledger rows from every result are refreshed together; the returned strings name
            // balances that failed to update.
            List<string> refreshFailures = AccJournalPosting.RefreshMelvinixBalances(
                results.SelectMany(r => r.SubLedgerRows));
            Cursor = Cursors.Default;

            LoadLines();
            // A result without a BatchId counts as not posted; with 12 results and 2 lacking a
            // batch, the message reads 10 posted and lists 2 failures.
            List<AccStatementProcessResult> failed = results
                .Where(r => !r.BatchId.HasValue).ToList();
            // Each failure is shown with its line's description, found by StatementLineId in the
            // posted list, and at most 20 are listed.
            AccUi.Info(this, Title, string.Format(
                "{0} line(s) posted.{1}{2}",
                results.Count - failed.Count,
                failed.Count == 0
                    ? string.Empty
                    : string.Format("\n\n{0} could not be posted:\n{1}",
                        failed.Count,
                        string.Join("\n", failed.Take(20).Select(f =>
                            lines.First(l => l.Id == f.StatementLineId).Description
                            + ": " + f.Message))),
                refreshFailures.Count == 0
                    ? string.Empty
                    : "\n\nThese Melvinix balances could not be updated:\n"
                        + string.Join("\n", refreshFailures)));
        }

        private void Export()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel workbook (*.xlsx)|*.xlsx";
                // The suggested file name is the form title.
                dialog.FileName = Title;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The grid is written as currently shown, with its columns and footer sums.
                    gcLines.ExportToXlsx(dialog.FileName);
                }
            }
        }

    }
}
