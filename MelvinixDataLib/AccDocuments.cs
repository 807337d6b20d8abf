using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Melvinix documents of one rule and their posting state.</summary>
    public static class AccDocuments
    {
        /// <summary>
        /// The documents dated in [from, to] with their status; unposted ones are dry-run
        /// ("Ready to post" / "Cannot post"), nothing is written. Those dated before the cutover
        /// are "Before cutover": they are never posted.
        /// </summary>
        public static List<AccDocumentStatus> List(IAccPostingRule rule, DateTime from, DateTime to, bool includePosted)
        {
            var setup = AccPostingContext.Load();
            DateTime? cutover = setup.Config.CutoverDate;
            using (var cn = AccDb.Open())
            {
                var documents = AccPostingRunner.Read(cn, AccPostingRule.Of(rule), from.Date, to.Date, !includePosted, null);
                foreach (var document in documents.Where(d => d.Status == null))
                    if (!cutover.HasValue || document.TxDate < cutover.Value)
                    {
                        document.Status = "Before cutover";
                        document.Message = cutover.HasValue
                            ? string.Format(CultureInfo.InvariantCulture, "Dated before the cutover date {0:yyyy-MM-dd}: it stays in the old books.", cutover.Value)
                            : "No cutover date is set (Setup Wizard, step 1).";
                    }
                    else
                    {
                        // The batch is posted in a transaction that is rolled back, so every ledger check applies;
                        // a locked period is left to the poster's rights.
                        document.Message = AccPostingRunner.TryPost(cn, AccPostingRule.Of(rule), setup, document, "", true, dryRun: true);
                        document.Status = document.Message == null ? "Ready to post" : "Cannot post";
                    }
                return documents;
            }
        }

        /// <summary>Posts one document into its own batch, as AccPostingRunner.Run would.</summary>
        public static void PostOne(IAccPostingRule rule, string docKey, DateTime cutover, string user, bool canPostLocked)
        {
            var posting = AccPostingRule.Of(rule);
            using (var cn = AccDb.Open())
            {
                var document = AccPostingRunner.Read(cn, posting, null, null, false, docKey).FirstOrDefault()
                    ?? throw new AccPostingException(posting.Kind + " " + docKey + " is not in Melvinix.");
                if (document.BatchId.HasValue)
                    throw new AccPostingException(posting.Kind + " " + docKey + " has been posted already, as batch " + document.BatchId + ".");
                if (document.TxDate < cutover.Date)
                    throw new AccPostingException(string.Format(CultureInfo.InvariantCulture,
                        "{0} {1} is dated {2:yyyy-MM-dd}, before the cutover date {3:yyyy-MM-dd}: it stays in the old books.",
                        posting.Kind, docKey, document.TxDate, cutover));
                string error = AccPostingRunner.TryPost(cn, posting, AccPostingContext.Load(), document, user, canPostLocked);
                if (error != null)
                    throw new AccPostingException(error);
            }
        }
    }
}
