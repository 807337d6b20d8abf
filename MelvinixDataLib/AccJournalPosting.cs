using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Posts manual journals and refreshes customer and supplier balances.</summary>
    public static class AccJournalPosting
    {
        /// <summary>
        /// Posts all batches or none; party lines also write their Journal / SupplierJournal row.
        /// Rule failures throw AccPostingException.
        /// </summary>
        public static AccJournalPostResult Post(List<AccBatchRequest> batches, string user, bool canPostLocked)
        {
            if (batches == null || batches.Count == 0)
                throw new AccPostingException("There is nothing to post.");

            var result = new AccJournalPostResult();
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // A retry after a failure would post the good batches twice, so one failure undoes all.
                foreach (var batch in batches)
                    result.BatchIds.Add(AccLedger.Post(cn, tx, batch, user, canPostLocked, result.SubLedgerRows));
                tx.Commit();
            }
            return result;
        }

        /// <summary>
        /// Recomputes the balances of the customers and suppliers touched by the rows. Never
        /// throws; returns one text per balance that could not be refreshed.
        /// </summary>
        public static List<string> RefreshMelvinixBalances(IEnumerable<AccSubLedgerRow> rows)
        {
            var failed = new List<string>();
            try
            {
                foreach (var party in (rows ?? Enumerable.Empty<AccSubLedgerRow>()).Where(r => r != null).Select(r => Tuple.Create(r.EntityType, r.EntityCode)).Distinct())
                {
                    bool customer = party.Item1 == "C";
                    string name = (customer ? "Customer " : "Supplier ") + party.Item2;
                    try
                    {
                        int found = AccDb.Execute(customer
                            ? "UPDATE Customers SET Balance = (SELECT COALESCE(SUM(Amount), 0) FROM Journal WHERE CustomerNumber = @p0) WHERE Number = @p0"
                            : "UPDATE Suppliers SET Balance = (SELECT COALESCE(SUM(Amount), 0) FROM SupplierJournal WHERE SupplierNumber = @p0) WHERE Number = @p0",
                            party.Item2);
                        if (found == 0) failed.Add(name + ": not found in Melvinix.");
                    }
                    catch (Exception ex)
                    {
                        failed.Add(name + ": " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The rows themselves could not be read.
                failed.Add(ex.Message);
            }
            return failed;
        }
    }
}
