-- Stands in for the Melvinix retail database: the documents GL Processing posts, with only the
-- columns its posting rules read. The retail system writes them (and, as for every document, the
-- customer's Journal or the supplier's SupplierJournal row); for a try, add rows with plain SQL.

-- Sales invoices and credit notes: a line's amount includes VAT; its cost is the stock value sold.
CREATE TABLE IF NOT EXISTS Invoices (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NOT NULL,
    BranchCode NVARCHAR(20) NOT NULL DEFAULT '',
    TransDate DATE NOT NULL,
    KEY (TransDate)
);

-- InventoryGroup '' = a line outside the inventory groups (the default accounts).
CREATE TABLE IF NOT EXISTS InvoiceLines (
    InvoiceNumber NVARCHAR(20) NOT NULL,
    LineNumber INT NOT NULL,
    InventoryGroup NVARCHAR(20) NOT NULL DEFAULT '',
    AmountIncl DECIMAL(15,2) NOT NULL,
    Cost DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (InvoiceNumber, LineNumber)
);

CREATE TABLE IF NOT EXISTS CreditNotes (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NOT NULL,
    BranchCode NVARCHAR(20) NOT NULL DEFAULT '',
    TransDate DATE NOT NULL,
    KEY (TransDate)
);

CREATE TABLE IF NOT EXISTS CreditNoteLines (
    CreditNoteNumber NVARCHAR(20) NOT NULL,
    LineNumber INT NOT NULL,
    InventoryGroup NVARCHAR(20) NOT NULL DEFAULT '',
    AmountIncl DECIMAL(15,2) NOT NULL,
    Cost DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (CreditNoteNumber, LineNumber)
);

-- Goods received from suppliers.
CREATE TABLE IF NOT EXISTS GRVs (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    SupplierNumber NVARCHAR(20) NOT NULL,
    TransDate DATE NOT NULL,
    KEY (TransDate)
);

-- LineType '' = stock of the inventory group, 'TRANSPORT' = transport charged, 'DISCOUNT' =
-- settlement discount taken off the GRV. Amount includes VAT and is never negative.
CREATE TABLE IF NOT EXISTS GRVLines (
    GRVNumber NVARCHAR(20) NOT NULL,
    LineNumber INT NOT NULL,
    LineType NVARCHAR(10) NOT NULL DEFAULT '',
    InventoryGroup NVARCHAR(20) NOT NULL DEFAULT '',
    Amount DECIMAL(15,2) NOT NULL,
    PRIMARY KEY (GRVNumber, LineNumber)
);

-- Customer receipts at a till; Tender is one of the receipt tenders (Cash, Cheque, Card, Bank Transfer).
CREATE TABLE IF NOT EXISTS Receipts (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NOT NULL,
    BranchCode NVARCHAR(20) NOT NULL DEFAULT '',
    TransDate DATE NOT NULL,
    Tender NVARCHAR(50) NOT NULL,
    Amount DECIMAL(15,2) NOT NULL,
    KEY (TransDate)
);

-- Payments to suppliers; BankName is the name of the bank or cash book paid from.
CREATE TABLE IF NOT EXISTS SupplierPayments (
    Number NVARCHAR(20) NOT NULL PRIMARY KEY,
    SupplierNumber NVARCHAR(20) NOT NULL,
    TransDate DATE NOT NULL,
    BankName NVARCHAR(50) NOT NULL,
    Amount DECIMAL(15,2) NOT NULL,
    KEY (TransDate)
);

-- Gift cards sold and their unspent balance.
CREATE TABLE IF NOT EXISTS GiftCards (
    CardNumber NVARCHAR(30) NOT NULL PRIMARY KEY,
    Balance DECIMAL(15,2) NOT NULL,
    ExpiryDate DATE NOT NULL
);
