/*
 * Integration tests for turning retail documents (invoices, credit notes, GRVs, receipts, supplier
 * payments, customer and supplier journals, expired gift cards) into ledger batches. They drive
 * the posting rules directly, through the Documents, GL Processing and gift-card import forms, and
 * through the posting runner. A static constructor seeds a shared database once, and it guards
 * each seed so that reruns do not duplicate rows. Every test then calls Configure before inserting
 * its own source rows. Assertions compare posted batch lines in the form "account debit credit
 * [party]", as formatted by TestDb.Lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// <summary>Posting Melvinix documents: the rules, GL Processing, Melvinix Documents and expired gift cards.</summary>
    public class DocumentTests
    {
        /// <summary>
        /// User name passed to every posting call and signed in by Configure.
        /// </summary>
        private const string User = "docuser";
        /// <summary>
        /// Posting cutover: documents dated before 2091-01-01 are refused, and Configure writes
        /// this value into AccConfig.
        /// </summary>
        private static readonly DateTime Cutover = new DateTime(2091, 1, 1);

        // Accounts, parties, groups, dated VAT, a book, templates and the years 2091 (open) and 2092 (December closed).
        static DocumentTests()
        {
            // Looking up an account first makes sure the schema exists before the raw SQL inserts
            // below run against it.
            AccSetupDL.GetAccount("DC");   // creates the schema on a new database
            // INSERT IGNORE lets the constructor run again on a database that already holds these
            // accounts. DCBANK and DCTILL carry the BANK flag, and the control accounts name their
            // ControlType.
            TestDb.Execute("INSERT IGNORE INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId, Flags, ControlType) VALUES " +
                "('DCDEBT', 'DC debtors', 2, 1, '', 'DEBTORS'), ('DCCRED', 'DC creditors', 5, 2, '', 'CREDITORS'), ('DCVAT', 'DC VAT', 5, 2, '', 'VAT'), " +
                "('DCINV', 'DC inventory', 2, 1, '', 'INVENTORY'), ('DCSAL', 'DC sales', 9, 4, '', NULL), ('DCCOS', 'DC cost of sales', 12, 5, '', NULL), " +
                "('DCGSAL', 'DC group sales', 9, 4, '', NULL), ('DCGCOS', 'DC group cost', 12, 5, '', NULL), ('DCGINV', 'DC group stock', 2, 1, '', NULL), " +
                "('DCTRN', 'DC transport', 12, 5, '', NULL), ('DCDIS', 'DC discount', 10, 4, '', NULL), ('DCBANK', 'DC bank', 2, 1, 'BANK', NULL), " +
                "('DCTILL', 'DC till', 2, 1, 'BANK', NULL), ('DCJNL', 'DC journals', 13, 5, '', NULL), ('DCGCL', 'DC gift cards', 5, 2, '', NULL), " +
                "('DCGCX', 'DC expired gift cards', 10, 4, '', NULL)");
            TestDb.Execute("INSERT IGNORE INTO Customers (Number, Name) VALUES ('DCC1', 'DC customer')");
            TestDb.Execute("INSERT IGNORE INTO Suppliers (Number, Name) VALUES ('DCS1', 'DC supplier')");
            TestDb.Execute("INSERT IGNORE INTO InventoryGroups (Code, Name) VALUES ('DCG1', 'DC own accounts'), ('DCG2', 'DC default accounts')");
            // Only DCG1 gets its own sales, cost and stock accounts. DCG2 has none, so its lines
            // fall back to DefaultSales, DefaultCOS and InventoryControl, as the invoice case's
            // expected lines show.
            AccSetupDL.SaveInventoryGroupAccount(new AccInventoryGroupAccountRow { GroupCode = "DCG1", SalesAccount = "DCGSAL", CostOfSalesAccount = "DCGCOS", InventoryAccount = "DCGINV" });
            // The two rates cover adjacent ranges: 15% up to 2091-06-30 and 10% from 2091-07-01. A
            // document's date picks the rate: the March invoice takes 15%, and the August credit
            // note takes 10%.
            if (!AccSetupDL.ListTaxTypes().Any(t => t.Name == "DC 15"))
            {
                AccSetupDL.SaveTaxType(new AccTaxTypeRow { Name = "DC 15", Rate = 15, InputAccount = "DCVAT", OutputAccount = "DCVAT", VatReportClass = "STANDARD",
                    EffectiveFrom = new DateTime(2091, 1, 1), EffectiveTo = new DateTime(2091, 6, 30) });
                AccSetupDL.SaveTaxType(new AccTaxTypeRow { Name = "DC 10", Rate = 10, InputAccount = "DCVAT", OutputAccount = "DCVAT", VatReportClass = "STANDARD",
                    EffectiveFrom = new DateTime(2091, 7, 1), EffectiveTo = new DateTime(2092, 12, 31) });
            }
            if (!AccBank.ListBankAccounts(true).Any(b => b.Name == "DC Bank"))
                AccBank.SaveBankAccount(new AccBankAccountRow { Name = "DC Bank", Category = "BANK", AccountNumber = "DCBANK", Active = true });
            if (!AccSetupDL.ListJournalTemplates().Any(t => t.Description == "DC Fee"))
            {
                AccSetupDL.SaveJournalTemplate(new AccJournalTemplateRow { JournalType = "CLNT", Description = "DC Fee", Account = "DCJNL", IncludesVat = true });
                AccSetupDL.SaveJournalTemplate(new AccJournalTemplateRow { JournalType = "SPLR", Description = "DC Rebate", Account = "DCJNL" });
            }
            // Both years must exist so that every document date used here falls in a period, and
            // so that December 2092 can be closed.
            foreach (int year in new[] { 2091, 2092 })
                if (!AccSetupDL.ListYears().Any(y => y.StartDate == new DateTime(year, 1, 1)))
                    AccSetupDL.CreateYear(new DateTime(year, 1, 1));
            // Closing period 12 of 2092 lets DocumentsThatCannotPostSayWhy check the closed-period
            // refusal. The status check skips the call on reruns.
            var december = AccMonthEnd.Periods().Single(p => p.StartDate == new DateTime(2092, 12, 1));
            if (december.Status != "Closed")
                AccSetupDL.SetPeriodStatus(december.Id, AccPeriodStatus.Closed, User, "DC closed", true);
        }

        /// <summary>The shared settings this class posts with, and a user who may process documents.</summary>
        private static void Configure(string transportIn = "DCTRN")
        {
            AccSetupDL.SaveConfig(new AccConfigInfo
            {
                VatPeriodMonths = 2, DebtorsControl = "DCDEBT", CreditorsControl = "DCCRED", VatControl = "DCVAT", InventoryControl = "DCINV",
                DefaultSales = "DCSAL", DefaultCOS = "DCCOS", TransportIn = transportIn, GrvDiscount = "DCDIS", GiftCardLiability = "DCGCL", GiftCardExpired = "DCGCX"
            });
            // The cutover is written with raw SQL on config row 1, after SaveConfig.
            TestDb.Execute("UPDATE AccConfig SET CutoverDate = @p0 WHERE ID = 1", Cutover);
            AccSetupDL.SaveTenderAccount("Cash", "", "DCBANK");
            AccSetupDL.SaveTenderAccount("Card", "DCB1", "DCTILL");
            // AllowProcessing and ProcJournals are the rights the posting calls and forms here
            // need.
            AccSession.SignIn(new AccUserRightsInfo { UserName = User, IsActive = true, AllowProcessing = true, ProcJournals = true });
        }

        /// <summary>
        /// Single throws if no rule, or more than one rule, carries the name, so a renamed rule
        /// fails loudly.
        /// </summary>
        private static IAccPostingRule Rule(string name) => AccPostingRunner.Rules.Single(r => r.Name == name);


        private static string Scalar(string sql) => Convert.ToString(TestDb.Scalar(sql));


        /// <summary>
        /// Presses Yes only when the box's first button panel has a Yes button. Boxes without one,
        /// such as the final "1 posted." notice, are left untouched.
        /// </summary>
        private static void Yes(Form box)
        {
            if (box.Controls.OfType<FlowLayoutPanel>().First().Controls.Cast<Control>().Any(b => b.Text == "Yes")) Ui.Press(box, "Yes");
        }

        [Fact]
        public void DocumentsListsStatusesAndPostsTheSelectedReadyOnes()
        {
            Configure();
            // DCI-D2 names customer DCX9, which was never inserted, so it lists as "Cannot post".
            TestDb.Execute("INSERT INTO Invoices VALUES ('DCI-D1', 'DCC1', 'DCB1', '2091-05-03'), ('DCI-D2', 'DCX9', '', '2091-05-04')");
            // DCI-D1's 23.00 inclusive line, dated in May 2091 at 15%, splits into 20.00 sales and
            // 3.00 VAT, with 23.00 to debtors.
            TestDb.Execute("INSERT INTO InvoiceLines VALUES ('DCI-D1', 1, 'DCG2', 23.00, 10.00), ('DCI-D2', 1, 'DCG2', 46.00, 0)");
            using (var form = new frmDocuments())
            {
                form.Show();
                Ui.Get<DateEdit>(form, "deFrom").DateTime = new DateTime(2091, 5, 1);
                Ui.Get<DateEdit>(form, "deTo").DateTime = new DateTime(2091, 5, 31);
                // The grid source can be null before the first load, so an empty list stands in
                // and the waits below can poll safely.
                Func<List<AccDocumentStatus>> rows = () => Ui.Get<GridControl>(form, "gcDocuments").DataSource as List<AccDocumentStatus> ?? new List<AccDocumentStatus>();
                Ui.Click(form, "btnShow");
                Ui.WaitFor(() => rows().Count == 2);
                Assert.Equal(new[] { "Ready to post", "Cannot post" }, rows().Select(r => r.Status));
                Assert.Contains("DCX9", rows()[1].Message);
                Assert.Contains("1 ready, 1 cannot be posted", Ui.Get<LabelControl>(form, "lblSummary").Text);

                var view = Ui.Get<GridView>(form, "gvDocuments");
                // Both rows are selected, but the confirmation counts one document: only the ready
                // row is posted, and the other keeps its status.
                view.SelectRow(0);
                view.SelectRow(1);
                var messages = Ui.Dialogs(() =>
                {
                    Ui.Click(form, "btnPost");
                    // Waits for the background worker to finish as well as for the status, so the
                    // dialog list is complete before it is compared.
                    Ui.WaitFor(() => rows().FirstOrDefault()?.Status == "Posted" && !Ui.Get<BackgroundWorker>(form, "worker").IsBusy);
                }, Yes);
                Assert.Equal(new[] { "Post 1 document(s) to the ledger?", "1 posted." }, messages);
                Assert.Equal("Cannot post", rows()[1].Status);
                // Filtering on EntityType keeps only the party line. This is the debtors debit
                // carrying customer DCC1.
                Assert.Equal("DCDEBT 23.00 0.00 C:DCC1", TestDb.Lines("b.Id = @p0 AND l.EntityType IS NOT NULL", rows()[0].BatchId));
            }
        }

        [Fact]
        public void GLProcessingPostsTheRestAndListsThoseThatCannotPostWithWhy()
        {
            Configure();
            // A card receipt at branch DCB1 posts to the till account, DCTILL, through the tender
            // mapping.
            TestDb.Execute("INSERT INTO Receipts VALUES ('DCR-G1', 'DCC1', 'DCB1', '2091-06-02', 'Card', 80.00)");
            // The payment names a bank book that does not exist, so the run records an error for
            // it instead of posting.
            TestDb.Execute("INSERT INTO SupplierPayments VALUES ('DCP-G1', 'DCS1', '2091-06-03', 'DC No Such Bank', 50.00)");
            using (var form = new frmGLProcessing())
            {
                form.Show();
                // A run that hits an error still shows no dialog. The failure goes to the error
                // grid only.
                Assert.Empty(Ui.Dialogs(() =>
                {
                    Ui.Click(form, "btnRun");
                    Ui.WaitFor(() => Ui.Get<SimpleButton>(form, "btnRun").Enabled);
                }));
                Assert.Contains("Last run:", Ui.Get<LabelControl>(form, "lblStatus").Text);
                Assert.Equal("DCDEBT 0.00 80.00 C:DCC1, DCTILL 80.00 0.00", TestDb.Lines("b.SourceTable = 'Receipts' AND b.SourceKey = 'DCR-G1'"));
                var error = Assert.Single((List<AccPostingErrorRow>)Ui.Get<GridControl>(form, "gcErrors").DataSource, e => e.DocKey == "DCP-G1");
                Assert.Equal("Supplier payments", error.DocType);
                Assert.Equal("There is no bank or cash book named 'DC No Such Bank' (Bank and Cash Books).", error.Message);
            }
        }

        [Fact]
        public void ImportExpiredGiftCardsPostsEachCardOnce()
        {
            Configure();
            // Cutoff is 2091-03-31. DCGC1 and DCGC2 expire on or before it. DCGC3 expires after
            // it. DCGC4 has a zero balance. Only the first two are expected.
            TestDb.Execute("INSERT INTO GiftCards VALUES ('DCGC1', 50.00, '2091-03-01'), ('DCGC2', 25.00, '2091-03-31'), ('DCGC3', 40.00, '2091-04-01'), ('DCGC4', 0, '2091-02-01')");
            using (var form = new frmGiftCardExpiryImport())
            {
                form.Show();
                Ui.Get<DateEdit>(form, "deExpiredBy").DateTime = new DateTime(2091, 3, 31);
                Ui.Click(form, "btnShow");
                Func<List<AccGiftCardRow>> cards = () => (List<AccGiftCardRow>)Ui.Get<GridControl>(form, "gcCards").DataSource;
                Assert.Equal(new[] { "DCGC1", "DCGC2" }, cards().Select(c => c.CardNumber));

                var messages = Ui.Dialogs(() => Ui.Click(form, "btnImport"), Yes);
                Assert.StartsWith("Post 2 expired gift card(s)", messages[0]);
                // The batch id is read back from the "Posted as batch N." message.
                int batch = int.Parse(messages[1].Replace("Posted as batch ", "").TrimEnd('.'));
                // Each card's balance is debited off the liability account, and their sum, 50 + 25
                // = 75, is credited to expired gift cards.
                Assert.Equal("DCGCL 25.00 0.00, DCGCL 50.00 0.00, DCGCX 0.00 75.00", TestDb.Lines("b.Id = @p0", batch));
                // Posted cards drop out of the list, so a second import finds nothing.
                Assert.Empty(cards());
                Assert.Equal(new[] { "There are no expired gift cards to post for this date." }, Ui.Dialogs(() => Ui.Click(form, "btnImport")));
                // Posting the same date again through the library throws, so no card is posted
                // twice.
                Assert.Throws<AccPostingException>(() => AccGiftCards.PostExpired(new DateTime(2091, 3, 31), User, false));
            }
        }

        [Theory]
        [InlineData("Invoices", "Invoices", "INSERT INTO Invoices VALUES ('DCI-1', 'DCC1', 'DCB1', '2091-03-05'); " +
            "INSERT INTO InvoiceLines VALUES ('DCI-1', 1, 'DCG1', 115.00, 60.00), ('DCI-1', 2, 'DCG2', 57.50, 30.00); SELECT 'DCI-1'",
            "DCCOS 30.00 0.00, DCDEBT 172.50 0.00 C:DCC1, DCGCOS 60.00 0.00, DCGINV 0.00 60.00, DCGSAL 0.00 100.00, DCINV 0.00 30.00, DCSAL 0.00 50.00, DCVAT 0.00 22.50")]
        [InlineData("Credit notes", "CreditNotes", "INSERT INTO CreditNotes VALUES ('DCN-1', 'DCC1', '', '2091-08-05'); " +
            "INSERT INTO CreditNoteLines VALUES ('DCN-1', 1, 'DCG2', 110.00, 40.00); SELECT 'DCN-1'",
            "DCCOS 0.00 40.00, DCDEBT 0.00 110.00 C:DCC1, DCINV 40.00 0.00, DCSAL 100.00 0.00, DCVAT 10.00 0.00")]
        [InlineData("GRVs", "GRVs", "INSERT INTO GRVs VALUES ('DCG-1', 'DCS1', '2091-03-06'); " +
            "INSERT INTO GRVLines VALUES ('DCG-1', 1, '', 'DCG1', 230.00), ('DCG-1', 2, 'TRANSPORT', '', 23.00), ('DCG-1', 3, 'DISCOUNT', '', 11.50); SELECT 'DCG-1'",
            "DCCRED 0.00 241.50 S:DCS1, DCDIS 0.00 10.00, DCGINV 200.00 0.00, DCTRN 20.00 0.00, DCVAT 31.50 0.00")]
        [InlineData("Receipts", "Receipts", "INSERT INTO Receipts VALUES ('DCR-1', 'DCC1', 'DCB1', '2091-03-07', 'Card', 100.00); SELECT 'DCR-1'",
            "DCDEBT 0.00 100.00 C:DCC1, DCTILL 100.00 0.00")]
        [InlineData("Receipts", "Receipts", "INSERT INTO Receipts VALUES ('DCR-2', 'DCC1', 'DCB9', '2091-03-07', 'cash', 40.00); SELECT 'DCR-2'",
            "DCBANK 40.00 0.00, DCDEBT 0.00 40.00 C:DCC1")]
        [InlineData("Supplier payments", "SupplierPayments", "INSERT INTO SupplierPayments VALUES ('DCP-1', 'DCS1', '2091-03-08', 'DC Bank', 500.00); SELECT 'DCP-1'",
            "DCBANK 0.00 500.00, DCCRED 500.00 0.00 S:DCS1")]
        [InlineData("Customer journals", "Journal", "INSERT INTO Journal (CustomerNumber, TransDate, Description, Reference, Amount) " +
            "VALUES ('DCC1', '2091-03-09', 'DC Fee', 'DCJ1', 23.00); SELECT LAST_INSERT_ID()",
            "DCDEBT 23.00 0.00 C:DCC1, DCJNL 0.00 20.00, DCVAT 0.00 3.00")]
        [InlineData("Supplier journals", "SupplierJournal", "INSERT INTO SupplierJournal (SupplierNumber, TransDate, Description, Reference, Amount) " +
            "VALUES ('DCS1', '2091-03-09', 'DC Rebate', 'DCJ2', -40.00); SELECT LAST_INSERT_ID()",
            "DCCRED 40.00 0.00 S:DCS1, DCJNL 0.00 40.00")]
        public void EachRulePostsOneDocumentAsOneBalancedBatchLinkedToIt(string rule, string table, string document, string lines)
        {
            Configure();
            // The setup SQL ends with a SELECT of the document key, or of LAST_INSERT_ID() for
            // journal rows, so one call both inserts and returns the key.
            string key = Scalar(document);
            AccDocuments.PostOne(Rule(rule), key, Cutover, User, false);
            Assert.Equal(lines, TestDb.Lines("b.SourceTable = @p0 AND b.SourceKey = @p1", table, key));
            // The retail system keeps the party's own journal row; posting adds none.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM AccBatches b JOIN (SELECT BatchId FROM Journal UNION ALL SELECT BatchId FROM SupplierJournal) j " +
                "ON j.BatchId = b.Id WHERE b.SourceTable = @p0 AND b.SourceKey = @p1", table, key));
            // A VAT line's base is what its VAT is taken at: a GRV's discount reduces it.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId JOIN AccTaxTypes t ON t.id = l.TaxTypeId " +
                "WHERE b.SourceTable = @p0 AND b.SourceKey = @p1 AND ROUND(l.VatBase * t.amount / 100, 2) <> l.Debit + l.Credit", table, key));
        }

        [Fact]
        public void DocumentsThatCannotPostSayWhy()
        {
            // Transport is left unset so that the GRV's transport line has no account.
            Configure(transportIn: "");
            TestDb.Execute("INSERT INTO Invoices VALUES ('DCI-R1', 'DCC1', '', '2090-12-31'), ('DCI-R2', 'DCC1', '', '2092-12-15')");
            TestDb.Execute("INSERT INTO InvoiceLines VALUES ('DCI-R1', 1, '', 11.50, 0), ('DCI-R2', 1, '', 11.00, 0)");
            // The GRV has only a transport line, so the missing Transport account is its only
            // refusal.
            TestDb.Execute("INSERT INTO GRVs VALUES ('DCG-R1', 'DCS1', '2091-09-01'); INSERT INTO GRVLines VALUES ('DCG-R1', 1, 'TRANSPORT', '', 11.00)");
            // No CLNT template is described as 'DC No Template', so this journal cannot be posted.
            string journal = Scalar("INSERT INTO Journal (CustomerNumber, TransDate, Description, Amount) VALUES ('DCC1', '2091-09-02', 'DC No Template', 5.00); SELECT LAST_INSERT_ID()");

            string Refused(string rule, string key) => Assert.Throws<AccPostingException>(() => AccDocuments.PostOne(Rule(rule), key, Cutover, User, false)).Message;
            // Dated 2090-12-31, one day before the cutover.
            Assert.Contains("before the cutover date 2091-01-01", Refused("Invoices", "DCI-R1"));
            // December 2092 was closed by the static constructor.
            Assert.Contains("Period 12 of 2092 is closed", Refused("Invoices", "DCI-R2"));
            Assert.Equal("No account is set for Transport on purchases (Options, Default accounts).", Refused("GRVs", "DCG-R1"));
            Assert.Equal("There is no CLNT journal template for 'DC No Template' (Journal Templates).", Refused("Customer journals", journal));
            // Listing just that one day reports the pre-cutover invoice with its own status rather
            // than as an error.
            Assert.Equal("Before cutover", AccDocuments.List(Rule("Invoices"), new DateTime(2090, 12, 31), new DateTime(2090, 12, 31), true)
                .Single(d => d.DocKey == "DCI-R1").Status);
        }

        [Fact]
        public void RunPostsEachDocumentOnceAndResolvesAnErrorWhenItPostsLater()
        {
            Configure();
            // No SPLR template exists yet for 'DC Later', so the first run fails this row, and the
            // template added below lets a later run post it.
            string row = Scalar("INSERT INTO SupplierJournal (SupplierNumber, TransDate, Description, Reference, Amount) " +
                "VALUES ('DCS1', '2091-10-05', 'DC Later', 'DCJ-L', 12.00); SELECT LAST_INSERT_ID()");
            TestDb.Execute("INSERT INTO Receipts VALUES ('DCR-L1', 'DCC1', 'DCB1', '2091-10-06', 'Card', 30.00)");

            // Month End of a later period lists them too.
            Assert.Contains(AccMonthEnd.OpenItems(new DateTime(2091, 11, 1), new DateTime(2091, 11, 30), null),
                i => i.Area == "Documents GL Processing has not posted yet" && i.Document == "Receipt DCR-L1" && i.Party == "DCC1");
            var first = AccPostingRunner.Run(AccPostingRunner.Rules, Cutover, User, false, null);
            // FailedByRule has one key per rule, in the runner's rule order, even where a rule
            // failed nothing.
            Assert.Equal(AccPostingRunner.Rules.Select(r => r.Name), first.FailedByRule.Keys);
            Assert.Contains(AccPostingRunner.ListErrors(false), e => e.DocType == "Supplier journals" && e.DocKey == row);
            Assert.Contains(AccMonthEnd.OpenItems(new DateTime(2091, 11, 1), new DateTime(2091, 11, 30), null),
                i => i.Area == "Posting errors" && i.Document == "Supplier journal " + row);

            AccSetupDL.SaveJournalTemplate(new AccJournalTemplateRow { JournalType = "SPLR", Description = "DC Later", Account = "DCJNL" });
            // The second run posts the journal and marks its stored error resolved.
            // ListErrors(false) then omits it, while ListErrors(true) still returns it, flagged
            // Resolved.
            AccPostingRunner.Run(AccPostingRunner.Rules, Cutover, User, false, null);
            Assert.DoesNotContain(AccPostingRunner.ListErrors(false), e => e.DocType == "Supplier journals" && e.DocKey == row);
            Assert.Contains(AccPostingRunner.ListErrors(true), e => e.DocType == "Supplier journals" && e.DocKey == row && e.Resolved);

            // The third run posts nothing, because documents already linked to a batch are
            // skipped.
            Assert.Equal(0, AccPostingRunner.Run(AccPostingRunner.Rules, Cutover, User, false, null).Posted);
            // Exactly one batch per source document proves that neither rerun posted a duplicate.
            Assert.Equal("1 1", Scalar("SELECT CONCAT((SELECT COUNT(*) FROM AccBatches WHERE SourceTable = 'SupplierJournal' AND SourceKey = '" + row + "'), ' ', " +
                "(SELECT COUNT(*) FROM AccBatches WHERE SourceTable = 'Receipts' AND SourceKey = 'DCR-L1'))"));
            Assert.DoesNotContain(AccPostingRunner.OpenItems(new DateTime(2091, 10, 31)), i => i.Document == "Receipt DCR-L1" || i.Document == "Supplier journal " + row);
        }
    }
}
