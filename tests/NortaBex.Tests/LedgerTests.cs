/*
 * Integration tests for financial years and periods, manual journals and their drafts, batch trace
 * and reversal, month end, and the posting rules that guard the ledger. Form tests drive the
 * Windows Forms screens through the Ui helper, answering message boxes and input prompts with
 * Answer. Library tests call AccJournalPosting, AccSetupDL and AccMoney directly. A static
 * constructor seeds accounts and parties once, and each test signs in first and creates the years
 * it needs through Year, so tests can run in any order against one database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;
using Xunit;
using static NortaBex.Classes.Transactions;

namespace NortaBex.Tests
{
    /// <summary>Financial periods, the ledger, journals, trace and month end.</summary>
    public class LedgerTests
    {
        /// <summary>
        /// User name for sign-in, postings, period status changes and drafts.
        /// </summary>
        private const string User = "ledgeruser";

        // Accounts, parties and the debtors / creditors controls the journal lines need.
        static LedgerTests()
        {
            AccSetupDL.GetAccount("LG");   // creates the schema on a new database
            // LGOLD is inactive and LGHEAD is not postable, so the refusal test can hit both
            // rules. INSERT IGNORE keeps reruns harmless.
            TestDb.Execute("INSERT IGNORE INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId, Active, Postable, ControlType) VALUES " +
                "('LGBANK', 'LG bank', 2, 1, 1, 1, NULL), ('LGEXP', 'LG expense', 13, 5, 1, 1, NULL), ('LGINC', 'LG sales', 9, 4, 1, 1, NULL), " +
                "('LGDEBT', 'LG debtors', 2, 1, 1, 1, 'DEBTORS'), ('LGCRED', 'LG creditors', 5, 2, 1, 1, 'CREDITORS'), " +
                "('LGOLD', 'LG inactive', 13, 5, 0, 1, NULL), ('LGHEAD', 'LG heading', 13, 5, 1, 0, NULL)");
            TestDb.Execute("INSERT IGNORE INTO Customers (Number, Name) VALUES ('LGC1', 'LG customer one'), ('LGC2', 'LG customer two')");
            TestDb.Execute("INSERT IGNORE INTO Suppliers (Number, Name) VALUES ('LGS1', 'LG supplier one')");
        }

        private static void SignIn()
        {
            // ProcYEJournals is the year-end right the locked-period cases and the period forms
            // rely on.
            AccSession.SignIn(new AccUserRightsInfo { UserName = User, IsActive = true, ProcJournals = true, ProcYEJournals = true });
        }

        /// <summary>The year starting on the 1st of January of <paramref name="year"/>; created when missing.</summary>
        private static int Year(int year)
        {
            var start = new DateTime(year, 1, 1);
            // Returns the existing year's id, or creates the year and returns the new id. The
            // first test to ask therefore creates it.
            return AccSetupDL.ListYears().FirstOrDefault(y => y.StartDate == start)?.Id ?? AccSetupDL.CreateYear(start);
        }

        /// <summary>
        /// Single fails unless exactly one period of the year has that number.
        /// </summary>
        private static AccPeriodRow Period(int year, int no) => AccSetupDL.ListPeriods(Year(year)).Single(p => p.PeriodNo == no);

        /// <summary>
        /// A balanced two-line MANUAL batch, debit then credit, of the same amount. Tests alter one
        /// line to break a rule.
        /// </summary>
        private static AccBatchRequest Batch(DateTime date, decimal amount, string debit = "LGEXP", string credit = "LGBANK") =>
            new AccBatchRequest
            {
                BatchType = "MANUAL", TxDate = date, Reference = "LG", Description = "LG test",
                Lines = { new AccEntryLine { AccountNumber = debit, Debit = amount }, new AccEntryLine { AccountNumber = credit, Credit = amount } }
            };

        /// <summary>Types the text into an input box, or presses Yes on a message box.</summary>
        private static void Answer(Form form, string text)
        {
            if (form.Name == "XtraMessageBox")
            {
                // Hidden, so that Dialogs does not press the default button as well; a box
                // without Yes gets its default button.
                if (form.Controls.OfType<FlowLayoutPanel>().First().Controls.Cast<Control>().Any(b => b.Text == "Yes"))
                {
                    Ui.Press(form, "Yes");
                    form.Hide();
                }
                return;
            }
            // Any other form is taken as an input prompt: the text goes into its first TextEdit
            // and its accept button is clicked.
            Editor(form).Text = text;
            Ui.Click((Control)form.AcceptButton);
        }

        /// <summary>
        /// Depth-first search, checking direct children before descending. It returns null when the
        /// form holds no TextEdit.
        /// </summary>
        private static TextEdit Editor(Control c) =>
            c.Controls.OfType<TextEdit>().FirstOrDefault() ?? c.Controls.Cast<Control>().Select(Editor).FirstOrDefault(e => e != null);


        /// <summary>
        /// Invariant culture keeps decimals formatted as "115.00" whatever the machine's culture
        /// is.
        /// </summary>
        private static string Scalar(string sql, params object[] values) => Convert.ToString(TestDb.Scalar(sql, values), CultureInfo.InvariantCulture);

        [Fact]
        public void FinancialPeriodsCreatesAYearMakesItCurrentAndLocksAndReopensAPeriod()
        {
            SignIn();
            using (var form = new frmFinancialPeriods())
            {
                form.Show();
                // A year starting 2083-03-01 ends 2084-02-29, because 2084 is a leap year. Its
                // twelfth period therefore starts 2084-02-01.
                var messages = Ui.Dialogs(() => Ui.Click(form, "btnNewYear"), f => Answer(f, "2083-03-01"));
                Assert.Contains("Create financial year 2083/84 (2083-03-01 to 2084-02-29) with 12 open periods?", messages);
                var periods = (List<AccPeriodRow>)Ui.Get<GridControl>(form, "gcPeriods").DataSource;
                Assert.Equal(12, periods.Count);
                Assert.All(periods, p => Assert.Equal("Open", p.Status));
                Assert.Equal(new DateTime(2083, 3, 31), periods[0].EndDate);
                Assert.Equal(new DateTime(2084, 2, 1), periods[11].StartDate);

                // Making the year current writes its period-12 end and current period 1 into the
                // Parameters table.
                Ui.Dialogs(() => Ui.Click(form, "btnMakeCurrent"), f => Answer(f, null));
                Assert.Equal("2084-02-29", Scalar("SELECT Value FROM Parameters WHERE Name = 'Period12End'"));
                Assert.Equal("1", Scalar("SELECT Value FROM Parameters WHERE Name = 'CurrentPeriod'"));

                // Lock goes through the month-end confirmation; Open asks for its own reason.
                Ui.Get<GridView>(form, "gvPeriods").FocusedRowHandle = 1;
                Ui.Dialogs(() => Ui.Click(form, "btnLock"), f => Answer(f, "LG lock reason"));
                var period = ((List<AccPeriodRow>)Ui.Get<GridControl>(form, "gcPeriods").DataSource)[1];
                Assert.Equal("Locked", period.Status);
                Assert.Equal(User, period.StatusChangedBy);
                Ui.Dialogs(() => Ui.Click(form, "btnOpen"), f => Answer(f, "LG reopen reason"));
                Assert.Equal("Open", AccSetupDL.ListPeriods(period.FinYearId)[1].Status);
                // The newest log row for the period records the reopening and its reason.
                Assert.Equal("Open LG reopen reason", Scalar("SELECT CONCAT(Status, ' ', Reason) FROM AccPeriodLog WHERE PeriodId = @p0 ORDER BY Id DESC LIMIT 1", period.Id));

                // Periods that cannot be read when another year gets focus are shown, not thrown.
                Ui.Dialogs(() => Ui.Click(form, "btnNewYear"), f => Answer(f, "2084-03-01"));
                var years = Ui.Get<GridView>(form, "gvYears");
                // Assumes the new 2084 year gets focus and that 2083 sits on the row just above
                // it.
                int year2083 = years.FocusedRowHandle - 1;
                // Renaming the table makes reading periods fail when focus moves to 2083. The
                // finally block restores it so that later tests still find AccPeriods.
                TestDb.Execute("RENAME TABLE AccPeriods TO AccPeriodsOff");
                try { Assert.Contains("AccPeriods", Ui.Dialogs(() => years.FocusedRowHandle = year2083).Single()); }
                finally { TestDb.Execute("RENAME TABLE AccPeriodsOff TO AccPeriods"); }
            }
        }

        [Fact]
        public void JournalsPostAccountCustomerAndSupplierLinesAsOneBatchPerDate()
        {
            SignIn();
            Year(2072);
            // Removes any draft left by an earlier run, which would otherwise load into the form.
            AccQueries.DeleteDraft("JOURNAL", User);
            // Upsert so that config row 1 exists with the debtors and creditors controls that
            // customer and supplier lines post to.
            TestDb.Execute("INSERT INTO AccConfig (ID, DebtorsControl, CreditorsControl) VALUES (1, 'LGDEBT', 'LGCRED') " +
                "ON DUPLICATE KEY UPDATE DebtorsControl = 'LGDEBT', CreditorsControl = 'LGCRED'");
            using (var form = new frmJournals())
            {
                // Opening must raise no dialog, which also shows that no draft was restored.
                Assert.Empty(Ui.Dialogs(form.Show));
                var records = Ui.Get<List<JournalRecord>>(form, "Records");
                void Line(int day, string type, string number, decimal debit, decimal credit)
                {
                    // The form starts with one empty row. A new row is inserted only once the last
                    // row has a number, so the first call fills the empty row.
                    if (records.Last().Number != "") Ui.Click(form, "btnInsert");
                    var r = records.Last();
                    r.TransactionDate = new DateTime(2072, 1, day);
                    r.TransType = type; r.Number = number; r.Debit = debit; r.Credit = credit;
                }
                // Two lines on the 10th and two on the 11th, each pair balanced. This gives one
                // batch per date, hence "2 journal batch(es)".
                Line(10, "Customer", "LGC1", 115m, 0m);
                Line(10, "Account", "LGINC", 0m, 115m);
                Line(11, "Account", "LGEXP", 40m, 0m);
                Line(11, "Supplier", "LGS1", 0m, 40m);

                var messages = Ui.Dialogs(() => Ui.Click(form, "btnPost"), f => Answer(f, null));
                Assert.StartsWith("Post 2 journal batch(es)?", messages[0]);
                Assert.Matches(@"^Posted as batch \d+, \d+\. 2 customer/supplier row\(s\) were written", messages[1]);
                // The customer's Journal row is linked to its batch, and both party balances are
                // updated.
                Assert.Equal("115.00", Scalar("SELECT SUM(Amount) FROM Journal WHERE CustomerNumber = 'LGC1' AND BatchId IS NOT NULL"));
                Assert.Equal("115.00", Scalar("SELECT Balance FROM Customers WHERE Number = 'LGC1'"));
                Assert.Equal("40.00", Scalar("SELECT Balance FROM Suppliers WHERE Number = 'LGS1'"));
                // The customer line posts to the debtors control, tagged C LGC1 and dated on its
                // own transaction date.
                Assert.Equal("LGDEBT C LGC1 2072-01-10", Scalar("SELECT CONCAT(l.AccountNumber, ' ', l.EntityType, ' ', l.EntityCode, ' ', b.TxDate) " +
                    "FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId WHERE l.EntityCode = 'LGC1'"));
            }
        }

        [Fact]
        public void AJournalDraftComesBackAfterClosingAndReopeningAndIsKeptPerUser()
        {
            SignIn();
            AccQueries.DeleteDraft("JOURNAL", User);
            // Another user's draft is saved first, to show that drafts are kept per user.
            AccQueries.SaveDraft(new AccDraftInfo { DraftType = "JOURNAL", CreatedBy = "ledgerother", Lines = { new AccDraftLineInfo { AccountNumber = "LGBANK", Debit = 1m } } });
            using (var form = new frmJournals())
            {
                form.Show();
                var record = Ui.Get<List<JournalRecord>>(form, "Records").Single();
                // 12.345 has three decimals and must come back unchanged from the draft.
                record.Number = "LGEXP"; record.Debit = 12.345m; record.Description = "LG draft";
                var messages = Ui.Dialogs(() => Ui.Click(form, "btnClose"), f => Answer(f, null));
                Assert.Equal(new[] { "The journal is not posted. Keep it as a draft for later?" }, messages);
            }
            using (var form = new frmJournals())
            {
                var messages = Ui.Dialogs(form.Show, f => Answer(f, null));
                Assert.StartsWith("You have an unposted journal saved on", messages.Single());
                var record = Ui.Get<List<JournalRecord>>(form, "Records").Single();
                Assert.Equal(new object[] { "Account", "LGEXP", 12.345m, "LG draft" }, new object[] { record.TransType, record.Number, record.Debit, record.Description });
            }
            // Only this user's draft was loaded. The other user's draft survives, and deleting
            // ours leaves theirs.
            Assert.Equal("LGBANK", AccQueries.GetDraft("JOURNAL", "ledgerother").Lines.Single().AccountNumber);
            AccQueries.DeleteDraft("JOURNAL", User);
            Assert.Null(AccQueries.GetDraft("JOURNAL", User));
            Assert.NotNull(AccQueries.GetDraft("JOURNAL", "ledgerother"));
        }

        [Fact]
        public void TraceShowsABatchAndReversesItOnItsOwnDateOnce()
        {
            SignIn();
            Year(2072);
            var batch = Batch(new DateTime(2072, 2, 5), 80m, "LGDEBT", "LGINC");
            // Tags the debtors line with customer LGC2, so the batch moves that customer's
            // balance.
            batch.Lines[0].For("C", "LGC2");
            int id = AccJournalPosting.Post(new List<AccBatchRequest> { batch }, User, false).BatchIds.Single();
            // Balances are refreshed explicitly for that customer, giving 80.00.
            AccJournalPosting.RefreshMelvinixBalances(new[] { new AccSubLedgerRow { EntityType = "C", EntityCode = "LGC2" } });
            Assert.Equal("80.00", Scalar("SELECT Balance FROM Customers WHERE Number = 'LGC2'"));

            using (var form = new frmTrace())
            {
                form.Transaction.TraceNumber = id.ToString();
                form.Show();
                var lines = (List<GLAccounts.GLTransactionsEx>)Ui.Get<BindingSource>(form, "bsGLTransactionsEx").DataSource;
                // The income line has no party, so its type and reference print as empty, leaving
                // three spaces.
                Assert.Equal(new[] { "LGDEBT Customer LGC2 80", "LGINC   0" },
                    lines.Select(l => $"{l.AccountNumber} {l.EntityType} {l.EntityReference} {l.DebitAmount:0}"));

                var prompts = new List<string>();
                // The first prompt is answered with its own prefilled text, which is the batch
                // date, so the reversal keeps that date. Later prompts get the reason.
                var messages = Ui.Dialogs(() => Ui.Click(form, "btnReverse"), f =>
                {
                    if (f.Name != "XtraMessageBox") prompts.Add(Editor(f).Text);
                    Answer(f, prompts.Count == 1 ? prompts[0] : "LG wrong customer");
                });
                Assert.Equal("2072-02-05", prompts[0]);
                // The reversing batch's id is read from the original batch's first line.
                int reversal = AccQueries.ListBatchLines(id).First().ReversedByBatchId.Value;
                Assert.Equal($"Batch {id} was reversed by batch {reversal}.", messages.Single());
                Assert.EndsWith($"(reversed by batch {reversal})", form.Text);
                Assert.False(Ui.Get<SimpleButton>(form, "btnReverse").Enabled);
            }
            // The reversal also brings the customer's balance back to zero.
            Assert.Equal("0.00", Scalar("SELECT Balance FROM Customers WHERE Number = 'LGC2'"));
            // A second reversal, even on another date, is refused.
            Assert.Contains("already reversed", Assert.Throws<AccPostingException>(() => AccEngine.Reverse(id, new DateTime(2072, 2, 6), User, "again", true)).Message);
        }

        [Fact]
        public void MonthEndListsOpenItemsAndLocksThePeriodWithTheReasonInTheLog()
        {
            SignIn();
            var period = Period(2074, 2);
            // A batch with a single 10.00 debit and no credit is inserted directly, because
            // posting would refuse it as unbalanced.
            TestDb.Execute("INSERT INTO AccBatches (BatchType, TxDate, UserName, CreatedOn) VALUES ('MANUAL', '2074-02-10', 'lg', NOW())");
            int batch = Convert.ToInt32(TestDb.Scalar("SELECT MAX(Id) FROM AccBatches WHERE TxDate = '2074-02-10'"));
            TestDb.Execute("INSERT INTO AccBatchLines (BatchId, LineNumber, AccountNumber, Debit) VALUES (@p0, 1, 'LGEXP', 10)", batch);
            try
            {
                using (var form = new frmMonthEnd { PeriodId = period.Id })
                {
                    form.Show();
                    // Items load in the background, so the test waits until the list is set.
                    Ui.WaitFor(() => Ui.Get<List<AccMonthEndItem>>(form, "items") != null);
                    var items = Ui.Get<List<AccMonthEndItem>>(form, "items");
                    Assert.Contains(items, i => i.Area == "GL batches that do not balance" && i.Document == "Batch " + batch && i.Amount == 10m);
                    // Period 1 of 2074 is still open, so month end of period 2 flags it by its end
                    // date.
                    Assert.Contains(items, i => i.Area == "Earlier periods still open" && i.Date == new DateTime(2074, 1, 31));

                    var messages = Ui.Dialogs(() => Ui.Click(form, "btnLock"), f => Answer(f, "LG month end reason"));
                    Assert.Equal("Period 2 (2074-02-01 to 2074-02-28) is now locked.", messages.Last());
                    Ui.WaitFor(() => Ui.Get<List<AccMonthEndItem>>(form, "items") != null);
                }
                Assert.Equal("Locked", Period(2074, 2).Status);
                // The lock reason is stored with the open items appended, so the log names the
                // unbalanced batch.
                string log = Scalar("SELECT Reason FROM AccPeriodLog WHERE PeriodId = @p0", period.Id);
                Assert.StartsWith("LG month end reason", log);
                Assert.Contains("Batch " + batch, log);
            }
            finally
            {
                // Deleting the batch keeps other month-end checks from seeing it.
                TestDb.Execute("DELETE FROM AccBatchLines WHERE BatchId = @p0", batch);
                TestDb.Execute("DELETE FROM AccBatches WHERE Id = @p0", batch);
            }
        }

        [Fact]
        public void TheMainWindowRemindsOfAnEndedPeriodThatIsStillOpen()
        {
            SignIn();
            // Every period of 1990 is open and long ended, so the reminder names period 1.
            int year = Year(1990);
            try
            {
                using (var main = new frmMainAccountingN())
                {
                    // RemindMonthEnd is private, so the test calls it through reflection.
                    var remind = typeof(frmMainAccountingN).GetMethod("RemindMonthEnd", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Answers No and hides the box.
                    var messages = Ui.Dialogs(() => remind.Invoke(main, null), f => { Ui.Press(f, "No"); f.Hide(); });
                    Assert.StartsWith("Period 1 (1990-01-01 to 1990-01-31) has ended and is still open.", messages.Single());
                }
            }
            finally
            {
                // Other tests' main windows must not be reminded.
                TestDb.Execute("UPDATE AccPeriods SET Status = 'Closed' WHERE FinYearId = @p0", year);
            }
        }

        /// <summary>
        /// Period 1 is open and accepts postings. Period 2 is locked and accepts them only with
        /// canPostLocked. Period 3 is closed and refuses them either way.
        /// </summary>
        [Theory]
        [InlineData(1, false, null)]
        [InlineData(2, false, "is locked")]
        [InlineData(2, true, null)]
        [InlineData(3, false, "is closed")]
        [InlineData(3, true, "is closed")]
        public void APeriodTakesPostingsByItsStatusAndTheYearEndRight(int periodNo, bool canPostLocked, string refusal)
        {
            SignIn();
            // 2073: period 1 open, 2 locked, 3 closed.
            foreach (var p in new[] { Tuple.Create(2, AccPeriodStatus.Locked), Tuple.Create(3, AccPeriodStatus.Closed) })
                if (Period(2073, p.Item1).Status != p.Item2.ToString())
                    AccSetupDL.SetPeriodStatus(Period(2073, p.Item1).Id, p.Item2, User, "LG", true);

            // The batch is dated on the 15th of the period's month.
            var batches = new List<AccBatchRequest> { Batch(new DateTime(2073, periodNo, 15), 5m) };
            if (refusal == null)
                Assert.Single(AccJournalPosting.Post(batches, User, canPostLocked).BatchIds);
            else
                Assert.Contains(refusal, Assert.Throws<AccPostingException>(() => AccJournalPosting.Post(batches, User, canPostLocked)).Message);
        }

        [Fact]
        public void PostingRefusesWhatTheRulesDoNotAllowAndPostsNothingOfIt()
        {
            SignIn();
            Year(2072);
            var day = new DateTime(2072, 3, 3);
            var unbalanced = Batch(day, 10m);
            // The credit of 9 against a debit of 10 gives the unbalanced message.
            unbalanced.Lines[1].Credit = 9m;
            var cases = new Dictionary<AccBatchRequest, string>
            {
                { unbalanced, "does not balance: debits 10.00, credits 9.00" },
                { Batch(new DateTime(2199, 1, 1), 10m), "No financial period covers 2199-01-01" },
                { Batch(day, 10m, "LGOLD"), "Account LGOLD is not active." },
                { Batch(day, 10m, "LGHEAD"), "Account LGHEAD is a heading" },
                { Batch(day, 10m, "LGNONE"), "Account LGNONE is not in the chart" },
                { Batch(day, 10.001m), "more than 2 decimals" },
                { new AccBatchRequest { TxDate = day }, "has no lines" }
            };
            // The batch count is taken before the cases and compared after, to show that nothing
            // was posted.
            string count = Scalar("SELECT COUNT(*) FROM AccBatches");
            foreach (var c in cases)
            {
                // The good batch before the bad one is not posted either.
                var batches = new List<AccBatchRequest> { Batch(day, 1m), c.Key };
                Assert.Contains(c.Value, Assert.Throws<AccPostingException>(() => AccJournalPosting.Post(batches, User, true)).Message);
            }
            var party = Batch(day, 10m, "LGDEBT");
            party.Lines[0].For("C", "LGNOBODY");
            Assert.Contains("Customer 'LGNOBODY' does not exist", Assert.Throws<AccPostingException>(() => AccJournalPosting.Post(new List<AccBatchRequest> { party }, User, true)).Message);
            Assert.Equal(count, Scalar("SELECT COUNT(*) FROM AccBatches"));

            // Periods: no change without the year-end right, no year over another.
            Assert.Throws<AccSetupException>(() => AccSetupDL.SetPeriodStatus(Period(2072, 1).Id, AccPeriodStatus.Locked, User, "LG", false));
            // A year starting 2072-06-01 would overlap the existing 2072 year, so it is refused.
            Assert.Contains("overlaps financial year 2072", Assert.Throws<AccSetupException>(() => AccSetupDL.CreateYear(new DateTime(2072, 6, 1))).Message);
        }

        [Theory]
        [InlineData("0.005", "0", "0.01", "0.00")]
        [InlineData("-0.005", "0", "-0.01", "0.00")]
        [InlineData("115", "15", "100.00", "15.00")]
        [InlineData("10.01", "15", "8.70", "1.31")]
        public void MoneyRoundsHalfAwayFromZeroAndSplitsVatSoThePartsAddUp(string incl, string rate, string excl, string vat)
        {
            decimal Dec(string text) => decimal.Parse(text, CultureInfo.InvariantCulture);
            AccMoney.SplitInclusive(Dec(incl), Dec(rate), out decimal e, out decimal v);
            Assert.Equal(Dec(excl), e);
            Assert.Equal(Dec(vat), v);
            // The two parts must add up to the rounded inclusive amount, so no cent is lost or
            // gained.
            Assert.Equal(AccMoney.Round(Dec(incl)), e + v);
        }
    }
}
