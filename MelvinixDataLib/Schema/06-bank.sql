-- Cash and bank: the reconciled ticks of ledger lines, saved reconciliations, imported bank
-- statement lines with what they are mapped to, and the stage of the Lexpro history import.

-- Each ledger line gets its own number (EntryId) and its tick; ReconStatementId is set when a
-- saved reconciliation fixes the tick.
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS EntryId BIGINT NOT NULL AUTO_INCREMENT UNIQUE;
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS Reconciled BIT NOT NULL DEFAULT 0;
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS ReconciledBy NVARCHAR(50) NULL;
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS ReconciledOn DATETIME NULL;
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS ReconStatementId INT NULL;

-- A saved reconciliation of the book on this GL account.
CREATE TABLE IF NOT EXISTS AccReconStatements (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    AccountNumber NVARCHAR(50) NOT NULL,
    StatementDate DATE NOT NULL,
    StatementBalance DECIMAL(15,2) NOT NULL,
    UserName NVARCHAR(50) NOT NULL,
    SavedOn DATETIME NOT NULL,
    KEY (AccountNumber, StatementDate)
);

-- What a statement line can be mapped to: Kind 'Customer', 'Supplier' or 'Account' with the
-- customer / supplier code or GL account number. The Id stays the same once given.
CREATE TABLE IF NOT EXISTS AccBankMappings (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Kind NVARCHAR(10) NOT NULL,
    EntityNumber NVARCHAR(50) NOT NULL,
    UNIQUE KEY (Kind, EntityNumber)
);

-- Status is exactly 'Not mapped', 'Mapped', 'Processed' or 'Matched'. BankId is the bank's own
-- id of the line (OFX FITID); MatchedEntryId the ledger line it is reconciled with.
CREATE TABLE IF NOT EXISTS AccStatementLines (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BankAccountId INT NOT NULL,
    TxDate DATE NOT NULL,
    Description NVARCHAR(255) NOT NULL DEFAULT '',
    Reference NVARCHAR(100) NOT NULL DEFAULT '',
    BankId NVARCHAR(100) NOT NULL DEFAULT '',
    MoneyIn DECIMAL(15,2) NOT NULL DEFAULT 0,
    MoneyOut DECIMAL(15,2) NOT NULL DEFAULT 0,
    Status NVARCHAR(20) NOT NULL DEFAULT 'Not mapped',
    MappingId INT NULL,
    BatchId INT NULL,
    MatchedEntryId BIGINT NULL,
    Reconciled BIT NOT NULL DEFAULT 0,
    ImportedOn DATETIME NOT NULL,
    KEY (BankAccountId, TxDate)
);

-- Descriptions remembered per book, so later lines with the same text map themselves.
CREATE TABLE IF NOT EXISTS AccBankRemembered (
    BankAccountId INT NOT NULL,
    Description NVARCHAR(255) NOT NULL,
    MappingId INT NOT NULL,
    PRIMARY KEY (BankAccountId, Description)
);

-- Lexpro's ledger lines as read from its backup (Amount: debit +, credit -), until cleared.
-- An imported Lexpro posting (Trace) is the AccBatches row with SourceTable 'Lexpro'.
CREATE TABLE IF NOT EXISTS AccLexproStage (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Trace NVARCHAR(50) NOT NULL,
    TxDate DATE NOT NULL,
    AccountNumber NVARCHAR(50) NOT NULL,
    AccountName NVARCHAR(100) NOT NULL DEFAULT '',
    Description NVARCHAR(255) NOT NULL DEFAULT '',
    Reference NVARCHAR(100) NOT NULL DEFAULT '',
    Amount DECIMAL(19,6) NOT NULL,
    KEY (Trace),
    KEY (TxDate)
);
