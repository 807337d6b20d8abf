/*
 * Runs the accounting setup checks and guards the start (cutover) date. Check reads the config
 * row, chart of accounts, tax types, periods, books, tender and inventory group accounts, journal
 * descriptions, opening batches and users, and appends one AccSetupCheckRow per item through its
 * local Add helper, in step order 1 to 10. A missing config row is replaced by an empty one, so
 * the account checks report "Not set." instead of failing. Words turns property names into labels,
 * JournalCheckFrom gives the first date of the journal check, and SaveCutoverDate writes the start
 * date only while it is unset or nothing has been posted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The setup checks and the cutover date.</summary>
    public static class AccSetupWizard
    {
        // The default accounts that every business needs; the others only when they apply.
        private static readonly string[] requiredDefaults =
        {
            "DebtorsControl", "CreditorsControl", "VatControl", "InventoryControl",
            "DefaultSales", "DefaultCOS", "Rounding", "RetainedEarnings"
        };

        /// <summary>Runs every setup check; each row is tagged with one of the 10 steps.</summary>
        public static List<AccSetupCheckRow> Check()
        {
            var checks = new List<AccSetupCheckRow>();
            // Status follows from the two flags: a passing check is "OK", a failing required one
            // "Missing", a failing optional one "Recommended".
            void Add(AccSetupStep step, string item, bool required, bool ok, string detail) =>
                checks.Add(new AccSetupCheckRow
                {
                    Step = step, Item = item, Required = required, Ok = ok, Detail = detail,
                    Status = ok ? "OK" : required ? "Missing" : "Recommended"
                });

            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo();
            // Keys are case-insensitive, so "4000a" and "4000A" find the same account;
            // ToDictionary throws if two accounts differ only in case.
            var accounts = AccSetupDL.ListAccounts().ToDictionary(a => a.AccountNumber, StringComparer.OrdinalIgnoreCase);
            // Gives "" for a number that is not in the chart.
            string Describe(string number) => accounts.TryGetValue(number, out var a) ? a.AccountNumber + " " + a.Name : "";
            // Without a cutover date every date check below runs against today, and startText says
            // so in the detail.
            DateTime today = DateTime.Today, start = config.CutoverDate ?? today;
            string startText = config.CutoverDate.HasValue ? "the start date " + start.ToString("yyyy-MM-dd") : "today (no start date yet)";

            // 1. Start date
            Add(AccSetupStep.StartDate, "Start date", true, config.CutoverDate.HasValue,
                config.CutoverDate.HasValue ? "The new GL starts on " + start.ToString("yyyy-MM-dd") + "." : "No start date is set.");
            // Only tested when a date is set, and optional, so a mid-month start gives
            // "Recommended", not "Missing".
            if (config.CutoverDate.HasValue)
                Add(AccSetupStep.StartDate, "Start date on the first day of a month", false, start.Day == 1, start.ToString("yyyy-MM-dd"));

            // 2. Chart of accounts
            foreach (string control in AccSetupDL.ControlDefaults.Values)
            {
                // ControlType is compared case-sensitively, so "debtors" does not count as
                // "DEBTORS"; one row is added per value of ControlDefaults.
                var marked = accounts.Values.Where(a => a.Active && a.ControlType == control).Select(a => Describe(a.AccountNumber)).ToList();
                Add(AccSetupStep.ChartAccounts, "Account marked " + control, true, marked.Count > 0,
                    marked.Count > 0 ? string.Join(", ", marked) : "No active account is marked " + control + ".");
            }
            var banks = accounts.Values.Where(a => a.Active && AccSetupDL.IsBankAccount(a)).Select(a => Describe(a.AccountNumber)).ToList();
            Add(AccSetupStep.ChartAccounts, "Bank account", true, banks.Count > 0,
                banks.Count > 0 ? string.Join(", ", banks) : "No active account is marked as a bank account (Flags BANK).");

            // 3. Default accounts
            foreach (var property in AccSetupDL.ConfigAccounts)
            {
                // The cast assumes every ConfigAccounts property is a string; null and blanks both
                // become "".
                string number = ((string)property.GetValue(config) ?? "").Trim();
                // control stays null for a property with no entry in ControlDefaults, which skips
                // the third test below.
                AccSetupDL.ControlDefaults.TryGetValue(property.Name, out string control);
                // The first failing test wins: not set, then not in the chart, then the wrong
                // control type; e.g. a property mapped to "VAT" whose account has ControlType null
                // gives "… is not the account marked VAT.".
                string problem = number == "" ? "Not set."
                    : !accounts.TryGetValue(number, out var account) ? number + " is not in the chart of accounts."
                    : control != null && account.ControlType != control ? number + " is not the account marked " + control + "."
                    : "";
                // Only the eight names in requiredDefaults are required; the others fail as
                // "Recommended".
                Add(AccSetupStep.DefaultAccounts, "Default account: " + Words(property.Name), requiredDefaults.Contains(property.Name),
                    problem == "", problem == "" ? Describe(number) : problem);
            }

            // 4. VAT
            var taxTypes = AccSetupDL.ListTaxTypes();
            // A tax type covers a date when its class is "STANDARD", its rate is above 0 and the
            // date lies within EffectiveFrom..EffectiveTo inclusive, a null bound being open.
            bool StandardOn(DateTime date) => taxTypes.Any(t => t.VatReportClass == "STANDARD" && t.Rate > 0
                && (t.EffectiveFrom == null || t.EffectiveFrom <= date) && (t.EffectiveTo == null || date <= t.EffectiveTo));
            // Both dates are tested because a type that covers the start date can end before
            // today.
            Add(AccSetupStep.VatTypes, "Standard-rated tax type on the start date", true, StandardOn(start),
                (StandardOn(start) ? "One covers " : "None covers ") + startText + ".");
            Add(AccSetupStep.VatTypes, "Standard-rated tax type today", true, StandardOn(today),
                StandardOn(today) ? "" : "None covers " + today.ToString("yyyy-MM-dd") + ".");
            // Any tax type of class "ZERO" counts, whatever its dates.
            var zero = taxTypes.Where(t => t.VatReportClass == "ZERO").Select(t => t.Name).ToList();
            Add(AccSetupStep.VatTypes, "Zero-rated tax type", false, zero.Count > 0,
                zero.Count > 0 ? string.Join(", ", zero) : "Add one if you sell or buy zero-rated items.");

            // 5. Financial years: the periods must cover every day from the start date to today.
            var periods = AccDb.Query("SELECT StartDate, EndDate, Status FROM AccPeriods ORDER BY StartDate",
                r => new { Start = r.GetDateTime(0), End = r.GetDateTime(1), Status = r.GetString(2) });
            // The period containing the start date; its status is tested below.
            var first = periods.FirstOrDefault(p => p.Start <= start && start <= p.End);
            Add(AccSetupStep.FinancialPeriods, "Financial year of the start date", true, first != null,
                (first != null ? "A period covers " : "No period covers ") + startText + ".");
            // Walks forward in StartDate order: a period that contains covered moves covered to
            // the day after its end. With twelve-month periods from the start, two years of
            // periods move covered to the first day of month 25; a gap stops the walk, and the
            // detail names the first day not covered.
            DateTime covered = start;
            foreach (var period in periods)
                if (period.Start <= covered && covered <= period.End)
                    covered = period.End.AddDays(1);
            Add(AccSetupStep.FinancialPeriods, "Financial years up to today", true, covered > today,
                covered > today ? "" : "No period covers " + covered.ToString("yyyy-MM-dd") + ".");
            // Only the exact text "Open" passes.
            Add(AccSetupStep.FinancialPeriods, "Period of the start date open", true, first?.Status == "Open",
                first == null ? "There is no such period." : "It is " + first.Status + ".");

            // 6. Bank and cash books, and the tender accounts
            var books = AccBank.ListBankAccounts(false);
            // A book counts when its account is in the chart and passes IsBankAccount; the
            // account's Active flag is not tested here.
            var bankBooks = books.Where(b => accounts.TryGetValue(b.AccountNumber, out var a) && AccSetupDL.IsBankAccount(a)).ToList();
            Add(AccSetupStep.BankAccounts, "Bank or cash book", true, bankBooks.Count > 0,
                bankBooks.Count > 0 ? string.Join(", ", bankBooks.Select(b => b.Name)) : "No active book posts to an account marked as a bank account.");
            // Only the first book flagged IsDefault is reported.
            var defaultBook = books.FirstOrDefault(b => b.IsDefault);
            Add(AccSetupStep.BankAccounts, "Default book", true, defaultBook != null, defaultBook?.Name ?? "No active book is the default.");
            // Only tenders for all branches (BranchCode "") are checked; each is required, so a
            // blank account gives "Missing" with "Not set.".
            foreach (var tender in AccSetupDL.ListTenderAccounts().Where(t => t.BranchCode == ""))
                Add(AccSetupStep.BankAccounts, "Tender account: " + tender.Tender, true, accounts.ContainsKey(tender.AccountNumber),
                    tender.AccountNumber == "" ? "Not set." : accounts.ContainsKey(tender.AccountNumber)
                        ? Describe(tender.AccountNumber) : tender.AccountNumber + " is not in the chart of accounts.");

            // 7. Inventory group accounts (optional; only accounts that are set must be valid)
            var groups = AccSetupDL.ListInventoryGroupAccounts();
            // Up to three entries per group; blank accounts are skipped because they fall back to
            // the defaults. A group "A" whose sales account 4000 is not in the chart adds "A:
            // 4000".
            var invalid = groups.SelectMany(g => new[] { g.SalesAccount, g.CostOfSalesAccount, g.InventoryAccount }
                .Where(a => a != "" && !accounts.ContainsKey(a)).Select(a => g.GroupCode + ": " + a)).ToList();
            // The joined text is non-empty when at least one of the three accounts is set.
            int own = groups.Count(g => g.SalesAccount + g.CostOfSalesAccount + g.InventoryAccount != "");
            Add(AccSetupStep.InventoryGroupAccounts, "Inventory group accounts in the chart", true, invalid.Count == 0,
                invalid.Count > 0 ? "Not in the chart of accounts: " + string.Join(", ", invalid) + "."
                    : own + " of " + groups.Count + " group(s) have their own accounts; the others use the defaults.");

            // 8. Journal descriptions
            var cannotPost = AccSetupDL.CheckJournalDescriptions(JournalCheckFrom(config)).Where(j => j.HasProblem)
                .Select(j => j.JournalType + " '" + j.Description + "'").ToList();
            // Only descriptions with HasProblem count, checked from the date JournalCheckFrom
            // gives.
            Add(AccSetupStep.JournalDescriptions, "Journal descriptions that can post", true, cannotPost.Count == 0,
                cannotPost.Count == 0 ? "" : cannotPost.Count + " cannot post: " + string.Join(", ", cannotPost) + ".");

            // 9. Opening balances
            bool opening = config.CutoverDate.HasValue && AccDb.Query("SELECT COUNT(*) FROM AccBatches WHERE BatchType = 'OPENING'"
                + " AND TxDate = @p0 AND ReversedByBatchId IS NULL", r => Convert.ToInt64(r[0]), start).First() > 0;
            // opening is true only when a start date is set and an unreversed OPENING batch is
            // dated on it; without a start date the query is skipped by the &&.
            Add(AccSetupStep.OpeningBalances, "Opening balances posted on the start date", false, opening,
                opening ? "" : "Not posted yet; reports will not balance with the old books until they are.");

            // 10. Users
            var users = AccSetupDL.ListUsers().Where(u => u.IsActive).ToList();
            // Both lists are drawn from active users only.
            var masters = users.Where(u => u.IsMaster).Select(u => u.UserName).ToList();
            var processors = users.Where(u => u.AllowProcessing).Select(u => u.UserName).ToList();
            // When no active master exists, the "Missing" row has an empty detail.
            Add(AccSetupStep.Users, "Active master user", true, masters.Count > 0, string.Join(", ", masters));
            Add(AccSetupStep.Users, "User allowed to run GL Processing", true, processors.Count > 0,
                processors.Count > 0 ? string.Join(", ", processors) : "No active user has AllowProcessing.");
            return checks;
        }

        // "LayByDeposits" reads "Lay by deposits", "DefaultCOS" reads "Default COS".
        private static string Words(string name)
        {
            // The zero-width split falls between a lowercase and an uppercase letter, so a run of
            // capitals stays one word; the first word and all-caps words keep their case, and the
            // others are lowercased.
            var words = Regex.Split(name, "(?<=[a-z])(?=[A-Z])");
            return string.Join(" ", words.Select((w, i) => i == 0 || w.ToUpperInvariant() == w ? w : w.ToLowerInvariant()));
        }

        /// <summary>First date for the journal check; config may be null.</summary>
        public static DateTime JournalCheckFrom(AccConfigInfo config)
        {
            // Without a cutover date the check looks back one year from today.
            return config?.CutoverDate ?? DateTime.Today.AddYears(-1);
        }

        /// <summary>Stores the cutover date; refused once anything has been posted.</summary>
        public static void SaveCutoverDate(DateTime date)
        {
            // A first start date may be set at any time; a set one stays once anything is posted.
            var stored = AccSetupDL.GetConfig()?.CutoverDate;
            // Compared as a date only; saving the same day is a no-op even after posting.
            if (stored == date.Date)
                return;
            // Any batch, reversed or not, blocks a change; a first start date may be set even when
            // batches exist.
            if (stored.HasValue && AccDb.Query("SELECT COUNT(*) FROM AccBatches", r => Convert.ToInt64(r[0])).First() > 0)
                throw new AccSetupException("The start date cannot change once anything has been posted; it stays "
                    + stored.Value.ToString("yyyy-MM-dd") + ".");
            // Upserts config row ID 1 and writes only CutoverDate, so an existing row keeps its
            // other columns.
            AccDb.Execute("INSERT INTO AccConfig (ID, CutoverDate) VALUES (1, @p0) ON DUPLICATE KEY UPDATE CutoverDate = @p0", date.Date);
        }
    }
}
