/*
 * Builds the monthly General Ledger Data figures from the ledger tables and can write the expense
 * version to AccFinReport. Build checks its inputs and reads the category's batch lines in one
 * pass into per-account rows and twelve-slot month arrays. For expenses only, it then runs a
 * second query for income by month and derives sales, cost of sales, gross profit, total expenses
 * and net profit from it. Fill copies a month array into the M1 to M12 fields with their total,
 * and Months reads them back, which ExportToMaster uses to write each covered month inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// The General Ledger Data report: net amounts by month per account of a category, income,
    /// liabilities and equity as positive amounts. For expenses also sales, cost of sales and
    /// gross profit, the expenses as a percentage of turnover and the net profit.
    /// </summary>
    public static class AccGLData
    {
        /// <summary>Category code and display name, in the order of the screen's choices.</summary>
        public static IReadOnlyList<KeyValuePair<string, string>> Categories { get; } = new[]
        {
            new KeyValuePair<string, string>("INC", "Income"),
            new KeyValuePair<string, string>("EXP", "Expense"),
            new KeyValuePair<string, string>("AST", "Asset"),
            new KeyValuePair<string, string>("EQT", "Equity"),
            new KeyValuePair<string, string>("LIA", "Liability")
        };

        /// <summary>The postable accounts of the category (INC, EXP, AST, EQT or LIA).</summary>
        public static List<AccAccountRow> ListAccounts(string category)
        {
            // Account types are matched by their FinancialCategory text, so an unknown category
            // code gives an empty set and therefore no accounts.
            var types = new HashSet<int>(AccSetupDL.ListAccountTypes().Where(t => t.FinancialCategory == category).Select(t => t.Id));
            return AccSetupDL.ListAccounts().Where(a => a.Postable && types.Contains(a.AccountTypeId)).ToList();
        }

        /// <summary>
        /// The category's accounts with lines in [from, to], less <paramref name="leaveOut"/>,
        /// with their net amounts by month (at most 12). Runs on a worker thread.
        /// </summary>
        public static AccGLDataResult Build(string category, DateTime from, DateTime to, List<string> leaveOut)
        {
            // The category must be one of the codes in Categories; the comparison is
            // case-sensitive, so "exp" is refused.
            if (!Categories.Any(c => c.Key == category))
                throw new AccSetupException("Choose a category: income, expense, asset, equity or liability.");
            // Times are dropped so the range and the month count compare whole dates.
            from = from.Date;
            to = to.Date;
            if (from > to)
                throw new AccSetupException("The From date is after the To date.");
            // Counts the calendar months touched, both ends included: From in March and To in
            // February of the next year gives 12 + 2 - 3 + 1 = 12, the most allowed.
            int monthCount = (to.Year - from.Year) * 12 + to.Month - from.Month + 1;
            // The limit keeps every index from the month function below inside the 12 slots of the
            // arrays; the suggested To date is the last day of the twelfth month counted from the
            // From month.
            if (monthCount > 12)
                throw new AccSetupException(string.Format(CultureInfo.CurrentCulture,
                    "The report shows at most 12 months: choose a To date up to {0:yyyy-MM-dd}.", new DateTime(from.Year, from.Month, 1).AddMonths(12).AddDays(-1)));

            // Months lists only the covered months; array slots past monthCount stay zero.
            var result = new AccGLDataResult { Category = category, From = from, To = to, IsExpense = category == "EXP" };
            for (int m = 0; m < monthCount; m++)
                result.Months.Add(new DateTime(from.Year, from.Month, 1).AddMonths(m));
            // Maps a date to its 0-based slot: a line in the From month gives 0, one two months
            // later gives 2.
            Func<DateTime, int> month = d => (d.Year - from.Year) * 12 + d.Month - from.Month;
            // Debit-natured categories are debit positive, the others credit positive.
            decimal sign = category == "AST" || category == "EXP" ? 1m : -1m;

            // Left-out numbers are trimmed and compared ignoring case; a null list leaves nothing
            // out and a null entry becomes an empty string.
            var left = new HashSet<string>((leaveOut ?? new List<string>()).Select(a => (a ?? "").Trim()), StringComparer.OrdinalIgnoreCase);
            var config = AccSetupDL.GetConfig();
            // The cost of sales accounts are the configuration's default cost of sales and service
            // cost accounts; blank ones are skipped, and a missing configuration leaves the set
            // empty.
            var costOfSales = new HashSet<string>(new[] { config?.DefaultCOS, config?.ServiceCostAccount }
                .Where(a => !string.IsNullOrWhiteSpace(a)).Select(a => a.Trim()), StringComparer.OrdinalIgnoreCase);
            var cos = new decimal[12];
            // Rows are keyed by account number ignoring case, so numbers that differ only in case
            // add to one row.
            var rows = new Dictionary<string, AccGLDataRow>(StringComparer.OrdinalIgnoreCase);
            var amounts = new Dictionary<AccGLDataRow, decimal[]>();

            // The ORDER BY makes each row's Lines list run by date, then batch, then line number;
            // the period column is the lowest period number covering the date, written as "P" and
            // two digits (3 gives "P03"), or empty when no period covers it.
            foreach (var l in AccDb.Query("SELECT l.AccountNumber, a.Name, b.TxDate, COALESCE(l.LineRef, b.Reference), COALESCE(l.Description, b.Description), " +
                "l.Debit, l.Credit, b.Id, (SELECT MIN(p.PeriodNo) FROM AccPeriods p WHERE b.TxDate BETWEEN p.StartDate AND p.EndDate) " +
                "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId JOIN AccAccounts a ON a.AccountNumber = l.AccountNumber " +
                "JOIN AccAccountTypes t ON t.ID = a.AccountTypeId WHERE t.FinancialCategory = @p0 AND b.TxDate BETWEEN @p1 AND @p2 " +
                "ORDER BY l.AccountNumber, b.TxDate, b.Id, l.LineNumber",
                r => new
                {
                    Account = r.GetString(0), Name = r.GetString(1), Amount = r.GetDecimal(5) - r.GetDecimal(6),
                    Line = new AccGLDataLine
                    {
                        TxDate = r.GetDateTime(2), Reference = r.GetString(3), Description = r.GetString(4), Debit = r.GetDecimal(5), Credit = r.GetDecimal(6),
                        BatchId = r.GetInt32(7), Period = r.IsDBNull(8) ? "" : "P" + Convert.ToInt32(r.GetValue(8)).ToString("00", CultureInfo.InvariantCulture)
                    }
                }, category, from, to))
            {
                // Cost of sales is in the gross profit whether or not it is left out below.
                if (result.IsExpense && costOfSales.Contains(l.Account))
                    cos[month(l.Line.TxDate)] += l.Amount;
                // A left-out account gets no row, so it is also missing from the row totals, the
                // percentages and the total expenses below.
                if (left.Contains(l.Account)) continue;
                if (!rows.TryGetValue(l.Account, out var row))
                {
                    rows.Add(l.Account, row = new AccGLDataRow { AccountNumber = l.Account, AccountName = l.Name });
                    amounts.Add(row, new decimal[12]);
                }
                row.Lines.Add(l.Line);
                // With sign -1 a credit of 100 on an income account adds +100; with sign 1 a debit
                // of 100 on an expense account adds +100.
                amounts[row][month(l.Line.TxDate)] += sign * l.Amount;
            }

            foreach (var row in rows.Values) Fill(row, amounts[row]);
            decimal total = rows.Values.Sum(r => r.Total);
            // Each row's share of the sum of all row totals, in percent; a zero sum gives 0 for
            // every row.
            foreach (var row in rows.Values) row.PercOfTotal = Percent(row.Total, total);
            // Ordinal string order, so "1000" sorts before "200".
            result.Accounts = rows.Values.OrderBy(r => r.AccountNumber, StringComparer.OrdinalIgnoreCase).ToList();
            // Other categories stop here and leave the sales, percentage and net profit properties
            // unset.
            if (!result.IsExpense) return result;

            var sales = new decimal[12];
            // Income is summed credit minus debit over all income accounts, grouped by calendar
            // month and put into the same slots as the lines above.
            foreach (var s in AccDb.Query("SELECT YEAR(b.TxDate), MONTH(b.TxDate), SUM(l.Credit - l.Debit) FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
                "JOIN AccAccounts a ON a.AccountNumber = l.AccountNumber JOIN AccAccountTypes t ON t.ID = a.AccountTypeId " +
                "WHERE t.FinancialCategory = 'INC' AND b.TxDate BETWEEN @p0 AND @p1 GROUP BY YEAR(b.TxDate), MONTH(b.TxDate)",
                r => new { Month = new DateTime(Convert.ToInt32(r.GetValue(0)), Convert.ToInt32(r.GetValue(1)), 1), Amount = r.GetDecimal(2) }, from, to))
                sales[month(s.Month)] += s.Amount;

            // Cost of sales shown in the gross profit is not an expense a second time.
            var expenses = new decimal[12];
            foreach (var row in result.Accounts.Where(r => !costOfSales.Contains(r.AccountNumber)))
                for (int m = 0; m < 12; m++) expenses[m] += amounts[row][m];
            // Gross profit per month: sales of 1000 with cost of sales 600 gives 400.
            var gross = sales.Select((s, m) => s - cos[m]).ToArray();

            result.SalesAndGrossProfit = new List<AccGLDataAmounts>
            {
                Fill(new AccGLDataAmounts { AccountNumber = "SALES", AccountName = "Sales" }, sales),
                Fill(new AccGLDataAmounts { AccountNumber = "COS", AccountName = "Cost of sales" }, cos),
                Fill(new AccGLDataAmounts { AccountNumber = "GROSSPROFIT", AccountName = "Gross profit" }, gross)
            };
            // Each month is that month's expenses as a percentage of its sales, 0 where sales are
            // zero.
            var percent = Fill(new AccGLDataAmounts { AccountNumber = "", AccountName = "Expenses % of turnover" },
                expenses.Select((e, m) => Percent(e, sales[m])).ToArray());
            // Fill set Total to the sum of the monthly percentages, so it is replaced by total
            // expenses as a percentage of total sales.
            percent.Total = Percent(expenses.Sum(), sales.Sum());
            result.ExpensePercOfTurnover = percent;
            result.NetProfit = new List<AccGLDataAmounts>
            {
                Fill(new AccGLDataAmounts { AccountNumber = "EXPENSES", AccountName = "Total expenses" }, expenses),
                Fill(new AccGLDataAmounts { AccountNumber = "NETPROFIT", AccountName = "Net profit" }, gross.Select((g, m) => g - expenses[m]).ToArray())
            };
            // Each account's total against total sales; cost of sales accounts get a figure too,
            // though their amounts are not in total expenses.
            foreach (var row in result.Accounts) row.PercOfRevenue = Percent(row.Total, sales.Sum());
            return result;
        }

        /// <summary>
        /// The constraint lets one method fill both the account rows and the summary lines; the
        /// array must hold at least 12 items, and Total is the sum of all of them.
        /// </summary>
        private static T Fill<T>(T target, decimal[] m) where T : AccGLDataAmounts
        {
            target.M1 = m[0]; target.M2 = m[1]; target.M3 = m[2]; target.M4 = m[3];
            target.M5 = m[4]; target.M6 = m[5]; target.M7 = m[6]; target.M8 = m[7];
            target.M9 = m[8]; target.M10 = m[9]; target.M11 = m[10]; target.M12 = m[11];
            target.Total = m.Sum();
            return target;
        }

        /// <summary>
        /// Returns the 12 amounts in the same slot order Fill uses.
        /// </summary>
        private static decimal[] Months(AccGLDataAmounts a)
        {
            return new[] { a.M1, a.M2, a.M3, a.M4, a.M5, a.M6, a.M7, a.M8, a.M9, a.M10, a.M11, a.M12 };
        }

        private static decimal Percent(decimal part, decimal whole)
        {
            // Rounds to 2 decimals with halves away from zero: 1 of 6 gives 16.67 and 1 of 800
            // gives 0.13; a zero whole gives 0 instead of dividing by zero.
            return whole == 0m ? 0m : Math.Round(part * 100m / whole, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Writes an expenses result to AccFinReport, one row per line (account, SALES, COS,
        /// GROSSPROFIT, EXPENSES, NETPROFIT) and month; returns { rows added, rows changed }.
        /// </summary>
        public static int[] ExportToMaster(AccGLDataResult result)
        {
            // Only a result built with IsExpense carries the summary lines written here.
            if (result == null || !result.IsExpense)
                throw new AccSetupException("Only the expenses report can be written to the master report table.");
            // Slot 0 counts inserted rows and slot 1 counts rows whose amount changed.
            var counts = new int[2];
            // Every line and month is written in one transaction committed at the end, so an
            // exception partway writes none of them.
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // Sales, cost of sales and gross profit come first, then the accounts in report
                // order, then total expenses and net profit; the expenses percentage line is not
                // written.
                foreach (var line in result.SalesAndGrossProfit.Concat(result.Accounts).Concat(result.NetProfit))
                {
                    var amounts = Months(line);
                    // Only the months the report covers are written, so the zero slots past them
                    // are never stored.
                    for (int m = 0; m < result.Months.Count; m++)
                    {
                        DateTime month = result.Months[m];
                        object old = AccLedger.Scalar(cn, tx, "SELECT Amount FROM AccFinReport WHERE ReportLine = @p0 AND Year = @p1 AND Month = @p2",
                            line.AccountNumber, month.Year, month.Month);
                        // A month whose stored amount already equals the new one is skipped and
                        // counted in neither slot.
                        if (old != null && (decimal)old == amounts[m]) continue;
                        // ON DUPLICATE KEY UPDATE turns the insert into an update when the key
                        // already exists; the description is cut to 100 characters.
                        AccLedger.Execute(cn, tx, "INSERT INTO AccFinReport (ReportLine, Year, Month, Description, Amount, UpdatedOn) " +
                            "VALUES (@p0, @p1, @p2, @p3, @p4, NOW()) ON DUPLICATE KEY UPDATE Description = @p3, Amount = @p4, UpdatedOn = NOW()",
                            line.AccountNumber, month.Year, month.Month, AccLedger.Cut(line.AccountName, 100), amounts[m]);
                        counts[old == null ? 0 : 1]++;
                    }
                }
                tx.Commit();
            }
            return counts;
        }
    }
}
