using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Bank and cash books, the cashbook, reconciliation and imported bank statements. A book is
    /// found by its Id or by its GL account number (one book per account).
    /// </summary>
    public static class AccBank
    {
        // ---- Books ----

        /// <summary>The bank and cash books; inactive ones only when <paramref name="includeInactive"/>.</summary>
        public static List<AccBankAccountRow> ListBankAccounts(bool includeInactive)
        {
            throw new NotImplementedException();
        }

        /// <summary>Inserts (Id 0) or updates a book; saving a default clears the other defaults.</summary>
        public static void SaveBankAccount(AccBankAccountRow row)
        {
            throw new NotImplementedException();
        }

        /// <summary>Removes the book only; its GL account and ledger entries stay.</summary>
        public static void DeleteBankAccount(int id)
        {
            throw new NotImplementedException();
        }

        // ---- Cashbook ----

        /// <summary>
        /// Posts the payments and receipts of a book, all or nothing. Rule failures throw
        /// AccPostingException.
        /// </summary>
        public static AccJournalPostResult PostCashbook(int bookId, List<AccCashbookLine> lines, string user, bool canPostLocked)
        {
            throw new NotImplementedException();
        }

        // ---- Reconciliation ----

        /// <summary>The ledger lines of the book's GL account in [from, to] with their reconciled tick.</summary>
        public static List<AccReconLine> ListReconLines(string accountNumber, DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>The reconciliation figures at the statement date.</summary>
        public static AccReconSummary GetReconSummary(string accountNumber, DateTime statementDate)
        {
            throw new NotImplementedException();
        }

        /// <summary>Sets or clears the reconciled tick of ledger entries; refused for lines fixed by a saved statement.</summary>
        public static void SetReconciled(IEnumerable<long> entryIds, bool reconciled, string user)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ticks ledger lines that match imported statement lines (same amount, within
        /// <paramref name="dayWindow"/> days); returns the number matched.
        /// </summary>
        public static int AutoMatch(string accountNumber, DateTime from, DateTime to, string user, int dayWindow)
        {
            throw new NotImplementedException();
        }

        /// <summary>Stores the reconciliation statement; reconciled lines up to that date are then fixed.</summary>
        public static void SaveReconStatement(string accountNumber, DateTime statementDate, decimal statementBalance, string user)
        {
            throw new NotImplementedException();
        }

        // ---- Bank statements ----

        /// <summary>Everything a statement line can be mapped to (customer, supplier or GL account).</summary>
        public static List<AccBankMappingRow> ListMappings()
        {
            throw new NotImplementedException();
        }

        /// <summary>The imported statement lines of the book dated in [from, to].</summary>
        public static List<AccStatementLine> ListStatement(string accountNumber, DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>Parses OFX / QFX text (SGML 1.x or XML 2.x).</summary>
        public static List<AccStatementImportLine> ParseOfx(string content)
        {
            throw new NotImplementedException();
        }

        /// <summary>Parses a CSV statement; lines that are skipped are added to <paramref name="warnings"/>.</summary>
        public static List<AccStatementImportLine> ParseStatementCsv(string content, ref List<string> warnings)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stores the lines on the book as "Not mapped"; lines already on the statement are
        /// counted in <paramref name="skipped"/>. Returns the number stored.
        /// </summary>
        public static int ImportStatement(int bookId, List<AccStatementImportLine> lines, out int skipped)
        {
            throw new NotImplementedException();
        }

        /// <summary>Maps the book's unmapped lines whose description was remembered; returns the number mapped.</summary>
        public static int AutoMap(string accountNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>Maps one line to a target; returns 1, or 0 when refused.</summary>
        public static int MapLine(int statementLineId, int mappingId, bool remember)
        {
            throw new NotImplementedException();
        }

        /// <summary>Clears the mapping of a line (no-op when it has none).</summary>
        public static void UnmapLine(int statementLineId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Posts each mapped line as a receipt (money in) or payment (money out); one result per
        /// line, failures do not stop the others.
        /// </summary>
        public static List<AccStatementProcessResult> ProcessStatementLines(IEnumerable<int> lineIds, string user, bool canPostLocked)
        {
            throw new NotImplementedException();
        }
    }
}
