using System;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Ledger operations on posted batches.</summary>
    public static class AccEngine
    {
        /// <summary>
        /// Posts a "REVERSAL" batch with every line's sides swapped, dated <paramref name="date"/>,
        /// and links it to the original. Returns the new batch id.
        /// </summary>
        public static int Reverse(int batchId, DateTime date, string user, string reason, bool canPostLocked)
        {
            throw new NotImplementedException();
        }
    }
}
