using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Ledger operations on posted batches.</summary>
    public static class AccEngine
    {
        /// <summary>
        /// Posts a "REVERSAL" batch with every line's sides swapped, dated <paramref name="date"/>,
        /// and links it to the original. Returns the new batch id.
        /// </summary>
        public static int Reverse(int batchId, DateTime date, string user, string reason, bool canPostLocked)
        {
            int reversalId;
            var subLedger = new List<AccSubLedgerRow>();
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                string type = null, reference = null;
                int? reversedBy = null;
                using (var cmd = AccLedger.Command(cn, tx, "SELECT BatchType, Reference, ReversedByBatchId FROM AccBatches WHERE Id = @p0 FOR UPDATE", batchId))
                using (var reader = cmd.ExecuteReader())
                    if (reader.Read())
                    {
                        type = reader.GetString(0);
                        reference = reader.GetString(1);
                        reversedBy = reader.IsDBNull(2) ? (int?)null : reader.GetInt32(2);
                    }

                if (type == null)
                    throw new AccPostingException("Batch " + batchId + " does not exist.");
                if (reversedBy.HasValue)
                    throw new AccPostingException("Batch " + batchId + " was already reversed by batch " + reversedBy + ".");
                if (type == "REVERSAL")
                    throw new AccPostingException("Batch " + batchId + " is itself a reversal and cannot be reversed.");

                var reversal = new AccBatchRequest
                {
                    BatchType = "REVERSAL",
                    TxDate = date,
                    Reference = reference,
                    Description = AccLedger.Cut("Reverses batch " + batchId + ": " + reason, 255)
                };
                // A VAT line keeps its tax type and base, so the VAT return nets the two.
                using (var cmd = AccLedger.Command(cn, tx, "SELECT AccountNumber, Debit, Credit, Description, LineRef, EntityType, EntityCode, TaxTypeId, VatBase " +
                    "FROM AccBatchLines WHERE BatchId = @p0 ORDER BY LineNumber", batchId))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        reversal.Lines.Add(new AccEntryLine
                        {
                            AccountNumber = reader.GetString(0),
                            Debit = reader.GetDecimal(2),
                            Credit = reader.GetDecimal(1),
                            Description = reader.IsDBNull(3) ? null : reader.GetString(3),
                            LineRef = reader.IsDBNull(4) ? null : reader.GetString(4),
                            EntityType = reader.IsDBNull(5) ? null : reader.GetString(5),
                            EntityCode = reader.IsDBNull(6) ? null : reader.GetString(6),
                            TaxTypeId = reader.IsDBNull(7) ? (int?)null : reader.GetInt32(7),
                            VatBase = reader.IsDBNull(8) ? 0m : reader.GetDecimal(8)
                        });

                // Party rows are undone in Journal / SupplierJournal only when the original wrote them
                // (a Melvinix document keeps its own row).
                bool wroteSubLedger = AccLedger.Scalar(cn, tx, "SELECT 1 FROM Journal WHERE BatchId = @p0 UNION ALL SELECT 1 FROM SupplierJournal WHERE BatchId = @p0", batchId) != null;
                reversalId = AccLedger.Post(cn, tx, reversal, user, canPostLocked, wroteSubLedger ? subLedger : null, reverses: batchId);
                AccLedger.Execute(cn, tx, "UPDATE AccBatches SET ReversedByBatchId = @p1 WHERE Id = @p0", batchId, reversalId);
                tx.Commit();
            }
            // The reversal stands; a balance that cannot be refreshed now is refreshed by the next posting.
            AccJournalPosting.RefreshMelvinixBalances(subLedger);
            return reversalId;
        }
    }
}
