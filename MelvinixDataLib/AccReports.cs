using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The ledger reports. They only read the ledger.</summary>
    public static class AccReports
    {
        /// <summary>Start of the financial year containing <paramref name="date"/>, or null when no year covers it.</summary>
        public static DateTime? YearStart(DateTime date)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// One row per account: opening (balance-sheet accounts: everything before from;
        /// income and expenses: the year so far), movement in [from, to], and the closing split.
        /// </summary>
        public static List<AccTbRow> TrialBalance(DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>Income and expense accounts: movement in the period and in the comparison period.</summary>
        public static List<AccStatementRow> IncomeStatement(DateTime from, DateTime to, DateTime? compareFrom, DateTime? compareTo)
        {
            throw new NotImplementedException();
        }

        /// <summary>Balance-sheet accounts at the date (and at the comparison date), with the unclosed profit in equity.</summary>
        public static List<AccStatementRow> BalanceSheet(DateTime asAt, DateTime? compareAsAt)
        {
            throw new NotImplementedException();
        }

        public static List<AccVatReturnLine> VatReturn(DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        public static List<AccVatDetail> VatDetail(DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>Net movement (debit +) per account and period of the year.</summary>
        public static List<AccMonthlyRow> MonthlyAnalysis(int yearId)
        {
            throw new NotImplementedException();
        }

        public static List<AccIntegrityCheck> IntegrityChecks(DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Customers ("C") or suppliers ("S") whose Journal / SupplierJournal balance differs
        /// from the debtors / creditors control, up to <paramref name="to"/>.
        /// </summary>
        public static List<AccControlDifference> ControlDifferences(string entityType, DateTime? from, DateTime to)
        {
            throw new NotImplementedException();
        }
    }
}
