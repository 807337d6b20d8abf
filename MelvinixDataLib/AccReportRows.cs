using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Aged balance of a customer or supplier. The property names are bound by the age analysis
    /// grid.
    /// </summary>
    public class AccAgeingRow
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public decimal Current { get; set; }
        public decimal Days30 { get; set; }
        public decimal Days60 { get; set; }
        public decimal Days90 { get; set; }

        /// <summary>Four months back and older.</summary>
        public decimal Days120 { get; set; }
        public decimal Total { get; set; }

        /// <summary>0 for suppliers, and for customers without a limit.</summary>
        public decimal CreditLimit { get; set; }
        public bool OverLimit { get; set; }
    }

    /// <summary>A trial balance row; Opening is debit positive.</summary>
    public class AccTbRow
    {
        public int AccountTypeId { get; set; }
        public string TypeHeading { get; set; }
        public string AccountType { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public decimal Opening { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal ClosingDebit { get; set; }
        public decimal ClosingCredit { get; set; }
    }

    /// <summary>
    /// An account row of the income statement or balance sheet. Income, liabilities and equity
    /// show as positive amounts.
    /// </summary>
    public class AccStatementRow
    {
        public string Section { get; set; }

        /// <summary>Sort order of Section (the grid groups sections by it).</summary>
        public int SectionOrder { get; set; }
        public string ReportCategory { get; set; }

        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public decimal Amount { get; set; }
        public decimal Comparative { get; set; }
    }

    /// <summary>A printable income statement or balance sheet line made by AccStatementLayout.</summary>
    public class AccLayoutLine
    {
        public AccLineKind Kind { get; set; }
        public string AccountNumber { get; set; }
        public string Text { get; set; }

        /// <summary>Null prints blank (headings).</summary>
        public decimal? Amount { get; set; }
        public decimal? Comparative { get; set; }
    }

    /// <summary>A line of the VAT return: value excluding VAT and the VAT.</summary>
    public class AccVatReturnLine
    {
        public string Line { get; set; }
        public decimal Base { get; set; }
        public decimal Vat { get; set; }
    }

    /// <summary>A posted VAT line with its tax base.</summary>
    public class AccVatDetail
    {
        public DateTime TxDate { get; set; }
        public int BatchId { get; set; }
        public string BatchType { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string AccountNumber { get; set; }

        /// <summary>Name of the tax type.</summary>
        public string TaxType { get; set; }
        public decimal TaxBase { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }

    /// <summary>Net movement (debit +) of an account per period of a year; P13 is the year-end period.</summary>
    public class AccMonthlyRow
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AccountType { get; set; }
        public decimal P01 { get; set; }
        public decimal P02 { get; set; }
        public decimal P03 { get; set; }
        public decimal P04 { get; set; }
        public decimal P05 { get; set; }
        public decimal P06 { get; set; }
        public decimal P07 { get; set; }
        public decimal P08 { get; set; }
        public decimal P09 { get; set; }
        public decimal P10 { get; set; }
        public decimal P11 { get; set; }
        public decimal P12 { get; set; }
        public decimal P13 { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>Result of one integrity check; Level is "Error", "Warning" or "OK".</summary>
    public class AccIntegrityCheck
    {
        public string Check { get; set; }
        public string Level { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A customer ("C") or supplier ("S") whose sub-ledger balance differs from the control account.</summary>
    public class AccControlDifference
    {
        public string EntityType { get; set; }
        public string EntityCode { get; set; }
        public string EntityName { get; set; }
        public decimal SubLedger { get; set; }
        public decimal Ledger { get; set; }
        public decimal Difference { get; set; }
    }

    /// <summary>Amounts of one row by month (M1 = first month of the range); unused months stay 0.</summary>
    public class AccGLDataAmounts
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public decimal M1 { get; set; }
        public decimal M2 { get; set; }
        public decimal M3 { get; set; }
        public decimal M4 { get; set; }
        public decimal M5 { get; set; }
        public decimal M6 { get; set; }
        public decimal M7 { get; set; }
        public decimal M8 { get; set; }
        public decimal M9 { get; set; }
        public decimal M10 { get; set; }
        public decimal M11 { get; set; }
        public decimal M12 { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>An account of the General Ledger Data report, with its ledger lines ("Lines" relation).</summary>
    public class AccGLDataRow : AccGLDataAmounts
    {
        /// <summary>Percentage of sales (expenses only).</summary>
        public decimal PercOfRevenue { get; set; }
        public decimal PercOfTotal { get; set; }
        public IList<AccGLDataLine> Lines { get; set; } = new List<AccGLDataLine>();
    }

    /// <summary>A ledger line under an AccGLDataRow.</summary>
    public class AccGLDataLine
    {
        public string Period { get; set; }
        public DateTime TxDate { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public int BatchId { get; set; }
    }

    /// <summary>The General Ledger Data report; Category is INC, EXP, AST, EQT or LIA.</summary>
    public class AccGLDataResult
    {
        public string Category { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }

        /// <summary>True for EXP: the sales, percentage and net profit parts are filled.</summary>
        public bool IsExpense { get; set; }

        /// <summary>First day of each month in the range (at most 12).</summary>
        public IList<DateTime> Months { get; set; } = new List<DateTime>();
        public List<AccGLDataRow> Accounts { get; set; } = new List<AccGLDataRow>();
        public IList<AccGLDataAmounts> SalesAndGrossProfit { get; set; } = new List<AccGLDataAmounts>();
        public AccGLDataAmounts ExpensePercOfTurnover { get; set; }
        public IList<AccGLDataAmounts> NetProfit { get; set; } = new List<AccGLDataAmounts>();
    }
}
