using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Imports Lexpro's ledger history from a pgAdmin backup through a staging table.</summary>
    public static class AccLexproImport
    {
        /// <summary>Full path of pg_restore, or null when it is not found.</summary>
        public static string FindPgRestore()
        {
            throw new NotImplementedException();
        }

        /// <summary>True when staged Lexpro lines exist.</summary>
        public static bool HasStage()
        {
            throw new NotImplementedException();
        }

        /// <summary>Reads the backup into the stage, replacing any earlier stage. pgRestorePath may be null.</summary>
        public static AccLexproReadResult ReadBackup(string file, string pgRestorePath, Action<string> progress)
        {
            throw new NotImplementedException();
        }

        /// <summary>Checks the stage up to <paramref name="upTo"/> (null = Prepare picks the date).</summary>
        public static AccLexproPlan Prepare(DateTime? upTo, bool canPostLocked)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates the missing years, then posts every not yet imported trace up to
        /// <paramref name="upTo"/> as a balanced batch, one transaction per period.
        /// </summary>
        public static List<AccLexproPeriodResult> Import(DateTime upTo, string user, bool canPostLocked, Action<string> progress)
        {
            throw new NotImplementedException();
        }

        /// <summary>Per account, the Lexpro and NortaBex balances up to <paramref name="upTo"/>.</summary>
        public static List<AccLexproTbRow> CompareTrialBalance(DateTime upTo)
        {
            throw new NotImplementedException();
        }

        /// <summary>Removes the staged lines; imported batches stay.</summary>
        public static void ClearStage()
        {
            throw new NotImplementedException();
        }
    }
}
