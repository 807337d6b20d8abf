using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Aged customer and supplier balances. Payments and credits settle the oldest amounts
    /// first; Current is the month of the date, 30 days the month before, and so on.
    /// </summary>
    public static class AccAgeing
    {
        public static List<AccAgeingRow> Customers(DateTime asAt, bool includeZero)
        {
            throw new NotImplementedException();
        }

        public static List<AccAgeingRow> Suppliers(DateTime asAt, bool includeZero)
        {
            throw new NotImplementedException();
        }
    }
}
