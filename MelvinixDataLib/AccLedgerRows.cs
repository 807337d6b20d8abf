using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Sums of an account's posted lines; Balance = Debit - Credit (positive = net debit).</summary>
    public class AccTotals
    {
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// A posted ledger line. Every line also carries the fields of its batch (BatchType,
    /// ReversedByBatchId, ReversesBatchId), so the first line of a batch describes the batch.
    /// </summary>
    public class AccLedgerLine
    {
        public int BatchId { get; set; }
        public int LineNumber { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }

        /// <summary>"C" (customer), "S" (supplier) or null.</summary>
        public string EntityType { get; set; }
        public string EntityCode { get; set; }
        public string EntityName { get; set; }

        /// <summary>Source document table, or null for a manual batch.</summary>
        public string SourceTable { get; set; }
        public string SourceKey { get; set; }

        /// <summary>"MANUAL", "REVERSAL", or the kind of source document.</summary>
        public string BatchType { get; set; }
        public string Reference { get; set; }
        public DateTime TxDate { get; set; }
        public string Description { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public int? ReversedByBatchId { get; set; }
        public int? ReversesBatchId { get; set; }
    }

    /// <summary>A thing still open in a period (month end). Fields an area lacks stay null.</summary>
    public class AccMonthEndItem
    {
        public string Area { get; set; }
        public string Document { get; set; }
        public DateTime? Date { get; set; }
        public string Party { get; set; }
        public decimal? Amount { get; set; }
        public string Issue { get; set; }
    }

    /// <summary>A customer or supplier (code and name) for a lookup.</summary>
    public class AccPartyInfo
    {
        public string Number { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// An unposted journal or cashbook tab kept per (DraftType, CreatedBy). DraftType is
    /// "JOURNAL", "CBPAY" or "CBRCPT".
    /// </summary>
    public class AccDraftInfo
    {
        public string DraftType { get; set; }
        public string CreatedBy { get; set; }

        /// <summary>Stamped by AccQueries.SaveDraft.</summary>
        public DateTime CreatedOn { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }

        /// <summary>Name (not GL account) of the bank or cash book of a cashbook draft.</summary>
        public string BankAccount { get; set; }
        public List<AccDraftLineInfo> Lines { get; set; } = new List<AccDraftLineInfo>();
    }

    public class AccDraftLineInfo
    {
        public DateTime? TxDate { get; set; }

        /// <summary>Null on customer and supplier lines.</summary>
        public string AccountNumber { get; set; }

        /// <summary>"C", "S" or null.</summary>
        public string EntityType { get; set; }
        public string EntityCode { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public int? TaxTypeId { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }

    /// <summary>One batch to post; it must balance by itself.</summary>
    public class AccBatchRequest
    {
        public string BatchType { get; set; }
        public DateTime TxDate { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public List<AccEntryLine> Lines { get; set; } = new List<AccEntryLine>();

        public decimal TotalDebit
        {
            get { return Lines == null ? 0m : Lines.Sum(l => l.Debit); }
        }

        public decimal TotalCredit
        {
            get { return Lines == null ? 0m : Lines.Sum(l => l.Credit); }
        }
    }

    /// <summary>A line of an AccBatchRequest.</summary>
    public class AccEntryLine
    {
        public string AccountNumber { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public string Description { get; set; }
        public string LineRef { get; set; }

        /// <summary>"C", "S" or null; set through For.</summary>
        public string EntityType { get; set; }
        public string EntityCode { get; set; }

        /// <summary>On a VAT line: its tax type and the value excluding VAT (the VAT return reads both).</summary>
        public int? TaxTypeId { get; set; }
        public decimal VatBase { get; set; }

        /// <summary>
        /// Attaches a customer ("C") or supplier ("S"), so posting also writes the Journal /
        /// SupplierJournal row of that party.
        /// </summary>
        public AccEntryLine For(string entityType, string entityCode)
        {
            EntityType = entityType;
            EntityCode = entityCode;
            return this;
        }
    }

    /// <summary>A customer Journal or SupplierJournal row written by a posting.</summary>
    public class AccSubLedgerRow
    {
        /// <summary>"C" (Journal) or "S" (SupplierJournal).</summary>
        public string EntityType { get; set; }
        public string EntityCode { get; set; }
    }

    public class AccJournalPostResult
    {
        public List<int> BatchIds { get; set; } = new List<int>();
        public List<AccSubLedgerRow> SubLedgerRows { get; set; } = new List<AccSubLedgerRow>();
    }
}
