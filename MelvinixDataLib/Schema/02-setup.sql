-- Setup and master data: configuration, receipt tenders, tax types, bank and cash books, journal
-- templates and inventory group accounts. An account column holds an AccAccounts number, '' = not set.

-- The single configuration row (ID 1); the account columns carry the AccConfigInfo property names.
CREATE TABLE IF NOT EXISTS AccConfig (
    ID INT NOT NULL PRIMARY KEY,
    CutoverDate DATE NULL,
    VatPeriodMonths INT NOT NULL DEFAULT 2,
    DebtorsControl NVARCHAR(50) NOT NULL DEFAULT '', CreditorsControl NVARCHAR(50) NOT NULL DEFAULT '',
    VatControl NVARCHAR(50) NOT NULL DEFAULT '', InventoryControl NVARCHAR(50) NOT NULL DEFAULT '',
    DefaultSales NVARCHAR(50) NOT NULL DEFAULT '', DefaultCOS NVARCHAR(50) NOT NULL DEFAULT '',
    ServicesRendered NVARCHAR(50) NOT NULL DEFAULT '', ServiceCostAccount NVARCHAR(50) NOT NULL DEFAULT '',
    Rounding NVARCHAR(50) NOT NULL DEFAULT '', StockAdjustment NVARCHAR(50) NOT NULL DEFAULT '',
    StockVariance NVARCHAR(50) NOT NULL DEFAULT '', TransportIn NVARCHAR(50) NOT NULL DEFAULT '',
    GrvDiscount NVARCHAR(50) NOT NULL DEFAULT '', CashOverShort NVARCHAR(50) NOT NULL DEFAULT '',
    GiftCardLiability NVARCHAR(50) NOT NULL DEFAULT '', GiftCardExpired NVARCHAR(50) NOT NULL DEFAULT '',
    LoyaltyAccount NVARCHAR(50) NOT NULL DEFAULT '', LayByDeposits NVARCHAR(50) NOT NULL DEFAULT '',
    InterBranchSales NVARCHAR(50) NOT NULL DEFAULT '', InterBranchCost NVARCHAR(50) NOT NULL DEFAULT '',
    RetainedEarnings NVARCHAR(50) NOT NULL DEFAULT '', OpeningBalanceSuspense NVARCHAR(50) NOT NULL DEFAULT ''
);

-- The account each receipt tender posts to; BranchCode '' = all branches.
CREATE TABLE IF NOT EXISTS AccTenderAccounts (
    Tender NVARCHAR(50) NOT NULL,
    BranchCode NVARCHAR(20) NOT NULL,
    AccountNumber NVARCHAR(50) NOT NULL,
    PRIMARY KEY (Tender, BranchCode)
);

-- The legacy tax type columns (amount = the rate in percent) with the dates and the VAT report class.
CREATE TABLE IF NOT EXISTS AccTaxTypes (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name NVARCHAR(255) NOT NULL,
    amount DECIMAL(15,6) NULL,
    input_account_number NVARCHAR(255) NOT NULL,
    output_account_number NVARCHAR(255) NULL,
    EffectiveFrom DATE NULL,
    EffectiveTo DATE NULL,
    VatReportClass NVARCHAR(20) NOT NULL DEFAULT 'STANDARD'
);

-- Bank and cash books, each on its own GL account.
CREATE TABLE IF NOT EXISTS AccBankAccounts (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL UNIQUE,
    Category NVARCHAR(10) NOT NULL,
    AccountNumber NVARCHAR(50) NOT NULL UNIQUE,
    Institution NVARCHAR(100) NOT NULL DEFAULT '',
    InstitutionAccount NVARCHAR(50) NOT NULL DEFAULT '',
    BranchName NVARCHAR(100) NOT NULL DEFAULT '',
    BranchCode NVARCHAR(20) NOT NULL DEFAULT '',
    Description NVARCHAR(255) NOT NULL DEFAULT '',
    Active BIT NOT NULL DEFAULT 1,
    IsDefault BIT NOT NULL DEFAULT 0
);

-- Journal templates: the legacy ACCJournals columns with the contra account and the VAT option.
CREATE TABLE IF NOT EXISTS ACCJournals (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    JournalType NVARCHAR(50) NOT NULL,
    JournalDescription NVARCHAR(50) NOT NULL,
    Account NVARCHAR(50) NOT NULL,
    IncludesVat BIT NOT NULL DEFAULT 0,
    CanRemove BIT NOT NULL DEFAULT 1,
    UNIQUE (JournalType, JournalDescription)
);

-- An inventory group's own accounts; '' = the default account.
CREATE TABLE IF NOT EXISTS AccInventoryGroupAccounts (
    GroupCode NVARCHAR(20) NOT NULL PRIMARY KEY,
    SalesAccount NVARCHAR(50) NOT NULL DEFAULT '',
    CostOfSalesAccount NVARCHAR(50) NOT NULL DEFAULT '',
    InventoryAccount NVARCHAR(50) NOT NULL DEFAULT ''
);
