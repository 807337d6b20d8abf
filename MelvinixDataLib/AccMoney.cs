using System;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Money rounding and VAT arithmetic (pure, no database).</summary>
    public static class AccMoney
    {
        /// <summary>Rounds to 2 decimals, midpoints away from zero (0.005 becomes 0.01).</summary>
        public static decimal Round(decimal amount)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Splits a VAT-inclusive amount at a rate given in percent:
        /// vat = Round(incl * rate / (100 + rate)), excl = Round(incl) - vat, so excl + vat
        /// always equals the rounded inclusive amount. A rate of 0 or less gives no VAT.
        /// </summary>
        public static void SplitInclusive(decimal amountIncl, decimal ratePercent, out decimal excl, out decimal vat)
        {
            vat = ratePercent <= 0m ? 0m : Round(amountIncl * ratePercent / (100m + ratePercent));
            excl = Round(amountIncl) - vat;
        }
    }
}
