using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Turns income statement and balance sheet account rows into printable lines: headings,
    /// accounts (when detailed), totals and the result lines.
    /// </summary>
    public static class AccStatementLayout
    {
        public static List<AccLayoutLine> IncomeStatement(IList<AccStatementRow> rows, bool detailed, bool comparative)
        {
            throw new NotImplementedException();
        }

        public static List<AccLayoutLine> BalanceSheet(IList<AccStatementRow> rows, bool detailed, bool comparative)
        {
            throw new NotImplementedException();
        }
    }
}
