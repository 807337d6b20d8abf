/*
 * Reads a trial balance CSV into account lines, checks them and posts them as one OPENING batch at
 * the cutover date. ParseTrialBalance's lines go into Prepare, which builds an AccOpeningPlan
 * holding the lines, the totals, the debtors and creditors control comparisons and a list of Error
 * and Warning checks; Post takes that plan and refuses it while any error other than the two
 * control-difference messages remains. Prepare reports problems without throwing, so the user sees
 * them all at once. Customer balances are kept positive as debits and creditor balances positive
 * as credits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Opening balances at cutover from Lexpro's trial balance CSV.</summary>
    public static class AccOpeningBalances
    {
        /// <summary>
        /// The account lines of the file, read by its header row (account number, name, debit,
        /// credit); every other line is described in <paramref name="skipped"/>.
        /// </summary>
        public static List<AccOpeningLine> ParseTrialBalance(string text, out List<string> skipped)
        {
            skipped = new List<string>();
            var lines = new List<AccOpeningLine>();
            AccCsv header = null;
            // The column indexes stay -1 until a header row is accepted; the name column is not
            // required, so it may remain -1.
            int number = -1, name = -1, debit = -1, credit = -1;
            foreach (var row in AccCsv.Rows(text))
            {
                int n = row.Key;
                if (header == null)
                {
                    // Rows are offered to AccCsv.Header until one passes: the lambda sets the
                    // column indexes as it tests and accepts the row only when the account number,
                    // debit and credit columns are all found.
                    header = AccCsv.Header(row.Value, h =>
                    {
                        number = h.Column("account", "accountno", "accountnumber", "accno", "accountcode", "code", "number", "no");
                        name = h.Column(c => c.Contains("name") || c.Contains("description"));
                        debit = h.Column("debit", "debits", "dr");
                        credit = h.Column("credit", "credits", "cr");
                        return number >= 0 && debit >= 0 && credit >= 0;
                    });
                    // The header row and every row before it are reported in skipped too, so each
                    // line of the file is either an account line or explained.
                    skipped.Add("Line " + n + (header == null ? " skipped: it comes before the header row." : " is the header row."));
                    continue;
                }

                // Data rows are split with the delimiter found on the header row.
                var fields = new AccCsv(row.Value, header.Delimiter);
                if (fields[number].Length == 0)
                {
                    // Titles, totals and blank rows name no account.
                    skipped.Add("Line " + n + " skipped: it has no account number (" + string.Join(" ", Enumerable.Range(0, 6).Select(i => fields[i]).Where(f => f.Length > 0)) + ").");
                    continue;
                }
                // If either amount does not parse, the whole line is skipped, so it is neither
                // posted nor counted in the totals Prepare compares.
                if (!AccCsv.TryParseAmount(fields[debit], out decimal dr) || !AccCsv.TryParseAmount(fields[credit], out decimal cr))
                {
                    skipped.Add("Line " + n + " skipped: the debit '" + fields[debit] + "' or credit '" + fields[credit] + "' of " + fields[number] + " is not an amount.");
                    continue;
                }
                lines.Add(new AccOpeningLine { LineNo = n, AccountNumber = fields[number], AccountName = fields[name], Debit = dr, Credit = cr });
            }
            // A file without a header row throws; a header with no data rows returns an empty
            // list, which Prepare reports as an error.
            if (header == null)
                throw new AccSetupException("The file has no header row with account, debit and credit columns; is it Lexpro's trial balance CSV?");
            return lines;
        }

        /// <summary>
        /// Checks the lines and compares the debtors and creditors control accounts with the
        /// customers' and suppliers' Journal / SupplierJournal balances before the cutover date.
        /// </summary>
        public static AccOpeningPlan Prepare(List<AccOpeningLine> lines, DateTime cutoverDate)
        {
            // Null lines become an empty list and missing settings a blank config, so the checks
            // below still run and name what is missing.
            var plan = new AccOpeningPlan { Lines = lines ?? new List<AccOpeningLine>(), CutoverDate = cutoverDate.Date, Config = AccSetupDL.GetConfig() ?? new AccConfigInfo() };
            void Check(string level, string message, params object[] values) =>
                plan.Checks.Add(new AccOpeningCheck { Level = level, Message = string.Format(CultureInfo.CurrentCulture, message, values) });
            var config = plan.Config;
            plan.TotalDebit = plan.Lines.Sum(l => l.Debit);
            plan.TotalCredit = plan.Lines.Sum(l => l.Credit);

            if (plan.Lines.Count == 0)
                Check("Error", "The file has no account lines.");
            // Exact decimal comparison: debits 1000.00 against credits 999.99 is an error.
            if (plan.TotalDebit != plan.TotalCredit)
                Check("Error", "The trial balance does not balance: debits {0:N2}, credits {1:N2}.", plan.TotalDebit, plan.TotalCredit);
            // Account numbers are matched case-insensitively; one line can get both an account
            // error and a decimals error.
            var chart = AccSetupDL.ListAccounts().ToDictionary(a => a.AccountNumber, StringComparer.OrdinalIgnoreCase);
            foreach (var line in plan.Lines)
            {
                if (!chart.TryGetValue(line.AccountNumber, out AccAccountRow account))
                    Check("Error", "Line {0}: account {1} ({2}) is not in the chart of accounts.", line.LineNo, line.AccountNumber, line.AccountName);
                else if (!account.Active || !account.Postable)
                    Check("Error", "Line {0}: account {1} is {2}.", line.LineNo, line.AccountNumber, account.Active ? "a heading and cannot be posted to" : "not active");
                // Catches amounts such as 10.005, which Round turns into 10.01.
                if (line.Debit != AccMoney.Round(line.Debit) || line.Credit != AccMoney.Round(line.Credit))
                    Check("Error", "Line {0}: the amount of account {1} has more than 2 decimals.", line.LineNo, line.AccountNumber);
            }

            // Only an unreversed OPENING batch blocks; once it is reversed, new opening balances
            // may be posted.
            var posted = AccDb.Query("SELECT Id, TxDate FROM AccBatches WHERE BatchType = 'OPENING' AND ReversedByBatchId IS NULL ORDER BY Id LIMIT 1",
                r => Tuple.Create(r.GetInt32(0), r.GetDateTime(1))).FirstOrDefault();
            if (posted != null)
                Check("Error", "The opening balances were already posted as batch {0} dated {1:yyyy-MM-dd}; reverse it first to post them again.", posted.Item1, posted.Item2);
            var period = AccSetupDL.QueryPeriods("WHERE @p0 BETWEEN p.StartDate AND p.EndDate", plan.CutoverDate).FirstOrDefault();
            // A missing or Closed period is an error, a Locked one only a warning, because Post's
            // canPostLocked decides whether it may be posted into.
            if (period == null || period.Status == "Closed")
                Check("Error", period == null ? "No financial period covers {0:yyyy-MM-dd}: create its financial year first." : "The period of {0:yyyy-MM-dd} is closed.", plan.CutoverDate);
            else if (period.Status == "Locked")
                Check("Warning", "The period of {0:yyyy-MM-dd} is locked: only users with year-end rights can post into it.", plan.CutoverDate);

            // Debtors are owed to us (debit), creditors owed by us (credit): each side is compared in its own sign.
            plan.Customers = Parties("SELECT CustomerNumber, SUM(Amount) FROM Journal WHERE TransDate < @p0 GROUP BY CustomerNumber HAVING SUM(Amount) <> 0 ORDER BY CustomerNumber", "C", 1, plan.CutoverDate);
            plan.Suppliers = Parties("SELECT SupplierNumber, SUM(Amount) FROM SupplierJournal WHERE TransDate < @p0 GROUP BY SupplierNumber HAVING SUM(Amount) <> 0 ORDER BY SupplierNumber", "S", -1, plan.CutoverDate);
            plan.DebtorsTb = Balance(plan.Lines, config.DebtorsControl);
            plan.DebtorsSubLedger = plan.Customers.Sum(c => c.Balance);
            plan.DebtorsDifference = plan.DebtorsTb - plan.DebtorsSubLedger;
            // Credits are made positive: a creditors control credited 500 gives CreditorsTb 500;
            // SupplierJournal balances summing to 480 give CreditorsSubLedger 480 and a difference
            // of 20.
            plan.CreditorsTb = -Balance(plan.Lines, config.CreditorsControl);
            plan.CreditorsSubLedger = -plan.Suppliers.Sum(s => s.Balance);
            plan.CreditorsDifference = plan.CreditorsTb - plan.CreditorsSubLedger;
            // && binds tighter than ||: the error is raised when either control is blank while
            // that side has parties with a balance.
            if (string.IsNullOrWhiteSpace(config.DebtorsControl) && plan.Customers.Count > 0 || string.IsNullOrWhiteSpace(config.CreditorsControl) && plan.Suppliers.Count > 0)
                Check("Error", "Set the debtors and creditors control accounts under Options first.");
            if (plan.DebtorsDifference != 0m)
                Check("Error", "Debtors control {0:N2} in the trial balance differs from the customers' balances {1:N2} before {2:yyyy-MM-dd} by {3:N2}.",
                    plan.DebtorsTb, plan.DebtorsSubLedger, plan.CutoverDate, plan.DebtorsDifference);
            if (plan.CreditorsDifference != 0m)
                Check("Error", "Creditors control {0:N2} in the trial balance differs from the suppliers' balances {1:N2} before {2:yyyy-MM-dd} by {3:N2}.",
                    plan.CreditorsTb, plan.CreditorsSubLedger, plan.CutoverDate, plan.CreditorsDifference);
            // The suspense account is needed only when a difference exists.
            if ((plan.DebtorsDifference != 0m || plan.CreditorsDifference != 0m) && string.IsNullOrWhiteSpace(config.OpeningBalanceSuspense))
                Check("Error", "Set the opening balance suspense account under Options to take the control differences, or correct the file.");
            return plan;
        }

        /// <summary>
        /// The sign turns each journal balance into a debit-positive amount (customers as they are,
        /// suppliers negated), so Post can use it directly; the HAVING clause leaves out parties
        /// whose balance before the cutover is zero.
        /// </summary>
        private static List<AccOpeningEntity> Parties(string sql, string type, int sign, DateTime cutover)
        {
            return AccDb.Query(sql, r => new AccOpeningEntity { EntityType = type, EntityCode = r.GetString(0), Balance = sign * r.GetDecimal(1) }, cutover);
        }

        private static decimal Balance(IEnumerable<AccOpeningLine> lines, string account)
        {
            // Net debit of the lines on the given account, compared trimmed and
            // case-insensitively; a blank control only matches lines with an empty account number,
            // which ParseTrialBalance never returns, giving 0.
            return lines.Where(l => string.Equals(l.AccountNumber, (account ?? "").Trim(), StringComparison.OrdinalIgnoreCase)).Sum(l => l.Debit - l.Credit);
        }

        /// <summary>
        /// Posts one batch (BatchType OPENING) dated plan.CutoverDate: the trial balance, with the
        /// debtors and creditors controls split per customer and supplier and, when
        /// <paramref name="differencesToSuspense"/>, their differences on the opening balance
        /// suspense account. Returns the batch id.
        /// </summary>
        public static int Post(AccOpeningPlan plan, bool differencesToSuspense, string user, bool canPostLocked)
        {
            // Control differences are left out here because differencesToSuspense can settle them;
            // every other error blocks, and only the first one is quoted.
            var errors = plan.Checks.Where(c => c.Level == "Error" && !c.Message.StartsWith("Debtors control") && !c.Message.StartsWith("Creditors control")).ToList();
            if (errors.Count > 0)
                throw new AccPostingException("The opening balances cannot be posted: " + errors[0].Message);
            var config = plan.Config;
            bool differences = plan.DebtorsDifference != 0m || plan.CreditorsDifference != 0m;
            if (differences && !differencesToSuspense)
                throw new AccPostingException("The debtors or creditors control differs from the customers' and suppliers' balances: correct the file, or post the differences to suspense.");

            const string text = "Opening balance";
            var batch = new AccBatchRequest { BatchType = "OPENING", TxDate = plan.CutoverDate, Reference = "Opening balances", Description = "Opening balances at cutover" };
            // A positive amount becomes a debit and a negative one a credit; zero amounts add no
            // line.
            void Add(string account, decimal amount, string type = null, string code = null)
            {
                if (amount != 0m)
                    batch.Lines.Add(new AccEntryLine { AccountNumber = account, Debit = Math.Max(amount, 0m), Credit = Math.Max(-amount, 0m), Description = text }.For(type, code));
            }
            bool IsControl(string account, string control) => string.Equals(account, (control ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
            // The file's control-account lines are not posted as they stand: the per-party lines
            // below replace them.
            foreach (var line in plan.Lines.Where(l => !IsControl(l.AccountNumber, config.DebtorsControl) && !IsControl(l.AccountNumber, config.CreditorsControl)))
                Add(line.AccountNumber, line.Debit - line.Credit);
            // The controls open per party, so they agree with the Journal and SupplierJournal balances.
            foreach (var party in plan.Customers.Concat(plan.Suppliers))
                Add(party.EntityType == "C" ? config.DebtorsControl : config.CreditorsControl, party.Balance, party.EntityType, party.EntityCode);
            // Replacing the control lines shifts the batch by the differences, and this line
            // restores the balance: debtors 1000 in the file against customers 950 gives a
            // difference of 50, creditors 500 against suppliers 480 gives 20, so suspense takes 50
            // - 20 = 30 debit; with no differences the amount is 0 and no line is added.
            Add(config.OpeningBalanceSuspense, plan.DebtorsDifference - plan.CreditorsDifference);

            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // Repeats Prepare's already-posted check inside the transaction, since the plan
                // may have been prepared earlier.
                if (AccLedger.Scalar(cn, tx, "SELECT Id FROM AccBatches WHERE BatchType = 'OPENING' AND ReversedByBatchId IS NULL LIMIT 1 FOR UPDATE") is object id)
                    throw new AccPostingException("The opening balances were already posted as batch " + id + ".");
                // The parties' history is in Journal and SupplierJournal already: no rows are written.
                int batchId = AccLedger.Post(cn, tx, batch, user, canPostLocked, null);
                // If AccLedger.Post throws, the transaction is disposed without being committed
                // and the batch is not kept.
                tx.Commit();
                return batchId;
            }
        }
    }
}
