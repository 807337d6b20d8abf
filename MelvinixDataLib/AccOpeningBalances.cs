using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Opening balances at cutover from Lexpro's trial balance CSV.</summary>
    public static class AccOpeningBalances
    {
        /// <summary>The account lines of the file; every other line is described in <paramref name="skipped"/>.</summary>
        public static List<AccOpeningLine> ParseTrialBalance(string text, out List<string> skipped)
        {
            throw new NotImplementedException();
        }

        /// <summary>Checks the lines and compares the control accounts with the customer and supplier balances.</summary>
        public static AccOpeningPlan Prepare(List<AccOpeningLine> lines, DateTime cutoverDate)
        {
            throw new NotImplementedException();
        }

        /// <summary>Posts one batch dated plan.CutoverDate; returns its id.</summary>
        public static int Post(AccOpeningPlan plan, bool differencesToSuspense, string user, bool canPostLocked)
        {
            throw new NotImplementedException();
        }
    }
}
