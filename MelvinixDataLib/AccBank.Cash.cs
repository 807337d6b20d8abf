/*
 * Keeps the cashbook, bank reconciliation and imported bank statements in the database. Cashbook
 * lines become one CASHBOOK batch per date. Statement text is parsed by ParseOfx or
 * ParseStatementCsv (both through AccCsv) and stored by ImportStatement as "Not mapped". AutoMap
 * or MapLine then attach a target from ListMappings, and ProcessStatementLines posts each mapped
 * line as a BANK batch whose book line is reconciled at once. AutoMatch instead ticks existing
 * ledger lines against statement lines. SetReconciled changes ticks by hand, and
 * SaveReconStatement fixes the ticked lines up to its date so that SetReconciled refuses to change
 * them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The cashbook, reconciliation and imported bank statements.</summary>
    public static partial class AccBank
    {
        // The GL accounts a cashbook or statement line may name directly: control accounts are
        // reached through customer and supplier lines (or documents) only.
        private const string OpenAccount = "a.Active = 1 AND a.Postable = 1 AND COALESCE(a.ControlType, '') NOT IN ('DEBTORS', 'CREDITORS', 'INVENTORY')";

        // ---- Cashbook ----

        /// <summary>
        /// Posts the payments and receipts of a book, all or nothing, as one batch per date.
        /// Rule failures throw AccPostingException.
        /// </summary>
        public static AccJournalPostResult PostCashbook(int bookId, List<AccCashbookLine> lines, string user, bool canPostLocked)
        {
            // The Id is looked up first and the Active flag is checked after it, so an unknown
            // book and an inactive book give different messages.
            var book = ListBankAccounts(true).FirstOrDefault(b => b.Id == bookId)
                ?? throw new AccPostingException("The bank or cash book no longer exists.");
            if (!book.Active)
                throw new AccPostingException("The " + book.Name + " book is not active.");
            // Null and empty line lists are refused before any batch is built, so nothing is
            // posted.
            if (lines == null || lines.Count == 0)
                throw new AccPostingException("There are no lines to post.");
            // With no stored configuration, defaults are used; their control accounts are then
            // blank, so PartyLine refuses customer and supplier lines.
            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo();
            // Tax types are keyed by Id so each line's TaxTypeId resolves in one lookup; a missing
            // Id is reported per line below.
            var taxTypes = AccSetupDL.ListTaxTypes().ToDictionary(t => t.Id);

            // One batch per distinct date, whatever the order of the lines: lines dated on the
            // same day, even far apart in the list, land in one batch.
            var batches = new List<AccBatchRequest>();
            int payments = 0, receipts = 0;
            foreach (var line in lines)
            {
                string what = (line.IsReceipt ? "Receipt line " + ++receipts : "Payment line " + ++payments);
                string number = (line.Number ?? "").Trim();
                if (number.Length == 0)
                    throw new AccPostingException(what + " has no account, customer or supplier.");
                decimal amount = line.AmountIncl;
                // The amount must be positive and equal to its own AccMoney.Round value; anything
                // else is refused rather than rounded.
                if (amount <= 0m || amount != AccMoney.Round(amount))
                    throw new AccPostingException(what + " (" + number + "): enter an amount above zero with at most 2 decimals.");

                // TxDate is compared on the date only, matching the batch key set when the batch
                // is created.
                var batch = batches.FirstOrDefault(b => b.TxDate == line.Date.Date);
                // The first line of a date gives the batch its reference. A later line of that
                // date with a different reference blanks it. For example, references "A","A" keep
                // "A", while "A","B" leave "", and a later "C" still leaves "".
                if (batch == null)
                {
                    batch = new AccBatchRequest { BatchType = "CASHBOOK", TxDate = line.Date.Date, Reference = line.Reference ?? "", Description = "Cashbook " + book.Name };
                    batches.Add(batch);
                }
                else if (batch.Reference != (line.Reference ?? ""))
                    batch.Reference = "";
                // A blank description falls back to a text by direction; the result is cut to 255
                // characters and used on every line of this entry.
                string text = AccLedger.Cut(string.IsNullOrWhiteSpace(line.Description) ? (line.IsReceipt ? "Cashbook receipt" : "Cashbook payment") : line.Description.Trim(), 255);
                string reference = AccLedger.Cut(line.Reference, 100);

                // Money in is a debit on the book, money out a credit; the other side mirrors it.
                batch.Lines.Add(Side(book.AccountNumber, amount, line.IsReceipt, text, reference));
                // The other side is the opposite of the book side: a payment debits the account,
                // customer or supplier, and a receipt credits it.
                bool debit = !line.IsReceipt;
                // A null LineType is handled as a GL account line.
                switch (line.LineType ?? "Account")
                {
                    case "Customer":
                    case "Supplier":
                        // Customer and supplier amounts go to the control account through
                        // PartyLine, never to an account named on the line.
                        batch.Lines.Add(PartyLine(line.LineType == "Customer", number, amount, debit, config, text, reference));
                        break;
                    case "Account":
                        // An account number that is not in the chart of accounts stops the whole
                        // posting, since nothing is posted until the end.
                        var account = AccSetupDL.GetAccount(number)
                            ?? throw new AccPostingException(what + ": account " + number + " is not in the chart of accounts.");
                        // Control accounts are refused here for the same reason OpenAccount leaves
                        // them out of the mapping targets: they are reached only through party
                        // lines.
                        if (account.ControlType == "DEBTORS" || account.ControlType == "CREDITORS" || account.ControlType == "INVENTORY")
                            throw new AccPostingException(what + ": account " + number + " is the " + account.ControlType.ToLowerInvariant()
                                + " control account; post to customers and suppliers on their own lines.");
                        // Without a tax type, or with a type that carries no VAT, the whole
                        // inclusive amount goes to the account as one line.
                        decimal excl = amount, vat = 0m;
                        AccTaxTypeRow tax = null;
                        // The tax type is optional. When set, it must still exist among the types
                        // loaded at the start.
                        if (line.TaxTypeId.HasValue)
                        {
                            if (!taxTypes.TryGetValue(line.TaxTypeId.Value, out tax))
                                throw new AccPostingException(what + ": its tax type no longer exists.");
                            // Only standard-rated amounts carry VAT, as the screen shows it.
                            if (tax.VatReportClass == "STANDARD" && tax.Rate > 0m)
                                AccMoney.SplitInclusive(amount, tax.Rate, out excl, out vat);
                        }
                        // The account gets the exclusive part, on the same side as the VAT line
                        // added below.
                        batch.Lines.Add(Side(account.AccountNumber, excl, debit, text, reference));
                        // A VAT line is written only when the split produced VAT, so zero-rated
                        // and exempt types give a single account line.
                        if (vat != 0m)
                        {
                            // Input VAT on payments, output VAT on receipts.
                            string vatAccount = line.IsReceipt ? tax.OutputAccount : tax.InputAccount;
                            if (string.IsNullOrWhiteSpace(vatAccount))
                                throw new AccPostingException(what + ": the tax type " + tax.Name + " has no " + (line.IsReceipt ? "output" : "input") + " VAT account.");
                            // The VAT line records its tax type and exclusive base alongside the
                            // VAT amount.
                            var vatLine = Side(vatAccount, vat, debit, text, reference);
                            vatLine.TaxTypeId = tax.Id;
                            vatLine.VatBase = excl;
                            batch.Lines.Add(vatLine);
                        }
                        break;
                    default:
                        throw new AccPostingException(what + " has the unknown line type " + line.LineType + ".");
                }
            }
            // Every batch built above is handed to AccJournalPosting.Post in one call, only after
            // all lines passed validation.
            return AccJournalPosting.Post(batches, user, canPostLocked);
        }

        /// <summary>
        /// Exactly one of Debit and Credit carries the amount; the other is 0.
        /// </summary>
        private static AccEntryLine Side(string account, decimal amount, bool debit, string text, string reference)
        {
            return new AccEntryLine { AccountNumber = account, Debit = debit ? amount : 0m, Credit = debit ? 0m : amount, Description = text, LineRef = reference };
        }

        /// <summary>The debtors or creditors control line of a customer or supplier, so the ledger writes their Journal row.</summary>
        private static AccEntryLine PartyLine(bool customer, string code, decimal amount, bool debit, AccConfigInfo config, string text, string reference)
        {
            // The control account comes from the configuration, chosen by whether the line is for
            // a customer or a supplier.
            string control = customer ? config.DebtorsControl : config.CreditorsControl;
            if (string.IsNullOrWhiteSpace(control))
                throw new AccPostingException("Set the " + (customer ? "debtors" : "creditors") + " control account under Options first.");
            // The control line is tagged "C" with a customer code or "S" with a supplier code.
            return Side(control, amount, debit, text, reference).For(customer ? "C" : "S", code);
        }

        // ---- Reconciliation ----

        private const string AccountLines = "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId WHERE l.AccountNumber = @p0 ";

        /// <summary>The ledger lines of the book's GL account in [from, to] with their reconciled tick.</summary>
        public static List<AccReconLine> ListReconLines(string accountNumber, DateTime from, DateTime to)
        {
            // A line's own reference and description fall back to the batch's. On a book account,
            // debits are shown as receipts and credits as payments, ordered by date, batch and
            // line number.
            return AccDb.Query("SELECT l.EntryId, l.Reconciled, b.TxDate, l.BatchId, b.BatchType, COALESCE(l.LineRef, b.Reference), " +
                "COALESCE(l.Description, b.Description), l.Debit, l.Credit " + AccountLines +
                "AND b.TxDate BETWEEN @p1 AND @p2 ORDER BY b.TxDate, l.BatchId, l.LineNumber",
                r => new AccReconLine
                {
                    EntryId = r.GetInt64(0), Reconciled = r.GetBoolean(1), TxDate = r.GetDateTime(2), BatchId = r.GetInt32(3),
                    BatchType = r.GetString(4), Reference = r.GetString(5), Description = r.GetString(6),
                    Receipt = r.GetDecimal(7), Payment = r.GetDecimal(8)
                }, accountNumber, from.Date, to.Date);
        }

        /// <summary>The reconciliation figures at the statement date.</summary>
        public static AccReconSummary GetReconSummary(string accountNumber, DateTime statementDate)
        {
            // One aggregate row over every line up to the statement date. COALESCE turns an
            // account with no lines into zeros, so Single always finds one row. For example,
            // ticked debits of 500, an unticked debit of 200 and an unticked credit of 100 give a
            // ledger balance of 600, a reconciled balance of 500, unreconciled receipts of 200 and
            // unreconciled payments of 100.
            var summary = AccDb.Query("SELECT COALESCE(SUM(l.Debit - l.Credit), 0), COALESCE(SUM(CASE WHEN l.Reconciled = 1 THEN l.Debit - l.Credit END), 0), " +
                "COALESCE(SUM(CASE WHEN l.Reconciled = 0 THEN l.Debit END), 0), COALESCE(SUM(CASE WHEN l.Reconciled = 0 THEN l.Credit END), 0) " +
                AccountLines + "AND b.TxDate <= @p1",
                r => new AccReconSummary
                {
                    LedgerBalance = r.GetDecimal(0), ReconciledBalance = r.GetDecimal(1),
                    UnreconciledReceipts = r.GetDecimal(2), UnreconciledPayments = r.GetDecimal(3)
                }, accountNumber, statementDate.Date).Single();
            // The latest statement saved on or before the date; of two on the same date, the
            // higher Id wins.
            var last = AccDb.Query("SELECT StatementDate, StatementBalance FROM AccReconStatements WHERE AccountNumber = @p0 AND StatementDate <= @p1 " +
                "ORDER BY StatementDate DESC, Id DESC LIMIT 1", r => Tuple.Create(r.GetDateTime(0), r.GetDecimal(1)), accountNumber, statementDate.Date).FirstOrDefault();
            // Both figures stay null when no statement was saved yet.
            summary.LastStatementDate = last?.Item1;
            summary.LastStatementBalance = last?.Item2;
            return summary;
        }

        /// <summary>Sets or clears the reconciled tick of ledger entries; refused for lines fixed by a saved statement.</summary>
        public static void SetReconciled(IEnumerable<long> entryIds, bool reconciled, string user)
        {
            // Duplicates are dropped and the ids are boxed so they can join the object parameter
            // array. An empty set returns before any connection is opened.
            var ids = (entryIds ?? Enumerable.Empty<long>()).Distinct().Cast<object>().ToList();
            if (ids.Count == 0)
                return;
            // Id placeholders start at @p2 because @p0 and @p1 are the tick and the user. For
            // example, three ids give "@p2, @p3, @p4".
            string list = string.Join(", ", ids.Select((_, i) => "@p" + (i + 2)));
            // The values are in placeholder order: tick, user, then the ids.
            var values = new object[] { reconciled, user }.Concat(ids).ToArray();
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // Only lines whose tick would actually change are checked. If any of them belongs
                // to a saved statement, the exception leaves the transaction uncommitted, so no
                // tick changes at all.
                using (var cmd = AccLedger.Command(cn, tx, "SELECT l.BatchId, s.StatementDate FROM AccBatchLines l JOIN AccReconStatements s ON s.Id = l.ReconStatementId " +
                    "WHERE l.Reconciled <> @p0 AND l.EntryId IN (" + list + ") LIMIT 1", values))
                using (var reader = cmd.ExecuteReader())
                    if (reader.Read())
                        throw new AccSetupException(string.Format(CultureInfo.InvariantCulture,
                            "A line of batch {0} is fixed by the reconciliation saved at {1:yyyy-MM-dd}; its tick cannot change.", reader.GetInt32(0), reader.GetDateTime(1)));
                // Lines already in the requested state are not touched, so their ReconciledBy and
                // ReconciledOn stay as they were.
                AccLedger.Execute(cn, tx, "UPDATE AccBatchLines SET Reconciled = @p0, ReconciledBy = @p1, ReconciledOn = NOW() " +
                    "WHERE Reconciled <> @p0 AND EntryId IN (" + list + ")", values);
                // An untick frees the statement line it was matched with.
                if (!reconciled)
                    AccLedger.Execute(cn, tx, "UPDATE AccStatementLines SET Reconciled = 0, MatchedEntryId = NULL, Status = CASE WHEN BatchId IS NOT NULL " +
                        "THEN 'Processed' WHEN MappingId IS NULL THEN 'Not mapped' ELSE 'Mapped' END WHERE MatchedEntryId IN (" + list + ")", values);
                // The line ticks and the statement lines change together or not at all.
                tx.Commit();
            }
        }

        /// <summary>
        /// Ticks ledger lines that match imported statement lines (same amount, within
        /// <paramref name="dayWindow"/> days); returns the number matched.
        /// </summary>
        public static int AutoMatch(string accountNumber, DateTime from, DateTime to, string user, int dayWindow)
        {
            // BookOf throws when no book posts to the account; its Id selects the statement lines.
            var book = BookOf(accountNumber);
            int matched = 0;
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // Only unticked ledger lines in [from, to], in date order, so earlier ledger lines
                // choose their statement line first.
                var ledger = AccLedger.Query(cn, tx, "SELECT l.EntryId, b.TxDate, l.Debit, l.Credit " + AccountLines +
                    "AND b.TxDate BETWEEN @p1 AND @p2 AND l.Reconciled = 0 ORDER BY b.TxDate, l.EntryId",
                    r => Tuple.Create(r.GetInt64(0), r.GetDateTime(1), r.GetDecimal(2), r.GetDecimal(3)), accountNumber, from.Date, to.Date);
                // The statement range is widened by dayWindow on each side, so a ledger line dated
                // on from can still meet a statement line up to dayWindow days earlier.
                var statement = AccLedger.Query(cn, tx, "SELECT Id, TxDate, MoneyIn, MoneyOut FROM AccStatementLines WHERE BankAccountId = @p0 AND Reconciled = 0 " +
                    "AND TxDate BETWEEN @p1 AND @p2 ORDER BY TxDate, Id",
                    r => Tuple.Create(r.GetInt32(0), r.GetDateTime(1), r.GetDecimal(2), r.GetDecimal(3)), book.Id, from.Date.AddDays(-dayWindow), to.Date.AddDays(dayWindow));
                // A debit ledger line needs equal money in and no money out, and a credit line the
                // reverse. OrderBy is stable, so between equally near candidates the earlier
                // statement line (by date, then Id) wins.
                foreach (var line in ledger)
                {
                    // Receipts meet money in, payments money out; the nearest date wins and each statement line is used once.
                    var match = statement.Where(s => Math.Abs((s.Item2 - line.Item2).TotalDays) <= dayWindow
                            && (line.Item3 > 0m ? s.Item3 == line.Item3 && s.Item4 == 0m : line.Item4 > 0m && s.Item4 == line.Item4 && s.Item3 == 0m))
                        .OrderBy(s => Math.Abs((s.Item2 - line.Item2).TotalDays)).FirstOrDefault();
                    // A ledger line with no candidate stays unticked.
                    if (match == null)
                        continue;
                    // The statement line is removed from the in-memory list so that no later
                    // ledger line can use it.
                    statement.Remove(match);
                    AccLedger.Execute(cn, tx, "UPDATE AccBatchLines SET Reconciled = 1, ReconciledBy = @p1, ReconciledOn = NOW() WHERE EntryId = @p0", line.Item1, user);
                    // The statement line records the entry it matched. A line that was already
                    // posted keeps its Processed status; otherwise it becomes Matched.
                    AccLedger.Execute(cn, tx, "UPDATE AccStatementLines SET Reconciled = 1, MatchedEntryId = @p1, " +
                        "Status = CASE WHEN BatchId IS NULL THEN 'Matched' ELSE Status END WHERE Id = @p0", match.Item1, line.Item1);
                    matched++;
                }
                // All matches are committed together; the returned count covers only what was
                // committed.
                tx.Commit();
            }
            return matched;
        }

        /// <summary>Stores the reconciliation statement; reconciled lines up to that date are then fixed.</summary>
        public static void SaveReconStatement(string accountNumber, DateTime statementDate, decimal statementBalance, string user)
        {
            // Called only to refuse accounts that no book posts to; its result is not needed.
            BookOf(accountNumber);
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                AccLedger.Execute(cn, tx, "INSERT INTO AccReconStatements (AccountNumber, StatementDate, StatementBalance, UserName, SavedOn) VALUES (@p0, @p1, @p2, @p3, NOW())",
                    accountNumber, statementDate.Date, statementBalance, user);
                // LAST_INSERT_ID is read on the same connection and transaction, so it returns the
                // statement just inserted.
                object id = AccLedger.Scalar(cn, tx, "SELECT LAST_INSERT_ID()");
                // Every ticked line dated up to the statement date that is not yet tied to a
                // statement is tied to this one. SetReconciled then refuses to change them, and
                // lines tied to an earlier statement keep their link.
                AccLedger.Execute(cn, tx, "UPDATE AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId SET l.ReconStatementId = @p1 " +
                    "WHERE l.AccountNumber = @p0 AND l.Reconciled = 1 AND l.ReconStatementId IS NULL AND b.TxDate <= @p2", accountNumber, id, statementDate.Date);
                tx.Commit();
            }
        }

        /// <summary>The book that posts to the GL account (one book per account).</summary>
        private static AccBankAccountRow BookOf(string accountNumber)
        {
            // The account number is trimmed and compared case-insensitively. If several books
            // match, the first listed one is returned.
            return ListBankAccounts(true).FirstOrDefault(b => string.Equals(b.AccountNumber, (accountNumber ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                ?? throw new AccSetupException("No bank or cash book posts to account " + accountNumber + ".");
        }

        // ---- Bank statements ----

        // A mapping m with the name of what it names (null when that is gone or may no longer be used).
        private const string MappingJoin = "LEFT JOIN Customers c ON m.Kind = 'Customer' AND c.Number = m.EntityNumber " +
            "LEFT JOIN Suppliers p ON m.Kind = 'Supplier' AND p.Number = m.EntityNumber " +
            "LEFT JOIN AccAccounts a ON m.Kind = 'Account' AND a.AccountNumber = m.EntityNumber AND " + OpenAccount + " ";

        /// <summary>Everything a statement line can be mapped to (customer, supplier or GL account).</summary>
        public static List<AccBankMappingRow> ListMappings()
        {
            // Each target keeps the Id it was first given, so lines and remembered descriptions keep theirs.
            AccDb.Execute("INSERT IGNORE INTO AccBankMappings (Kind, EntityNumber) SELECT 'Customer', Number FROM Customers " +
                "UNION ALL SELECT 'Supplier', Number FROM Suppliers UNION ALL SELECT 'Account', a.AccountNumber FROM AccAccounts a WHERE " + OpenAccount);
            // Only targets whose name still resolves are listed, so deleted customers and
            // suppliers, and accounts that no longer pass OpenAccount, drop out. FIELD orders
            // customers first, then suppliers, then accounts.
            return AccDb.Query("SELECT m.Id, m.Kind, m.EntityNumber, COALESCE(c.Name, p.Name, a.Name) FROM AccBankMappings m " + MappingJoin +
                "WHERE COALESCE(c.Name, p.Name, a.Name) IS NOT NULL ORDER BY FIELD(m.Kind, 'Customer', 'Supplier', 'Account'), m.EntityNumber",
                r => new AccBankMappingRow { Id = r.GetInt32(0), Kind = r.GetString(1), EntityNumber = r.GetString(2), Description = r.GetString(3) });
        }

        /// <summary>The imported statement lines of the book dated in [from, to].</summary>
        public static List<AccStatementLine> ListStatement(string accountNumber, DateTime from, DateTime to)
        {
            // MySQL's CONCAT gives NULL when m.Kind is NULL, so unmapped lines get a null
            // MappedTo. Trim drops the trailing space left when the target's name is gone.
            return AccDb.Query("SELECT s.Id, s.TxDate, s.Description, s.Reference, s.MoneyIn, s.MoneyOut, s.Status, " +
                "CONCAT(m.Kind, ' ', m.EntityNumber, ' ', COALESCE(c.Name, p.Name, a.Name, '')), s.BatchId, s.Reconciled " +
                "FROM AccStatementLines s JOIN AccBankAccounts k ON k.Id = s.BankAccountId LEFT JOIN AccBankMappings m ON m.Id = s.MappingId " + MappingJoin +
                "WHERE k.AccountNumber = @p0 AND s.TxDate BETWEEN @p1 AND @p2 ORDER BY s.TxDate, s.Id",
                r => new AccStatementLine
                {
                    Id = r.GetInt32(0), TransactionDate = r.GetDateTime(1), Description = r.GetString(2), Reference = r.GetString(3),
                    MoneyIn = r.GetDecimal(4), MoneyOut = r.GetDecimal(5), Status = r.GetString(6),
                    MappedTo = r.IsDBNull(7) ? null : r.GetString(7).Trim(), BatchId = r.IsDBNull(8) ? (int?)null : r.GetInt32(8),
                    Reconciled = r.GetBoolean(9)
                }, accountNumber, from.Date, to.Date);
        }

        /// <summary>Parses OFX / QFX text (SGML 1.x or XML 2.x).</summary>
        public static List<AccStatementImportLine> ParseOfx(string content)
        {
            // Each <STMTTRN> opening tag starts a transaction; the piece before the first one is
            // the file header and is skipped.
            var lines = new List<AccStatementImportLine>();
            foreach (string part in Regex.Split(content ?? "", "<STMTTRN>", RegexOptions.IgnoreCase).Skip(1))
            {
                // SGML closes no tags, so a value runs to the end of its line; XML closes it with </TAG>.
                string block = Regex.Split(part, "</STMTTRN>|</BANKTRANLIST>", RegexOptions.IgnoreCase)[0];
                // Holds the upper-cased tag names of one transaction and their decoded values.
                var tags = new Dictionary<string, string>();
                // The value is the text after the tag up to the next '<' or line end, which suits
                // both closed XML tags and unclosed SGML tags. For example,
                // "<TRNAMT>-12.50</TRNAMT>" gives "-12.50". The first occurrence of a tag wins,
                // and HTML entities such as &amp; are decoded.
                foreach (Match m in Regex.Matches(block, @"<(\w+)>([^<\r\n]*)"))
                    if (!tags.ContainsKey(m.Groups[1].Value.ToUpperInvariant()))
                        tags[m.Groups[1].Value.ToUpperInvariant()] = WebUtility.HtmlDecode(m.Groups[2].Value.Trim());
                // A missing tag reads as "", which the checks below and the Name/Memo and
                // Checknum/Refnum fallbacks depend on.
                string Tag(string name) => tags.TryGetValue(name, out string value) ? value : "";

                // Only the first eight digits (yyyyMMdd) of DTPOSTED are used; any time and zone
                // suffix after them is ignored.
                string posted = Tag("DTPOSTED");
                // TRNAMT is tested for blank first because TryParseAmount reads a blank as 0 and
                // would accept it.
                if (posted.Length < 8 || !DateTime.TryParseExact(posted.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date)
                    || Tag("TRNAMT").Length == 0 || !AccCsv.TryParseAmount(Tag("TRNAMT"), out decimal amount))
                    throw new AccSetupException("A transaction in the OFX file (FITID " + Tag("FITID") + ") has no valid date or amount.");
                // Zero-amount transactions are dropped without a warning.
                if (amount == 0m)
                    continue;
                // A positive amount is money in and a negative one money out; for example, -12.50
                // gives MoneyIn 0 and MoneyOut 12.50. FITID becomes BankId, which ImportStatement
                // uses to recognise lines already stored.
                lines.Add(new AccStatementImportLine
                {
                    Date = date,
                    Description = Tag("NAME").Length > 0 ? Tag("NAME") : Tag("MEMO"),
                    Reference = Tag("CHECKNUM").Length > 0 ? Tag("CHECKNUM") : Tag("REFNUM"),
                    BankId = Tag("FITID"),
                    MoneyIn = Math.Max(amount, 0m),
                    MoneyOut = Math.Max(-amount, 0m)
                });
            }
            // A file without a single non-zero transaction is refused rather than importing
            // nothing.
            if (lines.Count == 0)
                throw new AccSetupException("No statement lines found: the OFX file holds no transactions.");
            return lines;
        }

        /// <summary>
        /// Parses a CSV statement read by its header row: a date, description and reference column,
        /// and one signed amount or separate money in and money out columns. Lines that are skipped
        /// are added to <paramref name="warnings"/>.
        /// </summary>
        public static List<AccStatementImportLine> ParseStatementCsv(string content, ref List<string> warnings)
        {
            // A caller may pass null; a new list is then created and handed back through the ref
            // parameter.
            warnings = warnings ?? new List<string>();
            var lines = new List<AccStatementImportLine>();
            AccCsv header = null;
            // -1 means no such column; the AccCsv indexer reads -1 as "", so missing description
            // or reference columns give blanks.
            int date = -1, description = -1, reference = -1, amount = -1, moneyIn = -1, moneyOut = -1;
            foreach (var row in AccCsv.Rows(content))
            {
                // The key is the line number in the file, counting blank lines too, so warnings
                // point at the file's own lines.
                int n = row.Key;
                // Until a header has been found, every row is tried as the header.
                if (header == null)
                {
                    // The header row names a date and an amount, or money in and money out.
                    header = AccCsv.Header(row.Value, h =>
                    {
                        // Any header containing "date" qualifies, such as "Transaction Date"; the
                        // first such column is used.
                        date = h.Column(c => c.Contains("date"));
                        description = h.Column("description", "details", "narrative", "narration", "payee", "particulars", "memo", "transactiondetails", "transactiondescription", "name");
                        reference = h.Column("reference", "ref", "refno", "referencenumber", "cheque", "chequenumber", "check", "checknumber");
                        amount = h.Column("amount", "value", "transactionamount");
                        moneyIn = h.Column("moneyin", "paidin", "in", "credit", "credits", "creditamount", "deposit", "deposits", "receipts");
                        moneyOut = h.Column("moneyout", "paidout", "out", "debit", "debits", "debitamount", "withdrawal", "withdrawals", "payments");
                        // The captured indexes are reassigned for every delimiter tried.
                        // FirstOrDefault stops at the first delimiter that passes, so they keep
                        // that delimiter's columns.
                        return date >= 0 && (amount >= 0 || moneyIn >= 0 && moneyOut >= 0);
                    });
                    // A row that fails as a header is skipped with a warning; the next row is
                    // tried again as the header.
                    if (header == null)
                        warnings.Add("Line " + n + " skipped: it comes before the header row.");
                    continue;
                }

                // Data rows are split with the delimiter the header was found under.
                var fields = new AccCsv(row.Value, header.Delimiter);
                string dateText = fields[date];
                // TryParseDate tries a fixed list of formats; an unparsable date skips the row
                // with a warning instead of stopping the import.
                if (!AccCsv.TryParseDate(dateText, out DateTime when))
                {
                    warnings.Add("Line " + n + " skipped: '" + dateText + "' is not a date.");
                    continue;
                }
                decimal signed = 0m, paidIn = 0m, paidOut = 0m;
                // With an amount column, only that column is read, even if money in and money out
                // columns also exist. Otherwise both columns are read, and the first field that
                // fails is the one reported. A blank field reads as 0.
                string bad = amount >= 0 ? (AccCsv.TryParseAmount(fields[amount], out signed) ? null : fields[amount])
                    : !AccCsv.TryParseAmount(fields[moneyIn], out paidIn) ? fields[moneyIn]
                    : !AccCsv.TryParseAmount(fields[moneyOut], out paidOut) ? fields[moneyOut] : null;
                if (bad != null)
                {
                    warnings.Add("Line " + n + " skipped: '" + bad + "' is not an amount.");
                    continue;
                }
                // Banks write money out with or without a minus sign in its own column.
                if (amount < 0)
                    signed = Math.Abs(paidIn) - Math.Abs(paidOut);
                // For example, money in "" and money out "-45.00" give 0 - 45 = -45, stored as
                // MoneyOut 45; a row where both are blank or zero is skipped.
                if (signed == 0m)
                {
                    warnings.Add("Line " + n + " skipped: it has no amount.");
                    continue;
                }
                lines.Add(new AccStatementImportLine
                {
                    Date = when, Description = fields[description], Reference = fields[reference],
                    MoneyIn = Math.Max(signed, 0m), MoneyOut = Math.Max(-signed, 0m)
                });
            }
            // The message says whether the header was never found or no usable row followed it.
            if (lines.Count == 0)
                throw new AccSetupException(header == null
                    ? "No statement lines found: the file needs a header row with a date column and an amount, or money in and money out, column."
                    : "No statement lines found under the header row of the file.");
            return lines;
        }

        /// <summary>
        /// Stores the lines on the book as "Not mapped"; lines already on the statement are
        /// counted in <paramref name="skipped"/>. Returns the number stored.
        /// </summary>
        public static int ImportStatement(int bookId, List<AccStatementImportLine> lines, out int skipped)
        {
            // Unlike PostCashbook, an inactive book is not refused here.
            var book = ListBankAccounts(true).FirstOrDefault(b => b.Id == bookId)
                ?? throw new AccSetupException("The bank or cash book no longer exists.");
            int imported = 0;
            skipped = 0;
            // Lines are grouped by BankId when there is one, else by date, amounts, description
            // and reference together, ignoring case; every group is counted and inserted in this
            // one transaction.
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // A line is known by the bank's id, else by all it says; two equal lines in a file
                // are two payments, so only as many as are already stored are skipped.
                foreach (var same in (lines ?? new List<AccStatementImportLine>()).Select(l => new object[]
                    {
                        book.Id, AccLedger.Cut((l.BankId ?? "").Trim(), 100), l.Date.Date, l.MoneyIn, l.MoneyOut,
                        AccLedger.Cut((l.Description ?? "").Trim(), 255), AccLedger.Cut((l.Reference ?? "").Trim(), 100)
                    }).GroupBy(v => (string)v[1] != "" ? (string)v[1] : string.Join("|", v.Skip(2)), StringComparer.OrdinalIgnoreCase))
                {
                    // Every line of a group shares the key, so the first line supplies the values
                    // for the count query.
                    var values = same.First();
                    // A BankId is matched on its own; a line without one is matched only against
                    // stored lines that also lack one and agree on every other field.
                    int stored = Convert.ToInt32(AccLedger.Scalar(cn, tx, "SELECT COUNT(*) FROM AccStatementLines WHERE BankAccountId = @p0 AND " +
                        ((string)values[1] != "" ? "BankId = @p1" : "BankId = '' AND TxDate = @p2 AND MoneyIn = @p3 AND MoneyOut = @p4 AND Description = @p5 AND Reference = @p6"), values));
                    // For example, three equal lines in the file with one already stored give one
                    // skipped line and two inserted ones.
                    skipped += Math.Min(stored, same.Count());
                    // Only the lines beyond the stored count are inserted, each with its own
                    // values.
                    foreach (var line in same.Skip(stored))
                    {
                        AccLedger.Execute(cn, tx, "INSERT INTO AccStatementLines (BankAccountId, BankId, TxDate, MoneyIn, MoneyOut, Description, Reference, Status, ImportedOn) " +
                            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 'Not mapped', NOW())", line);
                        imported++;
                    }
                }
                // All groups are stored together or none are.
                tx.Commit();
            }
            return imported;
        }

        /// <summary>Maps the book's unmapped lines whose description was remembered; returns the number mapped.</summary>
        public static int AutoMap(string accountNumber)
        {
            // Only unmapped, unposted and unreconciled lines of the book whose description exactly
            // matches a remembered one are mapped. The count comes from the rows the update
            // changes.
            return AccDb.Execute("UPDATE AccStatementLines s JOIN AccBankRemembered r ON r.BankAccountId = s.BankAccountId AND r.Description = s.Description " +
                "SET s.MappingId = r.MappingId, s.Status = 'Mapped' WHERE s.BankAccountId = @p0 AND s.MappingId IS NULL AND s.BatchId IS NULL AND s.Reconciled = 0",
                BookOf(accountNumber).Id);
        }

        /// <summary>Maps one line to a target; returns 1, or 0 when refused.</summary>
        public static int MapLine(int statementLineId, int mappingId, bool remember)
        {
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                // FOR UPDATE locks the line until commit. The third column is true only when the
                // line is neither posted nor reconciled, and it is converted because the boolean
                // expression comes back as a number.
                var line = AccLedger.Query(cn, tx, "SELECT BankAccountId, Description, BatchId IS NULL AND Reconciled = 0 FROM AccStatementLines WHERE Id = @p0 FOR UPDATE",
                    r => Tuple.Create(r.GetInt32(0), r.GetString(1), Convert.ToInt32(r.GetValue(2)) == 1), statementLineId).FirstOrDefault()
                    ?? throw new AccSetupException("The statement line no longer exists.");
                // Processed and matched lines are in the ledger already.
                if (!line.Item3)
                    return 0;
                // A missing mapping Id is refused before the line is changed.
                if (AccLedger.Scalar(cn, tx, "SELECT 1 FROM AccBankMappings WHERE Id = @p0", mappingId) == null)
                    throw new AccSetupException("What the line was to be mapped to no longer exists.");
                // The status moves to Mapped together with the MappingId.
                AccLedger.Execute(cn, tx, "UPDATE AccStatementLines SET MappingId = @p1, Status = 'Mapped' WHERE Id = @p0", statementLineId, mappingId);
                // Blank descriptions are never remembered. An existing remembered entry for the
                // same key is replaced, so the latest choice wins for AutoMap.
                if (remember && line.Item2.Length > 0)
                    AccLedger.Execute(cn, tx, "INSERT INTO AccBankRemembered (BankAccountId, Description, MappingId) VALUES (@p0, @p1, @p2) " +
                        "ON DUPLICATE KEY UPDATE MappingId = @p2", line.Item1, line.Item2, mappingId);
                // On the refused path above, the transaction is disposed without a commit; nothing
                // had been changed by then.
                tx.Commit();
                return 1;
            }
        }

        /// <summary>Clears the mapping of a line (no-op when it has none).</summary>
        public static void UnmapLine(int statementLineId)
        {
            // Posted lines are left as they are. A reconciled line goes back to Matched, anything
            // else to Not mapped.
            AccDb.Execute("UPDATE AccStatementLines SET MappingId = NULL, Status = CASE WHEN Reconciled = 1 THEN 'Matched' ELSE 'Not mapped' END " +
                "WHERE Id = @p0 AND BatchId IS NULL", statementLineId);
        }

        /// <summary>
        /// Posts each mapped line as a receipt (money in) or payment (money out); one result per
        /// line, failures do not stop the others.
        /// </summary>
        public static List<AccStatementProcessResult> ProcessStatementLines(IEnumerable<int> lineIds, string user, bool canPostLocked)
        {
            // Loaded once for all lines; PartyLine takes the control accounts from it.
            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo();
            var results = new List<AccStatementProcessResult>();
            // Each distinct id gets its own transaction, so a failure rolls back only that line.
            foreach (int id in (lineIds ?? Enumerable.Empty<int>()).Distinct())
            {
                // The result is added before the attempt so that failed lines are reported too.
                var result = new AccStatementProcessResult { StatementLineId = id };
                results.Add(result);
                try
                {
                    using (var cn = AccDb.Open())
                    using (var tx = cn.BeginTransaction())
                    {
                        AccBatchRequest batch = null;
                        string kind = null, number = null, account = null;
                        int? posted = null;
                        bool matched = false;
                        // Locks the statement line and reads its mapping and the book's GL account
                        // in one row.
                        using (var cmd = AccLedger.Command(cn, tx, "SELECT s.TxDate, s.Description, s.Reference, s.MoneyIn - s.MoneyOut, s.BatchId, s.Reconciled, m.Kind, m.EntityNumber, k.AccountNumber " +
                            "FROM AccStatementLines s JOIN AccBankAccounts k ON k.Id = s.BankAccountId LEFT JOIN AccBankMappings m ON m.Id = s.MappingId WHERE s.Id = @p0 FOR UPDATE", id))
                        using (var r = cmd.ExecuteReader())
                            if (r.Read())
                            {
                                // The batch takes the statement line's date, description and
                                // reference.
                                batch = new AccBatchRequest { BatchType = "BANK", TxDate = r.GetDateTime(0), Description = r.GetString(1), Reference = r.GetString(2) };
                                // The book side is the first line, from the net MoneyIn -
                                // MoneyOut. For example, MoneyIn 0 and MoneyOut 80 give -80, so
                                // the book is credited 80.
                                batch.Lines.Add(Side(r.GetString(8), Math.Abs(r.GetDecimal(3)), r.GetDecimal(3) > 0m, r.GetString(1), r.GetString(2)));
                                posted = r.IsDBNull(4) ? (int?)null : r.GetInt32(4);
                                matched = r.GetBoolean(5);
                                kind = r.IsDBNull(6) ? null : r.GetString(6);
                                number = r.IsDBNull(7) ? null : r.GetString(7);
                                account = r.GetString(8);
                            }
                        // No row means the id is unknown or was deleted.
                        if (batch == null)
                            throw new AccPostingException("The line no longer exists.");
                        // A line already posted is refused so it is not posted twice.
                        if (posted.HasValue)
                            throw new AccPostingException("It was already posted as batch " + posted + ".");
                        // A line ticked by AutoMatch is already in the ledger, and an unmapped
                        // line has no other side to post to.
                        if (matched || kind == null)
                            throw new AccPostingException(matched ? "It is matched to a ledger line already." : "It is not mapped.");

                        // The mapped side mirrors the book's: money in is a receipt from it, money out a payment to it.
                        var book = batch.Lines[0];
                        // The mapped side takes the side opposite the book's.
                        bool debit = book.Credit > 0m;
                        // Only one of Debit and Credit is non-zero, so their sum is the amount.
                        decimal amount = book.Debit + book.Credit;
                        // Account mappings post straight to the account; customer and supplier
                        // mappings go through their control account.
                        batch.Lines.Add(kind == "Account" ? Side(number, amount, debit, book.Description, book.LineRef)
                            : PartyLine(kind == "Customer", number, amount, debit, config, book.Description, book.LineRef));
                        // Posts inside this transaction, fills result.SubLedgerRows and records
                        // the statement line as the source.
                        int batchId = AccLedger.Post(cn, tx, batch, user, canPostLocked, result.SubLedgerRows, "AccStatementLines", id.ToString(CultureInfo.InvariantCulture));

                        // The book's line comes from the statement, so it is reconciled with it at once.
                        object entry = AccLedger.Scalar(cn, tx, "SELECT EntryId FROM AccBatchLines WHERE BatchId = @p0 AND LineNumber = 1", batchId);
                        // The book side, added first, is looked up as line number 1 and ticked.
                        AccLedger.Execute(cn, tx, "UPDATE AccBatchLines SET Reconciled = 1, ReconciledBy = @p1, ReconciledOn = NOW() WHERE EntryId = @p0", entry, user);
                        // The statement line is linked to the batch and to the ticked entry, so an
                        // untick in SetReconciled can free it again.
                        AccLedger.Execute(cn, tx, "UPDATE AccStatementLines SET BatchId = @p1, Status = 'Processed', Reconciled = 1, MatchedEntryId = @p2 WHERE Id = @p0",
                            id, batchId, entry);
                        tx.Commit();
                        // BatchId is set only after the commit succeeded.
                        result.BatchId = batchId;
                    }
                }
                catch (Exception ex) when (ex is AccPostingException || ex is AccSetupException)
                {
                    // The transaction was rolled back, so rows collected for it are cleared.
                    // Exceptions of other types are not caught and end the loop.
                    result.SubLedgerRows.Clear();
                    result.Message = ex.Message;
                }
            }
            return results;
        }
    }

    /// <summary>One row of a CSV file (quoted fields, doubled quotes) and the number and date formats banks and Lexpro write.</summary>
    internal sealed class AccCsv
    {
        /// <summary>
        /// The trimmed fields of the row, in order.
        /// </summary>
        private readonly List<string> fields = new List<string>();

        /// <summary>
        /// Parses the row with this delimiter. For example, a,"b,""c""",d gives a, then b,"c", then
        /// d.
        /// </summary>
        public AccCsv(string row, char delimiter)
        {
            Delimiter = delimiter;
            var field = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < row.Length; i++)
            {
                char c = row[i];
                // Inside quotes, a doubled quote adds one quote character and steps over the
                // second.
                if (quoted && c == '"' && i + 1 < row.Length && row[i + 1] == '"')
                    field.Append(row[++i]);
                else if (c == '"')
                    quoted = !quoted;
                else if (c == delimiter && !quoted)
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            // The last field is always added, so an empty row yields one "" field.
            fields.Add(field.ToString().Trim());
        }

        public char Delimiter { get; }

        /// <summary>The rows of a file with their line numbers; blank rows are left out.</summary>
        public static IEnumerable<KeyValuePair<int, string>> Rows(string text)
        {
            // Line numbers are given before blank rows are dropped. A row holding only whitespace,
            // separators and quotes, such as ",,,", counts as blank.
            return (text ?? "").Replace("\r\n", "\n").Split('\n').Select((row, i) => new KeyValuePair<int, string>(i + 1, row))
                .Where(row => row.Value.Trim().Trim(',', ';', '\t', '"').Length > 0);
        }

        /// <summary>The row split by the first of comma, semicolon and tab under which it is a header; null when it is none.</summary>
        public static AccCsv Header(string row, Func<AccCsv, bool> isHeader)
        {
            // Comma is tried first, then semicolon, then tab; the first split that isHeader
            // accepts wins.
            return new[] { ',', ';', '\t' }.Select(delimiter => new AccCsv(row, delimiter)).FirstOrDefault(isHeader);
        }

        /// <summary>The field, or "" for a column the row lacks (index -1 included).</summary>
        public string this[int index] => index >= 0 && index < fields.Count ? fields[index] : "";

        /// <summary>The first column whose header, in lower-case letters and digits only, is one of the names.</summary>
        public int Column(params string[] names) => Column(names.Contains);

        /// <summary>
        /// Headers are lower-cased and stripped of everything but letters and digits, so "Money In"
        /// and "money-in" both read as "moneyin". FindIndex gives -1 when no header matches.
        /// </summary>
        public int Column(Func<string, bool> match) => fields.FindIndex(f => match(Regex.Replace(f.ToLowerInvariant(), "[^a-z0-9]", "")));

        /// <summary>
        /// Formats are tried in order, so a slash date that fits both day-first and month-first
        /// reads day first, because d/M/yyyy comes before M/d/yyyy.
        /// </summary>
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd", "yyyy/MM/dd", "yyyyMMdd", "d/M/yyyy", "d-M-yyyy", "d.M.yyyy", "d MMM yyyy", "d-MMM-yyyy", "d-MMM-yy", "d/M/yy",
            "M/d/yyyy", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "d/M/yyyy HH:mm", "d/M/yyyy HH:mm:ss"
        };

        public static bool TryParseDate(string text, out DateTime date)
        {
            // Surrounding whitespace is allowed and null reads as "".
            bool ok = DateTime.TryParseExact((text ?? "").Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date);
            // Any time of day is dropped; on failure, date is the default value and ok is false.
            date = date.Date;
            return ok;
        }

        /// <summary>
        /// Reads "-1,234.50", "1 234,50", "(12.00)", "R 99.95" or "12.00-"; blank is 0. The last of
        /// a comma and a point is the decimal mark; a lone comma is one only with 1 or 2 digits after it.
        /// </summary>
        public static bool TryParseAmount(string text, out decimal amount)
        {
            // Blank counts as a valid 0, so empty money in and money out columns parse.
            amount = 0m;
            string t = (text ?? "").Trim();
            if (t.Length == 0)
                return true;
            // The sign from parentheses or a trailing minus is read before those characters are
            // stripped.
            bool negative = t.StartsWith("(") && t.EndsWith(")") || t.EndsWith("-");
            // Everything except digits, commas, points and minus signs is removed, and trailing
            // minus signs are trimmed. For example, "R 99.95" becomes "99.95" and "(12.00)"
            // becomes "12.00".
            t = Regex.Replace(t, @"[^\d,.\-]", "").TrimEnd('-');
            // Text with no digit at all, such as "-", is not an amount.
            if (!Regex.IsMatch(t, @"\d"))
                return false;
            // The comma is the decimal mark when it is the last mark and either a point comes
            // before it or it is the only comma with at most 2 digits after it. For example,
            // "1234,50" becomes 1234.50 and "1.234,56" becomes 1234.56, while "1,234" becomes 1234
            // and "1,234.50" becomes 1234.50.
            int comma = t.LastIndexOf(','), point = t.LastIndexOf('.');
            if (comma > point && (point >= 0 || t.Length - comma - 1 <= 2 && t.IndexOf(',') == comma))
                t = t.Replace(".", "").Replace(',', '.');
            else
                t = t.Replace(",", "");
            // Only a leading sign and one decimal point are accepted, so something like
            // "1.234.567" fails.
            if (!decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
                return false;
            // Forced negative rather than sign-flipped, so "-5-" gives -5, not 5.
            if (negative)
                amount = -Math.Abs(amount);
            return true;
        }
    }
}
