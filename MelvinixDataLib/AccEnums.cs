namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// The setup wizard steps in wizard order. The numeric value sorts the check grid.
    /// </summary>
    public enum AccSetupStep
    {
        StartDate = 1,
        ChartAccounts = 2,
        DefaultAccounts = 3,
        VatTypes = 4,
        FinancialPeriods = 5,
        BankAccounts = 6,
        InventoryGroupAccounts = 7,
        JournalDescriptions = 8,
        OpeningBalances = 9,
        Users = 10
    }

    /// <summary>
    /// Status of a financial period. It is stored as text equal to the member name, and
    /// AccPeriodRow.Status carries exactly "Open", "Locked" or "Closed".
    /// </summary>
    public enum AccPeriodStatus
    {
        /// <summary>Anyone with posting rights can post.</summary>
        Open,

        /// <summary>Only users with year-end rights can post.</summary>
        Locked,

        /// <summary>Nobody can post; Melvinix documents dated in it are rejected.</summary>
        Closed
    }

    /// <summary>
    /// Kind of a printed income statement or balance sheet line: AccStatementLayout sets it and
    /// AccReportStyle.Line styles the row by it.
    /// </summary>
    public enum AccLineKind
    {
        SectionHeading,
        CategoryHeading,
        Account,
        CategoryTotal,
        SectionTotal,
        Result,
        Blank
    }
}
