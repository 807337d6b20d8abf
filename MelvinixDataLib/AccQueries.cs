/*
 * Reads posted ledger lines for one account or one batch, lists customers and suppliers, and keeps
 * one draft per draft type and user. The account and batch line queries share the LineSelect join
 * and the ReadLine mapper, so a column added to or moved in that SELECT must be matched by the
 * reader indexes. Account totals are summed in SQL rather than from the mapped lines. SaveDraft
 * replaces a whole draft and its lines in one transaction, and GetDraft reads the header first and
 * then its lines by the header's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Ledger reads, customer and supplier lists, and drafts.</summary>
    public static class AccQueries
    {
        // Every line carries its batch's fields, its account's name and its party's name.
        private const string LineSelect =
            "SELECT l.BatchId, l.LineNumber, l.AccountNumber, a.Name, l.EntityType, l.EntityCode, COALESCE(c.Name, s.Name), " +
            "b.SourceTable, b.SourceKey, b.BatchType, COALESCE(l.LineRef, b.Reference), b.TxDate, COALESCE(l.Description, b.Description), " +
            "l.Debit, l.Credit, b.ReversedByBatchId, b.ReversesBatchId " +
            "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
            "LEFT JOIN AccAccounts a ON a.AccountNumber = l.AccountNumber " +
            "LEFT JOIN Customers c ON l.EntityType = 'C' AND c.Number = l.EntityCode " +
            "LEFT JOIN Suppliers s ON l.EntityType = 'S' AND s.Number = l.EntityCode ";

        /// <summary>
        /// Sums of the account's posted lines dated from <paramref name="from"/> (null = from the
        /// start) to <paramref name="to"/>, both included.
        /// </summary>
        public static AccTotals GetAccountTotals(string accountNumber, DateTime? from, DateTime to)
        {
            // Balance is debit minus credit: debits of 500 and credits of 200 give 300. The @p1 IS
            // NULL test leaves the lower bound open when from is null. SUM over no rows gives
            // NULL, so COALESCE turns it into 0, and the query always returns exactly one row for
            // Single.
            return AccDb.Query("SELECT COALESCE(SUM(l.Debit), 0), COALESCE(SUM(l.Credit), 0) FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId " +
                "WHERE l.AccountNumber = @p0 AND (@p1 IS NULL OR b.TxDate >= @p1) AND b.TxDate <= @p2",
                r => new AccTotals { Debit = r.GetDecimal(0), Credit = r.GetDecimal(1), Balance = r.GetDecimal(0) - r.GetDecimal(1) },
                accountNumber, from?.Date, to.Date).Single();
        }

        /// <summary>The account's posted lines in [from, to], ordered by TxDate, BatchId, LineNumber.</summary>
        public static IEnumerable<AccLedgerLine> ListAccountLines(string accountNumber, DateTime from, DateTime to)
        {
            // BETWEEN includes both ends, and both dates are passed without their time part.
            return AccDb.Query(LineSelect + "WHERE l.AccountNumber = @p0 AND b.TxDate BETWEEN @p1 AND @p2 ORDER BY b.TxDate, l.BatchId, l.LineNumber",
                ReadLine, accountNumber, from.Date, to.Date);
        }

        /// <summary>Every line of one batch by LineNumber; empty for an unknown batch.</summary>
        public static IEnumerable<AccLedgerLine> ListBatchLines(int batchId)
        {
            return AccDb.Query(LineSelect + "WHERE l.BatchId = @p0 ORDER BY l.LineNumber", ReadLine, batchId);
        }

        /// <summary>
        /// Each index follows the column order of LineSelect. Column 6 is the customer or supplier
        /// name, whichever join matched. Columns 10 and 12 prefer the line's own reference and
        /// description over the batch's. AccountNumber and BatchType are read directly, so a NULL
        /// in either would throw.
        /// </summary>
        private static AccLedgerLine ReadLine(MySqlDataReader r)
        {
            return new AccLedgerLine
            {
                BatchId = r.GetInt32(0),
                LineNumber = r.GetInt32(1),
                AccountNumber = r.GetString(2),
                AccountName = Text(r, 3),
                EntityType = Text(r, 4),
                EntityCode = Text(r, 5),
                EntityName = Text(r, 6),
                SourceTable = Text(r, 7),
                SourceKey = Text(r, 8),
                BatchType = r.GetString(9),
                Reference = Text(r, 10),
                TxDate = r.GetDateTime(11),
                Description = Text(r, 12),
                Debit = r.GetDecimal(13),
                Credit = r.GetDecimal(14),
                ReversedByBatchId = r.IsDBNull(15) ? (int?)null : r.GetInt32(15),
                ReversesBatchId = r.IsDBNull(16) ? (int?)null : r.GetInt32(16)
            };
        }

        /// <summary>
        /// Gives null for a database NULL, where GetString alone would throw.
        /// </summary>
        private static string Text(MySqlDataReader r, int i) => r.IsDBNull(i) ? null : r.GetString(i);

        public static List<AccPartyInfo> ListCustomers()
        {
            return AccDb.Query("SELECT Number, Name FROM Customers ORDER BY Number", r => new AccPartyInfo { Number = r.GetString(0), Name = r.GetString(1) });
        }

        public static List<AccPartyInfo> ListSuppliers()
        {
            return AccDb.Query("SELECT Number, Name FROM Suppliers ORDER BY Number", r => new AccPartyInfo { Number = r.GetString(0), Name = r.GetString(1) });
        }

        /// <summary>The user's draft of that type with its lines, or null.</summary>
        public static AccDraftInfo GetDraft(string draftType, string user)
        {
            // The header mapper stores the draft's id here so that the lines query can use it.
            // SingleOrDefault throws if more than one header matches.
            int id = 0;
            var draft = AccDb.Query("SELECT Id, CreatedOn, Reference, Description, BankAccount FROM AccDrafts WHERE DraftType = @p0 AND CreatedBy = @p1",
                r =>
                {
                    id = r.GetInt32(0);
                    return new AccDraftInfo
                    {
                        DraftType = draftType, CreatedBy = user, CreatedOn = r.GetDateTime(1),
                        Reference = Text(r, 2), Description = Text(r, 3), BankAccount = Text(r, 4)
                    };
                }, draftType, user).SingleOrDefault();
            if (draft == null) return null;

            // Ordering by LineNumber returns the lines in the order SaveDraft numbered them, which
            // is the order of the saved list.
            draft.Lines = AccDb.Query("SELECT TxDate, AccountNumber, EntityType, EntityCode, Reference, Description, TaxTypeId, Debit, Credit " +
                "FROM AccDraftLines WHERE DraftId = @p0 ORDER BY LineNumber",
                r => new AccDraftLineInfo
                {
                    TxDate = r.IsDBNull(0) ? (DateTime?)null : r.GetDateTime(0),
                    AccountNumber = Text(r, 1), EntityType = Text(r, 2), EntityCode = Text(r, 3),
                    Reference = Text(r, 4), Description = Text(r, 5),
                    TaxTypeId = r.IsDBNull(6) ? (int?)null : r.GetInt32(6),
                    Debit = r.GetDecimal(7), Credit = r.GetDecimal(8)
                }, id);
            return draft;
        }

        /// <summary>Replaces the (DraftType, CreatedBy) draft and stamps CreatedOn.</summary>
        public static void SaveDraft(AccDraftInfo draft)
        {
            // The stamp is written onto the caller's object as well as into the row.
            draft.CreatedOn = DateTime.Now;
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // Deleting first turns the save into a replace. The old lines go with the header,
                // as DeleteDraft relies on.
                AccLedger.Execute(cn, tx, "DELETE FROM AccDrafts WHERE DraftType = @p0 AND CreatedBy = @p1", draft.DraftType, draft.CreatedBy);
                AccLedger.Execute(cn, tx, "INSERT INTO AccDrafts (DraftType, CreatedBy, CreatedOn, Reference, Description, BankAccount) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    draft.DraftType, draft.CreatedBy, draft.CreatedOn, draft.Reference, draft.Description, draft.BankAccount);
                // LAST_INSERT_ID is kept per connection, so it returns the id of the header just
                // inserted on this connection.
                object id = AccLedger.Scalar(cn, tx, "SELECT LAST_INSERT_ID()");
                // Lines are numbered 1, 2, 3 in list order. An empty Lines list saves the header
                // alone.
                int number = 0;
                foreach (var l in draft.Lines)
                    AccLedger.Execute(cn, tx, "INSERT INTO AccDraftLines (DraftId, LineNumber, TxDate, AccountNumber, EntityType, EntityCode, Reference, Description, TaxTypeId, Debit, Credit) " +
                        "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                        id, ++number, l.TxDate?.Date, l.AccountNumber, l.EntityType, l.EntityCode, l.Reference, l.Description, l.TaxTypeId, l.Debit, l.Credit);
                // Until this commit nothing is kept. If an exception occurs earlier, disposing the
                // uncommitted transaction rolls it back, and the previous draft stays.
                tx.Commit();
            }
        }

        /// <summary>Removes the draft; no-op when there is none.</summary>
        public static void DeleteDraft(string draftType, string user)
        {
            // Its lines go with it (ON DELETE CASCADE).
            AccDb.Execute("DELETE FROM AccDrafts WHERE DraftType = @p0 AND CreatedBy = @p1", draftType, user);
        }
    }
}
