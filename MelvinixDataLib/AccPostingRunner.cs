using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Posts Melvinix documents into the ledger (GL Processing).</summary>
    public static class AccPostingRunner
    {
        private static readonly IReadOnlyList<IAccPostingRule> rules = new IAccPostingRule[]
        {
            new AccSalesRule("Invoices", "Invoice", "Invoices", "INVOICE", "InvoiceLines", "InvoiceNumber", 1),
            new AccSalesRule("Credit notes", "Credit note", "CreditNotes", "CREDITNOTE", "CreditNoteLines", "CreditNoteNumber", -1),
            new AccGrvRule(),
            new AccReceiptRule(),
            new AccPaymentRule(),
            new AccJournalRule("Customer journals", "Customer journal", "Journal", "CLNT", "CustomerNumber"),
            new AccJournalRule("Supplier journals", "Supplier journal", "SupplierJournal", "SPLR", "SupplierNumber")
        };

        /// <summary>The posting rules, one per kind of document, in a fixed order.</summary>
        public static IReadOnlyList<IAccPostingRule> Rules
        {
            get { return rules; }
        }

        /// <summary>The posting-error log; unresolved only unless <paramref name="includeResolved"/>.</summary>
        public static List<AccPostingErrorRow> ListErrors(bool includeResolved)
        {
            return AccDb.Query("SELECT DocType, DocKey, Message, FirstSeen, LastSeen, ResolvedOn IS NOT NULL FROM AccPostingErrors"
                + (includeResolved ? "" : " WHERE ResolvedOn IS NULL") + " ORDER BY ResolvedOn IS NOT NULL, DocType, DocDate, DocKey",
                r => new AccPostingErrorRow
                {
                    DocType = r.GetString(0), DocKey = r.GetString(1), Message = r.GetString(2),
                    FirstSeen = r.GetDateTime(3), LastSeen = r.GetDateTime(4), Resolved = Convert.ToBoolean(r[5])
                });
        }

        /// <summary>
        /// Posts every unposted document dated from <paramref name="cutover"/>, one batch each;
        /// failures go to the error log and do not stop the run. Runs on a worker thread.
        /// </summary>
        public static AccPostingRunResult Run(IEnumerable<IAccPostingRule> rules, DateTime cutover, string user,
            bool canPostLocked, Action<string> progress)
        {
            var result = new AccPostingRunResult();
            var setup = AccPostingContext.Load();
            using (var cn = AccDb.Open())
                foreach (var rule in rules.Select(AccPostingRule.Of))
                {
                    result.PostedByRule[rule.Name] = 0;
                    result.FailedByRule[rule.Name] = 0;
                    progress?.Invoke("Reading " + rule.Name + "...");
                    var documents = Read(cn, rule, cutover.Date, null, true, null);
                    for (int i = 0; i < documents.Count; i++)
                    {
                        progress?.Invoke(string.Format(CultureInfo.CurrentCulture, "Posting {0}: {1} of {2}...", rule.Name, i + 1, documents.Count));
                        string error;
                        try
                        {
                            error = TryPost(cn, rule, setup, documents[i], user, canPostLocked);
                        }
                        catch (AccPostingException)
                        {
                            // Posted meanwhile by someone else.
                            continue;
                        }
                        if (error == null)
                        {
                            result.Posted++;
                            result.PostedByRule[rule.Name]++;
                        }
                        else
                        {
                            result.Failed++;
                            result.FailedByRule[rule.Name]++;
                        }
                    }
                }
            return result;
        }

        /// <summary>
        /// The month-end open items of the documents dated up to <paramref name="to"/>: those
        /// not posted yet (from the cutover date on) and the unresolved posting errors.
        /// </summary>
        public static List<AccMonthEndItem> OpenItems(DateTime to)
        {
            var errors = AccDb.Query("SELECT DocType, DocKey, DocDate, Message FROM AccPostingErrors WHERE ResolvedOn IS NULL AND DocDate <= @p0"
                + " ORDER BY DocType, DocDate, DocKey", r => new { Rule = r.GetString(0), Key = r.GetString(1), Date = r.GetDateTime(2), Message = r.GetString(3) },
                to.Date);
            var items = new List<AccMonthEndItem>();
            DateTime? cutover = AccSetupDL.GetConfig()?.CutoverDate;
            if (cutover.HasValue)
                using (var cn = AccDb.Open())
                    foreach (AccPostingRule rule in rules)
                        items.AddRange(Read(cn, rule, cutover.Value, to.Date, true, null)
                            .Where(d => !errors.Any(e => e.Rule == rule.Name && e.Key == d.DocKey))
                            .Select(d => new AccMonthEndItem
                            {
                                Area = "Documents GL Processing has not posted yet", Document = rule.Kind + " " + d.DocKey, Date = d.TxDate,
                                Party = d.Party, Amount = d.Amount, Issue = "Not posted yet: run GL Processing."
                            }));
            items.AddRange(errors.Select(e => new AccMonthEndItem
            {
                Area = "Posting errors",
                Document = (rules.Cast<AccPostingRule>().FirstOrDefault(r => r.Name == e.Rule)?.Kind ?? e.Rule) + " " + e.Key,
                Date = e.Date, Issue = e.Message
            }));
            return items;
        }

        /// <summary>
        /// The documents of the rule dated in [from, to] (open ends when null), with Status and
        /// BatchId set for those posted.
        /// </summary>
        internal static List<AccDocumentStatus> Read(MySqlConnection cn, AccPostingRule rule, DateTime? from, DateTime? to, bool unpostedOnly, string key)
        {
            string sql = "SELECT q.DocKey, q.TxDate, q.Reference, q.Description, q.Amount, q.Party, b.Id, b.ReversedByBatchId FROM (" + rule.Select + ") q"
                + " LEFT JOIN AccBatches b ON b.SourceTable = @p0 AND b.SourceKey = q.DocKey WHERE 1 = 1"
                + (from.HasValue ? " AND q.TxDate >= @p1" : "") + (to.HasValue ? " AND q.TxDate <= @p2" : "")
                + (unpostedOnly ? " AND b.Id IS NULL" : "") + (key != null ? " AND q.DocKey = @p3" : "") + " ORDER BY q.TxDate, q.DocKey";
            var values = new object[] { rule.Table, from?.Date, to?.Date, key }.Concat(rule.SelectValues).ToArray();
            var documents = new List<AccDocumentStatus>();
            using (var cmd = AccDb.Command(cn, sql, values))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    documents.Add(new AccDocumentStatus
                    {
                        RuleName = rule.Name, DocKey = r.GetString(0), TxDate = r.GetDateTime(1), Reference = r.GetString(2),
                        Description = r.GetString(3), Amount = r.GetDecimal(4), Party = r.GetString(5),
                        BatchId = r.IsDBNull(6) ? (int?)null : r.GetInt32(6),
                        Status = r.IsDBNull(6) ? null : r.IsDBNull(7) ? "Posted" : "Reversed"
                    });
            return documents;
        }

        /// <summary>
        /// Posts one document into its own batch and keeps the error log; returns null when it
        /// posted, else why not. With <paramref name="dryRun"/> the batch is made and checked,
        /// then rolled back, and the log is left alone. A document posted meanwhile throws.
        /// </summary>
        internal static string TryPost(MySqlConnection cn, AccPostingRule rule, AccPostingContext setup, AccDocumentStatus document,
            string user, bool canPostLocked, bool dryRun = false)
        {
            string error = null;
            using (var tx = cn.BeginTransaction())
            {
                // A run or a screen elsewhere may have posted it since it was read.
                if (!dryRun && AccLedger.Scalar(cn, tx, "SELECT Id FROM AccBatches WHERE SourceTable = @p0 AND SourceKey = @p1 FOR UPDATE",
                        rule.Table, document.DocKey) is object batchId)
                    throw new AccPostingException(rule.Kind + " " + document.DocKey + " has been posted already, as batch " + batchId + ".");
                try
                {
                    setup.Connection = cn;
                    setup.Transaction = tx;
                    var batch = rule.Build(setup, document.DocKey);
                    batch.Lines.RemoveAll(l => l.Debit == 0m && l.Credit == 0m);
                    // The retail system wrote the party's Journal / SupplierJournal row with the document.
                    AccLedger.Post(cn, tx, batch, user, canPostLocked, null, rule.Table, document.DocKey);
                    if (!dryRun)
                        tx.Commit();
                }
                catch (AccPostingException ex)
                {
                    error = ex.Message;
                }
            }
            if (dryRun)
                return error;

            using (var cmd = error == null
                ? AccDb.Command(cn, "UPDATE AccPostingErrors SET ResolvedOn = NOW() WHERE DocType = @p0 AND DocKey = @p1 AND ResolvedOn IS NULL",
                    rule.Name, document.DocKey)
                : AccDb.Command(cn, "INSERT INTO AccPostingErrors (DocType, DocKey, DocDate, Message, FirstSeen, LastSeen) VALUES (@p0, @p1, @p2, @p3, NOW(), NOW())"
                    + " ON DUPLICATE KEY UPDATE DocDate = @p2, Message = @p3, LastSeen = NOW(), ResolvedOn = NULL",
                    rule.Name, document.DocKey, document.TxDate.Date, error))
                cmd.ExecuteNonQuery();
            return error;
        }
    }
}
