using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The General Ledger Data report: net amounts by month per account of a category.</summary>
    public static class AccGLData
    {
        /// <summary>Category code and display name, in the order of the screen's choices.</summary>
        public static IReadOnlyList<KeyValuePair<string, string>> Categories { get; } = new[]
        {
            new KeyValuePair<string, string>("INC", "Income"),
            new KeyValuePair<string, string>("EXP", "Expense"),
            new KeyValuePair<string, string>("AST", "Asset"),
            new KeyValuePair<string, string>("EQT", "Equity"),
            new KeyValuePair<string, string>("LIA", "Liability")
        };

        /// <summary>The accounts of the category (INC, EXP, AST, EQT or LIA).</summary>
        public static List<AccAccountRow> ListAccounts(string category)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The category's accounts, less <paramref name="leaveOut"/>, with their net amounts by
        /// month in [from, to]. Runs on a worker thread.
        /// </summary>
        public static AccGLDataResult Build(string category, DateTime from, DateTime to, List<string> leaveOut)
        {
            throw new NotImplementedException();
        }

        /// <summary>Writes an expenses result to AccFinReport; returns { rows added, rows changed }.</summary>
        public static int[] ExportToMaster(AccGLDataResult result)
        {
            throw new NotImplementedException();
        }
    }
}
