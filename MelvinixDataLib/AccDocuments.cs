using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Melvinix documents of one rule and their posting state.</summary>
    public static class AccDocuments
    {
        /// <summary>
        /// The documents dated in [from, to] with their status; unposted ones are dry-run
        /// ("Ready to post" / "Cannot post"), nothing is written.
        /// </summary>
        public static List<AccDocumentStatus> List(IAccPostingRule rule, DateTime from, DateTime to, bool includePosted)
        {
            throw new NotImplementedException();
        }

        /// <summary>Posts one document into its own batch, as AccPostingRunner.Run would.</summary>
        public static void PostOne(IAccPostingRule rule, string docKey, DateTime cutover, string user, bool canPostLocked)
        {
            throw new NotImplementedException();
        }
    }
}
