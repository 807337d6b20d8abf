-- Financial years and periods, the general ledger (batches and their lines) and the drafts of
-- unposted journals and cashbook tabs.

CREATE TABLE IF NOT EXISTS AccFinYears (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name NVARCHAR(20) NOT NULL,
    StartDate DATE NOT NULL UNIQUE,
    EndDate DATE NOT NULL
);

-- Status is exactly 'Open', 'Locked' or 'Closed' (the AccPeriodStatus names).
CREATE TABLE IF NOT EXISTS AccPeriods (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FinYearId INT NOT NULL,
    PeriodNo INT NOT NULL,
    StartDate DATE NOT NULL,
    EndDate DATE NOT NULL,
    Status NVARCHAR(10) NOT NULL DEFAULT 'Open',
    StatusChangedBy NVARCHAR(50) NULL,
    StatusChangedOn DATETIME NULL,
    UNIQUE KEY (FinYearId, PeriodNo),
    KEY (StartDate, EndDate),
    FOREIGN KEY (FinYearId) REFERENCES AccFinYears (Id)
);

-- Every status change, with the reason and the month-end list of what was still open.
CREATE TABLE IF NOT EXISTS AccPeriodLog (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PeriodId INT NOT NULL,
    OldStatus NVARCHAR(10) NOT NULL,
    Status NVARCHAR(10) NOT NULL,
    UserName NVARCHAR(50) NOT NULL,
    ChangedOn DATETIME NOT NULL,
    Reason LONGTEXT NOT NULL,
    KEY (PeriodId),
    FOREIGN KEY (PeriodId) REFERENCES AccPeriods (Id)
);

-- A posted batch never changes, except that a reversal sets ReversedByBatchId. BatchType is
-- MANUAL, REVERSAL, OPENING or the kind of the source document (SourceTable + SourceKey).
CREATE TABLE IF NOT EXISTS AccBatches (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BatchType NVARCHAR(20) NOT NULL,
    TxDate DATE NOT NULL,
    Reference NVARCHAR(100) NOT NULL DEFAULT '',
    Description NVARCHAR(255) NOT NULL DEFAULT '',
    UserName NVARCHAR(50) NOT NULL,
    CreatedOn DATETIME NOT NULL,
    SourceTable NVARCHAR(50) NULL,
    SourceKey NVARCHAR(100) NULL,
    ReversesBatchId INT NULL,
    ReversedByBatchId INT NULL,
    KEY (TxDate),
    KEY (SourceTable, SourceKey)
);

-- EntityType 'C' (customer) or 'S' (supplier) with the party's code, else NULL.
CREATE TABLE IF NOT EXISTS AccBatchLines (
    BatchId INT NOT NULL,
    LineNumber INT NOT NULL,
    AccountNumber NVARCHAR(50) NOT NULL,
    Debit DECIMAL(15,2) NOT NULL DEFAULT 0,
    Credit DECIMAL(15,2) NOT NULL DEFAULT 0,
    Description NVARCHAR(255) NULL,
    LineRef NVARCHAR(100) NULL,
    EntityType CHAR(1) NULL,
    EntityCode NVARCHAR(20) NULL,
    PRIMARY KEY (BatchId, LineNumber),
    KEY (AccountNumber),
    FOREIGN KEY (BatchId) REFERENCES AccBatches (Id)
);

-- One draft per (DraftType, CreatedBy): JOURNAL, CBPAY or CBRCPT.
CREATE TABLE IF NOT EXISTS AccDrafts (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DraftType NVARCHAR(20) NOT NULL,
    CreatedBy NVARCHAR(50) NOT NULL,
    CreatedOn DATETIME NOT NULL,
    Reference NVARCHAR(100) NULL,
    Description NVARCHAR(255) NULL,
    BankAccount NVARCHAR(100) NULL,
    UNIQUE KEY (DraftType, CreatedBy)
);

CREATE TABLE IF NOT EXISTS AccDraftLines (
    DraftId INT NOT NULL,
    LineNumber INT NOT NULL,
    TxDate DATE NULL,
    AccountNumber NVARCHAR(50) NULL,
    EntityType CHAR(1) NULL,
    EntityCode NVARCHAR(20) NULL,
    Reference NVARCHAR(255) NULL,
    Description NVARCHAR(255) NULL,
    TaxTypeId INT NULL,
    -- Kept as typed: the screens report amounts with more than 2 decimals when posting.
    Debit DECIMAL(19,4) NOT NULL DEFAULT 0,
    Credit DECIMAL(19,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (DraftId, LineNumber),
    FOREIGN KEY (DraftId) REFERENCES AccDrafts (Id) ON DELETE CASCADE
);
