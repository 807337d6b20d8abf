using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Month-end checks: periods due for locking and the things still open in a period.</summary>
    public static class AccMonthEnd
    {
        /// <summary>All periods of all years in date order.</summary>
        public static List<AccPeriodRow> Periods()
        {
            return AccSetupDL.QueryPeriods("");
        }

        /// <summary>A period that has ended and is still Open, or null.</summary>
        public static AccPeriodRow DuePeriod(DateTime today)
        {
            // The earliest one: periods are locked in order.
            return AccSetupDL.QueryPeriods("WHERE p.EndDate < @p0 AND p.Status = 'Open'", today.Date).FirstOrDefault();
        }

        /// <summary>Everything still open up to the end of the period; <paramref name="progress"/> may be null.</summary>
        public static List<AccMonthEndItem> OpenItems(DateTime from, DateTime to, Action<string> progress)
        {
            var items = new List<AccMonthEndItem>();

            progress?.Invoke("GL batches that do not balance");
            items.AddRange(AccDb.Query("SELECT b.Id, b.TxDate, SUM(l.Debit), SUM(l.Credit) FROM AccBatches b " +
                "LEFT JOIN AccBatchLines l ON l.BatchId = b.Id WHERE b.TxDate <= @p0 GROUP BY b.Id, b.TxDate " +
                "HAVING COALESCE(SUM(l.Debit), 0) <> COALESCE(SUM(l.Credit), 0) ORDER BY b.TxDate, b.Id",
                r =>
                {
                    decimal debit = r.IsDBNull(2) ? 0m : r.GetDecimal(2), credit = r.IsDBNull(3) ? 0m : r.GetDecimal(3);
                    return new AccMonthEndItem
                    {
                        Area = "GL batches that do not balance",
                        Document = "Batch " + r.GetInt32(0),
                        Date = r.GetDateTime(1),
                        Amount = debit - credit,
                        Issue = string.Format(CultureInfo.CurrentCulture, "Debits {0:N2}, credits {1:N2}.", debit, credit)
                    };
                }, to.Date));

            progress?.Invoke("earlier periods still open");
            items.AddRange(AccSetupDL.QueryPeriods("WHERE p.EndDate < @p0 AND p.Status = 'Open'", from.Date).Select(p => new AccMonthEndItem
            {
                Area = "Earlier periods still open",
                Document = "Period " + p.PeriodNo,
                Date = p.EndDate,
                Issue = string.Format(CultureInfo.InvariantCulture, "Period {0} ({1:yyyy-MM-dd} to {2:yyyy-MM-dd}) is still open.", p.PeriodNo, p.StartDate, p.EndDate)
            }));
            // The documents GL Processing has not posted yet and the unresolved posting errors.
            items.AddRange(AccPostingRunner.OpenItems(to));
            return items;
        }

        /// <summary>Number of open items the list stands for (0 = the period can be locked).</summary>
        public static int Count(IEnumerable<AccMonthEndItem> items)
        {
            // Each item is one open thing.
            return items == null ? 0 : items.Count();
        }

        /// <summary>
        /// The period-log text: the reason (null when nothing was open) and the open items.
        /// Never returns null.
        /// </summary>
        public static string LogReason(string reason, IEnumerable<AccMonthEndItem> open)
        {
            var list = (open ?? Enumerable.Empty<AccMonthEndItem>()).ToList();
            string text = string.IsNullOrWhiteSpace(reason) ? "" : reason.Trim();
            if (list.Count == 0)
                return text.Length > 0 ? text : "Nothing was open.";

            var lines = list.Select(i => string.Join(" | ", new[]
            {
                i.Area, i.Document, i.Date?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), i.Party,
                i.Amount?.ToString("N2", CultureInfo.CurrentCulture), i.Issue
            }.Where(f => !string.IsNullOrEmpty(f))));
            return (text.Length > 0 ? text + Environment.NewLine + Environment.NewLine : "")
                + string.Format(CultureInfo.InvariantCulture, "Open items ({0}):", list.Count) + Environment.NewLine
                + string.Join(Environment.NewLine, lines);
        }
    }
}
