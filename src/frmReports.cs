/*
 * Builds a tabbed reports window and fills only the tabs the current user's rights allow; pages
 * the user may not see are removed and disposed during construction. Each report tab follows the
 * same path: date or year criteria feed an AccReports query, and the result is bound to that tab's
 * grid through Run, which shows a wait cursor and reports errors. Print preview either builds an
 * XtraReport from a fresh query, or prints the grid directly. Export always writes the grid's
 * current contents. Double-clicking a row opens the matching GL account, or a transaction trace
 * for VAT detail rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using NortaBex.Classes;
using NortaBex.Reports;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Trial balance, income statement and balance sheet, with print preview and export.
    /// </summary>
    public partial class frmReports : XtraForm
    {
        /// <summary>
        /// Caption for every error dialog raised by Run and Preview.
        /// </summary>
        private const string Title = "Reports";

        /// <summary>
        /// Bundles of each page's controls, so Run and Export can serve any tab; the other report
        /// fields below follow the same pattern.
        /// </summary>
        private readonly ReportTab tbTab;
        private readonly ReportTab incTab;
        private readonly ReportTab balTab;
        private readonly ReportTab vatTab;
        private readonly ReportTab monTab;
        private readonly ReportTab intTab;

        /// <summary>
        /// Opens the report form. Tabs are shown only for the reports the user's rights allow, and the
        /// dates default to the current month for the trial balance, the financial year so far for the
        /// income statement and today for the balance sheet.
        /// </summary>
        public frmReports()
        {
            // Must run first, because the ReportTab initializers below read the designer-created
            // controls and would otherwise capture nulls.
            InitializeComponent();

            tbTab = new ReportTab { Page = pageTb, Criteria = flpTbCriteria, Grid = gcTb, View = gvTb };
            incTab = new ReportTab { Page = pageInc, Criteria = flpIncCriteria, Grid = gcInc, View = gvInc };
            balTab = new ReportTab { Page = pageBal, Criteria = flpBalCriteria, Grid = gcBal, View = gvBal };
            vatTab = new ReportTab { Page = pageVat, Criteria = flpVatCriteria, Grid = gcVat, View = gvVat };
            monTab = new ReportTab { Page = pageMon, Criteria = flpMonCriteria, Grid = gcMon, View = gvMon };
            intTab = new ReportTab { Page = pageInt, Criteria = flpIntCriteria, Grid = gcInt, View = gvInt };

            var rights = AccSession.Rights;
            var isMaster = rights.IsMaster;
            // Example: on 2024-03-15 this is 2024-03-01, and AddMonths(1).AddDays(-1) below gives
            // 2024-03-31, the last day of the month.
            var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // When the financial year start can't be found, the income statement falls back to
            // starting on the first of the current month.
            var yearStart = AccReports.YearStart(DateTime.Today) ?? firstOfMonth;

            // A master user passes every check; otherwise each tab needs its own right.
            if (isMaster || rights.RepTrialBalance)
                AddTrialBalance(firstOfMonth, firstOfMonth.AddMonths(1).AddDays(-1));
            else
                RemovePage(pageTb);

            if (isMaster || rights.RepIncomeStatement)
                AddIncomeStatement(yearStart, DateTime.Today);
            else
                RemovePage(pageInc);

            if (isMaster || rights.RepBalanceSheet)
                AddBalanceSheet(DateTime.Today);
            else
                RemovePage(pageBal);

            if (isMaster || rights.RepTaxReport)
                AddVatReturn(firstOfMonth, firstOfMonth.AddMonths(1).AddDays(-1));
            else
                RemovePage(pageVat);

            // Monthly analysis and the GL data tab share this rule, so a user sees both or
            // neither.
            if (isMaster || rights.RepGL || rights.GLView)
                AddMonthlyAnalysis();
            else
                RemovePage(pageMon);

            if (isMaster || rights.RepGL || rights.AllowProcessing)
                AddIntegrity();
            else
                RemovePage(pageInt);

            if (isMaster || rights.RepGL || rights.GLView)
                ctrlGLData.Start();
            else
                RemovePage(pageGLData);

            // Every page was removed, so the label explaining the missing rights is shown in place
            // of the empty tab control.
            if (tabs.TabPages.Count == 0)
                lblNoRights.Visible = true;
        }

        /// <summary>
        /// A removed page is no longer a child of the form, so disposing the form would not release
        /// it; it is disposed here.
        /// </summary>
        private void RemovePage(XtraTabPage page)
        {
            tabs.TabPages.Remove(page);
            page.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared refresh wrapper: runs the tab-specific loader, sizes columns to the new data, and
        /// turns any exception into an error dialog. The finally block restores the cursor on both
        /// paths.
        /// </summary>
        private void Run(ReportTab tab, Action<ReportTab> refresh)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                refresh(tab);
                tab.View.BestFitColumns();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds and renders the report under a wait cursor; on failure it returns before any
        /// preview window opens.
        /// </summary>
        private void Preview(Func<XtraReport> build)
        {
            Cursor = Cursors.WaitCursor;
            XtraReport report = null;
            try
            {
                report = build();
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                // A report that was built but did not render is disposed here, as no preview takes it.
                report?.Dispose();
                AccUi.Error(this, Title, ex);
                return;
            }
            finally
            {
                // Runs before the modal preview opens, so the cursor is normal while the user
                // reads the preview.
                Cursor = Cursors.Default;
            }

            // The report and print tool are disposed when the preview dialog closes.
            using (report)
            using (var printTool = new ReportPrintTool(report, false))
                printTool.ShowPreviewDialog(FindForm(), LookAndFeel);
        }

        /// <summary>
        /// Exports the grid as shown, including its grouping, filtering and hidden columns. The
        /// default file name is the tab caption, for example "Trial Balance".
        /// </summary>
        private void Export(ReportTab tab)
        {
            using (var dlg = new SaveFileDialog
            {
                Filter = "Excel workbook (*.xlsx)|*.xlsx|CSV file (*.csv)|*.csv",
                FileName = tab.Page.Text
            })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Only a name ending in .csv, in any case, gives CSV; any other name is written as
                // xlsx.
                if (dlg.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                    tab.Grid.ExportToCsv(dlg.FileName);
                else
                    tab.Grid.ExportToXlsx(dlg.FileName);
            }
        }

        /// <summary>
        /// Used by every grid that has an AccountNumber field. A blank cell, or a number not found
        /// in the full account list, does nothing.
        /// </summary>
        private void OpenAccount(GridView view)
        {
            var number = view.GetFocusedRowCellValue("AccountNumber") as string;
            if (string.IsNullOrWhiteSpace(number)) return;

            var account = GLAccounts.ListAccounts().FirstOrDefault(a => a.GLAccountNo == number);
            if (account == null) return;

            using (var frm = new frmGLViewAccount { SelAccount = account })
                frm.ShowDialog(this);
        }

        // ---------------------------------------------------------------- trial balance

        private void AddTrialBalance(DateTime from, DateTime to)
        {
            dteTbFrom.DateTime = from;
            dteTbTo.DateTime = to;
        }

        private void RefreshTrialBalance(ReportTab t)
        {
            // .Date drops any time part, so the whole From and To days are included as dates.
            var rows = AccReports.TrialBalance(dteTbFrom.DateTime.Date, dteTbTo.DateTime.Date);
            t.Grid.DataSource = rows;
        }

        private void btnTbRefresh_Click(object sender, EventArgs e) => Run(tbTab, RefreshTrialBalance);

        /// <summary>
        /// Dates are read at click time, and the report runs its own query, so it prints without a
        /// Refresh and doesn't use the grid's rows.
        /// </summary>
        private void btnTbPrint_Click(object sender, EventArgs e)
        {
            var from = dteTbFrom.DateTime.Date;
            var to = dteTbTo.DateTime.Date;
            Preview(() =>
            {
                var report = new rptTrialBalance();
                report.Bind(AccCompanyInfo.Load(), from, to, AccReports.TrialBalance(from, to), AccSession.UserName);
                return report;
            });
        }

        private void btnTbExport_Click(object sender, EventArgs e) => Export(tbTab);

        private void gvTb_DoubleClick(object sender, EventArgs e) => OpenAccount(gvTb);

        // ---------------------------------------------------------------- income statement

        private void AddIncomeStatement(DateTime from, DateTime to)
        {
            dteIncFrom.DateTime = from;
            dteIncTo.DateTime = to;
        }

        private void RefreshIncomeStatement(ReportTab t)
        {
            var from = dteIncFrom.DateTime.Date;
            var to = dteIncTo.DateTime.Date;
            // The comparison uses the same dates one year back; for example, 2024-02-29 becomes
            // 2023-02-28 through AddYears.
            DateTime? compareFrom = chkIncCompare.Checked ? (DateTime?)from.AddYears(-1) : null;
            DateTime? compareTo = chkIncCompare.Checked ? (DateTime?)to.AddYears(-1) : null;
            t.Grid.DataSource = AccReports.IncomeStatement(from, to, compareFrom, compareTo);
            // Columns is indexed by field name here. The comparison column is hidden unless it is
            // requested.
            t.View.Columns["Comparative"].Visible = chkIncCompare.Checked;
        }

        private void btnIncRefresh_Click(object sender, EventArgs e) => Run(incTab, RefreshIncomeStatement);

        private void btnIncPrint_Click(object sender, EventArgs e)
        {
            var from = dteIncFrom.DateTime.Date;
            var to = dteIncTo.DateTime.Date;
            var compare = chkIncCompare.Checked;
            // The summary checkbox means categories only, so detailed is its inverse.
            var detailed = !chkIncSummary.Checked;
            Preview(() =>
            {
                DateTime? compareFrom = compare ? (DateTime?)from.AddYears(-1) : null;
                DateTime? compareTo = compare ? (DateTime?)to.AddYears(-1) : null;
                var report = new rptIncomeStatement();
                report.Bind(AccCompanyInfo.Load(), from, to, compareFrom, compareTo,
                    AccReports.IncomeStatement(from, to, compareFrom, compareTo), detailed, AccSession.UserName);
                return report;
            });
        }

        private void btnIncExport_Click(object sender, EventArgs e) => Export(incTab);

        private void gvInc_DoubleClick(object sender, EventArgs e) => OpenAccount(gvInc);

        private void gvInc_CustomColumnSort(object sender, CustomColumnSortEventArgs e) => SortSections(gvInc, e);

        // ---------------------------------------------------------------- balance sheet

        private void AddBalanceSheet(DateTime asAt)
        {
            dteBalAt.DateTime = asAt;
        }

        private void RefreshBalanceSheet(ReportTab t)
        {
            var at = dteBalAt.DateTime.Date;
            // Example: an as-at date of 2024-06-30 compares against 2023-06-30. Null means no
            // comparison.
            DateTime? comparative = chkBalCompare.Checked ? (DateTime?)at.AddYears(-1) : null;
            t.Grid.DataSource = AccReports.BalanceSheet(at, comparative);
            t.View.Columns["Comparative"].Visible = chkBalCompare.Checked;
        }

        private void btnBalRefresh_Click(object sender, EventArgs e) => Run(balTab, RefreshBalanceSheet);

        private void btnBalPrint_Click(object sender, EventArgs e)
        {
            var at = dteBalAt.DateTime.Date;
            var compare = chkBalCompare.Checked;
            var detailed = !chkBalSummary.Checked;
            Preview(() =>
            {
                DateTime? comparative = compare ? (DateTime?)at.AddYears(-1) : null;
                var report = new rptBalanceSheet();
                report.Bind(AccCompanyInfo.Load(), at, comparative, AccReports.BalanceSheet(at, comparative),
                    detailed, AccSession.UserName);
                return report;
            });
        }

        private void btnBalExport_Click(object sender, EventArgs e) => Export(balTab);

        private void gvBal_DoubleClick(object sender, EventArgs e) => OpenAccount(gvBal);

        private void gvBal_CustomColumnSort(object sender, CustomColumnSortEventArgs e) => SortSections(gvBal, e);

        /// <summary>
        /// Puts the income statement and balance sheet sections in their own order.
        /// </summary>
        private static void SortSections(GridView view, CustomColumnSortEventArgs e)
        {
            // Only grouping by Section is overridden. Categories and accounts keep the grid's
            // default order.
            if (e.Column.FieldName != "Section") return;
            // Sections are ordered by their SectionOrder value, not by name. Convert.ToInt32 turns
            // a null cell into 0, which sorts first.
            var a = Convert.ToInt32(view.GetListSourceRowCellValue(e.ListSourceRowIndex1, "SectionOrder"));
            var b = Convert.ToInt32(view.GetListSourceRowCellValue(e.ListSourceRowIndex2, "SectionOrder"));
            e.Result = a.CompareTo(b);
            e.Handled = true;
        }

        // ---------------------------------------------------------------- VAT return

        private void AddVatReturn(DateTime from, DateTime to)
        {
            var config = AccSetupDL.GetConfig();
            // A missing config, or a period of zero or less, falls back to 2 months. Example: from
            // 2024-03-01 with a period of 2 gives a To date of 2024-04-30.
            var period = config != null && config.VatPeriodMonths > 0 ? config.VatPeriodMonths : 2;
            dteVatFrom.DateTime = from;
            dteVatTo.DateTime = from.AddMonths(period).AddDays(-1);
            lblVatNote.Text = "Output tax comes from sales, credit notes and IBTs, input tax from GRVs, CCVs " +
                              "and supplier documents. The VAT period is " + period + " month(s) (accounting " +
                              "settings).";
        }

        private void RefreshVatReturn(ReportTab t)
        {
            t.Grid.DataSource = AccReports.VatReturn(dteVatFrom.DateTime.Date, dteVatTo.DateTime.Date);
            // The detail grid isn't part of vatTab, so Run best-fits and Export writes only the
            // summary grid.
            gcVatDetail.DataSource = AccReports.VatDetail(dteVatFrom.DateTime.Date, dteVatTo.DateTime.Date);
        }

        private void btnVatRefresh_Click(object sender, EventArgs e) => Run(vatTab, RefreshVatReturn);

        /// <summary>
        /// Previews the summary grid itself, not an XtraReport, so the detail grid is not printed.
        /// </summary>
        private void btnVatPrint_Click(object sender, EventArgs e) => gcVat.ShowPrintPreview();

        private void btnVatExport_Click(object sender, EventArgs e) => Export(vatTab);

        private void gvVatDetail_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks when no row is focused or the row is not an AccVatDetail.
            if (!(gvVatDetail.GetFocusedRow() is AccVatDetail row)) return;
            using (var frm = new frmTrace())
            {
                // The trace form is given only the batch id, as text, to look up the transaction.
                frm.Transaction = new GLAccounts.GLTransactions { TraceNumber = row.BatchId.ToString() };
                frm.ShowDialog(this);
            }
        }

        // ---------------------------------------------------------------- monthly analysis

        private void AddMonthlyAnalysis()
        {
            var years = AccSetupDL.ListYears();
            lkpMonYear.Properties.DataSource = years;
            // Selects the year that contains today; if there is none, the last year in the list;
            // with no years, nothing is selected.
            var current = years.FirstOrDefault(y => y.StartDate <= DateTime.Today && y.EndDate >= DateTime.Today)
                          ?? years.LastOrDefault();
            if (current != null)
                lkpMonYear.EditValue = current.Id;
        }

        private void RefreshMonthlyAnalysis(ReportTab t)
        {
            // With no year selected, Refresh leaves the grid unchanged.
            if (lkpMonYear.EditValue == null) return;
            t.Grid.DataSource = AccReports.MonthlyAnalysis(Convert.ToInt32(lkpMonYear.EditValue));
        }

        private void btnMonRefresh_Click(object sender, EventArgs e) => Run(monTab, RefreshMonthlyAnalysis);

        private void btnMonPrint_Click(object sender, EventArgs e) => gcMon.ShowPrintPreview();

        private void btnMonExport_Click(object sender, EventArgs e) => Export(monTab);

        private void gvMon_DoubleClick(object sender, EventArgs e) => OpenAccount(gvMon);

        // ---------------------------------------------------------------- integrity checks

        private void AddIntegrity()
        {
            var config = AccSetupDL.GetConfig();
            // Default to the cutover date, or the last month if there is none.
            dteIntFrom.DateTime = config?.CutoverDate ?? DateTime.Today.AddMonths(-1);
            dteIntTo.DateTime = DateTime.Today;
        }

        private void RefreshIntegrity(ReportTab t)
        {
            t.Grid.DataSource = AccReports.IntegrityChecks(dteIntFrom.DateTime.Date, dteIntTo.DateTime.Date);
            // The differences use only the To date; From is ignored. The "C" rows come first, then
            // the "S" rows, in one list.
            gcIntDiffs.DataSource = AccReports.ControlDifferences("C",
                    null, dteIntTo.DateTime.Date)
                .Concat(AccReports.ControlDifferences("S",
                    null, dteIntTo.DateTime.Date))
                .ToList();
        }

        private void btnIntRefresh_Click(object sender, EventArgs e) => Run(intTab, RefreshIntegrity);

        private void btnIntPrint_Click(object sender, EventArgs e) => intTab.Grid.ShowPrintPreview();

        private void btnIntExport_Click(object sender, EventArgs e) => Export(intTab);

        private void gvInt_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the Level cell is coloured. Values other than Error, Warning and OK keep their
            // current colour.
            if (e.Column.FieldName != "Level") return;
            var level = Convert.ToString(e.CellValue);
            e.Appearance.ForeColor = level == "Error" ? Color.Firebrick
                : level == "Warning" ? Color.DarkOrange
                : level == "OK" ? Color.SeaGreen
                : e.Appearance.ForeColor;
        }

        /// <summary>Each tab's criteria panel and grid, kept together for the shared handlers.</summary>
        private sealed class ReportTab
        {
            public XtraTabPage Page;
            public FlowLayoutPanel Criteria;
            public GridControl Grid;
            public GridView View;
        }
    }
}
