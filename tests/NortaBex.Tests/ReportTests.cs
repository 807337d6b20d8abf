/*
 * Seeds a small ledger for two financial years once, in the static constructor, then drives each
 * tab of the reports window, the General Ledger Data control and the age analysis against it,
 * checking grid rows, print previews, CSV or Excel exports and double-click drill-downs. Postings
 * go through AccJournalPosting, while Batch writes batches by SQL to set tax types, VAT bases and
 * supplier codes directly. Reports signs in a master user before building the window, and Preview,
 * DoubleClick and Export answer the windows a click opens through Ui.Dialogs. Several tests add
 * rows of their own, and the integrity test deletes its unbalanced batch afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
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

namespace NortaBex.Tests
{
    /// <summary>The reports window, its printed reports, General Ledger Data and the age analysis.</summary>
    public class ReportTests
    {
        private const string User = "rpuser";
        /// <summary>
        /// Ids of the two financial years; Year2 is the year the monthly analysis shows.
        /// </summary>
        private static readonly int Year1, Year2;
        private static readonly int TaxType;

        // Financial years 2065/66 and 2066/67 (from 1 March) with a small ledger of RP accounts.
        static ReportTests()
        {
            AccSetupDL.GetAccount("RP");   // creates the schema on a new database
            // INSERT IGNORE keeps rows that already exist, so the constructor can run against a
            // database that already holds these accounts and parties.
            TestDb.Execute("INSERT IGNORE INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId, ControlType) VALUES " +
                "('RPBANK', 'RP bank', 2, 1, NULL), ('RPDEBT', 'RP debtors', 2, 1, 'DEBTORS'), ('RPCASH', 'RP cash', 2, 1, NULL), " +
                "('RPCRED', 'RP creditors', 5, 2, 'CREDITORS'), ('RPVAT', 'RP VAT output', 5, 2, NULL), ('RPVATIN', 'RP VAT input', 2, 1, NULL), " +
                "('RPCAP', 'RP capital', 7, 3, NULL), ('RPSALES', 'RP sales', 9, 4, NULL), ('RPOTHER', 'RP other income', 10, 4, NULL), " +
                "('RPEXP', 'RP expense', 13, 5, NULL), ('RPCOS', 'RP cost of sales', 12, 5, NULL)");
            TestDb.Execute("INSERT IGNORE INTO Customers (Number, Name, CreditLimit) VALUES ('RPC1', 'RP customer one', 0), ('RPC2', 'RP customer two', 0), " +
                "('RPA1', 'RP aged one', 150), ('RPA2', 'RP aged two', 0), ('RPA4', 'RP aged zero', 0)");
            TestDb.Execute("INSERT IGNORE INTO Suppliers (Number, Name) VALUES ('RPS1', 'RP supplier one'), ('RPA3', 'RP aged supplier')");
            // Each year starts on 1 March, so the first year runs to the end of February and a
            // January posting later counts in it.
            Year1 = Year(new DateTime(2065, 3, 1));
            Year2 = Year(new DateTime(2066, 3, 1));

            // Bank ends the first year at 1,000 + 500 = 1,500 and stands at 1,500 - 120 = 1,380
            // before April of the second; the first year's 500 sales are the income statement's
            // comparative.
            Post(new DateTime(2065, 6, 10), "RPBANK", "RPCAP", 1000m);
            Post(new DateTime(2065, 7, 15), "RPBANK", "RPSALES", 500m);
            Post(new DateTime(2066, 3, 5), "RPEXP", "RPBANK", 120m);
            Post(new DateTime(2066, 4, 10), "RPBANK", "RPSALES", 300m);
            Post(new DateTime(2066, 4, 20), "RPCOS", "RPBANK", 100m);
            // A customer invoice: its Journal row is written by the posting.
            AccJournalPosting.Post(new List<AccBatchRequest> { new AccBatchRequest
            {
                // The debtors line names customer RPC1 through For, so the posting also writes
                // RPC1's Journal row and the control check finds no difference for it.
                BatchType = "MANUAL", TxDate = new DateTime(2066, 4, 25), Reference = "RPINV", Description = "RP invoice",
                Lines =
                {
                    new AccEntryLine { AccountNumber = "RPDEBT", Debit = 230m }.For("C", "RPC1"),
                    new AccEntryLine { AccountNumber = "RPSALES", Credit = 200m }, new AccEntryLine { AccountNumber = "RPVAT", Credit = 30m }
                }
            } }, User, true);

            // VAT lines with their tax type, as the document postings write them: a sale, a GRV
            // from a supplier whose SupplierJournal row is missing, and a credit note.
            TaxType = Convert.ToInt32(TestDb.Scalar("INSERT INTO AccTaxTypes (name, amount, input_account_number, output_account_number) " +
                "VALUES ('RP standard', 15, 'RPVATIN', 'RPVAT'); SELECT LAST_INSERT_ID()"));
            // Output tax of 15 on a base of 100; with the credit note's 1.5 on 10 below, the May
            // output comes to 13.5 on 90.
            Batch(new DateTime(2066, 5, 10), "INVOICE", "('RPDEBT', 115, 0, NULL, NULL, NULL), ('RPSALES', 0, 100, NULL, NULL, NULL), ('RPVAT', 0, 15, @p1, 100, NULL)");
            // The creditors line names RPS1 but no SupplierJournal row is written, leaving a
            // ledger of 230 against a sub-ledger of 0.
            Batch(new DateTime(2066, 5, 12), "GRV", "('RPEXP', 200, 0, NULL, NULL, NULL), ('RPVATIN', 30, 0, @p1, 200, NULL), ('RPCRED', 0, 230, NULL, NULL, 'RPS1')");
            Batch(new DateTime(2066, 5, 14), "CREDITNOTE", "('RPSALES', 10, 0, NULL, NULL, NULL), ('RPVAT', 1.5, 0, @p1, 10, NULL), ('RPDEBT', 0, 11.5, NULL, NULL, NULL)");
            // A Melvinix invoice not posted yet: the customer's Journal differs from the control.
            TestDb.Execute("INSERT INTO Journal (CustomerNumber, TransDate, Description, Amount) VALUES ('RPC2', '2066-05-20', 'RP unposted', 75)");
        }

        /// <summary>
        /// Looks up a year by its exact start date before creating one, so a reused database does
        /// not get a second year with that start.
        /// </summary>
        private static int Year(DateTime start) =>
            AccSetupDL.ListYears().FirstOrDefault(y => y.StartDate == start)?.Id ?? AccSetupDL.CreateYear(start);

        /// <summary>
        /// Debits one account and credits another with the same amount, so each batch it writes
        /// balances.
        /// </summary>
        private static void Post(DateTime date, string debit, string credit, decimal amount) =>
            AccJournalPosting.Post(new List<AccBatchRequest> { new AccBatchRequest
            {
                BatchType = "MANUAL", TxDate = date, Reference = "RP", Description = "RP test",
                Lines = { new AccEntryLine { AccountNumber = debit, Debit = amount }, new AccEntryLine { AccountNumber = credit, Credit = amount } }
            } }, User, true);

        /// <summary>A batch written by SQL; lines are (account, debit, credit, tax type, VAT base, supplier).</summary>
        private static int Batch(DateTime date, string type, string lines)
        {
            // The header is inserted and its id read with LAST_INSERT_ID in the same command.
            int id = Convert.ToInt32(TestDb.Scalar("INSERT INTO AccBatches (BatchType, TxDate, Reference, Description, UserName, CreatedOn) " +
                "VALUES (@p0, @p2, 'RP', 'RP batch', 'rpuser', NOW()); SELECT LAST_INSERT_ID()", type, 0, date));
            // The lines text is spliced into the VALUES of a temporary table whose auto-increment
            // n numbers the lines in the order given; a supplier code sets EntityType to 'S'. Here
            // @p0 is the batch id and @p1 the tax type.
            TestDb.Execute("CREATE TEMPORARY TABLE rp (n INT AUTO_INCREMENT PRIMARY KEY, a VARCHAR(50), d DECIMAL(15,2), c DECIMAL(15,2), t INT, b DECIMAL(15,2), s VARCHAR(20)); " +
                "INSERT INTO rp (a, d, c, t, b, s) VALUES " + lines + "; " +
                "INSERT INTO AccBatchLines (BatchId, LineNumber, AccountNumber, Debit, Credit, TaxTypeId, VatBase, EntityType, EntityCode) " +
                "SELECT @p0, n, a, d, c, t, b, IF(s IS NULL, NULL, 'S'), s FROM rp", id, TaxType);
            return id;
        }

        private static frmReports Reports()
        {
            // The session is set before the window is constructed, so the window is built for a
            // signed-in master user.
            AccSession.SignIn(new AccUserRightsInfo { UserName = User, IsActive = true, IsMaster = true });
            return new frmReports();
        }

        private static void Dates(Form form, string from, DateTime a, string to, DateTime b)
        {
            Ui.Get<DateEdit>(form, from).DateTime = a;
            Ui.Get<DateEdit>(form, to).DateTime = b;
        }

        /// <summary>Clicks the button and returns the text of the print preview it opens.</summary>
        private static string Preview(object form, string button)
        {
            string text = null;
            var messages = Ui.Dialogs(() => Ui.Click(form, button), f =>
            {
                // The callback sees each window the click opens; only the print preview is read
                // and closed.
                if (f.Name != "PrintPreview") return;
                text = f.Controls["txtDocument"].Text;
                f.Close();
            });
            // Ui.Dialogs returns the texts of message boxes raised, and none is allowed; the
            // result is null if no preview opened.
            Assert.Empty(messages);
            return text;
        }

        /// <summary>Runs a grid's double-click handler on the focused row; returns the caption of the window it opens.</summary>
        private static string DoubleClick(object form, string grid, int row, string handler)
        {
            // The handler is then called by reflection with the grid view as sender instead of a
            // mouse double-click, so the row must be focused first.
            Ui.Get<GridView>(form, grid).FocusedRowHandle = row;
            string caption = null;
            Ui.Dialogs(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { Ui.Get<GridView>(form, grid), EventArgs.Empty }), f =>
            {
                caption = f.Text;
                f.Close();
            });
            return caption;
        }

        /// <summary>Clicks the export button, saves as the file in the temp folder and returns its path.</summary>
        private static string Export(object form, string button, string file)
        {
            string path = Path.Combine(Path.GetTempPath(), file);
            // The old file is deleted so the test reads only what this export writes.
            File.Delete(path);
            Assert.Empty(Ui.Dialogs(() => Ui.Click(form, button), f =>
            {
                // The file name goes into the one combo box that is not a drop-down list, then
                // Save is clicked.
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Ui.Click(f.Controls.OfType<Button>().Single(b => b.Text == "Save"));
            }));
            return path;
        }

        /// <summary>Answers a question with Yes; other message boxes get their default button.</summary>
        private static void Yes(Form box)
        {
            // The first FlowLayoutPanel holds the box's buttons; a box without Yes is not pressed
            // here.
            if (box.Controls.OfType<FlowLayoutPanel>().First().Controls.Cast<Control>().Any(b => b.Text == "Yes")) Ui.Press(box, "Yes");
        }

        /// <summary>
        /// The cast to List&lt;T&gt; throws InvalidCastException if the grid is bound to anything
        /// else.
        /// </summary>
        private static List<T> Rows<T>(object form, string grid) => (List<T>)Ui.Get<GridControl>(form, grid).DataSource;

        [Fact]
        public void TrialBalanceTab_OpensBalanceSheetAccountsWithAllBeforeAndIncomeWithTheYearSoFar()
        {
            using (var form = Reports())
            {
                // April of the second year: bank opens at 1,380, takes 300 in and 100 out, closing
                // at 1,580; sales open at 0, as last year's 500 stays in the closed year, and take
                // 300 + 200 = 500 on credit.
                Dates(form, "dteTbFrom", new DateTime(2066, 4, 1), "dteTbTo", new DateTime(2066, 4, 30));
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnTbRefresh")));
                var rows = Rows<AccTbRow>(form, "gcTb");
                var bank = rows.Single(r => r.AccountNumber == "RPBANK");
                // The bank opens with all before April (last year's too), the sales with this year's only.
                Assert.Equal(new[] { 1380m, 300m, 100m, 1580m, 0m }, new[] { bank.Opening, bank.Debit, bank.Credit, bank.ClosingDebit, bank.ClosingCredit });
                var sales = rows.Single(r => r.AccountNumber == "RPSALES");
                Assert.Equal(new[] { 0m, 0m, 500m, 0m, 500m }, new[] { sales.Opening, sales.Debit, sales.Credit, sales.ClosingDebit, sales.ClosingCredit });
                Assert.Equal(120m, rows.Single(r => r.AccountNumber == "RPEXP").ClosingDebit);
                // The capital's credit shows as a negative opening.
                Assert.Equal(-1000m, rows.Single(r => r.AccountNumber == "RPCAP").Opening);
                Assert.Equal("Assets", bank.TypeHeading);

                string text = Preview(form, "btnTbPrint");
                Assert.Contains("Trial Balance", text);
                Assert.Contains("Total assets", text);
                // The printed line holding RPBANK must carry the closing balance in thousands
                // format.
                Assert.Contains("1,580.00", text.Split('\n').Single(l => l.Contains("RPBANK")));
                Assert.Contains("RP bank", DoubleClick(form, "gvTb", rows.IndexOf(bank), "gvTb_DoubleClick"));
                // Each CSV row begins with the account number, name and type heading.
                Assert.Contains("RPBANK,RP bank,Assets", File.ReadAllText(Export(form, "btnTbExport", "rp-tb.csv")));
            }
        }

        [Fact]
        public void IncomeStatementTab_ComparesWithLastYearAndPrintsNetProfit()
        {
            using (var form = Reports())
            {
                // Sales from March to July come to 300 + 200 + 100 - 10 = 590 against 500 a year
                // earlier, and expenses to 120 + 200 = 320.
                Dates(form, "dteIncFrom", new DateTime(2066, 3, 1), "dteIncTo", new DateTime(2066, 7, 31));
                Ui.Get<CheckEdit>(form, "chkIncCompare").Checked = true;
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnIncRefresh")));
                var rows = Rows<AccStatementRow>(form, "gcInc");
                var sales = rows.Single(r => r.AccountNumber == "RPSALES");
                // Income is positive; the sale of July 2065 is the comparison.
                Assert.Equal(new[] { 590m, 500m }, new[] { sales.Amount, sales.Comparative });
                Assert.Equal(320m, rows.Single(r => r.AccountNumber == "RPEXP").Amount);
                Assert.Equal(new[] { "Income", "Sales" }, new[] { sales.Section, sales.ReportCategory });
                Assert.DoesNotContain(rows, r => r.AccountNumber == "RPBANK");

                string text = Preview(form, "btnIncPrint");
                Assert.Contains("Income Statement", text);
                // The printout also names the comparative period, one year before the chosen
                // range.
                Assert.Contains("Mar 2065 - Jul 2065", text);
                Assert.Matches(@"RPSALES +RP sales +590\.00 +500\.00", text);
                Assert.Contains("Total operating expenses", text);
                Assert.Contains("Net profit", text);
            }
        }

        [Fact]
        public void BalanceSheetTab_StaysBalancedWithTheProfitInEquity()
        {
            using (var form = Reports())
            {
                // Sets the as-at date, refreshes and returns the rows, so sheets before and after
                // a posting can be compared.
                Func<DateTime, List<AccStatementRow>> sheet = at =>
                {
                    Ui.Get<DateEdit>(form, "dteBalAt").DateTime = at;
                    Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnBalRefresh")));
                    return Rows<AccStatementRow>(form, "gcBal");
                };
                // Adds section 1 rows and subtracts all others; the test requires only that the
                // posting leaves this figure unchanged.
                Func<List<AccStatementRow>, decimal> difference = rows => rows.Sum(r => r.SectionOrder == 1 ? r.Amount : -r.Amount);
                // Equity other than capital, where the profit of earlier years is checked.
                Func<List<AccStatementRow>, decimal> equity = rows => rows.Where(r => r.SectionOrder == 3 && r.AccountNumber != "RPCAP").Sum(r => r.Amount);
                Func<List<AccStatementRow>, decimal> profit = rows => rows.Where(r => r.AccountName == "Profit for the year").Sum(r => r.Amount);
                // The first date lies in the first year, the second in the second year.
                DateTime inYear1 = new DateTime(2066, 2, 20), inYear2 = new DateTime(2066, 4, 30);

                Ui.Get<CheckEdit>(form, "chkBalCompare").Checked = true;
                var rows2 = sheet(inYear2);
                // Bank is 1,580 at the end of April; a year earlier nothing had been posted, hence
                // 0.
                Assert.Equal(new[] { 1580m, 0m }, rows2.Where(r => r.AccountNumber == "RPBANK").Select(r => new[] { r.Amount, r.Comparative }).Single());
                Assert.Equal(1000m, rows2.Single(r => r.AccountNumber == "RPCAP").Amount);
                // Only the April invoice's 30 is on RPVAT by then; the May VAT batches come later.
                Assert.Equal(30m, rows2.Single(r => r.AccountNumber == "RPVAT").Amount);
                var before1 = sheet(inYear1);
                var before2 = sheet(inYear2);

                // Income in year 1 is that year's profit on a date in it, earlier years' profit in year 2.
                Post(new DateTime(2066, 1, 15), "RPCASH", "RPOTHER", 50m);
                var after1 = sheet(inYear1);
                var after2 = sheet(inYear2);
                Assert.Equal(difference(before1), difference(after1));
                Assert.Equal(difference(before2), difference(after2));
                Assert.Equal(50m, profit(after1) - profit(before1));
                Assert.Equal(0m, profit(after2) - profit(before2));
                Assert.Equal(50m, equity(after2) - equity(before2));

                string text = Preview(form, "btnBalPrint");
                Assert.Contains("As at 30 April 2066", text);
                Assert.Contains("Total assets", text);
                Assert.Contains("Assets less equity and liabilities", text);
                // The summary option drops account lines, so no account number is printed.
                Ui.Get<CheckEdit>(form, "chkBalSummary").Checked = true;
                Assert.DoesNotContain("RPBANK", Preview(form, "btnBalPrint"));
            }
        }

        [Fact]
        public void VatReturnTab_SumsOutputAndInputTaxByTaxTypeAndTracesALine()
        {
            using (var form = Reports())
            {
                Dates(form, "dteVatFrom", new DateTime(2066, 5, 1), "dteVatTo", new DateTime(2066, 5, 31));
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnVatRefresh")));
                var lines = Rows<AccVatReturnLine>(form, "gcVat");
                // The credit note reduces the output tax.
                var output = lines.Single(l => l.Line == "Output tax: RP standard");
                // Output is 100 - 10 = 90 base and 15 - 1.5 = 13.5 VAT; input is the GRV's 200 and
                // 30, although its supplier has no SupplierJournal row.
                Assert.Equal(new[] { 90m, 13.5m }, new[] { output.Base, output.Vat });
                var input = lines.Single(l => l.Line == "Input tax: RP standard");
                Assert.Equal(new[] { 200m, 30m }, new[] { input.Base, input.Vat });

                var detail = Rows<AccVatDetail>(form, "gcVatDetail").Where(d => d.TaxType == "RP standard").ToList();
                // Detail lines follow the batches here: invoice, GRV, credit note.
                Assert.Equal(new[] { "RPVAT", "RPVATIN", "RPVAT" }, detail.Select(d => d.AccountNumber));
                Assert.Equal(100m, detail[0].TaxBase);
                int row = Rows<AccVatDetail>(form, "gcVatDetail").IndexOf(detail[1]);
                // Double-clicking the GRV line opens a window captioned with its batch id.
                Assert.Equal("Batch " + detail[1].BatchId, DoubleClick(form, "gvVatDetail", row, "gvVatDetail_DoubleClick"));
            }
        }

        [Fact]
        public void VatReturnTab_WithOneVatAccountACreditNoteReducesTheOutputTax()
        {
            // Tax Setup offers the VAT control as both accounts; dated 2068 so no other test meets it.
            int taxTypeId = Convert.ToInt32(TestDb.Scalar("INSERT INTO AccTaxTypes (name, amount, input_account_number, output_account_number, " +
                "EffectiveFrom, EffectiveTo) VALUES ('RP one account', 15, 'RPVAT', 'RPVAT', '2068-05-01', '2068-05-31'); SELECT LAST_INSERT_ID()"));
            // With both accounts on RPVAT, the credit note's debit of 1.5 on 10 must count as
            // output tax going down, giving -10 and -1.5, and not as input tax.
            Batch(new DateTime(2068, 5, 14), "CREDITNOTE", "('RPSALES', 10, 0, NULL, NULL, NULL), ('RPVAT', 1.5, 0, " + taxTypeId + ", 10, NULL), " +
                "('RPDEBT', 0, 11.5, NULL, NULL, NULL)");
            using (var form = Reports())
            {
                Dates(form, "dteVatFrom", new DateTime(2068, 5, 1), "dteVatTo", new DateTime(2068, 5, 31));
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnVatRefresh")));
                var lines = Rows<AccVatReturnLine>(form, "gcVat");
                var output = lines.Single(l => l.Line == "Output tax: RP one account");
                Assert.Equal(new[] { -10m, -1.5m }, new[] { output.Base, output.Vat });
                Assert.DoesNotContain(lines, l => l.Line == "Input tax: RP one account");
            }
        }

        [Fact]
        public void VatReturnTab_AReversedPaymentsVatCountsNoMore()
        {
            // A cashbook payment with its input VAT on the one VAT account, reversed in the same month.
            int taxTypeId = Convert.ToInt32(TestDb.Scalar("INSERT INTO AccTaxTypes (name, amount, input_account_number, output_account_number) " +
                "VALUES ('RP reversed', 15, 'RPVAT', 'RPVAT'); SELECT LAST_INSERT_ID()"));
            // Input VAT of 30 on 200 on a one-account tax type; the reversal falls in the same
            // month, and the input line must net to 0 with no output line, so the reversal's
            // credit to RPVAT counts against input tax.
            int id = Batch(new DateTime(2067, 1, 10), "CASHBOOK", "('RPEXP', 200, 0, NULL, NULL, NULL), ('RPVAT', 30, 0, " + taxTypeId + ", 200, NULL), " +
                "('RPBANK', 0, 230, NULL, NULL, NULL)");
            AccEngine.Reverse(id, new DateTime(2067, 1, 20), User, "RP reversed", true);
            using (var form = Reports())
            {
                Dates(form, "dteVatFrom", new DateTime(2067, 1, 1), "dteVatTo", new DateTime(2067, 1, 31));
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnVatRefresh")));
                var lines = Rows<AccVatReturnLine>(form, "gcVat");
                var input = lines.Single(l => l.Line == "Input tax: RP reversed");
                Assert.Equal(new[] { 0m, 0m }, new[] { input.Base, input.Vat });
                Assert.DoesNotContain(lines, l => l.Line == "Output tax: RP reversed");
            }
        }

        [Fact]
        public void MonthlyAnalysisTab_ShowsTheNetMovementPerPeriodOfTheYear()
        {
            using (var form = Reports())
            {
                // Year2 starts in March, so P01 is March, P02 April and P03 May.
                Ui.Get<LookUpEdit>(form, "lkpMonYear").EditValue = Year2;
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnMonRefresh")));
                var rows = Rows<AccMonthlyRow>(form, "gcMon");
                var bank = rows.Single(r => r.AccountNumber == "RPBANK");
                // Bank moves -120 in March, 300 - 100 = 200 in April and nothing in May, 80 in
                // all; sales, credits being negative, move -(300 + 200) = -500 in April and -100 +
                // 10 = -90 in May. RPCAP moves only in the first year, so it has no row.
                Assert.Equal(new[] { -120m, 200m, 0m, 80m }, new[] { bank.P01, bank.P02, bank.P03, bank.Total });
                var sales = rows.Single(r => r.AccountNumber == "RPSALES");
                Assert.Equal(new[] { -500m, -90m }, new[] { sales.P02, sales.P03 });
                Assert.DoesNotContain(rows, r => r.AccountNumber == "RPCAP");
            }
        }

        [Fact]
        public void IntegrityChecksTab_FindsAnUnbalancedBatchAndTheControlDifferences()
        {
            // Debit 10 against credit 9 leaves this batch 1 out; finally deletes it so later tests
            // and the check after the try see it gone.
            int bad = Batch(new DateTime(2066, 6, 20), "MANUAL", "('RPEXP', 10, 0, NULL, NULL, NULL), ('RPBANK', 0, 9, NULL, NULL, NULL)");
            try
            {
                using (var form = Reports())
                {
                    Dates(form, "dteIntFrom", new DateTime(2066, 6, 1), "dteIntTo", new DateTime(2066, 6, 30));
                    Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnIntRefresh")));
                    var checks = Rows<AccIntegrityCheck>(form, "gcInt");
                    var batches = checks.Single(c => c.Check == "Batches balance");
                    Assert.Equal("Error", batches.Level);
                    // The message names the unbalanced batch id.
                    Assert.Contains(bad.ToString(), batches.Message);
                    Assert.Equal("Error", checks.Single(c => c.Check == "Trial balance").Level);

                    var diffs = Rows<AccControlDifference>(form, "gcIntDiffs");
                    // RPC1's Journal row from the invoice posting matches its 230 on the control
                    // account, so it is not listed.
                    Assert.DoesNotContain(diffs, d => d.EntityCode == "RPC1");
                    var customer = diffs.Single(d => d.EntityCode == "RPC2");
                    // RPC2 has 75 in Journal and nothing in the ledger; the difference is
                    // sub-ledger less ledger, 75 - 0 = 75.
                    Assert.Equal(new object[] { "C", "RP customer two", 75m, 0m, 75m },
                        new object[] { customer.EntityType, customer.EntityName, customer.SubLedger, customer.Ledger, customer.Difference });
                    var supplier = diffs.Single(d => d.EntityCode == "RPS1");
                    // RPS1 has no SupplierJournal row against 230 on the creditors line: 0 - 230 =
                    // -230.
                    Assert.Equal(new[] { 0m, 230m, -230m }, new[] { supplier.SubLedger, supplier.Ledger, supplier.Difference });
                    Assert.Equal("Warning", checks.Single(c => c.Check.StartsWith("Customers")).Level);
                }
            }
            finally
            {
                TestDb.Execute("DELETE FROM AccBatchLines WHERE BatchId = @p0; DELETE FROM AccBatches WHERE Id = @p0", bad);
            }
            // With the batch deleted, the same check over the same June range, called straight on
            // AccReports, is OK again.
            Assert.Equal("OK", AccReports.IntegrityChecks(new DateTime(2066, 6, 1), new DateTime(2066, 6, 30)).Single(c => c.Check == "Batches balance").Level);
        }

        [Fact]
        public void GLDataTab_BuildsExpensesByMonthLeavesAccountsOutAndWritesTheMasterTable()
        {
            using (var form = Reports())
            {
                var data = Ui.Get<ctrlGLData>(form, "ctrlGLData");
                Ui.Get<DateEdit>(data, "deFrom").DateTime = new DateTime(2066, 3, 1);
                Ui.Get<DateEdit>(data, "deTo").DateTime = new DateTime(2066, 5, 31);
                // EXP limits the pick list, so the sales account is not offered.
                Ui.Get<RadioGroup>(data, "rgCategory").EditValue = "EXP";
                var pick = Ui.Get<GridView>(data, "gvSelAccounts");
                var accounts = (List<AccAccountRow>)Ui.Get<GridControl>(data, "gcSelAccounts").DataSource;
                Assert.DoesNotContain(accounts, a => a.AccountNumber == "RPSALES");
                // Selecting RPCOS leaves it out of the result, as the assertion below shows.
                pick.SelectRow(accounts.FindIndex(a => a.AccountNumber == "RPCOS"));

                var grid = Ui.Get<GridControl>(data, "gcData");
                // DataSource is cleared so the loop can tell when the build has bound a new list.
                grid.DataSource = null;
                Assert.Empty(Ui.Dialogs(() =>
                {
                    Ui.Click(data, "btnView");
                    // Pumps messages up to 1000 times, 10 ms apart, until the grid is bound, about
                    // ten seconds at most.
                    for (int i = 0; i < 1000 && grid.DataSource == null; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }));
                var rows = (List<AccGLDataRow>)grid.DataSource;
                Assert.DoesNotContain(rows, r => r.AccountNumber == "RPCOS");
                var expense = rows.Single(r => r.AccountNumber == "RPEXP");
                // RPEXP has 120 in March, nothing in April and 200 in May from the GRV, 320 in
                // all; a March-to-May range has no fourth month, so M4 is 0 and its column hidden.
                Assert.Equal(new[] { 120m, 0m, 200m, 0m, 320m }, new[] { expense.M1, expense.M2, expense.M3, expense.M4, expense.Total });
                Assert.Equal(new[] { "3/2066", "5/2066" }, new[] { Ui.Get<GridView>(data, "gvData").Columns["M1"].Caption, Ui.Get<GridView>(data, "gvData").Columns["M3"].Caption });
                Assert.False(Ui.Get<GridView>(data, "gvData").Columns["M4"].Visible);
                // The two lines are the March posting and the May GRV line.
                Assert.Equal(2, expense.Lines.Count);

                Assert.Contains("General Ledger Data: Expense, 2066-03-01 to 2066-05-31", Preview(data, "btnPrint"));
                Assert.True(new FileInfo(Export(data, "btnExport", "rp-gldata.xlsx")).Length > 0);
                // Yes answers the confirmation; the last message counts the rows written to
                // AccFinReport.
                var messages = Ui.Dialogs(() => Ui.Click(data, "btnExportMaster"), Yes);
                Assert.Matches("^[1-9][0-9]* rows added and 0 changed.$", messages.Last());
                Assert.Equal(200m, TestDb.Scalar("SELECT Amount FROM AccFinReport WHERE ReportLine = 'RPEXP' AND Year = 2066 AND Month = 5"));
                // A second export of the same data adds and changes nothing.
                Assert.Equal("0 rows added and 0 changed.", Ui.Dialogs(() => Ui.Click(data, "btnExportMaster"), Yes).Last());
            }
            // Build refuses a range running from 1 March to the same day a year later with
            // AccSetupException.
            Assert.Throws<AccSetupException>(() => AccGLData.Build("EXP", new DateTime(2066, 3, 1), new DateTime(2067, 3, 1), null));
        }

        [Fact]
        public void AgeAnalysis_SettlesTheOldestFirstAndAgesByMonth()
        {
            // RPA1, limit 150: +100 in February, +200 in April, +50 and -150 in June, and 999
            // after the as-at date. RPA2: +100 on 31 May and -130 in June.
            TestDb.Execute("INSERT INTO Journal (CustomerNumber, TransDate, Description, Amount) VALUES " +
                "('RPA1', '2066-02-10', 'RP', 100), ('RPA1', '2066-04-20', 'RP', 200), ('RPA1', '2066-06-01', 'RP', 50), ('RPA1', '2066-06-10', 'RP', -150), " +
                "('RPA1', '2066-06-16', 'RP', 999), ('RPA2', '2066-05-31', 'RP', 100), ('RPA2', '2066-06-02', 'RP', -130)");
            // A supplier invoice of 300 on 5 May, read by the supplier analysis further down.
            TestDb.Execute("INSERT INTO SupplierJournal (SupplierNumber, TransDate, Description, Amount) VALUES ('RPA3', '2066-05-05', 'RP', 300)");
            using (var form = new frmAgeAnalysis(false))
            {
                Ui.Get<DateEdit>(form, "deAsAt").DateTime = new DateTime(2066, 6, 15);
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnShow")));
                var rows = Rows<AccAgeingRow>(form, "gcAgeing");
                // The payment settles February and 50 of April; June 16 is after the date.
                var one = rows.Single(r => r.Number == "RPA1");
                // The 150 payment settles February's 100 and 50 of April, leaving June's 50
                // current and April's 150 in Days60, 200 in all, which is over the 150 limit.
                Assert.Equal(new[] { 50m, 0m, 150m, 0m, 0m, 200m }, new[] { one.Current, one.Days30, one.Days60, one.Days90, one.Days120, one.Total });
                Assert.True(one.OverLimit);
                // The 130 payment settles May's 100, and the 30 overpaid stays as a negative
                // current balance.
                Assert.Equal(new[] { -30m, 0m, -30m }, rows.Where(r => r.Number == "RPA2").Select(r => new[] { r.Current, r.Days30, r.Total }).Single());
                // RPA4 has no entries, so its zero balance is hidden until chkZero is checked.
                Assert.DoesNotContain(rows, r => r.Number == "RPA4");
                Ui.Get<CheckEdit>(form, "chkZero").Checked = true;
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnShow")));
                Assert.Contains(Rows<AccAgeingRow>(form, "gcAgeing"), r => r.Number == "RPA4");
                Assert.Contains("RP aged two", Preview(form, "btnPrintPreview"));
                // Each CSV row gives number, name, then current, 30-day and 60-day amounts.
                Assert.Contains("RPA1,RP aged one,50.00,0.00,150.00", File.ReadAllText(Export(form, "btnExport", "rp-ageing.csv")));
            }
            // Passing true gives the supplier analysis, the only one in which RPA3 appears.
            using (var form = new frmAgeAnalysis(true))
            {
                Ui.Get<DateEdit>(form, "deAsAt").DateTime = new DateTime(2066, 6, 15);
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnShow")));
                var supplier = Rows<AccAgeingRow>(form, "gcAgeing").Single(r => r.Number == "RPA3");
                // 5 May is 41 days before the as-at date yet lands in Days30, as ageing goes by
                // calendar month.
                Assert.Equal(new[] { 0m, 300m, 300m }, new[] { supplier.Current, supplier.Days30, supplier.Total });
            }
        }
    }
}
