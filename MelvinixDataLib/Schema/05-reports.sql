-- Reports: the company details printed in report headers, the master report table the General
-- Ledger Data tab writes to, and the tax type of each posted VAT line.

-- The single company row (ID 1); a new database has none, and the reports print empty values.
CREATE TABLE IF NOT EXISTS AccCompanyInfo (
    ID INT NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL DEFAULT '',
    RegistrationNumber NVARCHAR(50) NOT NULL DEFAULT '',
    VatNumber NVARCHAR(50) NOT NULL DEFAULT '',
    Logo LONGBLOB NULL
);

-- The expenses report's figures by month: an account number, or SALES, COS, GROSSPROFIT and
-- NETPROFIT for the lines above and below the accounts.
CREATE TABLE IF NOT EXISTS AccFinReport (
    ReportLine NVARCHAR(50) NOT NULL,
    Year INT NOT NULL,
    Month INT NOT NULL,
    Description NVARCHAR(100) NOT NULL DEFAULT '',
    Amount DECIMAL(15,2) NOT NULL,
    UpdatedOn DATETIME NOT NULL,
    PRIMARY KEY (ReportLine, Year, Month)
);

-- A VAT line carries its tax type and the value excluding VAT it was worked out on.
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS TaxTypeId INT NULL;
ALTER TABLE AccBatchLines ADD COLUMN IF NOT EXISTS VatBase DECIMAL(15,2) NULL;
