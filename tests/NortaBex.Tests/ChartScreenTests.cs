/*
 * Tests that drive the real WinForms screens for the chart of accounts, the account picker,
 * inventory group accounts and the account statement. Each test seeds accounts with plain SQL or
 * posted batches, then signs in a user holding only the named rights before it opens a form. It
 * clicks through the form and checks both the controls and what AccSetupDL reads back from the
 * database. Quiet wraps each step so that any message box fails the test, and its answer callback
 * handles dialogs that are opened modally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;
using Xunit;

namespace NortaBex.Tests
{
    /// <summary>The chart of accounts, the account picker, inventory group accounts and the account statement.</summary>
    public class ChartScreenTests
    {
        // An active, postable current asset (type 1, category 2) made by plain SQL.
        private static void Account(string number, string name, bool active = true, bool postable = true)
        {
            AccSetupDL.GetAccount(number);   // creates the schema on a new database
            // The four values bind in argument order to @p0..@p3, so number, name and the two
            // flags are never spliced into the SQL text.
            TestDb.Execute("INSERT INTO AccAccounts (AccountNumber, Name, ReportCategoryId, AccountTypeId, Active, Postable) " +
                "VALUES (@p0, @p1, 2, 1, @p2, @p3)", number, name, active, postable);
        }

        /// <summary>
        /// Posts one MANUAL batch of two equal lines, so it balances, and returns the id of the
        /// first batch posted. For example, Post(d, "CS5A", "CS5B", 250m) debits CS5A 250 and
        /// credits CS5B 250.
        /// </summary>
        private static int Post(DateTime date, string debit, string credit, decimal amount) =>
            AccJournalPosting.Post(new List<AccBatchRequest>
            {
                new AccBatchRequest
                {
                    BatchType = "MANUAL", TxDate = date, Reference = "CS", Description = "CS batch",
                    Lines =
                    {
                        new AccEntryLine { AccountNumber = debit, Debit = amount },
                        new AccEntryLine { AccountNumber = credit, Credit = amount }
                    }
                }
            }, "cs", true).BatchIds[0];

        /// <summary>
        /// Every right name must match a boolean property of AccUserRightsInfo exactly, or
        /// GetProperty returns null and SetValue throws. With no names, the user signs in with no
        /// rights set.
        /// </summary>
        private static void SignIn(params string[] rights)
        {
            var user = new AccUserRightsInfo { UserName = "cs", IsActive = true };
            foreach (var right in rights) typeof(AccUserRightsInfo).GetProperty(right).SetValue(user, true);
            AccSession.SignIn(user);
        }

        // Runs act (answering its dialogs) and fails on any message box.
        private static void Quiet(Action act, Action<Form> answer = null) => Assert.Empty(Ui.Dialogs(act, answer));

        /// <summary>
        /// Depth-first search that checks each node's Tag before its children and stops at the
        /// first match. It uses object.Equals, so the Tag must be a string equal to number, and it
        /// returns null when nothing matches.
        /// </summary>
        private static TreeNode Node(TreeNodeCollection nodes, string number) =>
            nodes.Cast<TreeNode>().Select(n => Equals(n.Tag, number) ? n : Node(n.Nodes, number)).FirstOrDefault(n => n != null);

        /// <summary>
        /// A null number leaves txtNumber as it is, which lets a save change the account that is
        /// already loaded instead of creating a new one.
        /// </summary>
        private static void Edit(Form chart, string number, string name)
        {
            if (number != null) Ui.Get<TextEdit>(chart, "txtNumber").EditValue = number;
            Ui.Get<TextEdit>(chart, "txtName").EditValue = name;
        }

        [Fact]
        public void ChartAddsAndChangesAnAccountInTheTree()
        {
            SignIn("GLAdd", "GLEdit");
            using (var chart = new frmGLSetup())
            {
                Quiet(chart.Show);
                var tree = Ui.Get<TreeView>(chart, "tvAccounts");
                // Selecting the top-level Assets node before New is what places the header account
                // under Assets.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Assets");
                Ui.Click(chart, "btnNew");
                Edit(chart, "CS1H", "CS current assets");
                Ui.Get<LookUpEdit>(chart, "lueCategory").EditValue = 2;
                Ui.Get<CheckEdit>(chart, "chkPostable").Checked = false;
                Quiet(() => Ui.Click(chart, "btnSave"));

                // New starts under the account just saved, with its type and category.
                Ui.Click(chart, "btnNew");
                Edit(chart, "CS1C", "CS petty cash");
                Quiet(() => Ui.Click(chart, "btnSave"));
                // Node text is the number, two spaces, then the name, and the Tag holds the bare
                // number; both are used to check the parent chain CS1C, then CS1H, then Assets.
                TreeNode child = Node(tree.Nodes, "CS1C");
                Assert.Equal("CS1C  CS petty cash", child.Text);
                Assert.Equal("CS1H", child.Parent.Tag);
                Assert.Equal("Assets", child.Parent.Parent.Text);

                // CS1C is still loaded after its save, so this second save renames it instead of
                // adding a new account.
                Edit(chart, null, "CS bank");
                Ui.Get<CheckEdit>(chart, "chkBank").Checked = true;
                Quiet(() => Ui.Click(chart, "btnSave"));
                Assert.Equal("CS1C  CS bank", Node(tree.Nodes, "CS1C").Text);
                // Checking chkBank is expected to store Flags as exactly "BANK".
                Assert.Equal("BANK", AccSetupDL.GetAccount("CS1C").Flags);
            }
        }

        [Fact]
        public void ChartShowsTheRefusalOfADuplicateNumberAndChangesNothing()
        {
            Account("CS2", "CS original");
            SignIn("GLAdd", "GLEdit");
            using (var chart = new frmGLSetup())
            {
                Quiet(chart.Show);
                var tree = Ui.Get<TreeView>(chart, "tvAccounts");
                tree.SelectedNode = Node(tree.Nodes, "CS2");
                Ui.Click(chart, "btnNew");
                Edit(chart, "CS2", "CS copy");
                // The parent chosen by New is cleared. The refusal must then be a single specific
                // message rather than the generic error text, and the stored name must stay
                // unchanged.
                Ui.Get<LookUpEdit>(chart, "lueParent").EditValue = null;
                var messages = Ui.Dialogs(() => Ui.Click(chart, "btnSave"));
                Assert.Single(messages);
                Assert.DoesNotContain("Something went wrong", messages[0]);
                Assert.Equal("CS original", AccSetupDL.GetAccount("CS2").Name);
            }
        }

        [Fact]
        public void ChartAddsOnlyWithGLAddAndChangesOnlyWithGLEdit()
        {
            Account("CS6", "CS unchanged");
            SignIn("GLAdd");
            using (var chart = new frmGLSetup())
            {
                Quiet(chart.Show);
                var tree = Ui.Get<TreeView>(chart, "tvAccounts");
                tree.SelectedNode = Node(tree.Nodes, "CS6");
                Assert.True(Ui.Get<SimpleButton>(chart, "btnNew").Enabled);
                // With GLAdd alone, Save is disabled for an existing account, so the click below
                // must leave the stored name untouched.
                Assert.False(Ui.Get<SimpleButton>(chart, "btnSave").Enabled);
                Edit(chart, null, "CS changed");
                Quiet(() => Ui.Click(chart, "btnSave"));
                Assert.Equal("CS unchanged", AccSetupDL.GetAccount("CS6").Name);
            }
            SignIn("GLEdit");
            using (var chart = new frmGLSetup())
            {
                Quiet(chart.Show);
                // With GLEdit alone, New is disabled.
                Assert.False(Ui.Get<SimpleButton>(chart, "btnNew").Enabled);
            }
        }

        [Fact]
        public void PickerFindsByNumberOrNameOkSetsTheAccountCancelLeavesNull()
        {
            Account("CS3A", "CS petty cash");
            Account("CS3B", "CS petty old", active: false);
            Account("CS3C", "CS petty header", postable: false);

            var listed = new List<string>();
            using (var picker = new frmSelectAccount())
            {
                DialogResult result = DialogResult.None;
                // The answer callback runs while the dialog is shown modally, and result is set
                // only after btnOK or btnCancel closes it.
                Quiet(() => result = picker.ShowDialog(), form =>
                {
                    Ui.Get<TextEdit>(form, "txtSearch").Text = "cs PETTY";
                    var view = Ui.Get<GridView>(form, "gvAccounts");
                    for (int i = 0; i < view.DataRowCount; i++) listed.Add((string)view.GetRowCellValue(i, "GLAccountNo"));
                    Ui.Click(form, "btnOK");
                });
                // The search "cs PETTY" must ignore case and match names. It lists CS3A only,
                // because CS3B is inactive and CS3C is not postable.
                Assert.Equal(new[] { "CS3A" }, listed);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("CS3A", picker.SelectedAccount);
            }
            using (var picker = new frmSelectAccount())
            {
                DialogResult result = DialogResult.None;
                Quiet(() => result = picker.ShowDialog(), form =>
                {
                    // CS3A matches here by number, yet Cancel must still leave SelectedAccount
                    // null.
                    Ui.Get<TextEdit>(form, "txtSearch").Text = "cs3a";
                    Ui.Click(form, "btnCancel");
                });
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Null(picker.SelectedAccount);
            }
        }

        [Fact]
        public void GroupAccountIsPickedAndSavedAndAnEmptyOneStaysDefault()
        {
            // INSERT IGNORE skips a group row that already exists, so the test can run again on
            // the same database.
            TestDb.Execute("INSERT IGNORE INTO InventoryGroups (Code, Name) VALUES ('CSG', 'CS group')");
            Account("CS4", "CS group sales");
            SignIn("EditInventoryGroupAccounts");
            using (var form = new frmInventoryGroupAccounts())
            {
                Quiet(form.Show);
                var view = Ui.Get<GridView>(form, "gvGroups");
                // First throws if the CSG row is missing, which fails the test early.
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount)
                    .First(i => (string)view.GetRowCellValue(i, "GroupCode") == "CSG");
                // Clicking the first child control of the sales ButtonEdit opens the picker, and
                // the callback searches for CS4 and confirms it.
                Quiet(() => Ui.Click(Ui.Get<ButtonEdit>(form, "beSales").Controls[0]), picker =>
                {
                    Ui.Get<TextEdit>(picker, "txtSearch").Text = "CS4";
                    Ui.Click(picker, "btnOK");
                });
                // A cleared inventory account must be saved as an empty string, with no default
                // filled in.
                Ui.Get<ButtonEdit>(form, "beInventory").EditValue = "";
                Quiet(() => Ui.Click(form, "btnSave"));

                var saved = AccSetupDL.ListInventoryGroupAccounts().Single(g => g.GroupCode == "CSG");
                Assert.Equal("CS4", saved.SalesAccount);
                Assert.Equal("", saved.InventoryAccount);
                // The grid row must show the saved sales account without a reload.
                Assert.Equal("CS4", view.GetFocusedRowCellValue("SalesAccount"));
            }
        }

        [Fact]
        public void StatementShowsTheLinesWithOpeningAndRunningBalanceAndOpensTheBatch()
        {
            Account("CS5A", "CS statement bank");
            Account("CS5B", "CS statement contra");
            // A year of its own, far from the other tests' periods.
            var first = new DateTime(2047, 3, 10);
            // The year starting 1 Jan 2047 is created only when no existing year contains 10 Mar
            // 2047, so later runs reuse it.
            if (!AccSetupDL.ListYears().Any(y => y.StartDate <= first && first <= y.EndDate))
                AccSetupDL.CreateYear(new DateTime(2047, 1, 1));
            // CS5A is debited 250 on 10 Mar and credited 100 on 20 Mar.
            Post(first, "CS5A", "CS5B", 250m);
            int batch = Post(first.AddDays(10), "CS5B", "CS5A", 100m);

            SignIn();
            using (var statement = new frmGLViewAccount { SelAccount = GLAccounts.ListAccounts().Single(a => a.GLAccountNo == "CS5A") })
            {
                Quiet(statement.Show);
                // With the range 11 Mar to 30 Mar, the 250 falls before the start and becomes the
                // brought-forward row. The 100 credit then gives a running balance of 250 - 100 =
                // 150.
                Ui.Get<DateEdit>(statement, "dteFrom").DateTime = first.AddDays(1);
                Ui.Get<DateEdit>(statement, "dteTo").DateTime = first.AddDays(20);
                Quiet(() => Ui.Click(statement, "btnRefresh"));
                var view = Ui.Get<GridView>(statement, "gvLines");
                Assert.Equal(2, view.DataRowCount);
                Assert.Equal("Balance brought forward", view.GetRowCellValue(0, "Description"));
                Assert.Equal(250m, view.GetRowCellValue(0, "RunningBalance"));
                Assert.Equal(100m, view.GetRowCellValue(1, "CreditAmount"));
                Assert.Equal(150m, view.GetRowCellValue(1, "RunningBalance"));

                string traced = null;
                view.FocusedRowHandle = 1;
                // The trace form's caption must name the batch of the focused credit line; the
                // callback records the caption and closes the form.
                Quiet(() => Ui.Click(statement, "btnTrace"), trace => { traced = trace.Text; Ui.Click(trace, "btnClose"); });
                Assert.Equal("Batch " + batch, traced);
            }
        }
    }
}
