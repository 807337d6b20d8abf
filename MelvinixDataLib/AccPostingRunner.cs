using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Posts Melvinix documents into the ledger (GL Processing).</summary>
    public static class AccPostingRunner
    {
        /// <summary>The posting rules, one per kind of document, in a fixed order.</summary>
        public static IReadOnlyList<IAccPostingRule> Rules
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>The posting-error log; unresolved only unless <paramref name="includeResolved"/>.</summary>
        public static List<AccPostingErrorRow> ListErrors(bool includeResolved)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Posts every unposted document dated from <paramref name="cutover"/>, one batch each;
        /// failures go to the error log and do not stop the run. Runs on a worker thread.
        /// </summary>
        public static AccPostingRunResult Run(IEnumerable<IAccPostingRule> rules, DateTime cutover, string user,
            bool canPostLocked, Action<string> progress)
        {
            throw new NotImplementedException();
        }
    }
}
