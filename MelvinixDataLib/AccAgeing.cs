using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Aged customer and supplier balances from the Journal / SupplierJournal rows up to the date.
    /// Payments and credits settle the oldest amounts first; Current is the month of the date,
    /// 30 days the month before, and so on; a credit balance shows as a negative current amount.
    /// </summary>
    public static class AccAgeing
    {
        public static List<AccAgeingRow> Customers(DateTime asAt, bool includeZero)
        {
            return Age(asAt, includeZero, "SELECT Number, Name, CreditLimit FROM Customers",
                "SELECT CustomerNumber, TransDate, Amount FROM Journal WHERE TransDate <= @p0 ORDER BY TransDate, ID");
        }

        /// <summary>Amounts owed by us are positive; suppliers have no credit limit.</summary>
        public static List<AccAgeingRow> Suppliers(DateTime asAt, bool includeZero)
        {
            return Age(asAt, includeZero, "SELECT Number, Name, 0 FROM Suppliers",
                "SELECT SupplierNumber, TransDate, Amount FROM SupplierJournal WHERE TransDate <= @p0 ORDER BY TransDate, ID");
        }

        private static List<AccAgeingRow> Age(DateTime asAt, bool includeZero, string partiesSql, string journalSql)
        {
            var rows = AccDb.Query(partiesSql, r => new AccAgeingRow { Number = r.GetString(0), Name = r.GetString(1), CreditLimit = Convert.ToDecimal(r.GetValue(2)) })
                .ToDictionary(p => p.Number, StringComparer.OrdinalIgnoreCase);
            var journal = AccDb.Query(journalSql, r => new { Party = r.GetString(0), Date = r.GetDateTime(1), Amount = r.GetDecimal(2) }, asAt.Date);

            foreach (var party in journal.GroupBy(j => j.Party, StringComparer.OrdinalIgnoreCase))
            {
                if (!rows.TryGetValue(party.Key, out var row))
                    rows.Add(party.Key, row = new AccAgeingRow { Number = party.Key, Name = "" });

                // The credits (in date order) settle the debts oldest first; what is left of each
                // debt stays in its month's bucket.
                decimal credit = -party.Where(j => j.Amount < 0m).Sum(j => j.Amount);
                var buckets = new decimal[5];
                foreach (var debt in party.Where(j => j.Amount > 0m))
                {
                    decimal settled = Math.Min(credit, debt.Amount);
                    credit -= settled;
                    int months = (asAt.Year - debt.Date.Year) * 12 + asAt.Month - debt.Date.Month;
                    buckets[Math.Min(Math.Max(months, 0), 4)] += debt.Amount - settled;
                }
                // Credit left over is a credit balance.
                buckets[0] -= credit;

                row.Current = buckets[0];
                row.Days30 = buckets[1];
                row.Days60 = buckets[2];
                row.Days90 = buckets[3];
                row.Days120 = buckets[4];
                row.Total = buckets.Sum();
                row.OverLimit = row.CreditLimit > 0m && row.Total > row.CreditLimit;
            }
            return rows.Values.Where(r => includeZero || r.Total != 0m).OrderBy(r => r.Number, StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
