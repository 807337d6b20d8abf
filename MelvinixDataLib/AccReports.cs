using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// The ledger reports. They only read the ledger. Statement rows carry the account type id
    /// (1 assets, 2 liabilities, 3 equity, 4 income, 5 expenses) as SectionOrder, which
    /// AccStatementLayout uses to tell the sections apart.
    /// </summary>
    public static class AccReports
    {
        /// <summary>Start of the financial year containing <paramref name="date"/>, or null when no year covers it.</summary>
        public static DateTime? YearStart(DateTime date)
        {
            return AccDb.Query("SELECT StartDate FROM AccFinYears WHERE @p0 BETWEEN StartDate AND EndDate ORDER BY StartDate LIMIT 1",
                r => (DateTime?)r.GetDateTime(0), date.Date).FirstOrDefault();
        }

        /// <summary>
        /// One row per account with an opening or a movement: opening (balance-sheet accounts:
        /// everything before from; income and expenses: the year so far), movement in [from, to],
        /// and the closing split. The profit of earlier years opens on the retained earnings
        /// account, so the closing debits and credits agree when the ledger balances.
        /// </summary>
        public static List<AccTbRow> TrialBalance(DateTime from, DateTime to)
        {
            from = from.Date;
            to = to.Date;
            if (from > to)
                throw new AccSetupException("The From date is after the To date.");
            // Without a year the income and expense accounts open at nothing.
            DateTime yearStart = YearStart(from) ?? from;
            var chart = Chart();
            var rows = new Dictionary<string, AccTbRow>(StringComparer.OrdinalIgnoreCase);
            decimal earlier = 0m;
            foreach (var s in AccDb.Query("SELECT l.AccountNumber, " +
                "SUM(CASE WHEN b.TxDate < @p0 THEN l.Debit - l.Credit ELSE 0 END), " +
                "SUM(CASE WHEN b.TxDate >= @p2 AND b.TxDate < @p0 THEN l.Debit - l.Credit ELSE 0 END), " +
                "SUM(CASE WHEN b.TxDate >= @p0 THEN l.Debit ELSE 0 END), SUM(CASE WHEN b.TxDate >= @p0 THEN l.Credit ELSE 0 END) " +
                "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId WHERE b.TxDate <= @p1 GROUP BY l.AccountNumber",
                r => new { Account = r.GetString(0), Before = r.GetDecimal(1), YearBefore = r.GetDecimal(2), Debit = r.GetDecimal(3), Credit = r.GetDecimal(4) },
                from, to, yearStart))
            {
                var account = Find(chart, s.Account);
                var row = TbRow(rows, account);
                row.Opening += account.IsIncomeStatement ? s.YearBefore : s.Before;
                row.Debit += s.Debit;
                row.Credit += s.Credit;
                if (account.IsIncomeStatement) earlier += s.Before - s.YearBefore;
            }

            if (earlier != 0m)
                TbRow(rows, RetainedEarnings(chart)).Opening += earlier;

            foreach (var row in rows.Values)
            {
                decimal closing = row.Opening + row.Debit - row.Credit;
                row.ClosingDebit = Math.Max(closing, 0m);
                row.ClosingCredit = Math.Max(-closing, 0m);
            }
            return rows.Values.Where(r => r.Opening != 0m || r.Debit != 0m || r.Credit != 0m)
                .OrderBy(r => r.AccountTypeId).ThenBy(r => r.AccountNumber, StringComparer.OrdinalIgnoreCase).ToList();
        }

        private static AccTbRow TbRow(Dictionary<string, AccTbRow> rows, ChartAccount account)
        {
            if (!rows.TryGetValue(account.Number, out var row))
                rows.Add(account.Number, row = new AccTbRow
                {
                    AccountTypeId = account.TypeId, TypeHeading = account.TypeName, AccountType = account.TypeName,
                    AccountNumber = account.Number, AccountName = account.Name
                });
            return row;
        }

        /// <summary>
        /// Income and expense accounts: movement in the period and in the comparison period,
        /// income as a positive amount, expenses too.
        /// </summary>
        public static List<AccStatementRow> IncomeStatement(DateTime from, DateTime to, DateTime? compareFrom, DateTime? compareTo)
        {
            if (from.Date > to.Date)
                throw new AccSetupException("The From date is after the To date.");
            var chart = Chart();
            var rows = new Dictionary<string, AccStatementRow>(StringComparer.OrdinalIgnoreCase);
            foreach (var s in AccDb.Query("SELECT l.AccountNumber, " +
                "SUM(CASE WHEN b.TxDate BETWEEN @p0 AND @p1 THEN l.Debit - l.Credit ELSE 0 END), " +
                "SUM(CASE WHEN b.TxDate BETWEEN @p2 AND @p3 THEN l.Debit - l.Credit ELSE 0 END) " +
                "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
                "WHERE b.TxDate BETWEEN @p0 AND @p1 OR b.TxDate BETWEEN @p2 AND @p3 GROUP BY l.AccountNumber",
                r => new { Account = r.GetString(0), Amount = r.GetDecimal(1), Comparative = r.GetDecimal(2) },
                from.Date, to.Date, compareFrom?.Date, compareTo?.Date))
            {
                var account = Find(chart, s.Account);
                if (!account.IsIncomeStatement) continue;
                var row = StatementRow(rows, account.Number, account, account.Name);
                row.Amount += account.Sign * s.Amount;
                row.Comparative += account.Sign * s.Comparative;
            }
            return Sorted(rows.Values, chart);
        }

        /// <summary>
        /// Balance-sheet accounts at the date (and at the comparison date), liabilities and equity
        /// positive. The profit not yet closed is in equity: this year's as "Profit for the
        /// year", earlier years' on the retained earnings account.
        /// </summary>
        public static List<AccStatementRow> BalanceSheet(DateTime asAt, DateTime? compareAsAt)
        {
            var chart = Chart();
            var rows = new Dictionary<string, AccStatementRow>(StringComparer.OrdinalIgnoreCase);
            AddBalances(rows, chart, asAt.Date, (row, amount) => row.Amount += amount);
            if (compareAsAt.HasValue)
                AddBalances(rows, chart, compareAsAt.Value.Date, (row, amount) => row.Comparative += amount);
            return Sorted(rows.Values, chart);
        }

        private static void AddBalances(Dictionary<string, AccStatementRow> rows, Dictionary<string, ChartAccount> chart, DateTime at,
            Action<AccStatementRow, decimal> add)
        {
            // Without a year everything up to the date counts as earlier years' profit.
            DateTime yearStart = YearStart(at) ?? at.AddDays(1);
            decimal earlier = 0m, thisYear = 0m;
            foreach (var s in AccDb.Query("SELECT l.AccountNumber, SUM(l.Debit - l.Credit), SUM(CASE WHEN b.TxDate >= @p1 THEN l.Debit - l.Credit ELSE 0 END) " +
                "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId WHERE b.TxDate <= @p0 GROUP BY l.AccountNumber",
                r => new { Account = r.GetString(0), Balance = r.GetDecimal(1), ThisYear = r.GetDecimal(2) }, at, yearStart))
            {
                var account = Find(chart, s.Account);
                if (account.IsIncomeStatement)
                {
                    earlier -= s.Balance - s.ThisYear;
                    thisYear -= s.ThisYear;
                }
                else
                    add(StatementRow(rows, account.Number, account, account.Name), account.Sign * s.Balance);
            }

            var retained = RetainedEarnings(chart);
            if (earlier != 0m)
                add(StatementRow(rows, retained.Number, retained, retained.Name), earlier);
            if (thisYear != 0m)
                add(StatementRow(rows, "*profit", retained, "Profit for the year"), thisYear);
        }

        private static AccStatementRow StatementRow(Dictionary<string, AccStatementRow> rows, string key, ChartAccount account, string name)
        {
            if (!rows.TryGetValue(key, out var row))
                rows.Add(key, row = new AccStatementRow
                {
                    Section = account.TypeName, SectionOrder = account.TypeId, ReportCategory = account.Category,
                    AccountNumber = key.StartsWith("*") ? "" : account.Number, AccountName = name
                });
            return row;
        }

        /// <summary>Rows with an amount, by section, category position and account.</summary>
        private static List<AccStatementRow> Sorted(IEnumerable<AccStatementRow> rows, Dictionary<string, ChartAccount> chart)
        {
            var positions = chart.Values.GroupBy(a => a.Category).ToDictionary(g => g.Key, g => g.Min(a => a.CategoryPosition));
            return rows.Where(r => r.Amount != 0m || r.Comparative != 0m)
                .OrderBy(r => r.SectionOrder)
                .ThenBy(r => positions.TryGetValue(r.ReportCategory, out int p) ? p : int.MaxValue).ThenBy(r => r.ReportCategory)
                .ThenBy(r => r.AccountNumber.Length == 0).ThenBy(r => r.AccountNumber, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Output and input tax per tax type of the VAT lines dated in the period, their totals,
        /// and the VAT payable (or refundable).
        /// </summary>
        public static List<AccVatReturnLine> VatReturn(DateTime from, DateTime to)
        {
            var lines = VatLines(from, to);
            var result = new List<AccVatReturnLine>();
            foreach (bool output in new[] { true, false })
            {
                string side = output ? "Output tax" : "Input tax";
                var mine = lines.Where(l => l.Output == output).ToList();
                result.AddRange(mine.GroupBy(l => l.Detail.TaxType).OrderBy(g => g.Key).Select(g => new AccVatReturnLine
                {
                    Line = side + ": " + g.Key, Base = g.Sum(l => l.Base), Vat = g.Sum(l => l.Vat)
                }));
                result.Add(new AccVatReturnLine { Line = "Total " + side.ToLowerInvariant(), Base = mine.Sum(l => l.Base), Vat = mine.Sum(l => l.Vat) });
            }
            decimal net = lines.Where(l => l.Output).Sum(l => l.Vat) - lines.Where(l => !l.Output).Sum(l => l.Vat);
            result.Add(new AccVatReturnLine { Line = net >= 0m ? "VAT payable" : "VAT refundable", Vat = Math.Abs(net) });
            return result;
        }

        /// <summary>The posted VAT lines of the period with their tax type and value excluding VAT.</summary>
        public static List<AccVatDetail> VatDetail(DateTime from, DateTime to)
        {
            return VatLines(from, to).Select(l => l.Detail).ToList();
        }

        private sealed class VatLine
        {
            public AccVatDetail Detail;
            public bool Output;

            /// <summary>Signed: a credit note's VAT on the output account reduces the output tax.</summary>
            public decimal Vat;
            public decimal Base;
        }

        /// <summary>Batch types whose VAT is output tax (sales) and input tax (purchases), whichever side it is on.</summary>
        private static readonly string[] OutputDocuments = { "INVOICE", "CREDITNOTE", "CLNT" }, InputDocuments = { "GRV", "SPLR" };

        private static List<VatLine> VatLines(DateTime from, DateTime to)
        {
            if (from.Date > to.Date)
                throw new AccSetupException("The From date is after the To date.");
            return AccDb.Query("SELECT b.TxDate, b.Id, b.BatchType, COALESCE(l.LineRef, b.Reference), COALESCE(l.Description, b.Description), " +
                "l.AccountNumber, COALESCE(t.name, CONCAT('Tax type ', l.TaxTypeId)), COALESCE(l.VatBase, 0), l.Debit, l.Credit, " +
                "COALESCE(t.input_account_number, ''), COALESCE(t.output_account_number, ''), o.BatchType " +
                "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId LEFT JOIN AccTaxTypes t ON t.id = l.TaxTypeId " +
                "LEFT JOIN AccBatches o ON o.Id = b.ReversesBatchId " +
                "WHERE l.TaxTypeId IS NOT NULL AND b.TxDate BETWEEN @p0 AND @p1 ORDER BY b.TxDate, b.Id, l.LineNumber",
                r =>
                {
                    var d = new AccVatDetail
                    {
                        TxDate = r.GetDateTime(0), BatchId = r.GetInt32(1), BatchType = r.GetString(2), Reference = r.GetString(3),
                        Description = r.GetString(4), AccountNumber = r.GetString(5), TaxType = r.GetString(6), TaxBase = r.GetDecimal(7),
                        Debit = r.GetDecimal(8), Credit = r.GetDecimal(9)
                    };
                    string input = r.GetString(10).Trim(), output = r.GetString(11).Trim();
                    // The tax type's own account tells the side; with one account for both, the
                    // document does (a credit note's VAT reduces the output tax), else a credit is
                    // output tax and a debit input tax. A reversal counts on the side of the batch
                    // it reverses.
                    bool reversal = !r.IsDBNull(12);
                    string kind = reversal ? r.GetString(12) : d.BatchType;
                    bool onOutput = string.Equals(d.AccountNumber, output, StringComparison.OrdinalIgnoreCase);
                    bool onInput = string.Equals(d.AccountNumber, input, StringComparison.OrdinalIgnoreCase);
                    bool isOutput = onOutput != onInput ? onOutput
                        : OutputDocuments.Contains(kind) || !InputDocuments.Contains(kind) && (reversal ? d.Debit > d.Credit : d.Credit > d.Debit);
                    decimal vat = isOutput ? d.Credit - d.Debit : d.Debit - d.Credit;
                    return new VatLine { Detail = d, Output = isOutput, Vat = vat, Base = vat < 0m ? -d.TaxBase : d.TaxBase };
                }, from.Date, to.Date);
        }

        /// <summary>Net movement (debit +) per account and period of the year; lines in no period count as P13.</summary>
        public static List<AccMonthlyRow> MonthlyAnalysis(int yearId)
        {
            var chart = Chart();
            var rows = new Dictionary<string, AccMonthlyRow>(StringComparer.OrdinalIgnoreCase);
            var periods = typeof(AccMonthlyRow).GetProperties().Where(p => p.Name.Length == 3 && p.Name[0] == 'P')
                .ToDictionary(p => int.Parse(p.Name.Substring(1), CultureInfo.InvariantCulture));
            foreach (var s in AccDb.Query("SELECT l.AccountNumber, COALESCE((SELECT MIN(p.PeriodNo) FROM AccPeriods p WHERE p.FinYearId = y.Id " +
                "AND b.TxDate BETWEEN p.StartDate AND p.EndDate), 13) AS PeriodNo, SUM(l.Debit - l.Credit) " +
                "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId JOIN AccFinYears y ON y.Id = @p0 AND b.TxDate BETWEEN y.StartDate AND y.EndDate " +
                "GROUP BY l.AccountNumber, PeriodNo",
                r => new { Account = r.GetString(0), Period = Math.Min(Convert.ToInt32(r.GetValue(1)), 13), Amount = r.GetDecimal(2) }, yearId))
            {
                var account = Find(chart, s.Account);
                if (!rows.TryGetValue(account.Number, out var row))
                    rows.Add(account.Number, row = new AccMonthlyRow { AccountNumber = account.Number, AccountName = account.Name, AccountType = account.TypeName });
                var property = periods[s.Period];
                property.SetValue(row, (decimal)property.GetValue(row) + s.Amount);
                row.Total += s.Amount;
            }
            return rows.Values.OrderBy(r => r.AccountNumber, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Read-only checks of the ledger in [from, to]: batches that do not balance or have no
        /// lines, the trial balance up to the To date, lines on accounts missing from the chart or
        /// inactive, lines dated outside the financial periods, and the customer and supplier
        /// control differences.
        /// </summary>
        public static List<AccIntegrityCheck> IntegrityChecks(DateTime from, DateTime to)
        {
            from = from.Date;
            to = to.Date;
            var checks = new List<AccIntegrityCheck>();

            var unbalanced = AccDb.Query("SELECT b.Id FROM AccBatches b JOIN AccBatchLines l ON l.BatchId = b.Id WHERE b.TxDate BETWEEN @p0 AND @p1 " +
                "GROUP BY b.Id HAVING SUM(l.Debit) <> SUM(l.Credit) ORDER BY b.Id", r => r.GetInt32(0), from, to);
            checks.Add(Check("Batches balance", unbalanced, "Error", "batch(es) do not balance", "Every batch in the period balances."));

            var empty = AccDb.Query("SELECT b.Id FROM AccBatches b WHERE b.TxDate BETWEEN @p0 AND @p1 " +
                "AND NOT EXISTS (SELECT 1 FROM AccBatchLines l WHERE l.BatchId = b.Id) ORDER BY b.Id", r => r.GetInt32(0), from, to);
            checks.Add(Check("Batches have lines", empty, "Warning", "batch(es) have no lines", "Every batch in the period has lines."));

            decimal difference = AccDb.Query("SELECT COALESCE(SUM(l.Debit - l.Credit), 0) FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
                "WHERE b.TxDate <= @p0", r => r.GetDecimal(0), to).Single();
            checks.Add(new AccIntegrityCheck
            {
                Check = "Trial balance", Level = difference == 0m ? "OK" : "Error",
                Message = difference == 0m
                    ? string.Format(CultureInfo.CurrentCulture, "Debits and credits agree up to {0:yyyy-MM-dd}.", to)
                    : string.Format(CultureInfo.CurrentCulture, "Debits less credits up to {0:yyyy-MM-dd} is {1:N2}.", to, difference)
            });

            var accounts = AccDb.Query("SELECT DISTINCT l.AccountNumber, a.AccountNumber IS NULL FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
                "LEFT JOIN AccAccounts a ON a.AccountNumber = l.AccountNumber WHERE b.TxDate BETWEEN @p0 AND @p1 AND (a.AccountNumber IS NULL OR a.Active = 0) " +
                "ORDER BY l.AccountNumber", r => new { Account = r.GetString(0), Missing = Convert.ToBoolean(r.GetValue(1)) }, from, to);
            checks.Add(Check("Accounts in the chart", accounts.Where(a => a.Missing).Select(a => a.Account).ToList(), "Error",
                "account(s) with lines are not in the chart", "Every line is on an account of the chart."));
            checks.Add(Check("Active accounts", accounts.Where(a => !a.Missing).Select(a => a.Account).ToList(), "Warning",
                "inactive account(s) have lines in the period", "No inactive account has lines in the period."));

            var outside = AccDb.Query("SELECT b.Id FROM AccBatches b WHERE b.TxDate BETWEEN @p0 AND @p1 " +
                "AND NOT EXISTS (SELECT 1 FROM AccPeriods p WHERE b.TxDate BETWEEN p.StartDate AND p.EndDate) ORDER BY b.Id", r => r.GetInt32(0), from, to);
            checks.Add(Check("Financial periods", outside, "Error", "batch(es) are dated in no financial period", "Every batch is dated in a financial period."));

            foreach (var type in new[] { "C", "S" })
            {
                var parties = ControlDifferences(type, null, to).Select(d => d.EntityCode).ToList();
                string what = type == "C" ? "Customer" : "Supplier";
                checks.Add(Check(what + "s and " + (type == "C" ? "debtors" : "creditors") + " control", parties, "Warning",
                    what.ToLowerInvariant() + "(s) differ from the control account (listed below)",
                    "Every " + what.ToLowerInvariant() + "'s journal balance agrees with the control account."));
            }
            return checks;
        }

        /// <summary>OK with <paramref name="ok"/> when nothing was found, else the level with the count and the first items.</summary>
        private static AccIntegrityCheck Check<T>(string check, List<T> found, string level, string problem, string ok)
        {
            if (found.Count == 0) return new AccIntegrityCheck { Check = check, Level = "OK", Message = ok };
            string list = string.Join(", ", found.Take(20)) + (found.Count > 20 ? ", ..." : "");
            return new AccIntegrityCheck { Check = check, Level = level, Message = found.Count + " " + problem + ": " + list + "." };
        }

        /// <summary>
        /// Customers ("C") or suppliers ("S") whose Journal / SupplierJournal balance differs
        /// from their lines on the debtors / creditors control, up to <paramref name="to"/>
        /// (and from <paramref name="from"/> when given). Both balances are owed amounts:
        /// owed to us for customers, owed by us for suppliers.
        /// </summary>
        public static List<AccControlDifference> ControlDifferences(string entityType, DateTime? from, DateTime to)
        {
            bool customer = entityType == "C";
            if (!customer && entityType != "S")
                throw new AccSetupException("The party type must be C (customers) or S (suppliers).");
            var config = AccSetupDL.GetConfig();
            string control = ((customer ? config?.DebtorsControl : config?.CreditorsControl) ?? "").Trim();

            var names = AccDb.Query("SELECT Number, Name FROM " + (customer ? "Customers" : "Suppliers"), r => new { Number = r.GetString(0), Name = r.GetString(1) })
                .ToDictionary(p => p.Number, p => p.Name, StringComparer.OrdinalIgnoreCase);
            var rows = new Dictionary<string, AccControlDifference>(StringComparer.OrdinalIgnoreCase);
            Func<string, AccControlDifference> row = code =>
            {
                if (!rows.TryGetValue(code, out var d))
                    rows.Add(code, d = new AccControlDifference { EntityType = entityType, EntityCode = code, EntityName = names.TryGetValue(code, out var n) ? n : "" });
                return d;
            };

            foreach (var s in AccDb.Query(customer
                    ? "SELECT CustomerNumber, SUM(Amount) FROM Journal WHERE TransDate <= @p1 AND (@p0 IS NULL OR TransDate >= @p0) GROUP BY CustomerNumber"
                    : "SELECT SupplierNumber, SUM(Amount) FROM SupplierJournal WHERE TransDate <= @p1 AND (@p0 IS NULL OR TransDate >= @p0) GROUP BY SupplierNumber",
                    r => new { Code = r.GetString(0), Amount = r.GetDecimal(1) }, from?.Date, to.Date))
                row(s.Code).SubLedger += s.Amount;

            foreach (var s in AccDb.Query("SELECT l.EntityCode, SUM(l.Debit - l.Credit) FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
                    "LEFT JOIN AccAccounts a ON a.AccountNumber = l.AccountNumber WHERE l.EntityType = @p2 AND l.EntityCode IS NOT NULL " +
                    "AND (a.ControlType = @p3 OR l.AccountNumber = @p4) AND b.TxDate <= @p1 AND (@p0 IS NULL OR b.TxDate >= @p0) GROUP BY l.EntityCode",
                    r => new { Code = r.GetString(0), Amount = r.GetDecimal(1) },
                    from?.Date, to.Date, entityType, customer ? "DEBTORS" : "CREDITORS", control))
                row(s.Code).Ledger += customer ? s.Amount : -s.Amount;

            foreach (var d in rows.Values) d.Difference = d.SubLedger - d.Ledger;
            return rows.Values.Where(d => d.Difference != 0m).OrderBy(d => d.EntityCode, StringComparer.OrdinalIgnoreCase).ToList();
        }

        // ---- The chart as the reports see it ----

        private sealed class ChartAccount
        {
            public string Number, Name, TypeName, Category, FinancialCategory;
            public int TypeId, CategoryPosition;

            public bool IsIncomeStatement => FinancialCategory == "INC" || FinancialCategory == "EXP";

            /// <summary>Turns a debit-positive balance into the statement amount: credit-natured accounts positive.</summary>
            public decimal Sign => FinancialCategory == "AST" || FinancialCategory == "EXP" ? 1m : -1m;
        }

        private static Dictionary<string, ChartAccount> Chart()
        {
            return AccDb.Query("SELECT a.AccountNumber, a.Name, a.AccountTypeId, COALESCE(t.Name, ''), COALESCE(t.FinancialCategory, 'AST'), " +
                "COALESCE(c.Name, t.Name, ''), COALESCE(c.position, 0) FROM AccAccounts a LEFT JOIN AccAccountTypes t ON t.ID = a.AccountTypeId " +
                "LEFT JOIN AccReportCategories c ON c.ID = a.ReportCategoryId",
                r => new ChartAccount
                {
                    Number = r.GetString(0), Name = r.GetString(1), TypeId = r.GetInt32(2), TypeName = r.GetString(3),
                    FinancialCategory = r.GetString(4), Category = r.GetString(5), CategoryPosition = r.GetInt32(6)
                }).ToDictionary(a => a.Number, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The chart's account, or an asset "not in the chart" so that the totals still agree.</summary>
        private static ChartAccount Find(Dictionary<string, ChartAccount> chart, string number)
        {
            if (chart.TryGetValue(number, out var account)) return account;
            return chart[number] = new ChartAccount
            {
                Number = number, Name = "(not in the chart)", TypeId = 1, TypeName = "Assets", FinancialCategory = "AST",
                Category = "Not in the chart", CategoryPosition = int.MaxValue
            };
        }

        /// <summary>The retained earnings account of the settings, or an equity line standing in for it.</summary>
        private static ChartAccount RetainedEarnings(Dictionary<string, ChartAccount> chart)
        {
            string number = (AccSetupDL.GetConfig()?.RetainedEarnings ?? "").Trim();
            if (number.Length > 0 && chart.TryGetValue(number, out var account)) return account;
            var equity = chart.Values.FirstOrDefault(a => a.FinancialCategory == "EQT");
            return new ChartAccount
            {
                Number = "", Name = "Retained earnings (no account set)", TypeId = 3, TypeName = equity?.TypeName ?? "Equity",
                FinancialCategory = "EQT", Category = "Equity", CategoryPosition = 0
            };
        }
    }
}
