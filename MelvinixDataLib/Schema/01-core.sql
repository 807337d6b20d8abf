-- The accounting module's tables, created when missing, with the rows a new database starts with.

CREATE TABLE IF NOT EXISTS AccUserRights (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserName NVARCHAR(50) NOT NULL UNIQUE,
    Password NVARCHAR(50) NOT NULL,
    IsActive BIT NOT NULL DEFAULT 0, IsMaster BIT NOT NULL DEFAULT 0,
    EditGL BIT NOT NULL DEFAULT 0, EditBankAccounts BIT NOT NULL DEFAULT 0,
    EditInventoryGroupAccounts BIT NOT NULL DEFAULT 0, ProcCashBookTransactions BIT NOT NULL DEFAULT 0,
    ProcListPayments BIT NOT NULL DEFAULT 0, ProcListReceipts BIT NOT NULL DEFAULT 0,
    ProcReconCashBook BIT NOT NULL DEFAULT 0, ProcAllocateReceipts BIT NOT NULL DEFAULT 0,
    ProcAllocatePayments BIT NOT NULL DEFAULT 0, ProcJournals BIT NOT NULL DEFAULT 0,
    ProcYEJournals BIT NOT NULL DEFAULT 0, ProcImportBankStatements BIT NOT NULL DEFAULT 0,
    GLAdd BIT NOT NULL DEFAULT 0, GLEdit BIT NOT NULL DEFAULT 0, GLDelete BIT NOT NULL DEFAULT 0,
    GLView BIT NOT NULL DEFAULT 0, RepBalanceSheet BIT NOT NULL DEFAULT 0, RepGL BIT NOT NULL DEFAULT 0,
    RepIncomeStatement BIT NOT NULL DEFAULT 0, RepTaxReport BIT NOT NULL DEFAULT 0,
    RepTrialBalance BIT NOT NULL DEFAULT 0, RepCSV BIT NOT NULL DEFAULT 0,
    OptionsSysConfig BIT NOT NULL DEFAULT 0, OptionsAccounts BIT NOT NULL DEFAULT 0,
    OptionsCompanyInfo BIT NOT NULL DEFAULT 0, OptionsUsers BIT NOT NULL DEFAULT 0,
    AllowProcessing BIT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS AccAccountTypes (
    ID INT NOT NULL PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL,
    Description NVARCHAR(255) NOT NULL,
    FinancialCategory NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS AccReportCategories (
    ID INT NOT NULL PRIMARY KEY,
    Code NVARCHAR(50) NOT NULL,
    Name NVARCHAR(50) NOT NULL,
    parent_id INT NULL,
    fin_category NVARCHAR(50) NOT NULL,
    allow_remove BIT NOT NULL,
    allow_reparenting BIT NOT NULL,
    allow_accounts BIT NOT NULL,
    position INT NOT NULL,
    `level` INT NOT NULL
);

-- The chart of accounts. Flags holds BANK for an account that bank and cash books post to.
CREATE TABLE IF NOT EXISTS AccAccounts (
    AccountNumber NVARCHAR(50) NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL,
    ParentAccount NVARCHAR(50) NULL,
    ReportCategoryId INT NOT NULL,
    AccountTypeId INT NOT NULL,
    SubType NVARCHAR(50) NOT NULL DEFAULT '',
    Active BIT NOT NULL DEFAULT 1,
    Flags NVARCHAR(50) NOT NULL DEFAULT '',
    Postable BIT NOT NULL DEFAULT 1,
    ControlType NVARCHAR(20) NULL
);

INSERT IGNORE INTO AccAccountTypes (ID, Name, Description, FinancialCategory) VALUES
    (1, 'Assets', 'What the business owns', 'AST'),
    (2, 'Liabilities', 'What the business owes', 'LIA'),
    (3, 'Equity', 'The owners'' interest', 'EQT'),
    (4, 'Income', 'Sales and other income', 'INC'),
    (5, 'Expenses', 'Cost of sales and expenses', 'EXP');

INSERT IGNORE INTO AccReportCategories
    (ID, Code, Name, parent_id, fin_category, allow_remove, allow_reparenting, allow_accounts, position, `level`) VALUES
    (1, 'AST', 'Assets', NULL, 'AST', 0, 0, 0, 1, 0),
    (2, 'CA', 'Current assets', 1, 'AST', 1, 1, 1, 2, 1),
    (3, 'FA', 'Fixed assets', 1, 'AST', 1, 1, 1, 3, 1),
    (4, 'LIA', 'Liabilities', NULL, 'LIA', 0, 0, 0, 4, 0),
    (5, 'CL', 'Current liabilities', 4, 'LIA', 1, 1, 1, 5, 1),
    (6, 'LTL', 'Long-term liabilities', 4, 'LIA', 1, 1, 1, 6, 1),
    (7, 'EQT', 'Equity', NULL, 'EQT', 0, 0, 1, 7, 0),
    (8, 'INC', 'Income', NULL, 'INC', 0, 0, 0, 8, 0),
    (9, 'SAL', 'Sales', 8, 'INC', 1, 1, 1, 9, 1),
    (10, 'OI', 'Other income', 8, 'INC', 1, 1, 1, 10, 1),
    (11, 'EXP', 'Expenses', NULL, 'EXP', 0, 0, 0, 11, 0),
    (12, 'COS', 'Cost of sales', 11, 'EXP', 1, 1, 1, 12, 1),
    (13, 'OPEX', 'Operating expenses', 11, 'EXP', 1, 1, 1, 13, 1);

-- The first master user, so that someone can sign in to a new database and set up the rest.
INSERT INTO AccUserRights (UserName, Password, IsActive, IsMaster, EditGL, EditBankAccounts,
    EditInventoryGroupAccounts, ProcCashBookTransactions, ProcListPayments, ProcListReceipts,
    ProcReconCashBook, ProcAllocateReceipts, ProcAllocatePayments, ProcJournals, ProcYEJournals,
    ProcImportBankStatements, GLAdd, GLEdit, GLDelete, GLView, RepBalanceSheet, RepGL,
    RepIncomeStatement, RepTaxReport, RepTrialBalance, RepCSV, OptionsSysConfig, OptionsAccounts,
    OptionsCompanyInfo, OptionsUsers, AllowProcessing)
SELECT 'master', 'master', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1
FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AccUserRights);
