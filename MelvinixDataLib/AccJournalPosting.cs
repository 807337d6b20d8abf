using System;
using System.Collections.Generic;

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
            throw new NotImplementedException();
        }

        /// <summary>
        /// Recomputes the balances of the customers and suppliers touched by the rows. Never
        /// throws; returns one text per balance that could not be refreshed.
        /// </summary>
        public static List<string> RefreshMelvinixBalances(IEnumerable<AccSubLedgerRow> rows)
        {
            throw new NotImplementedException();
        }
    }
}
