/*
 * Maintains the contra-account templates for CLNT (Journal) and SPLR (SupplierJournal) rows and
 * reports how each description in use would post. Two static lookups split descriptions into those
 * posted by their own document and those that fall back to a default account setting.
 * SaveJournalTemplate refuses document descriptions, unusable accounts and duplicates before it
 * inserts or updates ACCJournals. CheckJournalDescriptions reads the unbatched journal rows from a
 * date and merges them per type and description, ignoring case. It then resolves each description
 * in a fixed order (document, template, default setting, nothing) and records any problem for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Journal templates and the journal description check.</summary>
    public static partial class AccSetupDL
    {
        // ---- Journal templates ----

        /// <summary>
        /// Descriptions of the Journal (CLNT) and SupplierJournal (SPLR) rows that the retail
        /// system writes for its documents (invoices, payments, gift cards, CCVs, ...): GL
        /// Processing posts those from the document, never through a template.
        /// </summary>
        internal static readonly Dictionary<string, string[]> JournalDocumentDescriptions = new Dictionary<string, string[]>
        {
            { "CLNT", new[] { "Invoice", "Credit Note", "Receipt", "Payment", "Gift Card", "Credit Exchange" } },
            { "SPLR", new[] { "GRV", "Invoice", "Credit Note", "Payment", "CCV" } }
        };

        /// <summary>
        /// Descriptions that post to a default account (the AccConfigInfo property) when they have
        /// no template of their own.
        /// </summary>
        internal static readonly Dictionary<string, string[][]> JournalDefaultAccounts = new Dictionary<string, string[][]>
        {
            { "CLNT", new[] { new[] { "Lay-By Deposit", "LayByDeposits" } } },
            { "SPLR", new[] { new[] { "Supplier Discount", "GrvDiscount" } } }
        };

        /// <summary>
        /// True only for CLNT or SPLR and a trimmed description in that type's document list,
        /// ignoring case; e.g. ("SPLR", " ccv ") is true, while any other type gives false.
        /// </summary>
        internal static bool IsDocumentJournal(string journalType, string description)
        {
            return JournalDocumentDescriptions.TryGetValue(journalType, out var documents)
                && documents.Contains(Clean(description), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The AccConfigInfo property a description without a template posts to, or null.</summary>
        internal static string JournalDefaultSetting(string journalType, string description)
        {
            // Returns the second element of the first pair whose first element equals the trimmed
            // description ignoring case, e.g. ("CLNT", "lay-by deposit") gives "LayByDeposits"; an
            // unknown type or description gives null.
            return JournalDefaultAccounts.TryGetValue(journalType, out var defaults)
                ? defaults.FirstOrDefault(d => string.Equals(d[0], Clean(description), StringComparison.OrdinalIgnoreCase))?[1]
                : null;
        }

        /// <summary>
        /// SaveJournalTemplate, DeleteJournalTemplate and CheckJournalDescriptions all search this
        /// full list in memory rather than querying by key.
        /// </summary>
        public static List<AccJournalTemplateRow> ListJournalTemplates()
        {
            return AccDb.Query("SELECT ID, JournalType, JournalDescription, Account, IncludesVat, CanRemove FROM ACCJournals"
                + " ORDER BY JournalType, JournalDescription", r => new AccJournalTemplateRow
                {
                    Id = r.GetInt32(0),
                    JournalType = r.GetString(1),
                    Description = r.GetString(2),
                    Account = r.GetString(3),
                    IncludesVat = Convert.ToBoolean(r[4]),
                    CanRemove = Convert.ToBoolean(r[5])
                });
        }

        /// <summary>Inserts (Id 0) or updates by Id.</summary>
        public static void SaveJournalTemplate(AccJournalTemplateRow template)
        {
            // The type is upper-cased, so "clnt" is accepted and stored as "CLNT"; the description
            // keeps its case but loses surrounding spaces.
            string type = Clean(template.JournalType).ToUpperInvariant(), description = Clean(template.Description);
            if (type != "CLNT" && type != "SPLR")
                throw new AccSetupException("Choose CLNT (customer Journal) or SPLR (SupplierJournal).");
            // The Melvinix journals hold descriptions of up to 50 characters.
            if (description.Length == 0 || description.Length > 50)
                throw new AccSetupException("The journal description must be 1 to 50 characters.");
            // Refusing these keeps a template from standing beside a description that
            // CheckJournalDescriptions always reports as posted by its document.
            if (IsDocumentJournal(type, description))
                throw new AccSetupException(type + " '" + description + "' rows are posted by their document and never use a template.");
            if (Clean(template.Account).Length == 0)
                throw new AccSetupException("Choose a contra account.");
            // The number written is the chart's own AccountNumber, so the spelling typed by the
            // user is not what gets stored.
            var account = RequireAccount(template.Account);
            if (!account.Active || !account.Postable)
                throw new AccSetupException("The account " + account.AccountNumber + " is not an active account that takes postings.");
            // Excluding the template's own Id lets an update keep its description; the type is
            // compared exactly because both sides are already upper case.
            if (ListJournalTemplates().Any(t => t.Id != template.Id && t.JournalType == type
                    && string.Equals(t.Description, description, StringComparison.OrdinalIgnoreCase)))
                throw new AccSetupException("There is already a " + type + " template for '" + description + "'.");

            // Parameters follow this array by position: @p0 is the Id, used only by the UPDATE,
            // and the INSERT starts at @p1. CanRemove is never written here.
            var values = new object[] { template.Id, type, description, account.AccountNumber, template.IncludesVat };
            // Id 0 inserts; an update that matches no row throws, so a template deleted meanwhile
            // is reported instead of being silently dropped.
            if (template.Id == 0)
                AccDb.Execute("INSERT INTO ACCJournals (JournalType, JournalDescription, Account, IncludesVat) VALUES (@p1, @p2, @p3, @p4)", values);
            else if (AccDb.Execute("UPDATE ACCJournals SET JournalType = @p1, JournalDescription = @p2, Account = @p3, IncludesVat = @p4"
                    + " WHERE ID = @p0", values) == 0)
                throw new AccSetupException("The " + type + " template for '" + description + "' no longer exists.");
        }

        /// <summary>Deletes by Id; refused when the template cannot be removed.</summary>
        public static void DeleteJournalTemplate(int id)
        {
            // An unknown Id passes the check and the DELETE removes nothing, so deleting a missing
            // template is not an error.
            var template = ListJournalTemplates().FirstOrDefault(t => t.Id == id);
            if (template != null && !template.CanRemove)
                throw new AccSetupException("The " + template.JournalType + " template for '" + template.Description
                    + "' is needed and cannot be removed; change its account instead.");
            AccDb.Execute("DELETE FROM ACCJournals WHERE ID = @p0", id);
        }

        /// <summary>
        /// One row per (CLNT/SPLR, description) used in Journal / SupplierJournal from
        /// <paramref name="from"/>, with its template and whether it can post.
        /// </summary>
        public static List<AccJournalDescriptionCheckRow> CheckJournalDescriptions(DateTime from)
        {
            // Rows with a BatchId were written by the module's own postings and are in the ledger already.
            var usage = AccDb.Query(
                "SELECT 'CLNT', Description, Reason, COUNT(*), SUM(Amount), MAX(TransDate) FROM Journal"
                + " WHERE TransDate >= @p0 AND BatchId IS NULL GROUP BY Description, Reason"
                + " UNION ALL SELECT 'SPLR', Description, Reason, COUNT(*), SUM(Amount), MAX(TransDate) FROM SupplierJournal"
                + " WHERE TransDate >= @p0 AND BatchId IS NULL GROUP BY Description, Reason",
                r => new { Type = r.GetString(0), Description = r.GetString(1).Trim(), Reason = r.GetString(2).Trim(),
                           Rows = Convert.ToInt32(r[3]), Amount = r.GetDecimal(4), Last = r.GetDateTime(5) },
                from.Date);
            // The usage query compares TransDate with from.Date, so every row of the starting day
            // counts whatever time the caller passes.
            var templates = ListJournalTemplates();
            // Keyed ignoring case so a template or default account typed in another case still
            // finds its chart name.
            var accounts = ListAccounts().ToDictionary(a => a.AccountNumber, StringComparer.OrdinalIgnoreCase);
            // A missing configuration row is treated as an empty configuration, so the
            // default-account reads below still run.
            var config = GetConfig() ?? new AccConfigInfo();

            var rows = new List<AccJournalDescriptionCheckRow>();
            // The query groups by description and reason per table, so one description can arrive
            // as several rows; this key merges them per type ignoring case, e.g. CLNT
            // "Rent"/reason A with 3 rows and CLNT "RENT"/reason B with 5 rows become one row of
            // 8.
            foreach (var used in usage.GroupBy(u => u.Type + "|" + u.Description.ToUpperInvariant()))
            {
                // The displayed description is the spelling of whichever member comes first in the
                // query results.
                var first = used.First();
                // CommonReason is the non-empty reason with the most rows across the merged group,
                // compared ignoring case; with no reasons it is "".
                var row = new AccJournalDescriptionCheckRow
                {
                    JournalType = first.Type,
                    Description = first.Description,
                    Rows = used.Sum(u => u.Rows),
                    Amount = used.Sum(u => u.Amount),
                    LastDate = used.Max(u => u.Last),
                    CommonReason = used.Where(u => u.Reason != "").GroupBy(u => u.Reason, StringComparer.OrdinalIgnoreCase)
                        .OrderByDescending(g => g.Sum(u => u.Rows)).Select(g => g.Key).FirstOrDefault() ?? "",
                    CanEdit = !IsDocumentJournal(first.Type, first.Description),
                    Problem = ""
                };
                // Matches the way SaveJournalTemplate finds duplicates: exact type, description
                // ignoring case.
                var template = templates.FirstOrDefault(t => t.JournalType == row.JournalType
                    && string.Equals(t.Description, row.Description, StringComparison.OrdinalIgnoreCase));
                // Looked up for every row but used only when the description is editable and has
                // no template.
                string setting = JournalDefaultSetting(row.JournalType, row.Description);
                // Precedence: a document description ignores any template, a template beats the
                // default setting, and only then does the default account apply.
                if (!row.CanEdit)
                    row.PostedBy = "Its document";
                else if (template != null)
                {
                    row.TemplateId = template.Id;
                    row.Account = template.Account;
                    row.IncludesVat = template.IncludesVat;
                    row.PostedBy = "Its template";
                }
                else if (setting != null)
                {
                    // The setting is an AccConfigInfo property name read by reflection; a null
                    // value becomes "" so the check below reports the default as unset.
                    row.Account = (string)typeof(AccConfigInfo).GetProperty(setting).GetValue(config) ?? "";
                    row.PostedBy = "Default account (" + setting + ")";
                    if (row.Account == "")
                        row.Problem = "No template, and the default account " + setting + " is not set.";
                }
                else
                {
                    row.Account = "";
                    row.Problem = "No template: choose the contra account.";
                }
                // Document rows are skipped because they carry no account; the lookup ignores case
                // and a number missing from the chart becomes the row's problem.
                if (row.CanEdit && row.Account != "")
                {
                    row.AccountName = accounts.TryGetValue(row.Account, out var account) ? account.Name : "";
                    if (account == null)
                        row.Problem = "The account " + row.Account + " is not in the chart of accounts.";
                }
                // HasProblem is derived from Problem, so every branch above signals a problem only
                // by setting its text.
                row.HasProblem = row.Problem != "";
                rows.Add(row);
            }
            // Sorted by type, then by description ignoring case, so CLNT rows precede SPLR rows.
            return rows.OrderBy(r => r.JournalType).ThenBy(r => r.Description, StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
