using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Month-end checks: periods due for locking and the things still open in a period.</summary>
    public static class AccMonthEnd
    {
        /// <summary>All periods of all years in date order.</summary>
        public static List<AccPeriodRow> Periods()
        {
            throw new NotImplementedException();
        }

        /// <summary>A period that has ended and is still Open, or null.</summary>
        public static AccPeriodRow DuePeriod(DateTime today)
        {
            throw new NotImplementedException();
        }

        /// <summary>Everything still open up to the end of the period; <paramref name="progress"/> may be null.</summary>
        public static List<AccMonthEndItem> OpenItems(DateTime from, DateTime to, Action<string> progress)
        {
            throw new NotImplementedException();
        }

        /// <summary>Number of open items the list stands for (0 = the period can be locked).</summary>
        public static int Count(IEnumerable<AccMonthEndItem> items)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The period-log text: the reason (null when nothing was open) and the open items.
        /// Never returns null.
        /// </summary>
        public static string LogReason(string reason, IEnumerable<AccMonthEndItem> open)
        {
            throw new NotImplementedException();
        }
    }
}
