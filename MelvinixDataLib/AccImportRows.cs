using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>A check on an opening-balances plan; Level is "Error", "Warning" or "Note".</summary>
    public class AccOpeningCheck
    {
        public string Level { get; set; }
        public string Message { get; set; }
    }

    /// <summary>An account line of the Lexpro trial balance file; LineNo is the line in the file.</summary>
    public class AccOpeningLine
    {
        public int LineNo { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }

    /// <summary>Opening balance of one customer ("C") or supplier ("S"); debit positive.</summary>
    public class AccOpeningEntity
    {
        public string EntityType { get; set; }
        public string EntityCode { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// The opening balances ready to post. A control difference is an Error check whose message
    /// starts with "Debtors control" or "Creditors control".
    /// </summary>
    public class AccOpeningPlan
    {
        public List<AccOpeningCheck> Checks { get; set; } = new List<AccOpeningCheck>();
        public List<AccOpeningLine> Lines { get; set; } = new List<AccOpeningLine>();
        public List<AccOpeningEntity> Customers { get; set; } = new List<AccOpeningEntity>();
        public List<AccOpeningEntity> Suppliers { get; set; } = new List<AccOpeningEntity>();
        public DateTime CutoverDate { get; set; }
        public decimal TotalDebit { get; set; }
        public decimal TotalCredit { get; set; }
        public decimal DebtorsTb { get; set; }
        public decimal DebtorsSubLedger { get; set; }
        public decimal CreditorsTb { get; set; }
        public decimal CreditorsSubLedger { get; set; }
        public decimal DebtorsDifference { get; set; }
        public decimal CreditorsDifference { get; set; }
        public AccConfigInfo Config { get; set; }

        /// <summary>True when any check has Level "Error" ("Note" checks never count).</summary>
        public bool HasErrors
        {
            get { return Checks != null && Checks.Any(c => c.Level == "Error"); }
        }
    }

    /// <summary>A check on the staged Lexpro data; Level is "Error" or "Warning".</summary>
    public class AccLexproCheck
    {
        public string Level { get; set; }
        public string Message { get; set; }
    }

    /// <summary>What AccLexproImport.ReadBackup staged.</summary>
    public class AccLexproReadResult
    {
        public List<string> Notes { get; set; } = new List<string>();
        public int Lines { get; set; }
        public int Traces { get; set; }
        public DateTime FirstDate { get; set; }
        public DateTime LastDate { get; set; }
    }

    /// <summary>The staged Lexpro data, checked. UpTo = default(DateTime) when there is no date to show.</summary>
    public class AccLexproPlan
    {
        public DateTime UpTo { get; set; }
        public List<AccLexproCheck> Checks { get; set; } = new List<AccLexproCheck>();
        public int StagedLines { get; set; }
        public DateTime FirstDate { get; set; }
        public DateTime LastDate { get; set; }
        public int TracesToImport { get; set; }
        public int TracesAlreadyImported { get; set; }
        public int UnbalancedTraces { get; set; }
        public decimal UnbalancedNet { get; set; }
        public string SuspenseAccount { get; set; }

        /// <summary>Start dates of the financial years the import creates first.</summary>
        public List<DateTime> YearsToCreate { get; set; } = new List<DateTime>();

        /// <summary>True when any check has Level "Error"; Import is refused then.</summary>
        public bool HasErrors
        {
            get { return Checks != null && Checks.Any(c => c.Level == "Error"); }
        }
    }

    /// <summary>What the Lexpro import posted in one period.</summary>
    public class AccLexproPeriodResult
    {
        public string Period { get; set; }

        /// <summary>Lexpro postings (traces) imported, one batch each.</summary>
        public int Batches { get; set; }
        public int Lines { get; set; }

        /// <summary>Unbalanced postings whose missing side went to suspense.</summary>
        public int SuspenseLines { get; set; }
        public decimal SuspenseAmount { get; set; }
        public decimal RoundingAmount { get; set; }
    }

    /// <summary>Balance of one account (debit +) in Lexpro and in NortaBex; Difference = Lexpro - NortaBex.</summary>
    public class AccLexproTbRow
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public decimal Lexpro { get; set; }
        public decimal NortaBex { get; set; }
        public decimal Difference { get; set; }
    }
}
