/*
 * Posts balanced batches into the general ledger tables on the caller's connection and
 * transaction. Post first checks the batch's own amounts, then the period, each account and each
 * party with queries in that transaction. Only after every check passes does it insert the batch
 * header, its numbered lines and, for customer and supplier lines, a Journal or SupplierJournal
 * row. Command, Execute, Query and Scalar attach the transaction to each command, and the caller's
 * commit or rollback decides whether any of it stays.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// The one way into the general ledger: every posting path (journals, reversals, cashbook,
    /// documents, opening balances, Lexpro) posts its batches through Post, inside the caller's
    /// transaction, so a failure posts nothing.
    /// </summary>
    internal static class AccLedger
    {
        /// <summary>A command that runs in the transaction (MySqlConnector needs it set on each command).</summary>
        internal static MySqlCommand Command(MySqlConnection cn, MySqlTransaction tx, string sql, params object[] values)
        {
            var cmd = AccDb.Command(cn, sql, values);
            cmd.Transaction = tx;
            return cmd;
        }

        /// <summary>
        /// Returns the count of affected rows, which callers such as the gift card expiry insert
        /// compare with zero.
        /// </summary>
        internal static int Execute(MySqlConnection cn, MySqlTransaction tx, string sql, params object[] values)
        {
            using (var cmd = Command(cn, tx, sql, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Every row is read into the list before the reader closes, so the result stays usable
        /// while later commands run on the same connection.
        /// </summary>
        internal static List<T> Query<T>(MySqlConnection cn, MySqlTransaction tx, string sql, Func<MySqlDataReader, T> map, params object[] values)
        {
            var rows = new List<T>();
            using (var cmd = Command(cn, tx, sql, values))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    rows.Add(map(reader));
            return rows;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no row.
        /// </summary>
        internal static object Scalar(MySqlConnection cn, MySqlTransaction tx, string sql, params object[] values)
        {
            using (var cmd = Command(cn, tx, sql, values))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Checks and posts one batch; returns its id. Rule failures throw AccPostingException.
        /// Customer ("C") and supplier ("S") lines also write their Journal / SupplierJournal row
        /// and add it to <paramref name="subLedgerRows"/>; pass null for a Melvinix document,
        /// whose own row is already there.
        /// </summary>
        internal static int Post(MySqlConnection cn, MySqlTransaction tx, AccBatchRequest batch, string user, bool canPostLocked,
            List<AccSubLedgerRow> subLedgerRows, string sourceTable = null, string sourceKey = null, int? reverses = null)
        {
            // The time is dropped so the period check, the batch header and the sub-ledger rows
            // all use the same day.
            DateTime date = batch.TxDate.Date;
            string what = string.Format(CultureInfo.InvariantCulture, "The batch dated {0:yyyy-MM-dd}", date);
            if (batch.Lines == null || batch.Lines.Count == 0)
                throw new AccPostingException(what + " has no lines.");
            // Each amount must be zero or more and equal to AccMoney.Round of itself, so -5 fails
            // here before anything is written.
            if (batch.Lines.Any(l => l.Debit < 0 || l.Credit < 0 || l.Debit != AccMoney.Round(l.Debit) || l.Credit != AccMoney.Round(l.Credit)))
                throw new AccPostingException(what + " has an amount below zero or with more than 2 decimals.");
            // A batch whose lines are all zero is refused even though it balances.
            if (batch.TotalDebit == 0m && batch.TotalCredit == 0m)
                throw new AccPostingException(what + " has no amounts.");
            // Debits and credits must match exactly: 100.00 against 99.99 is refused with both
            // totals shown.
            if (batch.TotalDebit != batch.TotalCredit)
                throw new AccPostingException(string.Format(CultureInfo.CurrentCulture,
                    "{0} does not balance: debits {1:N2}, credits {2:N2}.", what, batch.TotalDebit, batch.TotalCredit));

            // All checks run before any insert, so a refused batch writes nothing even if the
            // caller goes on and commits.
            CheckPeriod(cn, tx, date, canPostLocked);
            // Each account is checked once, trimmed and ignoring case; a null account becomes
            // empty and is refused, which keeps the Trim in the line insert from meeting a null.
            foreach (var account in batch.Lines.Select(l => (l.AccountNumber ?? "").Trim()).Distinct(StringComparer.OrdinalIgnoreCase))
                CheckAccount(cn, tx, account);
            // Only lines that name a party type are checked against Customers or Suppliers.
            foreach (var line in batch.Lines.Where(l => l.EntityType != null))
                CheckParty(cn, tx, line);

            // A null BatchType is stored as MANUAL and a null reference or description as empty
            // text; sourceTable, sourceKey and reverses are stored as given, null included.
            Execute(cn, tx, "INSERT INTO AccBatches (BatchType, TxDate, Reference, Description, UserName, CreatedOn, SourceTable, SourceKey, ReversesBatchId) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, NOW(), @p5, @p6, @p7)",
                batch.BatchType ?? "MANUAL", date, batch.Reference ?? "", batch.Description ?? "", user, sourceTable, sourceKey, reverses);
            // LAST_INSERT_ID is kept per connection, so asking on the same connection right after
            // the insert gives this batch's id.
            int batchId = Convert.ToInt32(Scalar(cn, tx, "SELECT LAST_INSERT_ID()"));

            // Lines are numbered from 1 in list order.
            int number = 0;
            foreach (var line in batch.Lines)
            {
                // A VAT line keeps its tax type and the value excluding VAT for the VAT return.
                Execute(cn, tx, "INSERT INTO AccBatchLines (BatchId, LineNumber, AccountNumber, Debit, Credit, Description, LineRef, EntityType, EntityCode, TaxTypeId, VatBase) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    batchId, ++number, line.AccountNumber.Trim(), line.Debit, line.Credit, line.Description, line.LineRef, line.EntityType, line.EntityCode,
                    line.TaxTypeId, line.TaxTypeId == null ? (decimal?)null : line.VatBase);
                // A null subLedgerRows writes no sub-ledger row; otherwise each party line adds
                // one entry, so a party on two lines appears twice and RefreshMelvinixBalances
                // drops the repeats.
                if (line.EntityType != null && subLedgerRows != null)
                {
                    WriteSubLedger(cn, tx, batchId, batch, line);
                    subLedgerRows.Add(new AccSubLedgerRow { EntityType = line.EntityType, EntityCode = line.EntityCode });
                }
            }
            return batchId;
        }

        /// <summary>Open: anyone who may post; Locked: only with the year-end right; Closed or no period: nobody.</summary>
        private static void CheckPeriod(MySqlConnection cn, MySqlTransaction tx, DateTime date, bool canPostLocked)
        {
            string status = null;
            int periodNo = 0;
            string year = null;
            // Only the first matching period is read, and any status other than Closed or Locked
            // passes the checks below.
            using (var cmd = Command(cn, tx, "SELECT p.Status, p.PeriodNo, y.Name FROM AccPeriods p JOIN AccFinYears y ON y.Id = p.FinYearId " +
                "WHERE @p0 BETWEEN p.StartDate AND p.EndDate", date))
            using (var reader = cmd.ExecuteReader())
                if (reader.Read())
                {
                    status = reader.GetString(0);
                    periodNo = reader.GetInt32(1);
                    year = reader.GetString(2);
                }

            // A date no period covers is refused whatever the user's rights.
            if (status == null)
                throw new AccPostingException(string.Format(CultureInfo.InvariantCulture,
                    "No financial period covers {0:yyyy-MM-dd}. Create its financial year under Financial Periods first.", date));
            if (status == "Closed")
                throw new AccPostingException(string.Format(CultureInfo.InvariantCulture,
                    "Period {0} of {1} is closed: nothing can be posted dated {2:yyyy-MM-dd}.", periodNo, year, date));
            if (status == "Locked" && !canPostLocked)
                throw new AccPostingException(string.Format(CultureInfo.InvariantCulture,
                    "Period {0} of {1} is locked: only users with year-end rights can post dated {2:yyyy-MM-dd}.", periodNo, year, date));
        }

        private static void CheckAccount(MySqlConnection cn, MySqlTransaction tx, string account)
        {
            // An empty account is refused before any query runs.
            if (account.Length == 0)
                throw new AccPostingException("A line has no account.");
            bool found = false, active = false, postable = false;
            using (var cmd = Command(cn, tx, "SELECT Active, Postable FROM AccAccounts WHERE AccountNumber = @p0", account))
            using (var reader = cmd.ExecuteReader())
                if (reader.Read())
                {
                    found = true;
                    active = reader.GetBoolean(0);
                    postable = reader.GetBoolean(1);
                }

            if (!found)
                throw new AccPostingException("Account " + account + " is not in the chart of accounts.");
            if (!active)
                throw new AccPostingException("Account " + account + " is not active.");
            if (!postable)
                throw new AccPostingException("Account " + account + " is a heading and cannot be posted to.");
        }

        private static void CheckParty(MySqlConnection cn, MySqlTransaction tx, AccEntryLine line)
        {
            // Only these two fixed names can reach the query text, never the line's own value.
            string table = line.EntityType == "C" ? "Customers" : line.EntityType == "S" ? "Suppliers" : null;
            if (table == null)
                throw new AccPostingException("A line names a party of unknown type '" + line.EntityType + "'.");
            string kind = table == "Customers" ? "Customer" : "Supplier";
            // A null party code is looked up as empty text, while the message shows the code as
            // given.
            if (Scalar(cn, tx, "SELECT 1 FROM " + table + " WHERE Number = @p0", line.EntityCode ?? "") == null)
                throw new AccPostingException(kind + " '" + line.EntityCode + "' does not exist in Melvinix.");
        }

        /// <summary>
        /// The party's Journal (customer: positive = owed to us) or SupplierJournal (supplier:
        /// positive = owed by us) row, marked with the batch so GL Processing leaves it alone.
        /// </summary>
        private static void WriteSubLedger(MySqlConnection cn, MySqlTransaction tx, int batchId, AccBatchRequest batch, AccEntryLine line)
        {
            bool customer = line.EntityType == "C";
            // The amount is signed by party type: a customer line with debit 100 stores +100, a
            // supplier line with credit 250 stores +250. Line description and reference fall back
            // to the batch's and are cut to 50 characters; the batch description goes into Reason,
            // cut to 100.
            Execute(cn, tx, "INSERT INTO " + (customer ? "Journal (CustomerNumber" : "SupplierJournal (SupplierNumber") +
                ", TransDate, Description, Reference, Reason, Amount, BatchId) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                line.EntityCode, batch.TxDate.Date, Cut(line.Description ?? batch.Description, 50), Cut(line.LineRef ?? batch.Reference, 50),
                Cut(batch.Description, 100), customer ? line.Debit - line.Credit : line.Credit - line.Debit, batchId);
        }

        /// <summary>
        /// A null text gives an empty string; longer text keeps its first length characters, so
        /// Cut("ABCDEF", 3) gives "ABC".
        /// </summary>
        internal static string Cut(string text, int length)
        {
            text = text ?? "";
            return text.Length <= length ? text : text.Substring(0, length);
        }
    }
}
