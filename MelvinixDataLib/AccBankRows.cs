using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>A bank or cash book; each book posts to its own GL account.</summary>
    public class AccBankAccountRow
    {
        public int Id { get; set; }

        /// <summary>Unique; supplier payments in SupplierJournal find their bank by this name.</summary>
        public string Name { get; set; }

        /// <summary>"BANK" or "CASH".</summary>
        public string Category { get; set; }

        /// <summary>The book's GL account (marked as a bank account).</summary>
        public string AccountNumber { get; set; }
        public string Institution { get; set; }
        public string InstitutionAccount { get; set; }
        public string BranchName { get; set; }
        public string BranchCode { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool IsDefault { get; set; }
    }

    /// <summary>A payment (IsReceipt false) or receipt entered on the cashbook; AmountIncl includes VAT.</summary>
    public class AccCashbookLine
    {
        public DateTime Date { get; set; }

        /// <summary>"Account", "Customer" or "Supplier".</summary>
        public string LineType { get; set; }

        /// <summary>GL account number, or customer / supplier code.</summary>
        public string Number { get; set; }
        public bool IsReceipt { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }

        /// <summary>Account lines only.</summary>
        public int? TaxTypeId { get; set; }
        public decimal AmountIncl { get; set; }
    }

    /// <summary>A ledger line of a book's GL account, with its reconciled tick.</summary>
    public class AccReconLine
    {
        public long EntryId { get; set; }
        public bool Reconciled { get; set; }
        public DateTime TxDate { get; set; }
        public int BatchId { get; set; }
        public string BatchType { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }

        /// <summary>The debit on the book's account.</summary>
        public decimal Receipt { get; set; }

        /// <summary>The credit on the book's account.</summary>
        public decimal Payment { get; set; }
    }

    /// <summary>
    /// Figures at a statement date: LedgerBalance = ReconciledBalance + UnreconciledReceipts -
    /// UnreconciledPayments. The last saved statement is null when none exists.
    /// </summary>
    public class AccReconSummary
    {
        public decimal LedgerBalance { get; set; }
        public decimal ReconciledBalance { get; set; }
        public decimal UnreconciledReceipts { get; set; }
        public decimal UnreconciledPayments { get; set; }
        public decimal? LastStatementBalance { get; set; }
        public DateTime? LastStatementDate { get; set; }
    }

    /// <summary>
    /// An imported bank statement line. Status is exactly "Not mapped", "Mapped", "Processed"
    /// or "Matched".
    /// </summary>
    public class AccStatementLine
    {
        public int Id { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        public decimal MoneyIn { get; set; }
        public decimal MoneyOut { get; set; }
        public string Status { get; set; }

        /// <summary>Text of the mapping target.</summary>
        public string MappedTo { get; set; }
        public int? BatchId { get; set; }

        /// <summary>Matched to a ledger line; such a line cannot be mapped.</summary>
        public bool Reconciled { get; set; }
    }

    /// <summary>A line read from a statement file, before import. MoneyIn and MoneyOut are both positive.</summary>
    public class AccStatementImportLine
    {
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }

        /// <summary>The bank's own id of the line (OFX FITID), when the file has one.</summary>
        public string BankId { get; set; }
        public decimal MoneyIn { get; set; }
        public decimal MoneyOut { get; set; }
    }

    /// <summary>Outcome of processing one statement line; BatchId null = not posted, see Message.</summary>
    public class AccStatementProcessResult
    {
        public int StatementLineId { get; set; }
        public int? BatchId { get; set; }
        public string Message { get; set; }
        public List<AccSubLedgerRow> SubLedgerRows { get; set; } = new List<AccSubLedgerRow>();
    }

    /// <summary>What a statement line can be mapped to: a customer, supplier or GL account.</summary>
    public class AccBankMappingRow
    {
        public int Id { get; set; }

        /// <summary>"Customer", "Supplier" or "Account".</summary>
        public string Kind { get; set; }

        /// <summary>Customer / supplier code or GL account number.</summary>
        public string EntityNumber { get; set; }
        public string Description { get; set; }
    }
}
