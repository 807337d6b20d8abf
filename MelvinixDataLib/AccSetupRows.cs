using System;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// An accounting user with the 29 rights flags of dbo.AccUserRights. A new object has every
    /// flag false. The same object is the session's rights record.
    /// </summary>
    public class AccUserRightsInfo
    {
        public string UserName { get; set; }
        public bool IsActive { get; set; }
        public bool IsMaster { get; set; }
        public bool EditGL { get; set; }
        public bool GLAdd { get; set; }
        public bool GLEdit { get; set; }
        public bool GLDelete { get; set; }
        public bool GLView { get; set; }
        public bool EditBankAccounts { get; set; }
        public bool EditInventoryGroupAccounts { get; set; }
        public bool ProcJournals { get; set; }

        /// <summary>Year-end rights: opening, locking and closing periods, posting into locked periods.</summary>
        public bool ProcYEJournals { get; set; }
        public bool AllowProcessing { get; set; }
        public bool ProcCashBookTransactions { get; set; }
        public bool ProcListPayments { get; set; }
        public bool ProcListReceipts { get; set; }
        public bool ProcReconCashBook { get; set; }
        public bool ProcAllocateReceipts { get; set; }
        public bool ProcAllocatePayments { get; set; }
        public bool ProcImportBankStatements { get; set; }
        public bool RepTrialBalance { get; set; }
        public bool RepGL { get; set; }
        public bool RepIncomeStatement { get; set; }
        public bool RepBalanceSheet { get; set; }
        public bool RepTaxReport { get; set; }
        public bool RepCSV { get; set; }
        public bool OptionsSysConfig { get; set; }
        public bool OptionsAccounts { get; set; }
        public bool OptionsCompanyInfo { get; set; }
        public bool OptionsUsers { get; set; }
    }

    /// <summary>
    /// The single accounting configuration row. The 22 account properties are read and written
    /// by name through reflection (frmAccSettings), so their names are a contract; "" or null =
    /// not set.
    /// </summary>
    public class AccConfigInfo
    {
        /// <summary>First day of the new ledger; changed only through AccSetupWizard.SaveCutoverDate.</summary>
        public DateTime? CutoverDate { get; set; }

        /// <summary>Length of a VAT period in months (1 or 2).</summary>
        public int VatPeriodMonths { get; set; }

        public string DebtorsControl { get; set; }
        public string CreditorsControl { get; set; }
        public string VatControl { get; set; }
        public string InventoryControl { get; set; }
        public string DefaultSales { get; set; }
        public string DefaultCOS { get; set; }
        public string ServicesRendered { get; set; }
        public string ServiceCostAccount { get; set; }
        public string Rounding { get; set; }
        public string StockAdjustment { get; set; }
        public string StockVariance { get; set; }
        public string TransportIn { get; set; }
        public string GrvDiscount { get; set; }
        public string CashOverShort { get; set; }
        public string GiftCardLiability { get; set; }
        public string GiftCardExpired { get; set; }
        public string LoyaltyAccount { get; set; }
        public string LayByDeposits { get; set; }
        public string InterBranchSales { get; set; }
        public string InterBranchCost { get; set; }
        public string RetainedEarnings { get; set; }
        public string OpeningBalanceSuspense { get; set; }
    }

    /// <summary>A receipt tender mapped to a GL account; BranchCode "" = all branches.</summary>
    public class AccTenderAccountRow
    {
        public string Tender { get; set; }
        public string BranchCode { get; set; }
        public string AccountNumber { get; set; }
    }

    public class AccTaxTypeRow
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>Rate as a percent (15 = 15%).</summary>
        public decimal Rate { get; set; }
        public string InputAccount { get; set; }
        public string OutputAccount { get; set; }
        public DateTime? EffectiveFrom { get; set; }
        public DateTime? EffectiveTo { get; set; }

        /// <summary>One of AccSetupDL.VatReportClasses, e.g. "STANDARD".</summary>
        public string VatReportClass { get; set; }
    }

    /// <summary>A GL account of the chart.</summary>
    public class AccAccountRow
    {
        public string AccountNumber { get; set; }
        public string Name { get; set; }

        /// <summary>Account number of the parent, or null.</summary>
        public string ParentAccount { get; set; }
        public int ReportCategoryId { get; set; }
        public string ReportCategory { get; set; }

        /// <summary>1 to 5: the account type at the root of the chart tree.</summary>
        public int AccountTypeId { get; set; }
        public string AccountType { get; set; }
        public string SubType { get; set; }
        public bool Active { get; set; }
        /// <summary>"BANK" marks an account that bank and cash books post to.</summary>
        public string Flags { get; set; }
        public bool Postable { get; set; }

        /// <summary>"DEBTORS", "CREDITORS", "INVENTORY", "VAT", or null.</summary>
        public string ControlType { get; set; }
    }

    /// <summary>An account type; ids 1 to 5 are the chart-tree roots.</summary>
    public class AccAccountTypeRow
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string FinancialCategory { get; set; }
    }

    /// <summary>A report category (the columns of dbo.AccReportCategories).</summary>
    public class AccReportCategoryRow
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>Null for a root category.</summary>
        public int? ParentId { get; set; }
        public string FinancialCategory { get; set; }
        public bool AllowRemoval { get; set; }
        public bool AllowReparenting { get; set; }
        public bool AllowAccounts { get; set; }
        public int Position { get; set; }
        public int Level { get; set; }
    }

    public class AccFinYearRow
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Status { get; set; }
    }

    public class AccPeriodRow
    {
        public int Id { get; set; }
        public int FinYearId { get; set; }
        public int PeriodNo { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>Exactly "Open", "Locked" or "Closed" (the AccPeriodStatus names).</summary>
        public string Status { get; set; }

        /// <summary>Number of GL batches posted in the period.</summary>
        public int Batches { get; set; }
        public string StatusChangedBy { get; set; }
        public DateTime? StatusChangedOn { get; set; }
    }

    /// <summary>One setup check; Status is "OK", "Missing" or "Recommended".</summary>
    public class AccSetupCheckRow
    {
        public AccSetupStep Step { get; set; }
        public string Item { get; set; }
        public string Status { get; set; }
        public string Detail { get; set; }
        public bool Ok { get; set; }
        public bool Required { get; set; }
    }

    /// <summary>
    /// Maps a customer (CLNT) or supplier (SPLR) journal description to its contra account.
    /// </summary>
    public class AccJournalTemplateRow
    {
        /// <summary>0 = not saved yet.</summary>
        public int Id { get; set; }
        public string JournalType { get; set; }
        public string Description { get; set; }
        public string Account { get; set; }
        public bool IncludesVat { get; set; }
        public bool CanRemove { get; set; }
    }

    /// <summary>
    /// One journal description used since a date, with its template. Used as a HashSet key while
    /// Account changes, so it keeps reference equality.
    /// </summary>
    public class AccJournalDescriptionCheckRow
    {
        /// <summary>"CLNT" or "SPLR".</summary>
        public string JournalType { get; set; }
        public string Description { get; set; }
        public int Rows { get; set; }
        public decimal Amount { get; set; }
        public DateTime LastDate { get; set; }
        public string CommonReason { get; set; }
        public string PostedBy { get; set; }

        /// <summary>Why it cannot post; "" when fine.</summary>
        public string Problem { get; set; }
        public bool HasProblem { get; set; }

        /// <summary>False for descriptions posted by their document, which never use a template.</summary>
        public bool CanEdit { get; set; }

        /// <summary>AccJournalTemplateRow.Id, or 0 when there is no template.</summary>
        public int TemplateId { get; set; }
        public string Account { get; set; }
        public string AccountName { get; set; }
        public bool IncludesVat { get; set; }
    }

    /// <summary>An inventory group of the Melvinix tables with its own accounts; "" = the default.</summary>
    public class AccInventoryGroupAccountRow
    {
        public string GroupCode { get; set; }
        public string GroupName { get; set; }
        public string SalesAccount { get; set; }
        public string CostOfSalesAccount { get; set; }
        public string InventoryAccount { get; set; }
    }
}
