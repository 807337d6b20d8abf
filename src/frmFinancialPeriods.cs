/*
 * The top grid lists the years and the bottom grid shows the periods of whichever year row has
 * focus. Each change to a year or a period is written through AccSetupDL and then reloaded from
 * it, so the grids show the stored state. The year-end right is read once, in the constructor, and
 * the same flag goes to every status change. Errors from data calls are shown with AccUi.Error and
 * never propagate out of a handler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Lists the financial years and their periods. A new year can be created, a year made
    /// current for the whole of Melvinix, and each period opened, locked or closed.
    /// </summary>
    public partial class frmFinancialPeriods : XtraForm
    {
        private const string Title = "Financial Periods";

        public frmFinancialPeriods()
        {
            InitializeComponent();

            // Done stays enabled for everyone, and the other five buttons need the year-end
            // journals right.
            bool canProcessYearEnd = AccSession.Rights.ProcYEJournals;
            btnNewYear.Enabled = btnMakeCurrent.Enabled = btnOpen.Enabled = btnLock.Enabled = btnClose.Enabled = canProcessYearEnd;
        }

        private void frmFinancialPeriods_Load(object sender, EventArgs e) => LoadYears(null);

        private void gvYears_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                LoadPeriods();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e) => SetStatus(AccPeriodStatus.Open);
        private void btnLock_Click(object sender, EventArgs e) => SetStatus(AccPeriodStatus.Locked);
        private void btnClose_Click(object sender, EventArgs e) => SetStatus(AccPeriodStatus.Closed);

        private void btnDone_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Null when no year row has focus, as when the list is empty.
        /// </summary>
        private AccFinYearRow SelectedYear => gvYears.GetFocusedRow() as AccFinYearRow;

        private void LoadYears(int? focusYearId)
        {
            try
            {
                List<AccFinYearRow> list = AccSetupDL.ListYears();
                gcYears.DataSource = list;

                // Focus goes first to the requested year, then to the year whose dates contain
                // today, then to the last row. On load the id is null, so no Id matches it and the
                // date test decides.
                AccFinYearRow focus = list.FirstOrDefault(y => y.Id == focusYearId) ??
                    list.FirstOrDefault(y => DateTime.Today >= y.StartDate && DateTime.Today <= y.EndDate) ??
                    list.LastOrDefault();

                // An empty list leaves focus unset, and LoadPeriods then shows no periods.
                if (focus != null)
                    gvYears.FocusedRowHandle = gvYears.GetRowHandle(list.IndexOf(focus));

                // Called directly as well, so the periods are refreshed when focus stays on the
                // same row handle and no focus event fires.
                LoadPeriods();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void LoadPeriods()
        {
            AccFinYearRow year = SelectedYear;
            // An empty list, not null, clears the periods grid when no year is selected.
            gcPeriods.DataSource = year == null ? new List<AccPeriodRow>() : AccSetupDL.ListPeriods(year.Id);
        }

        /// <summary>
        /// Creates the year that follows the last one, with twelve open periods.
        /// </summary>
        private void NewYear(object sender, EventArgs e)
        {
            List<AccFinYearRow> years = (List<AccFinYearRow>)gcYears.DataSource;
            // The default start is the day after the latest year end. A year ending on the last
            // day of February gives the first of March.
            DateTime first = years.Count == 0 ? new DateTime(2027, 3, 1) : years.Max(y => y.EndDate).AddDays(1);

            string answer = AccUi.Ask(this, Title, "First day of the new financial year (yyyy-mm-dd):",
                first.ToString("yyyy-MM-dd"), false);
            // Null means the user cancelled the prompt.
            if (answer == null) return;

            DateTime start;
            // Only the exact yyyy-MM-dd form parses, after surrounding spaces are trimmed.
            if (!DateTime.TryParseExact(answer.Trim(), "yyyy-MM-dd", null, DateTimeStyles.None, out start))
            {
                AccUi.Info(this, Title, "Type the date as yyyy-mm-dd, for example 2028-03-01.");
                return;
            }

            // The end shown is one year on, less a day. A start on the first of March ends on the
            // last day of the next February.
            if (!AccUi.Confirm(this, Title, string.Format(CultureInfo.CurrentCulture,
                    "Create financial year {0} ({1:yyyy-MM-dd} to {2:yyyy-MM-dd}) with 12 open periods?",
                    AccSetupDL.FinYearName(start), start, start.AddYears(1).AddDays(-1))))
                return;

            try
            {
                // CreateYear returns the new year's id, so the reload puts focus on the new year.
                LoadYears(AccSetupDL.CreateYear(start));
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void SetStatus(AccPeriodStatus status)
        {
            AccPeriodRow period = gvPeriods.GetFocusedRow() as AccPeriodRow;
            if (period == null)
            {
                AccUi.Info(this, Title, "Select a period.");
                return;
            }

            string reason = null;

            // A lock or close on a period that is not already Closed goes through the month-end
            // checklist with the items still open in its dates. A reason returned as null cancels
            // the change.
            if (status != AccPeriodStatus.Open && !string.Equals(period.Status, "Closed", StringComparison.OrdinalIgnoreCase))
            {
                List<AccMonthEndItem> open;
                try
                {
                    UseWaitCursor = true;
                    open = AccMonthEnd.OpenItems(period.StartDate, period.EndDate, null);
                }
                catch (Exception ex)
                {
                    AccUi.Error(this, Title, ex);
                    return;
                }
                finally
                {
                    // Runs on success and on error, so the wait cursor never stays on.
                    UseWaitCursor = false;
                }

                reason = frmMonthEnd.Confirm(this, period, status, open);
                if (reason == null) return;
            }
            else if (status != AccPeriodStatus.Closed || period.Status != "Open")
            {
                // Reopening a period, or any change to a period that is already Closed, asks for a
                // free-text reason instead.
                reason = AccUi.Ask(this, Title, string.Format(CultureInfo.CurrentCulture,
                    "Why is period {0} being set to {1}? (kept in the period log)", period.PeriodNo, status), "", false);
                // Cancelling the prompt stops the change before anything is written.
                if (reason == null) return;
            }

            try
            {
                AccSetupDL.SetPeriodStatus(period.Id, status, AccSession.UserName, reason, AccSession.Rights.ProcYEJournals);

                // Reloading resets the grid, so the row handle is saved first and put back to keep
                // the changed period in focus, provided ListPeriods returns the periods in the
                // same order.
                int row = gvPeriods.FocusedRowHandle;
                LoadPeriods();
                gvPeriods.FocusedRowHandle = row;
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        /// <summary>
        /// Makes the year in view the current year for the whole of Melvinix. This writes the
        /// period dates into Parameters, which the Melvinix modules use for their period totals.
        /// </summary>
        private void MakeCurrent(object sender, EventArgs e)
        {
            AccFinYearRow year = SelectedYear;
            // Does nothing when no year is selected.
            if (year == null) return;

            if (!AccUi.Confirm(this, Title, string.Format(CultureInfo.CurrentCulture,
                    "Make {0} the current year for the whole of Melvinix?\n\n" +
                    "This rewrites the period dates in Parameters, which every Melvinix module uses for its period totals " +
                    "(customer, supplier and stock balances by period). Do this once, at the start of the year, and only " +
                    "when MelvinixAccount's year end is not used for it.", year.Name)))
                return;

            try
            {
                AccSetupDL.MakeCurrentMelvinixYear(year.Id, DateTime.Today);
                AccUi.Info(this, Title, year.Name + " is now the current Melvinix year.");
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }
    }
}
