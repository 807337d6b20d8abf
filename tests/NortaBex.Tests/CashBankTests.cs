/*
 * Drives the cash and bank screens and the AccBank, AccOpeningBalances and AccLexproImport calls
 * against the test database, then checks the dialogs' texts, grid rows, batch lines and sub-ledger
 * journals they produce. The static constructor seeds the accounts, parties, tax type, books,
 * years and party history once per class, using INSERT IGNORE or an existence check first, so it
 * can run again on a database left by earlier runs. Most tests call Configure first to save the
 * settings and sign in. The private helpers build input lines, answer dialogs through Answer, read
 * grid data through Rows and write temp files through File. Posted opening balances are reversed,
 * renamed tables are renamed back and the Lexpro stage is cleared in finally blocks, so tests that
 * run later find the database as they expect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;
using Xunit;

namespace NortaBex.Tests
{
    /// <summary>Cash and bank: cashbook, reconciliation, bank statements, opening balances and the Lexpro history.</summary>
    public class CashBankTests
    {
        /// <summary>
        /// Default user for sign-in and postings; the draft test signs in under another name so
        /// that its drafts stay apart from the ones saved under this user.
        /// </summary>
        private const string User = "cbuser";
        /// <summary>
        /// Configure writes this into AccConfig; opening balances are dated at it, and the party
        /// history seeded before it is what the control accounts are checked against.
        /// </summary>
        private static readonly DateTime Cutover = new DateTime(2031, 3, 1);
        /// <summary>
        /// Climbs five folders up from the test output folder to reach stubs/lexpro, so this path
        /// holds only while the build output stays that many levels deep.
        /// </summary>
        private static readonly string Lexpro = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "lexpro"));

        // CB accounts, parties, a 15% tax type, three books, the years 2031 and 2057 (December
        // closed), and the customer's and supplier's history before the cutover.
        static CashBankTests()
        {
            AccSetupDL.GetAccount("CB");   // creates the schema on a new database
            // INSERT IGNORE leaves accounts that already exist untouched; the three BANK-flagged
            // accounts back the three books created below, and CBDEBT and CBCRED carry the control
            // types that Configure names as the debtors and creditors controls.
            TestDb.Execute("INSERT IGNORE INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId, Flags, ControlType) VALUES " +
                "('CBCASH', 'CB cash book', 2, 1, 'BANK', NULL), ('CBRECON', 'CB recon bank', 2, 1, 'BANK', NULL), ('CBSTMT', 'CB statement bank', 2, 1, 'BANK', NULL), " +
                "('CBEXP', 'CB expense', 13, 5, '', NULL), ('CBINC', 'CB income', 9, 4, '', NULL), ('CBVATIN', 'CB VAT input', 2, 1, '', NULL), " +
                "('CBVATOUT', 'CB VAT output', 5, 2, '', NULL), ('CBDEBT', 'CB debtors', 2, 1, '', 'DEBTORS'), ('CBCRED', 'CB creditors', 5, 2, '', 'CREDITORS'), " +
                "('CBSUSP', 'CB suspense', 5, 2, '', NULL), ('CBCAP', 'CB capital', 7, 3, '', NULL)");
            TestDb.Execute("INSERT IGNORE INTO Customers (Number, Name) VALUES ('CBC1', 'CB customer one'), ('CBC2', 'CB customer two')");
            TestDb.Execute("INSERT IGNORE INTO Suppliers (Number, Name) VALUES ('CBS1', 'CB supplier one')");
            // The tax type, the books and the years are made only when none exists by that name or
            // start date; the 15% rate is what later splits 115 into 100 net plus 15 VAT.
            if (!AccSetupDL.ListTaxTypes().Any(t => t.Name == "CB 15"))
                AccSetupDL.SaveTaxType(new AccTaxTypeRow { Name = "CB 15", Rate = 15, InputAccount = "CBVATIN", OutputAccount = "CBVATOUT", VatReportClass = "STANDARD" });
            foreach (var book in new[] { "CB Cash:CBCASH", "CB Recon:CBRECON", "CB Statement:CBSTMT" }.Select(b => b.Split(':')))
                if (!AccBank.ListBankAccounts(true).Any(b => b.Name == book[0]))
                    AccBank.SaveBankAccount(new AccBankAccountRow { Name = book[0], Category = "BANK", AccountNumber = book[1], Active = true });
            foreach (int year in new[] { 2031, 2057 })
                if (!AccSetupDL.ListYears().Any(y => y.StartDate == new DateTime(year, 1, 1)))
                    AccSetupDL.CreateYear(new DateTime(year, 1, 1));
            // Single throws unless exactly one period of the later year starts on the first of
            // December; closing it gives the cashbook and statement tests a closed period to post
            // into.
            var december = AccMonthEnd.Periods().Single(p => p.StartDate == new DateTime(2057, 12, 1));
            if (december.Status != "Closed")
                AccSetupDL.SetPeriodStatus(december.Id, AccPeriodStatus.Closed, User, "CB closed", true);
            // The query's literal date must stay equal to Cutover; the history gives CBC1 a 1,000
            // balance and CBS1 one of 400 before it, which the opening balance checks compare with
            // the trial balance's debtors and creditors.
            if (TestDb.Scalar("SELECT 1 FROM Journal WHERE CustomerNumber = 'CBC1' AND TransDate < '2031-03-01'") == null)
            {
                TestDb.Execute("INSERT INTO Journal (CustomerNumber, TransDate, Description, Amount) VALUES ('CBC1', '2030-12-15', 'Invoice', 1000)");
                TestDb.Execute("INSERT INTO SupplierJournal (SupplierNumber, TransDate, Description, Amount) VALUES ('CBS1', '2031-01-10', 'GRV', 400)");
            }
        }

        /// <summary>The shared settings this class posts with, and a user with every right.</summary>
        private static void Configure(string user = User)
        {
            // CBSUSP named here is the suspense account that the opening balance differences post
            // to and that the Lexpro plan reports as plan.SuspenseAccount.
            AccSetupDL.SaveConfig(new AccConfigInfo { VatPeriodMonths = 2, DebtorsControl = "CBDEBT", CreditorsControl = "CBCRED", OpeningBalanceSuspense = "CBSUSP" });
            // Set by a direct update after SaveConfig; opening balances and the party history
            // checks use this date.
            TestDb.Execute("UPDATE AccConfig SET CutoverDate = @p0 WHERE ID = 1", Cutover);
            // The name signed in here is the one drafts are saved under, which the draft test
            // relies on.
            AccSession.SignIn(new AccUserRightsInfo { UserName = user, IsActive = true, IsMaster = true, ProcJournals = true, ProcYEJournals = true, AllowProcessing = true });
        }

        /// <summary>
        /// Single throws if a seeded book is missing or its name appears twice; the forms' book
        /// lookups and the AccBank calls take this id.
        /// </summary>
        private static int Book(string name) => AccBank.ListBankAccounts(true).Single(b => b.Name == name).Id;


        /// <summary>
        /// For COUNT(*) queries; a null scalar converts to 0.
        /// </summary>
        private static int Count(string sql, params object[] values) => Convert.ToInt32(TestDb.Scalar(sql, values));

        /// <summary>
        /// Every call makes a new file with a fresh GUID in its name, so tests never share files;
        /// the given name stays at the end, keeping its extension.
        /// </summary>
        private static string File(string name, string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "cb-" + Guid.NewGuid().ToString("N") + "-" + name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Searches the whole control tree: the parent's direct children of type T first, then
        /// recursively those of each child, so controls inside nested panels are found too.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(All<T>));

        /// <summary>Answers a file dialog with the path and a message box with Yes (or its first button).</summary>
        private static Action<Form> Answer(string path) => form =>
        {
            // Message boxes are recognized by their form name; one with a Yes button gets Yes, and
            // the file-dialog branch below is skipped for all of them.
            if (form.Name == "XtraMessageBox")
            {
                if (All<Control>(form).Any(b => b.Text == "Yes")) Ui.Press(form, "Yes");
                return;
            }
            // The file dialog's path box is taken to be its first combo box that can be typed
            // into, and its accept button confirms the path; First throws if the dialog has no
            // such box.
            All<ComboBox>(form).First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            Ui.Click((Control)form.AcceptButton);
        };


        /// <summary>
        /// A grid bound to anything other than a List&lt;T&gt;, or to nothing, reads as an empty
        /// list rather than null, so the failure shows up as a count mismatch and not a
        /// NullReferenceException.
        /// </summary>
        private static List<T> Rows<T>(object form, string grid) => Ui.Get<GridControl>(form, grid).DataSource as List<T> ?? new List<T>();

        // ---- Cashbook ----

        [Fact]
        public void CashbookPostsPaymentsAndReceiptsWithTheVatSplitAndThePartiesJournals()
        {
            Configure();
            // A date in an open period of the later seeded year.
            var date = new DateTime(2057, 2, 10);
            using (var form = new frmCashBook())
            {
                // Opening must raise no dialog at all, so no draft may be left over for this user.
                Assert.Empty(Ui.Dialogs(form.Show));
                Ui.Get<LookUpEdit>(form, "leBook").EditValue = Book("CB Cash");
                var payments = Ui.Get<BindingList<frmCashBook.CashbookRow>>(form, "payments");
                var receipts = Ui.Get<BindingList<frmCashBook.CashbookRow>>(form, "receipts");
                int tax = AccSetupDL.ListTaxTypes().Single(t => t.Name == "CB 15").Id;
                // Replaces the blank line the grid starts with; 115 including 15% tax is 100 net
                // plus 15 VAT (115 × 15 / 115 = 15), as the next assertion checks.
                payments[0] = new frmCashBook.CashbookRow { Date = date, LineType = "Account", Number = "CBEXP", Reference = "CB-P1", TaxTypeId = tax, AmountIncl = 115m };
                payments.Add(new frmCashBook.CashbookRow { Date = date, LineType = "Supplier", Number = "CBS1", Reference = "CB-P2", AmountIncl = 200m });
                receipts[0] = new frmCashBook.CashbookRow { Date = date, LineType = "Customer", Number = "CBC1", Reference = "CB-R1", AmountIncl = 50m };
                Assert.Equal(15m, payments[0].Vat);

                // Answer(null) says Yes to the confirmation; the second message carries the batch
                // number, which is parsed out of the text.
                var messages = Ui.Dialogs(() => Ui.Click(form, "btnPost"), Answer(null));
                // 315.00 is the two payments, 115 + 200; the receipt total is 50.
                Assert.Equal("Post 2 payment(s) of 315.00 and 1 receipt(s) of 50.00 on CB Cash?", messages[0]);
                int batch = int.Parse(messages[1].Replace("Posted as batch ", "").TrimEnd('.'));
                // One batch holds every line: the bank is credited once per payment and debited
                // once per receipt, each party's control line carries its S: or C: code, and the
                // expense is split into net and input VAT; debits 200 + 50 + 100 + 15 = 365 equal
                // credits 115 + 200 + 50.
                Assert.Equal("CBCASH 0.00 115.00, CBCASH 0.00 200.00, CBCASH 50.00 0.00, CBCRED 200.00 0.00 S:CBS1, CBDEBT 0.00 50.00 C:CBC1, CBEXP 100.00 0.00, CBVATIN 15.00 0.00",
                    TestDb.Lines("b.Id = @p0", batch));
                // The sub-ledger journals take signed amounts: the supplier payment lowers the
                // supplier by 200 and the receipt lowers the customer by 50.
                Assert.Equal(-200m, Convert.ToDecimal(TestDb.Scalar("SELECT Amount FROM SupplierJournal WHERE BatchId = @p0", batch)));
                Assert.Equal(-50m, Convert.ToDecimal(TestDb.Scalar("SELECT Amount FROM Journal WHERE BatchId = @p0", batch)));
                // The stored supplier balance must equal the sum of all its journal lines,
                // including the seeded 400, so posting keeps the two in step.
                Assert.Equal(TestDb.Scalar("SELECT SUM(Amount) FROM SupplierJournal WHERE SupplierNumber = 'CBS1'"), TestDb.Scalar("SELECT Balance FROM Suppliers WHERE Number = 'CBS1'"));
                // After posting, each grid is back to a single blank line.
                Assert.True(payments.Single().Number == "" && receipts.Single().Number == "");
            }
        }

        [Fact]
        public void CashbookKeepsADraftPerUserAndTabUntilPostedOrDropped()
        {
            // Its own user keeps these drafts apart from those of the other tests, which run as
            // User.
            Configure("cbdraft");
            using (var form = new frmCashBook())
            {
                Ui.Dialogs(form.Show);
                Ui.Get<LookUpEdit>(form, "leBook").EditValue = Book("CB Cash");
                Ui.Get<BindingList<frmCashBook.CashbookRow>>(form, "payments")[0] =
                    new frmCashBook.CashbookRow { Date = new DateTime(2057, 2, 11), LineType = "Supplier", Number = "CBS1", Reference = "CB-D1", AmountIncl = 12.5m };
                // Closing with unposted lines asks exactly once; Answer's Yes keeps them as a
                // draft.
                Assert.Equal(new[] { "The cashbook lines are not posted. Keep them as a draft for later?" }, Ui.Dialogs(form.Close, Answer(null)));
            }
            // Drafts are looked up by tab key and user; with only payment lines entered, nothing
            // is saved under the receipts key, and nothing under User.
            var draft = AccQueries.GetDraft("CBPAY", "cbdraft");
            Assert.Equal("CB Cash", draft.BankAccount);
            // The supplier payment is stored as entity type S with a debit of 12.5.
            Assert.Equal(new object[] { "S", "CBS1", 12.5m }, new object[] { draft.Lines.Single().EntityType, draft.Lines.Single().EntityCode, draft.Lines.Single().Debit });
            Assert.Null(AccQueries.GetDraft("CBRCPT", "cbdraft"));
            Assert.Null(AccQueries.GetDraft("CBPAY", User));

            // A screen whose drafts failed to load leaves them alone when it closes.
            TestDb.Execute("RENAME TABLE AccDraftLines TO AccDraftLinesOff");
            try
            {
                using (var form = new frmCashBook())
                {
                    // The only dialog on opening is the load error naming the missing table, and
                    // closing then asks nothing.
                    Assert.Contains("AccDraftLines", Ui.Dialogs(form.Show).Single());
                    Assert.Empty(Ui.Dialogs(form.Close));
                }
            }
            finally { TestDb.Execute("RENAME TABLE AccDraftLinesOff TO AccDraftLines"); }

            using (var form = new frmCashBook())
            {
                // With the table back, opening offers the saved draft, and Yes loads it into the
                // payments grid.
                Assert.Equal(new[] { "You have unposted cashbook lines saved. Load them?" }, Ui.Dialogs(form.Show, Answer(null)));
                var row = Ui.Get<BindingList<frmCashBook.CashbookRow>>(form, "payments").Single();
                Assert.Equal(new object[] { "Supplier", "CBS1", 12.5m }, new object[] { row.LineType, row.Number, row.AmountIncl });
                // No drops both drafts.
                Ui.Dialogs(form.Close, f => { Ui.Press(f, "No"); f.Hide(); });
            }
            // Answering No on close removes the payment draft.
            Assert.Null(AccQueries.GetDraft("CBPAY", "cbdraft"));
        }

        [Fact]
        public void CashbookRefusesABadLineAndThenPostsNothing()
        {
            Configure();
            int book = Book("CB Cash");
            // Counted first, so the end can show that none of the refused calls added a bank line.
            int before = Count("SELECT COUNT(*) FROM AccBatchLines WHERE AccountNumber = 'CBCASH'");
            // Lines default to month 2, an open period; month 12 lands in the closed December.
            AccCashbookLine Line(string type, string number, decimal amount, int month = 2) => new AccCashbookLine
                { Date = new DateTime(2057, month, 12), LineType = type, Number = number, AmountIncl = amount, Reference = "CB-X" };
            // Each call posts this valid line together with one bad one, so the whole call must be
            // refused and the good line must not post either.
            var good = Line("Account", "CBEXP", 10m);
            // The bad cases are an unknown supplier, a control account used directly, a zero
            // amount, three decimals (1.005) and a closed period; each must throw
            // AccPostingException with the given text in its message.
            foreach (var bad in new[]
            {
                Tuple.Create(Line("Supplier", "CBS9", 10m), "Supplier 'CBS9' does not exist"),
                Tuple.Create(Line("Account", "CBDEBT", 10m), "debtors control account"),
                Tuple.Create(Line("Account", "CBEXP", 0m), "amount above zero"),
                Tuple.Create(Line("Account", "CBEXP", 1.005m), "at most 2 decimals"),
                Tuple.Create(Line("Account", "CBEXP", 10m, 12), "is closed")
            })
                Assert.Contains(bad.Item2, Assert.Throws<AccPostingException>(() => AccBank.PostCashbook(book, new List<AccCashbookLine> { good, bad.Item1 }, User, true)).Message);
            Assert.Equal(before, Count("SELECT COUNT(*) FROM AccBatchLines WHERE AccountNumber = 'CBCASH'"));
        }

        // ---- Reconciliation ----

        private static List<int> Post(int book, params AccCashbookLine[] lines) => AccBank.PostCashbook(book, lines.ToList(), User, true).BatchIds;

        /// <summary>
        /// Receipts go to income and payments to expense, with no tax type set.
        /// </summary>
        private static AccCashbookLine Cash(DateTime date, bool receipt, decimal amount) =>
            new AccCashbookLine { Date = date, LineType = "Account", Number = receipt ? "CBINC" : "CBEXP", IsReceipt = receipt, AmountIncl = amount, Reference = "CB-REC" };

        /// <summary>
        /// A positive amount becomes money in and a negative one money out, e.g. -120 gives MoneyIn
        /// 0 and MoneyOut 120.
        /// </summary>
        private static AccStatementImportLine Bank(DateTime date, decimal amount, string description = "CB line") =>
            new AccStatementImportLine { Date = date, Description = description, MoneyIn = Math.Max(amount, 0m), MoneyOut = Math.Max(-amount, 0m) };

        [Fact]
        public void ReconcileCashbooksAutoMatchesSavesAndThenFixesTheReconciledLines()
        {
            Configure();
            int book = Book("CB Recon");
            // The ledger holds +500, -120 and -80, a balance of 300; the statement gets only the
            // first two, two days after each.
            Post(book, Cash(new DateTime(2057, 5, 3), true, 500m), Cash(new DateTime(2057, 5, 10), false, 120m), Cash(new DateTime(2057, 5, 20), false, 80m));
            AccBank.ImportStatement(book, new List<AccStatementImportLine> { Bank(new DateTime(2057, 5, 5), 500m), Bank(new DateTime(2057, 5, 12), -120m) }, out _);
            using (var form = new frmReconCashbooks())
            {
                Ui.Dialogs(form.Show);
                Ui.Get<LookUpEdit>(form, "leBook").EditValue = book;
                Ui.Get<DateEdit>(form, "deFrom").DateTime = new DateTime(2057, 5, 1);
                Ui.Get<DateEdit>(form, "deTo").DateTime = new DateTime(2057, 5, 31);
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnShow")));
                // All three posted lines fall within the shown month.
                Assert.Equal(3, Rows<AccReconLine>(form, "gcLines").Count);

                // Both statement lines find a ledger line of equal amount two days away, inside
                // the 5-day window; the 80 payment has none.
                Assert.Equal(new[] { "2 ledger line(s) matched to imported statement lines (same amount, within 5 days)." }, Ui.Dialogs(() => Ui.Click(form, "btnAutoMatch")));
                Assert.Equal(new[] { true, true, false }, Rows<AccReconLine>(form, "gcLines").Select(l => l.Reconciled));
                // 380 is the bank's side, 500 - 120; the ledger's 300 equals the reconciled 380
                // less the unreconciled 80 payment, so the difference to the statement is 0.
                Ui.Get<SpinEdit>(form, "seStatementBalance").Value = 380m;
                Assert.StartsWith("Ledger balance 300.00 = reconciled 380.00 + unreconciled received 0.00 − unreconciled paid 80.00.     Statement balance 380.00, difference 0.00.",
                    Ui.Get<LabelControl>(form, "lblTotals").Text);

                // Saving fixes the ticked lines; the confirmation quotes the period end and both
                // balances.
                Assert.Equal(new[] { "Save the reconciliation of CB Recon at 2057-05-31: statement balance 380.00, reconciled 380.00? The reconciled lines are then fixed.",
                    "The reconciliation is saved." }, Ui.Dialogs(() => Ui.Click(form, "btnSave"), Answer(null)));
                Assert.EndsWith("Last saved: 2057-05-31, 380.00.", Ui.Get<LabelControl>(form, "lblTotals").Text);
                // Unticking all is refused for lines fixed by the saved reconciliation, and the
                // ticks stay as they were.
                Assert.Contains("fixed by the reconciliation saved at 2057-05-31", Ui.Dialogs(() => Ui.Click(form, "btnUntickAll")).Single());
                Assert.Equal(new[] { true, true, false }, Rows<AccReconLine>(form, "gcLines").Select(l => l.Reconciled));

                // A summary that cannot be read on Save is shown, not thrown.
                TestDb.Execute("RENAME TABLE AccReconStatements TO AccReconStatementsOff");
                // finally renames the table back even if the assertion fails, so later tests still
                // find it.
                try { Assert.Contains("AccReconStatements", Ui.Dialogs(() => Ui.Click(form, "btnSave")).Single()); }
                finally { TestDb.Execute("RENAME TABLE AccReconStatementsOff TO AccReconStatements"); }
            }
            // The two matches show as Matched on the statement side as well.
            Assert.Equal(new[] { "Matched", "Matched" }, AccBank.ListStatement("CBRECON", new DateTime(2057, 5, 1), new DateTime(2057, 5, 31)).Select(l => l.Status));
        }

        [Fact]
        public void AutoMatchTakesTheSameAmountOnTheSameSideWithinTheWindowOnce()
        {
            Configure();
            int book = Book("CB Recon");
            var (from, to) = (new DateTime(2057, 6, 1), new DateTime(2057, 6, 30));
            // Ledger: 100 in on days 1 and 2, 100 out on day 3, 70 in on day 10.
            Post(book, Cash(new DateTime(2057, 6, 1), true, 100m), Cash(new DateTime(2057, 6, 2), true, 100m), Cash(new DateTime(2057, 6, 3), false, 100m), Cash(new DateTime(2057, 6, 10), true, 70m));
            // Statement: 100 in on day 4, 100 out on day 3, 70 in on day 16.
            AccBank.ImportStatement(book, new List<AccStatementImportLine> { Bank(new DateTime(2057, 6, 4), 100m), Bank(new DateTime(2057, 6, 3), -100m), Bank(new DateTime(2057, 6, 16), 70m) }, out _);

            // Two matches: the day-4 deposit takes just one of the two 100 receipts, the one on
            // day 1; the 100 out takes the payment and not a receipt; the 70 lies six days away,
            // outside the window of 5.
            Assert.Equal(2, AccBank.AutoMatch("CBRECON", from, to, User, 5));
            var lines = AccBank.ListReconLines("CBRECON", from, to);
            Assert.Equal(new[] { true, false, true, false }, lines.Select(l => l.Reconciled));
            // In statement-id order, only the 70 line is left unmapped.
            Assert.Equal(new[] { "Matched", "Matched", "Not mapped" }, AccBank.ListStatement("CBRECON", from, to).OrderBy(l => l.Id).Select(l => l.Status));

            // Unticking frees the statement line; lines of no saved reconciliation change freely.
            AccBank.SetReconciled(new[] { lines[2].EntryId }, false, User);
            // Ticking the 70 receipt by hand does not link it to the 70 statement line, which
            // stays Not mapped, while unticking the payment frees the second statement line.
            AccBank.SetReconciled(new[] { lines[3].EntryId }, true, User);
            Assert.Equal(new[] { "Matched", "Not mapped", "Not mapped" }, AccBank.ListStatement("CBRECON", from, to).OrderBy(l => l.Id).Select(l => l.Status));
            var summary = AccBank.GetReconSummary("CBRECON", to);
            // The summary must balance whatever the ticks: ledger = reconciled + unreconciled
            // receipts − unreconciled payments.
            Assert.Equal(summary.LedgerBalance, summary.ReconciledBalance + summary.UnreconciledReceipts - summary.UnreconciledPayments);
        }

        // ---- Bank statements ----

        private const string Ofx = "OFXHEADER:100\nDATA:OFXSGML\n\n<OFX><BANKMSGSRSV1><STMTTRNRS><STMTRS><BANKTRANLIST>\n" +
            "<STMTTRN>\n<TRNTYPE>DEBIT\n<DTPOSTED>20570703120000[-5:EST]\n<TRNAMT>-45.00\n<FITID>CB-F1\n<NAME>CB BANK FEES\n" +
            "<STMTTRN>\n<TRNTYPE>CREDIT\n<DTPOSTED>20570704\n<TRNAMT>300.00\n<FITID>CB-F2\n<NAME>CB DEPOSIT &amp; CO\n<MEMO>Transfer\n" +
            "</BANKTRANLIST><LEDGERBAL><BALAMT>255.00</LEDGERBAL></STMTRS></STMTTRNRS></BANKMSGSRSV1></OFX>";

        [Fact]
        public void BankStatementsImportsMapsProcessesAndExports()
        {
            Configure();
            // The export path is only named here; the export must create the file itself.
            string ofx = File("statement.ofx", Ofx), xlsx = Path.Combine(Path.GetTempPath(), "cb-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var form = new frmBankStatements())
            {
                Ui.Dialogs(form.Show);
                Ui.Get<LookUpEdit>(form, "leBook").EditValue = Book("CB Statement");
                // The confirmation takes its dates and totals from the file: 300 in and 45 out
                // across the two OFX lines.
                Assert.Equal(new[] { "Import 2 line(s) dated 2057-07-03 to 2057-07-04 into CB Statement? Money in 300.00, money out 45.00.",
                    "2 line(s) imported, 0 already there. 0 line(s) mapped from remembered descriptions." }, Ui.Dialogs(() => Ui.Click(form, "btnImportFile"), Answer(ofx)));
                // The OFX entity &amp; is read back as a plain ampersand.
                Assert.Equal(new[] { "CB BANK FEES", "CB DEPOSIT & CO" }, Rows<AccStatementLine>(form, "gcLines").Select(l => l.Description));

                var view = Ui.Get<GridView>(form, "gvLines");
                // Only the fees row is selected, so Map applies the chosen mapping to that line
                // alone.
                view.ClearSelection();
                view.SelectRow(0);
                Ui.Get<SearchLookUpEdit>(form, "leMapping").EditValue = AccBank.ListMappings().Single(m => m.Kind == "Account" && m.EntityNumber == "CBEXP").Id;
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnMap")));
                Assert.EndsWith("(1 line(s) mapped.)", Ui.Get<LabelControl>(form, "lblSummary").Text);
                Assert.Equal(new[] { "Mapped", "Not mapped" }, Rows<AccStatementLine>(form, "gcLines").Select(l => l.Status));
                Assert.Equal("Account CBEXP CB expense", Rows<AccStatementLine>(form, "gcLines")[0].MappedTo);

                // With the selection cleared, Process offers only the one mapped line.
                view.ClearSelection();
                Assert.Equal(new[] { "Post 1 mapped line(s) to the ledger: money in 0.00, money out 45.00?", "1 line(s) posted." },
                    Ui.Dialogs(() => Ui.Click(form, "btnProcess"), Answer(null)));
                var fees = Rows<AccStatementLine>(form, "gcLines")[0];
                Assert.Equal("Processed", fees.Status);
                // The 45 fee debits the expense and credits the statement's bank account.
                Assert.Equal("CBEXP 45.00 0.00, CBSTMT 0.00 45.00", TestDb.Lines("b.Id = @p0", fees.BatchId));

                Ui.Dialogs(() => Ui.Click(form, "btnExport"), Answer(xlsx));
                Assert.True(System.IO.File.Exists(xlsx));
            }
        }

        [Fact]
        public void StatementParsersReadOfxBothWaysAndCsvByItsHeaderWithWarnings()
        {
            // The same two lines as the SGML Ofx constant but as XML with closing tags; both forms
            // must parse to the same text.
            string xml = "<?xml version=\"1.0\"?><OFX><BANKTRANLIST><STMTTRN><TRNTYPE>DEBIT</TRNTYPE><DTPOSTED>20570703</DTPOSTED><TRNAMT>-45.00</TRNAMT>" +
                "<FITID>CB-F1</FITID><NAME>CB BANK FEES</NAME></STMTTRN><STMTTRN><DTPOSTED>20570704</DTPOSTED><TRNAMT>300.00</TRNAMT><FITID>CB-F2</FITID>" +
                "<NAME>CB DEPOSIT &amp; CO</NAME></STMTTRN></BANKTRANLIST></OFX>";
            // Each line is shown as date, description|reference|bank id, money in and money out;
            // an empty reference or bank id leaves nothing between the bars.
            string Text(List<AccStatementImportLine> lines) => string.Join("; ", lines.Select(l => $"{l.Date:yyyy-MM-dd} {l.Description}|{l.Reference}|{l.BankId} {l.MoneyIn} {l.MoneyOut}"));
            // The FITID becomes the bank id, and the time and zone after the first SGML date still
            // leave the line on its day.
            Assert.Equal("2057-07-03 CB BANK FEES||CB-F1 0 45.00; 2057-07-04 CB DEPOSIT & CO||CB-F2 300.00 0", Text(AccBank.ParseOfx(Ofx)));
            Assert.Equal(Text(AccBank.ParseOfx(Ofx)), Text(AccBank.ParseOfx(xml)));

            var warnings = new List<string>();
            // The header row is found by its column names after a title line; quoted commas and
            // thousands separators are read, so "1,300.00" gives 1300.00.
            var csv = AccBank.ParseStatementCsv("CB Bank statement, account 123\n\"Date\",\"Description\",\"Reference\",\"Money in\",\"Money out\",\"Balance\"\n" +
                "03/07/2057,\"Fees, monthly\",F1,,45.00,955.00\n04/07/2057,Deposit,D1,\"1,300.00\",,\"2,255.00\"\nOpening balance,,,,,1000.00\n05/07/2057,Nothing,,,,2255.00\n", ref warnings);
            Assert.Equal("2057-07-03 Fees, monthly|F1| 0 45.00; 2057-07-04 Deposit|D1| 1300.00 0", Text(csv));
            // Warnings number lines from 1 across the whole text, the title line included.
            Assert.Equal(new[] { "Line 1 skipped: it comes before the header row.", "Line 5 skipped: 'Opening balance' is not a date.", "Line 6 skipped: it has no amount." }, warnings);

            warnings = new List<string>();
            // A semicolon file with a single signed Amount column and decimal commas: -45,50 gives
            // money out 45.50 and 12,25 gives money in 12.25.
            Assert.Equal("2057-07-03 Fees|| 0 45.50; 2057-07-04 Deposit|| 12.25 0",
                Text(AccBank.ParseStatementCsv("Transaction Date;Details;Amount\n2057-07-03;Fees;-45,50\n2057-07-04;Deposit;12,25\n", ref warnings)));
            Assert.Empty(warnings);
            // Text without a recognizable header row throws rather than returning no lines.
            Assert.Throws<AccSetupException>(() => AccBank.ParseStatementCsv("Name,Value\nx,1\n", ref warnings));
        }

        [Fact]
        public void ImportSkipsLinesAlreadyOnTheStatementButKeepsRepeatsWithinAFile()
        {
            int book = Book("CB Statement");
            var day = new DateTime(2057, 8, 2);
            // The first import keeps both identical coffee lines; only the refund has a bank id.
            var lines = new List<AccStatementImportLine> { Bank(day, -9.99m, "CB coffee"), Bank(day, -9.99m, "CB coffee"), Bank(day, 5m, "CB refund") };
            lines[2].BankId = "CB-DUP1";
            Assert.Equal(3, AccBank.ImportStatement(book, lines, out int skipped));
            Assert.Equal(0, skipped);
            // On the second import the first three lines are already there, the refund too despite
            // its new description, since its FITID is unchanged; the added third coffee still
            // imports, as the statement holds only two of them.
            lines.Add(Bank(day, -9.99m, "CB coffee"));
            lines[2].Description = "CB refund, same FITID";
            Assert.Equal(1, AccBank.ImportStatement(book, lines, out skipped));
            Assert.Equal(3, skipped);
            // Four lines in all: three coffees and the refund.
            Assert.Equal(4, AccBank.ListStatement("CBSTMT", day, day).Count);
        }

        [Fact]
        public void StatementLinesMapThemselvesUnmapAndProcessEachOnItsOwn()
        {
            Configure();
            int book = Book("CB Statement");
            var (from, to) = (new DateTime(2057, 9, 1), new DateTime(2057, 12, 31));
            // Reads a line's status fresh on each call.
            Func<int, string> status = id => AccBank.ListStatement("CBSTMT", from, to).Single(l => l.Id == id).Status;
            int supplier = AccBank.ListMappings().Single(m => m.Kind == "Supplier" && m.EntityNumber == "CBS1").Id;

            AccBank.ImportStatement(book, new List<AccStatementImportLine> { Bank(new DateTime(2057, 9, 5), -60m, "CB SUPPLIER ONE") }, out _);
            int september = AccBank.ListStatement("CBSTMT", from, to).Single(l => l.MoneyOut == 60m).Id;
            // Mapped by hand with true; the AutoMap call below then maps a later line whose
            // description differs only by a trailing space.
            Assert.Equal(1, AccBank.MapLine(september, supplier, true));
            AccBank.ImportStatement(book, new List<AccStatementImportLine> { Bank(new DateTime(2057, 12, 5), -70m, "CB SUPPLIER ONE "), Bank(new DateTime(2057, 9, 6), 8m, "CB other") }, out _);
            int december = AccBank.ListStatement("CBSTMT", from, to).Single(l => l.MoneyOut == 70m).Id;
            int other = AccBank.ListStatement("CBSTMT", from, to).Single(l => l.Description == "CB other").Id;
            // Only one line auto-maps: 'CB other' matches no earlier mapped description.
            Assert.Equal(1, AccBank.AutoMap("CBSTMT"));
            Assert.Equal(new[] { "Mapped", "Not mapped" }, new[] { status(december), status(other) });

            AccBank.UnmapLine(december);
            AccBank.UnmapLine(other);
            Assert.Equal("Not mapped", status(december));
            // Mapped again by hand, this time with false.
            Assert.Equal(1, AccBank.MapLine(december, supplier, false));

            // December is closed: that line says why, the other posts.
            var results = AccBank.ProcessStatementLines(new[] { september, december }, User, true);
            Assert.Contains("is closed", results.Single(r => r.StatementLineId == december).Message);
            var posted = results.Single(r => r.StatementLineId == september);
            // The 60 supplier payment debits creditors with the supplier's code and credits the
            // bank.
            Assert.Equal("CBCRED 60.00 0.00 S:CBS1, CBSTMT 0.00 60.00", TestDb.Lines("b.Id = @p0", posted.BatchId));
            Assert.Equal("CBS1", posted.SubLedgerRows.Single().EntityCode);
            // The failed december line keeps its Mapped status, ready to process once the period
            // opens.
            Assert.Equal(new[] { "Processed", "Mapped" }, new[] { status(september), status(december) });
            // A processed line can't be remapped: MapLine changes 0 lines.
            Assert.Equal(0, AccBank.MapLine(september, supplier, false));
        }

        // ---- Opening balances ----

        private const string TrialBalance = "Lexpro trial balance\n\"Period ending 28/02/2031\"\nAccount,Account name,Debit,Credit\n" +
            "CBEXP,CB expense,\"1,500.00\",\nCBDEBT,CB debtors,{0},\nCBCRED,CB creditors,,400.00\nCBCAP,CB capital,,{1}\n,Totals,x,y\n";

        [Fact]
        public void OpeningBalancesReadsTheTrialBalanceChecksItAndPostsPerParty()
        {
            Configure();
            // The template fills in debtors and capital: with 1000 and 2100, debits 1500 + 1000 =
            // 2500 equal credits 400 + 2100 = 2500, and debtors equals the customer's seeded 1000.
            string file = File("tb.csv", string.Format(TrialBalance, "1000.00", "2100.00"));
            using (var form = new frmOpeningBalances())
            {
                form.Show();
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnChooseFile"), Answer(file)));
                // Four account lines; the title, period and header lines and the Totals row are
                // not counted.
                Assert.Equal(4, Rows<AccOpeningLine>(form, "gcLines").Count);
                Assert.DoesNotContain(Rows<AccOpeningCheck>(form, "gcChecks"), c => c.Level == "Error");
                Assert.StartsWith("Opening date 2031-03-01.  Trial balance: 4 accounts, debits 2,500.00, credits 2,500.00.\nDebtors control 1,000.00 vs 1 customers 1,000.00.",
                    Ui.Get<LabelControl>(form, "lblSummary").Text);
                var messages = Ui.Dialogs(() => Ui.Click(form, "btnPost"), Answer(null));
                Assert.Equal("Post the opening balances dated 2031-03-01?", messages[0]);
                int batch = int.Parse(messages[1].Replace("The opening balances were posted as batch ", "").TrimEnd('.'));
                try
                {
                    // The batch is of type OPENING; the control lines are tagged with the customer
                    // and supplier that hold the seeded history.
                    Assert.Equal("CBCAP 0.00 2100.00, CBCRED 0.00 400.00 S:CBS1, CBDEBT 1000.00 0.00 C:CBC1, CBEXP 1500.00 0.00", TestDb.Lines("b.Id = @p0 AND b.BatchType = 'OPENING'", batch));
                    // No customer journal line is written, since the customer's 1000 is already in
                    // the journal before the cutover.
                    Assert.Equal(0, Count("SELECT COUNT(*) FROM Journal WHERE BatchId = @p0", batch));
                    // Post is disabled once the balances are posted.
                    Assert.False(Ui.Get<SimpleButton>(form, "btnPost").Enabled);
                }
                finally
                {
                    // Reversed at the cutover so that the other opening balance test does not find
                    // a posting still standing.
                    AccEngine.Reverse(batch, Cutover, User, "CB test", true);
                }
            }
        }

        [Fact]
        public void OpeningBalancesTakeControlDifferencesToSuspenseOnlyWhenAsked()
        {
            Configure();
            // With 1200 and 2300 the balance still holds (2700 each way) but debtors exceed the
            // customer's 1000 by 200; CBCAP is renamed to an account not in the chart.
            var lines = AccOpeningBalances.ParseTrialBalance(string.Format(TrialBalance, "1200.00", "2300.00").Replace("CBCAP,", "CBNONE,"), out var skipped);
            // Line numbers count from 1, the header row is reported too, and the Totals row is
            // skipped for having no account number.
            Assert.Equal(new[] { "Line 1 skipped: it comes before the header row.", "Line 2 skipped: it comes before the header row.", "Line 3 is the header row.",
                "Line 8 skipped: it has no account number (Totals x y)." }, skipped);
            var plan = AccOpeningBalances.Prepare(lines, Cutover);
            var errors = plan.Checks.Where(c => c.Level == "Error").Select(c => c.Message).ToList();
            Assert.Contains(errors, e => e.StartsWith("Line 7: account CBNONE (CB capital) is not in the chart"));
            Assert.Contains(errors, e => e.StartsWith("Debtors control 1,200.00 in the trial balance differs from the customers' balances 1,000.00 before 2031-03-01 by 200.00."));
            // Creditors' 400 equals the supplier's seeded 400, so there is no creditors error.
            Assert.DoesNotContain(errors, e => e.StartsWith("Creditors control"));
            // An error such as an unknown account blocks posting even with suspense allowed.
            Assert.Contains("not in the chart", Assert.Throws<AccPostingException>(() => AccOpeningBalances.Post(plan, true, User, true)).Message);

            // Parsed again without the rename, so only the 200 debtors difference remains.
            plan = AccOpeningBalances.Prepare(AccOpeningBalances.ParseTrialBalance(string.Format(TrialBalance, "1200.00", "2300.00"), out skipped), Cutover);
            Assert.Equal(200m, plan.DebtorsDifference);
            // Without consent to post to suspense, the difference blocks posting.
            Assert.Contains("post the differences to suspense", Assert.Throws<AccPostingException>(() => AccOpeningBalances.Post(plan, false, User, true)).Message);
            int batch = AccOpeningBalances.Post(plan, true, User, true);
            try
            {
                // The 200 difference goes to suspense as a debit while debtors posts the
                // customer's 1000: debits 1000 + 1500 + 200 = 2700 equal credits 2300 + 400.
                Assert.Equal("CBCAP 0.00 2300.00, CBCRED 0.00 400.00 S:CBS1, CBDEBT 1000.00 0.00 C:CBC1, CBEXP 1500.00 0.00, CBSUSP 200.00 0.00", TestDb.Lines("b.Id = @p0", batch));
                // A second Prepare sees the posted batch and reports it.
                Assert.Contains(AccOpeningBalances.Prepare(lines, Cutover).Checks, c => c.Message.StartsWith("The opening balances were already posted as batch " + batch));
            }
            finally
            {
                AccEngine.Reverse(batch, Cutover, User, "CB test", true);
            }
        }

        // ---- Lexpro ----

        private static void LexproChart() => TestDb.Execute("INSERT IGNORE INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId) VALUES " +
            "('1000/000', 'Bank', 2, 1), ('1100/000', 'Debtors', 2, 1), ('2000/000', 'Creditors', 5, 2), ('2100/000', 'VAT', 5, 2), ('3000/000', 'Capital', 7, 3), " +
            "('4000/000', 'Sales', 9, 4), ('5000/000', 'Cost of sales', 12, 5), ('6100/000', 'Rent', 13, 5), ('6200/000', 'Bank charges', 13, 5)");

        // Ended periods of the Lexpro years must not remind other tests' main windows.
        private static void CloseLexproYears() => TestDb.Execute("UPDATE AccPeriods SET Status = 'Closed' WHERE Status = 'Open' AND EndDate < CURDATE() AND StartDate >= '2025-01-01' AND EndDate <= '2026-12-31'");

        [Fact]
        public void LexproImportReadsTheBackupChecksImportsComparesAndClears()
        {
            Configure();
            LexproChart();
            try
            {
                using (var form = new frmLexproImport())
                {
                    // Each step waits until the form's busy flag is clear.
                    Func<bool> idle = () => !Ui.Get<bool>(form, "busy");
                    Assert.NotNull(Ui.Get<string>(form, "pgRestore"));
                    Ui.Dialogs(() => { form.Show(); Application.DoEvents(); Ui.WaitFor(idle); });
                    Ui.Get<DateEdit>(form, "dteUpTo").DateTime = new DateTime(2026, 2, 28);
                    Assert.Empty(Ui.Dialogs(() => { Ui.Click(form, "btnRead"); Ui.WaitFor(() => Ui.Get<AccLexproPlan>(form, "plan") != null && idle()); },
                        Answer(Path.Combine(Lexpro, "lexpro.backup"))));
                    var plan = Ui.Get<AccLexproPlan>(form, "plan");
                    // The backup holds 19 lines in 8 postings; one posting is out by 0.50, which
                    // the plan sends to CBSUSP.
                    Assert.Equal(new object[] { 19, 8, 1, 0.50m, "CBSUSP" }, new object[] { plan.StagedLines, plan.TracesToImport, plan.UnbalancedTraces, plan.UnbalancedNet, plan.SuspenseAccount });
                    Assert.Empty(plan.Checks);

                    var messages = Ui.Dialogs(() => { Ui.Click(form, "btnImport"); Ui.WaitFor(() => Rows<AccLexproTbRow>(form, "gcTb").Count > 0 && idle()); }, Answer(null));
                    Assert.StartsWith("Import 8 Lexpro postings dated up to 2026-02-28?", messages.Single());
                    var results = Ui.Get<GridControl>(form, "gcResults").DataSource as List<AccLexproPeriodResult>;
                    // One batch per posting, 8 in all, with the unbalanced posting's 0.50 as a
                    // single suspense line, summed as -0.50.
                    Assert.Equal(new object[] { 8, 1, -0.50m }, new object[] { results.Sum(r => r.Batches), results.Sum(r => r.SuspenseLines), results.Sum(r => r.SuspenseAmount) });
                    var tb = Rows<AccLexproTbRow>(form, "gcTb");
                    // Among the imported accounts (those with a slash) and CBSUSP, the trial
                    // balance comparison differs only on suspense, by 0.50.
                    Assert.Equal("CBSUSP 0.50", string.Join(", ", tb.Where(r => r.Difference != 0m && (r.AccountNumber.Contains("/") || r.AccountNumber == "CBSUSP"))
                        .Select(r => r.AccountNumber + " " + r.Difference)));
                    Assert.Equal(41823.00m, tb.Single(r => r.AccountNumber == "1000/000").NortaBex);

                    // Waits until the stage is empty.
                    Ui.Dialogs(() => { Ui.Click(form, "btnClear"); Ui.WaitFor(() => !AccLexproImport.HasStage() && idle()); }, Answer(null));
                }
            }
            finally
            {
                CloseLexproYears();
            }
        }

        [Fact]
        public void LexproImportChecksTheChartAndPeriodsAndARerunPostsNothingTwice()
        {
            Configure();
            LexproChart();
            // The SQL dump gives the same counts as the backup: 19 lines in 8 postings.
            var read = AccLexproImport.ReadBackup(Path.Combine(Lexpro, "lexpro.sql"), null, null);
            Assert.Equal(new object[] { 19, 8, new DateTime(2025, 3, 1), new DateTime(2026, 2, 26) }, new object[] { read.Lines, read.Traces, read.FirstDate, read.LastDate });
            try
            {
                // Its own postings ten years on, one of them on an account the chart lacks.
                TestDb.Execute("UPDATE AccLexproStage SET Trace = CONCAT('CB', Trace), TxDate = DATE_ADD(TxDate, INTERVAL 10 YEAR)");
                // Trace CB4's positive lines move to an account that is then removed from the
                // chart.
                TestDb.Execute("UPDATE AccLexproStage SET AccountNumber = 'CBLX9', AccountName = 'CB Lexpro only' WHERE Trace = 'CB4' AND Amount > 0");
                TestDb.Execute("DELETE FROM AccAccounts WHERE AccountNumber = 'CBLX9'");
                var end = new DateTime(2036, 2, 28);
                // The shifted dates need two new years, and the missing account is the only check.
                var plan = AccLexproImport.Prepare(end, false);
                Assert.Equal("Lexpro account CBLX9 CB Lexpro only is not in the chart of accounts: add it under Chart of Accounts.", plan.Checks.Single().Message);
                Assert.Equal(new[] { 2035, 2036 }, plan.YearsToCreate.Select(y => y.Year));
                // Import refuses while the chart check stands.
                Assert.Throws<AccPostingException>(() => AccLexproImport.Import(end, User, true, null));

                TestDb.Execute("INSERT INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId) VALUES ('CBLX9', 'CB Lexpro only', 13, 5)");
                // The earlier end date imports 4 of the 8 postings.
                Assert.Equal(4, AccLexproImport.Import(new DateTime(2035, 3, 31), User, false, null).Sum(r => r.Batches));
                var april = AccMonthEnd.Periods().Single(p => p.StartDate <= new DateTime(2035, 4, 10) && p.EndDate >= new DateTime(2035, 4, 10));
                AccSetupDL.SetPeriodStatus(april.Id, AccPeriodStatus.Locked, User, "CB locked", true);
                // A locked period holding postings still to import is an error unless the second
                // argument is true; then it is only a warning, with 4 postings done and 4 to go.
                Assert.Equal("Error", AccLexproImport.Prepare(end, false).Checks.Single().Level);
                plan = AccLexproImport.Prepare(end, true);
                Assert.Equal(new object[] { "Warning", 4, 4 }, new object[] { plan.Checks.Single().Level, plan.TracesAlreadyImported, plan.TracesToImport });

                Assert.Equal(4, AccLexproImport.Import(end, User, true, null).Sum(r => r.Batches));
                // A second run finds nothing left and returns no period results, so nothing posts
                // twice.
                Assert.Empty(AccLexproImport.Import(end, User, true, null));
                // 8 Lexpro batches in all for these traces.
                Assert.Equal(8, Count("SELECT COUNT(*) FROM AccBatches WHERE SourceTable = 'Lexpro' AND SourceKey LIKE 'CB%'"));
            }
            finally
            {
                // Clears the stage in finally, so the shifted lines don't reach later tests.
                AccLexproImport.ClearStage();
            }
        }
    }
}
