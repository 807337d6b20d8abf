-- Stands in for the Melvinix retail database: only the tables and columns that the accounting
-- module reads and writes beside its own tables. The retail system fills them; for a try, add
-- rows with plain SQL as it would.

CREATE TABLE IF NOT EXISTS Customers (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL,
    CreditLimit DECIMAL(15,2) NOT NULL DEFAULT 0,
    Balance DECIMAL(15,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Suppliers (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL,
    Balance DECIMAL(15,2) NOT NULL DEFAULT 0
);

-- The customer journal: every amount that changes a customer's balance (positive = owed to us).
CREATE TABLE IF NOT EXISTS Journal (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NOT NULL,
    TransDate DATE NOT NULL,
    Description NVARCHAR(50) NOT NULL,
    Reference NVARCHAR(50) NOT NULL DEFAULT '',
    Reason NVARCHAR(100) NOT NULL DEFAULT '',
    Amount DECIMAL(15,2) NOT NULL
);

-- The supplier journal: every amount that changes a supplier's balance (positive = owed by us).
CREATE TABLE IF NOT EXISTS SupplierJournal (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SupplierNumber NVARCHAR(20) NOT NULL,
    TransDate DATE NOT NULL,
    Description NVARCHAR(50) NOT NULL,
    Reference NVARCHAR(50) NOT NULL DEFAULT '',
    Reason NVARCHAR(100) NOT NULL DEFAULT '',
    Amount DECIMAL(15,2) NOT NULL
);

-- The accounting module marks the rows its own postings write (already in the GL) with their batch.
ALTER TABLE Journal ADD COLUMN IF NOT EXISTS BatchId INT NULL;
ALTER TABLE SupplierJournal ADD COLUMN IF NOT EXISTS BatchId INT NULL;

-- Settings of the retail system by name, among them the current year's period dates.
CREATE TABLE IF NOT EXISTS Parameters (
    Name NVARCHAR(50) NOT NULL PRIMARY KEY,
    Value NVARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS InventoryGroups (
    Code NVARCHAR(20) NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL
);
