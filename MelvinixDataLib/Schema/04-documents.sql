-- Posting Melvinix documents: the documents that could not be posted, and the gift cards whose
-- expired balance has been taken to income. A posted document is the AccBatches row that names
-- it (SourceTable + SourceKey).

-- DocType is the posting rule's name; ResolvedOn is set when the document posts later.
CREATE TABLE IF NOT EXISTS AccPostingErrors (
    DocType NVARCHAR(50) NOT NULL,
    DocKey NVARCHAR(100) NOT NULL,
    DocDate DATE NOT NULL,
    Message TEXT NOT NULL,
    FirstSeen DATETIME NOT NULL,
    LastSeen DATETIME NOT NULL,
    ResolvedOn DATETIME NULL,
    PRIMARY KEY (DocType, DocKey),
    KEY (DocDate)
);

-- One row per card, so a card is posted once.
CREATE TABLE IF NOT EXISTS AccGiftCardExpiries (
    CardNumber NVARCHAR(30) NOT NULL PRIMARY KEY,
    BatchId INT NOT NULL,
    Amount DECIMAL(15,2) NOT NULL
);
