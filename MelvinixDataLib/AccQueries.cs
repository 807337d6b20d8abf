using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Ledger reads, customer and supplier lists, and drafts.</summary>
    public static class AccQueries
    {
        /// <summary>
        /// Sums of the account's posted lines dated from <paramref name="from"/> (null = from the
        /// start) to <paramref name="to"/>, both included.
        /// </summary>
        public static AccTotals GetAccountTotals(string accountNumber, DateTime? from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>The account's posted lines in [from, to], ordered by TxDate, BatchId, LineNumber.</summary>
        public static IEnumerable<AccLedgerLine> ListAccountLines(string accountNumber, DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>Every line of one batch by LineNumber; empty for an unknown batch.</summary>
        public static IEnumerable<AccLedgerLine> ListBatchLines(int batchId)
        {
            throw new NotImplementedException();
        }

        public static List<AccPartyInfo> ListCustomers()
        {
            throw new NotImplementedException();
        }

        public static List<AccPartyInfo> ListSuppliers()
        {
            throw new NotImplementedException();
        }

        /// <summary>The user's draft of that type with its lines, or null.</summary>
        public static AccDraftInfo GetDraft(string draftType, string user)
        {
            throw new NotImplementedException();
        }

        /// <summary>Replaces the (DraftType, CreatedBy) draft and stamps CreatedOn.</summary>
        public static void SaveDraft(AccDraftInfo draft)
        {
            throw new NotImplementedException();
        }

        /// <summary>Removes the draft; no-op when there is none.</summary>
        public static void DeleteDraft(string draftType, string user)
        {
            throw new NotImplementedException();
        }
    }
}
