/*
 * Drives the accounting setup screens the way a user would and checks what they store. Each test
 * opens a form, sets grid cells and editors, and clicks buttons through the Ui helpers. Message
 * boxes and input dialogs raised by a click are answered by a handler passed to Ui.Dialogs, and
 * the collected message texts are compared. Results are read back through AccSetupDL, AccBank or
 * direct SQL. The constructor signs in and builds the shared SU- chart that every test uses. Tests
 * that change shared settings restore them in finally blocks so later tests see the earlier state.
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
    /// <summary>Setup and master data: Options, Tax Setup, books, journal templates and the setup wizard.</summary>
    public class SetupTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. Accounts are
        /// only created when GetAccount finds nothing, which lets reruns against the same database
        /// go through. In the calls shown, SaveAccount's second argument is true only where the
        /// account does not exist yet; the SU-SUB save further down computes it the same way.
        /// </summary>
        public SetupTests()
        {
            // Every test runs as the master user; the last-master rule in
            // SetupRulesRefuseWithAMessage depends on this user existing.
            AccSession.SignIn(AccSetupDL.GetUser("master"));
            // The chart these tests use: (number, type, report category, control type, flags).
            foreach (var a in new[]
            {
                new object[] { "SU-DEB", 1, 2, "DEBTORS", "" }, new object[] { "SU-CRE", 2, 5, "CREDITORS", "" },
                new object[] { "SU-VAT", 2, 5, "VAT", "" }, new object[] { "SU-INV", 1, 2, "INVENTORY", "" },
                new object[] { "SU-BNK1", 1, 2, null, "BANK" }, new object[] { "SU-BNK2", 1, 2, null, "BANK" },
                new object[] { "SU-SAL", 4, 9, null, "" }, new object[] { "SU-EXP", 5, 13, null, "" }
            })
                if (AccSetupDL.GetAccount((string)a[0]) == null)
                    AccSetupDL.SaveAccount(new AccAccountRow { AccountNumber = (string)a[0], Name = "Setup " + a[0], AccountTypeId = (int)a[1],
                        ReportCategoryId = (int)a[2], ControlType = (string)a[3], Flags = (string)a[4], Active = true, Postable = true }, true);
        }

        /// <summary>Answers input boxes and the account picker: the first prompt that starts with a key gets its text.</summary>
        private static Action<Form> Reply(params string[] promptAndText) => form =>
        {
            // FlowLayoutPanel derives from Panel, so it is excluded explicitly. The first other
            // Panel is where the prompt label and the text box are looked up. For the account
            // picker this may be null, but it is not used on that path.
            var body = form.Controls.OfType<Panel>().FirstOrDefault(p => !(p is FlowLayoutPanel));
            // The picker has no prompt label, so it is given the fixed prompt "account". A key
            // "account" in the pairs therefore answers it.
            string prompt = form is frmSelectAccount ? "account" : body.Controls.OfType<Label>().First().Text;
            // Keys are matched as case-sensitive prefixes of the prompt, in array order. For
            // example, the prompt "Tender..." matches "Tender" at index 0, so the text at index 1
            // is used. With no match, i is -1 and the text box is left as it is.
            int i = Array.FindIndex(promptAndText, p => prompt.StartsWith(p));
            if (form is frmSelectAccount picker)
                picker.SelectedAccount = promptAndText[i + 1];
            else if (i >= 0)
                body.Controls.OfType<TextEdit>().First().Text = promptAndText[i + 1];
            // Setting DialogResult on a modal form closes it. The dialog is accepted with OK even
            // when no key matched.
            form.DialogResult = DialogResult.OK;
        };

        /// <summary>
        /// Saves a filled-in edit dialog once the dialog answer has returned, so that an error box
        /// it shows is answered too; a dialog the save leaves open is cancelled.
        /// </summary>
        private static void Save(Form dialog) => dialog.BeginInvoke(new Action(() =>
        {
            // The click runs from the posted callback, after the handler has returned. A
            // validation message box it opens is therefore collected by the surrounding Ui.Dialogs
            // call like any other box.
            Ui.Click(dialog, "btnSave");
            // A successful save sets OK itself. Anything else means the dialog is still open, and
            // Cancel ends its modal loop so the test moves on to its assertions.
            if (dialog.DialogResult != DialogResult.OK) dialog.DialogResult = DialogResult.Cancel;
        }));

        /// <summary>
        /// Scans data row handles 0 to DataRowCount-1 and focuses the first row the predicate
        /// accepts. Throwing when none matches fails the test at once, instead of letting the next
        /// button act on whichever row was focused before.
        /// </summary>
        private static void Focus(GridView view, Func<object, bool> row)
        {
            for (int handle = 0; handle < view.DataRowCount; handle++)
                if (row(view.GetRow(handle))) { view.FocusedRowHandle = handle; return; }
            throw new InvalidOperationException("No such row.");
        }

        /// <summary>
        /// Snapshots the config and the all-branches Cheque account first, so the finally block can
        /// put them back.
        /// </summary>
        [Fact]
        public void OptionsSaveDefaultsTendersAndUsers()
        {
            var before = AccSetupDL.GetConfig();
            // First throws if no all-branches Cheque tender exists, so the test assumes the
            // database already has one.
            string chequeBefore = AccSetupDL.ListTenderAccounts().First(t => t.Tender == "Cheque" && t.BranchCode == "").AccountNumber;
            using (var form = new frmAccSettings())
            {
                try
                {
                    form.Show();
                    var settings = Ui.Get<GridView>(form, "gvSettings");
                    string[] mine = { "SU-DEB", "SU-CRE", "SU-VAT", "SU-INV", "SU-SAL" };
                    // The first five settings rows take these accounts by position. The VatControl
                    // check below depends on the third row being the VAT control.
                    for (int i = 0; i < mine.Length; i++) settings.SetRowCellValue(i, "Account", mine[i]);
                    // The only message the save raises is the confirmation.
                    Assert.Equal(new[] { "The default accounts were saved." }, Ui.Dialogs(() => Ui.Click(form, "btnSaveAccounts")));
                    Assert.Equal("SU-VAT", AccSetupDL.GetConfig().VatControl);

                    // The all-branches Cheque row, then a branch row added through the prompts and the picker, then removed.
                    var tenders = Ui.Get<GridView>(form, "gvTenders");
                    // The all-branches row is told apart from branch rows by its empty BranchCode.
                    Focus(tenders, r => ((AccTenderAccountRow)r).Tender == "Cheque" && ((AccTenderAccountRow)r).BranchCode == "");
                    tenders.SetFocusedRowCellValue("AccountNumber", "SU-BNK1");
                    // The tender save acts on the focused row, which is why Focus comes first.
                    Ui.Click(form, "btnSaveTender");
                    // The tender is typed as "cheque", but the check below finds "Cheque", so the
                    // stored tender does not keep the typed case.
                    Ui.Dialogs(() => Ui.Click(form, "btnAddBranchTender"), Reply("Tender", "cheque", "Branch", "SU1", "account", "SU-BNK2"));
                    // Adding the SU1 branch row must not overwrite the all-branches row set just
                    // before.
                    Assert.Contains(AccSetupDL.ListTenderAccounts(), t => t.Tender == "Cheque" && t.BranchCode == "" && t.AccountNumber == "SU-BNK1");
                    Assert.Contains(AccSetupDL.ListTenderAccounts(), t => t.Tender == "Cheque" && t.BranchCode == "SU1" && t.AccountNumber == "SU-BNK2");
                    Focus(tenders, r => ((AccTenderAccountRow)r).BranchCode == "SU1");
                    Ui.Click(form, "btnRemoveBranchTender");
                    Assert.DoesNotContain(AccSetupDL.ListTenderAccounts(), t => t.BranchCode == "SU1");

                    // A new user, then a right set in the grid and saved.
                    Ui.Dialogs(() => Ui.Click(form, "btnAddUser"), Reply("Melvinix user name", " su-clerk ", "Accounting password", "pw 1234"));
                    // The new user's row is looked up in the grid by its trimmed name.
                    var users = Ui.Get<GridView>(form, "gvUsers");
                    Focus(users, r => ((AccUserRightsInfo)r).UserName == "su-clerk");
                    users.SetFocusedRowCellValue("ProcJournals", true);
                    Assert.Equal(new[] { "The rights of su-clerk were saved." }, Ui.Dialogs(() => Ui.Click(form, "btnSaveUser")));
                    var clerk = AccSetupDL.GetUser("su-clerk");
                    // Only ProcJournals was ticked, yet the stored user is also active with GLView
                    // set. These come from the add step, and the user is not a master.
                    Assert.True(clerk.IsActive && clerk.GLView && clerk.ProcJournals && !clerk.IsMaster);
                    Assert.True(AccSetupDL.CheckPassword("su-clerk", "pw 1234"));
                }
                finally
                {
                    // The config is only put back when one existed. The Cheque tender is always
                    // reset to its earlier account.
                    if (before != null) AccSetupDL.SaveConfig(before);
                    AccSetupDL.SaveTenderAccount("Cheque", "", chequeBefore);
                }
            }
        }

        /// <summary>
        /// Works on one new row through its whole life: added, saved, changed, then deleted.
        /// </summary>
        [Fact]
        public void TaxSetupAddsChangesAndDeletes()
        {
            using (var form = new frmTaxTypes())
            {
                form.Show();
                var view = Ui.Get<GridView>(form, "gvTaxTypes");
                // Adding focuses a new row. CloseEditor ends any active in-place editor, so the
                // values set in code below are not overwritten by it.
                Ui.Click(form, "btnAdd");
                view.CloseEditor();
                view.SetFocusedRowCellValue("Name", "SU Standard");
                view.SetFocusedRowCellValue("Rate", 15m);
                view.SetFocusedRowCellValue("InputAccount", "SU-VAT");
                view.SetFocusedRowCellValue("OutputAccount", "SU-VAT");
                Assert.Equal(new[] { "Tax type SU Standard was saved." }, Ui.Dialogs(() => Ui.Click(form, "btnSaveRow")));
                var saved = AccSetupDL.ListTaxTypes().Single(t => t.Name == "SU Standard");
                // VatReportClass was never set, yet it is stored as STANDARD.
                Assert.Equal("STANDARD", saved.VatReportClass);

                // The row is found again by its stored Id, so the change goes to the row that was
                // just saved.
                Focus(view, r => ((AccTaxTypeRow)r).Id == saved.Id);
                view.SetFocusedRowCellValue("Rate", 16m);
                view.SetFocusedRowCellValue("EffectiveFrom", new DateTime(2024, 1, 1));
                // The message of this second save is not checked; only the stored values are.
                Ui.Dialogs(() => Ui.Click(form, "btnSaveRow"));
                var changed = AccSetupDL.ListTaxTypes().Single(t => t.Id == saved.Id);
                Assert.Equal(16m, changed.Rate);
                Assert.Equal(new DateTime(2024, 1, 1), changed.EffectiveFrom);

                Focus(view, r => ((AccTaxTypeRow)r).Id == saved.Id);
                // The only collected message is the confirmation question. Answering Yes deletes
                // the row without any further box.
                Assert.Equal(new[] { "Delete tax type SU Standard?" }, Ui.Dialogs(() => Ui.Click(form, "btnDelete"), f => Ui.Press(f, "Yes")));
                Assert.DoesNotContain(AccSetupDL.ListTaxTypes(), t => t.Id == saved.Id);
            }
        }

        [Fact]
        public void BankBooksAddChangeRemove()
        {
            // Remembers the current default book so the finally block can make it the default
            // again.
            var defaultBefore = AccBank.ListBankAccounts(true).FirstOrDefault(b => b.IsDefault);
            using (var form = new frmBankAccounts())
            {
                try
                {
                    form.Show();
                    // The handler fills the add dialog and saves it through Save, which cancels
                    // the dialog if the save fails.
                    Ui.Dialogs(() => Ui.Click(form, "btnAdd"), f =>
                    {
                        Ui.Get<TextEdit>(f, "txtName").EditValue = "SU Bank";
                        Ui.Get<ButtonEdit>(f, "beAccount").EditValue = "SU-BNK1";
                        Ui.Get<CheckEdit>(f, "chkDefault").Checked = true;
                        Save(f);
                    });
                    // Single both proves the book was created and finds its Id for the later
                    // steps.
                    var book = AccBank.ListBankAccounts(false).Single(b => b.Name == "SU Bank");
                    Assert.Equal("SU-BNK1", book.AccountNumber);
                    // One default: saving this one cleared the others.
                    Assert.Equal(new[] { "SU Bank" }, AccBank.ListBankAccounts(true).Where(b => b.IsDefault).Select(b => b.Name));

                    var view = Ui.Get<GridView>(form, "gvBooks");
                    Focus(view, r => ((AccBankAccountRow)r).Id == book.Id);
                    Ui.Dialogs(() => Ui.Click(form, "btnChange"), f =>
                    {
                        Ui.Get<TextEdit>(f, "txtInstitution").EditValue = "SU Institution";
                        Save(f);
                    });
                    Assert.Equal("SU Institution", AccBank.ListBankAccounts(false).Single(b => b.Id == book.Id).Institution);

                    Focus(view, r => ((AccBankAccountRow)r).Id == book.Id);
                    Assert.Equal(new[] { "Remove the SU Bank book? Its GL account and entries stay." },
                        Ui.Dialogs(() => Ui.Click(form, "btnRemove"), f => Ui.Press(f, "Yes")));
                    Assert.DoesNotContain(AccBank.ListBankAccounts(true), b => b.Id == book.Id);
                    Assert.NotNull(AccSetupDL.GetAccount("SU-BNK1"));
                }
                finally
                {
                    // Saving one default clears the others, as checked above. Saving the earlier
                    // default again therefore restores it as the only one.
                    if (defaultBefore != null) AccBank.SaveBankAccount(defaultBefore);
                }
            }
        }

        /// <summary>
        /// The first part covers template maintenance; the second covers the check screen that
        /// finds journal descriptions with no template.
        /// </summary>
        [Fact]
        public void JournalTemplatesListAddChangeDeleteAndCheck()
        {
            using (var form = new frmJournalTemplates())
            {
                form.Show();
                // Adding a template raises no message box at all.
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnAdd"), f =>
                {
                    Ui.Get<TextEdit>(f, "txtDescription").EditValue = "SU Rebate";
                    Ui.Get<ButtonEdit>(f, "beAccount").EditValue = "SU-EXP";
                    Ui.Get<CheckEdit>(f, "chkVat").Checked = true;
                    Save(f);
                }));
                var template = AccSetupDL.ListJournalTemplates().Single(t => t.Description == "SU Rebate");
                // The dialog never set a journal type, yet the stored template is an SPLR one with
                // VAT included and can be removed.
                Assert.True(template.JournalType == "SPLR" && template.IncludesVat && template.CanRemove);

                var view = Ui.Get<GridView>(form, "gvTemplates");
                Focus(view, r => ((AccJournalTemplateRow)r).Id == template.Id);
                Ui.Dialogs(() => Ui.Click(form, "btnChange"), f =>
                {
                    Ui.Get<ButtonEdit>(f, "beAccount").EditValue = "SU-SAL";
                    Save(f);
                });
                Assert.Equal("SU-SAL", AccSetupDL.ListJournalTemplates().Single(t => t.Id == template.Id).Account);

                Focus(view, r => ((AccJournalTemplateRow)r).Id == template.Id);
                Ui.Dialogs(() => Ui.Click(form, "btnRemove"), f => Ui.Press(f, "Yes"));
                Assert.DoesNotContain(AccSetupDL.ListJournalTemplates(), t => t.Id == template.Id);
            }

            // A description no template covers (dated long before any start date, amount 0, so no
            // other screen posts or totals it) gets its account through the check.
            TestDb.Execute("INSERT INTO SupplierJournal (SupplierNumber, TransDate, Description, Reason, Amount) VALUES"
                + " ('SU-S1', '2000-01-05', 'SU Freight', 'Courier', 0), ('SU-S1', '2000-01-06', 'su freight', 'Courier', 0)");
            // The two inserted rows differ only in case. The check reports them as one description
            // with Rows == 2, so descriptions are grouped ignoring case.
            using (var check = new frmJournalTemplateCheck())
            {
                check.Show();
                // The From date has to reach back to the old rows dated in early 2000.
                Ui.Get<DateEdit>(check, "deFrom").DateTime = new DateTime(2000, 1, 1);
                Ui.Click(check, "btnCheck");
                var view = Ui.Get<GridView>(check, "gvRows");
                // Matched ignoring case because either spelling could be the one shown for the
                // group.
                Focus(view, r => ((AccJournalDescriptionCheckRow)r).Description.Equals("SU Freight", StringComparison.OrdinalIgnoreCase));
                var row = (AccJournalDescriptionCheckRow)view.GetFocusedRow();
                // CommonReason is "Courier" because both grouped rows have that reason.
                Assert.True(row.HasProblem && row.CanEdit && row.Rows == 2 && row.CommonReason == "Courier");
                view.SetFocusedRowCellValue("Account", "SU-EXP");
                // The one edited description produces one saved template.
                Assert.Equal(new[] { "Saved 1 template(s)." }, Ui.Dialogs(() => Ui.Click(check, "btnSave")));
                // The list is read back after the save to see the state the screen holds now.
                var rows = Ui.Get<List<AccJournalDescriptionCheckRow>>(check, "rows");
                row = rows.Single(r => r.Description.Equals("SU Freight", StringComparison.OrdinalIgnoreCase));
                // AccountName is "Setup SU-EXP", the name the constructor gave the account, so it
                // is looked up from the chart.
                Assert.True(!row.HasProblem && row.TemplateId > 0 && row.Account == "SU-EXP" && row.AccountName == "Setup SU-EXP");
                // Rows posted by their document never use a template.
                TestDb.Execute("INSERT INTO Journal (CustomerNumber, TransDate, Description, Amount) VALUES ('SU-C1', '2000-01-05', 'Invoice', 0)");
                // Rechecking picks up the new Journal row, which is listed under type CLNT.
                Ui.Click(check, "btnCheck");
                Assert.Contains(Ui.Get<List<AccJournalDescriptionCheckRow>>(check, "rows"),
                    r => r.JournalType == "CLNT" && r.Description == "Invoice" && !r.CanEdit && !r.HasProblem);
            }
        }

        [Fact]
        public void SetupWizardOfferedThenChecksTurnOk()
        {
            // Deleting the all-branches Cheque tender makes a required item missing. The finally
            // block puts it back from this snapshot.
            string chequeBefore = AccSetupDL.ListTenderAccounts().First(t => t.Tender == "Cheque" && t.BranchCode == "").AccountNumber;
            DateTime? stored = null;
            AccSetupDL.DeleteTenderAccount("Cheque", "");
            try
            {
                // On start the main window offers the wizard while a required item is missing.
                using (var main = new frmMainAccountingN())
                {
                    // OfferSetupWizard is private, so it is invoked through reflection. The
                    // handler answers No and hides the box so the wizard is not started.
                    var offer = Ui.Dialogs(() => typeof(frmMainAccountingN).GetMethod("OfferSetupWizard",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, null), f => { Ui.Press(f, "No"); f.Hide(); });
                    // Exactly one box appears, and its text starts with the not-set-up notice.
                    Assert.StartsWith("Accounting is not fully set up yet: ", Assert.Single(offer));
                }

                // An undated-template supplier description for the journal step checked at the
                // end.
                TestDb.Execute("INSERT INTO SupplierJournal (SupplierNumber, TransDate, Description, Amount) VALUES ('SU-S1', '2000-02-01', 'SU Wizard fee', 0)");
                using (var wizard = new frmSetupWizard())
                {
                    wizard.Show();
                    var checks = Ui.Get<List<AccSetupCheckRow>>(wizard, "checks");
                    // The checks cover ten distinct wizard steps.
                    Assert.Equal(10, checks.Select(c => c.Step).Distinct().Count());
                    Assert.Equal("Missing", checks.Single(c => c.Item == "Tender account: Cheque").Status);
                    // The tender is saved straight through the data layer. Recheck reloads the
                    // checks, turning the item from Missing to OK.
                    AccSetupDL.SaveTenderAccount("Cheque", "", "SU-BNK1");
                    Ui.Click(wizard, "btnRecheck");
                    Assert.Equal("OK", Ui.Get<List<AccSetupCheckRow>>(wizard, "checks").Single(c => c.Item == "Tender account: Cheque").Status);

                    // Saving the start date it already has (or a first one) is allowed whatever was posted.
                    stored = AccSetupDL.GetConfig()?.CutoverDate;
                    // Uses the stored start date if there is one, otherwise January 1 of the
                    // previous year. Either is accepted whatever has already been posted.
                    var start = stored ?? new DateTime(DateTime.Today.Year - 1, 1, 1);
                    Ui.Get<DateEdit>(wizard, "deStartDate").DateTime = start;
                    // The confirmation is answered Yes. The success message must be among the
                    // collected texts.
                    Assert.Contains("The new GL starts on " + start.ToString("yyyy-MM-dd") + ".",
                        Ui.Dialogs(() => Ui.Click(wizard, "btnSaveStartDate"), f => Ui.Press(f, "Yes")));
                    Assert.Equal(start, AccSetupDL.GetConfig().CutoverDate);

                    // Loading journals from 2000 includes the SU Wizard fee row, reported as an
                    // SPLR description with a problem.
                    Ui.Get<DateEdit>(wizard, "deJournalsFrom").DateTime = new DateTime(2000, 1, 1);
                    Ui.Click(wizard, "btnLoadJournals");
                    Assert.Contains(Ui.Get<List<AccJournalDescriptionCheckRow>>(wizard, "journals"),
                        j => j.Description == "SU Wizard fee" && j.HasProblem && j.JournalType == "SPLR");
                }
            }
            finally
            {
                // Undoes the tender deletion even if an assertion failed.
                AccSetupDL.SaveTenderAccount("Cheque", "", chequeBefore);
                if (stored == null) TestDb.Execute("UPDATE AccConfig SET CutoverDate = NULL");
            }
        }

        /// <summary>
        /// Assert.Throws requires exactly AccSetupException. The check passes when its message
        /// contains the given part.
        /// </summary>
        private static void Refused(string part, Action act) =>
            Assert.Contains(part, Assert.Throws<AccSetupException>(act).Message);

        [Fact]
        public void SetupRulesRefuseWithAMessage()
        {
            // When no config exists, a new one is built. It is never stored, because each save
            // here is expected to be refused.
            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo { VatPeriodMonths = 2 };
            config.DefaultSales = "SU-NONE";
            Refused("SU-NONE is not in the chart", () => AccSetupDL.SaveConfig(config));
            // An empty DefaultSales passes, since the next refusal is about the debtors control
            // rather than the chart.
            config.DefaultSales = "";
            // SU-SAL has no control type in the constructor's chart, so it cannot be the debtors
            // control.
            config.DebtorsControl = "SU-SAL";
            Refused("not marked DEBTORS", () => AccSetupDL.SaveConfig(config));

            // "su-sal" is refused as already used, so account numbers are compared ignoring case.
            Refused("already used", () => AccSetupDL.SaveAccount(new AccAccountRow { AccountNumber = "su-sal", Name = "x", AccountTypeId = 4, ReportCategoryId = 9 }, true));
            Refused("parent account SU-NONE", () => AccSetupDL.SaveAccount(new AccAccountRow { AccountNumber = "SU-NEW", Name = "x", ParentAccount = "SU-NONE", AccountTypeId = 4, ReportCategoryId = 9 }, true));
            // BANK is refused as a control type. The chart above carries BANK in Flags instead.
            Refused("control type", () => AccSetupDL.SaveAccount(new AccAccountRow { AccountNumber = "SU-NEW", Name = "x", ControlType = "BANK", AccountTypeId = 1, ReportCategoryId = 2 }, true));
            // The lowercase parent "su-exp" is accepted. The new-account flag is computed so that
            // reruns update SU-SUB instead of adding it again.
            AccSetupDL.SaveAccount(new AccAccountRow { AccountNumber = "SU-SUB", Name = "Sub", ParentAccount = "su-exp", AccountTypeId = 5, ReportCategoryId = 13 }, AccSetupDL.GetAccount("SU-SUB") == null);
            // SU-SUB is already under SU-EXP, so putting SU-EXP under SU-SUB would make a cycle.
            Refused("under itself", () => AccSetupDL.SaveAccount(new AccAccountRow { AccountNumber = "SU-EXP", Name = "Setup SU-EXP", ParentAccount = "SU-SUB", AccountTypeId = 5, ReportCategoryId = 13 }, false));

            // A name of only a space counts as no name.
            Refused("name for the tax type", () => AccSetupDL.SaveTaxType(new AccTaxTypeRow { Name = " ", Rate = 15, InputAccount = "SU-VAT", OutputAccount = "SU-VAT", VatReportClass = "STANDARD" }));
            Refused("after its To date", () => AccSetupDL.SaveTaxType(new AccTaxTypeRow { Name = "SU", Rate = 15, InputAccount = "SU-VAT", OutputAccount = "SU-VAT",
                VatReportClass = "STANDARD", EffectiveFrom = new DateTime(2025, 2, 1), EffectiveTo = new DateTime(2025, 1, 31) }));

            // Even a CASH book needs an account with the BANK flag; SU-SAL has none.
            Refused("not marked as a bank account", () => AccBank.SaveBankAccount(new AccBankAccountRow { Name = "SU Till", Category = "CASH", AccountNumber = "SU-SAL", Active = true }));
            AccBank.SaveBankAccount(new AccBankAccountRow { Name = "SU Till", Category = "CASH", AccountNumber = "SU-BNK2", Active = true });
            // Book names are compared ignoring case.
            Refused("already a book named", () => AccBank.SaveBankAccount(new AccBankAccountRow { Name = "su till", Category = "BANK", AccountNumber = "SU-BNK1", Active = true }));
            // SU-BNK2 already belongs to SU Till, and an account can belong to only one book.
            Refused("already belongs to the SU Till book", () => AccBank.SaveBankAccount(new AccBankAccountRow { Name = "SU Other", Category = "BANK", AccountNumber = "SU-BNK2", Active = true }));
            int till = AccBank.ListBankAccounts(true).Single(b => b.Name == "SU Till").Id;
            TestDb.Execute("INSERT INTO AccStatementLines (BankAccountId, TxDate, ImportedOn) VALUES (@p0, '2000-01-01', NOW())", till);
            Refused("imported statement lines", () => AccBank.DeleteBankAccount(till));
            TestDb.Execute("DELETE FROM AccStatementLines WHERE BankAccountId = @p0", till);
            AccBank.DeleteBankAccount(till);

            // Coupon is not a known tender.
            Refused("not a Melvinix tender", () => AccSetupDL.SaveTenderAccount("Coupon", "", "SU-BNK1"));
            // A branch row for Cash is also checked against the chart.
            Refused("SU-NONE is not in the chart", () => AccSetupDL.SaveTenderAccount("Cash", "SU9", "SU-NONE"));

            // GRV on SPLR is one of the descriptions posted by its document, so it can take no
            // template.
            Refused("posted by their document", () => AccSetupDL.SaveJournalTemplate(new AccJournalTemplateRow { JournalType = "SPLR", Description = "GRV", Account = "SU-EXP" }));
            // INSERT IGNORE skips the row when it already exists, so reruns do not fail. CanRemove
            // 0 marks it as fixed.
            TestDb.Execute("INSERT IGNORE INTO ACCJournals (JournalType, JournalDescription, Account, CanRemove) VALUES ('CLNT', 'SU Kept', 'SU-SAL', 0)");
            Refused("cannot be removed", () => AccSetupDL.DeleteJournalTemplate(AccSetupDL.ListJournalTemplates().Single(t => t.Description == "SU Kept").Id));

            TestDb.Execute("INSERT IGNORE INTO InventoryGroups (Code, Name) VALUES ('SU-G1', 'Setup group')");
            Refused("SU-NONE is not in the chart", () => AccSetupDL.SaveInventoryGroupAccount(new AccInventoryGroupAccountRow { GroupCode = "SU-G1", SalesAccount = "SU-NONE" }));
            // The lowercase group and account are stored in upper case. Unset and null accounts
            // read back as empty strings.
            AccSetupDL.SaveInventoryGroupAccount(new AccInventoryGroupAccountRow { GroupCode = "su-g1", SalesAccount = "su-sal", InventoryAccount = null });
            var group = AccSetupDL.ListInventoryGroupAccounts().Single(g => g.GroupCode == "SU-G1");
            Assert.True(group.SalesAccount == "SU-SAL" && group.CostOfSalesAccount == "" && group.InventoryAccount == "");

            // "abc" has three characters, one short of the minimum.
            Refused("4 to 50 characters", () => AccSetupDL.SaveUser(new AccUserRightsInfo { UserName = "su-new", IsActive = true }, "abc"));
            // The last active master cannot lose the right (other masters are set aside for the check).
            var others = AccSetupDL.ListUsers().Where(u => u.IsMaster && u.UserName != "master").Select(u => u.UserName).ToList();
            TestDb.Execute("UPDATE AccUserRights SET IsMaster = 0 WHERE UserName <> 'master'");
            try
            {
                var master = AccSetupDL.GetUser("master");
                master.IsActive = false;
                // Deactivating the only master would leave none, so the save is refused.
                Refused("last one", () => AccSetupDL.SaveUser(master, null));
            }
            finally
            {
                foreach (var name in others) TestDb.Execute("UPDATE AccUserRights SET IsMaster = 1 WHERE UserName = @p0", name);
            }

            // A batch line (nothing posted in amount) keeps a set start date and its tax type.
            var stored = AccSetupDL.GetConfig()?.CutoverDate;
            // A start date is needed for the date-change refusal below. One is set only if none
            // exists, and it is cleared again in the finally block.
            if (stored == null)
                TestDb.Execute("INSERT INTO AccConfig (ID, CutoverDate) VALUES (1, '2001-01-01') ON DUPLICATE KEY UPDATE CutoverDate = '2001-01-01'");
            // SaveTaxType returns the new Id, which the batch line and the delete use.
            int taxType = AccSetupDL.SaveTaxType(new AccTaxTypeRow { Name = "SU Used", Rate = 0, VatReportClass = "ZERO" });
            TestDb.Execute("INSERT INTO AccBatches (BatchType, TxDate, UserName, CreatedOn) VALUES ('SU', '2000-01-01', 'su', NOW())");
            // The line holds an account and a tax type but no amount. It still counts as posted
            // for both refusals below.
            TestDb.Execute("INSERT INTO AccBatchLines (BatchId, LineNumber, AccountNumber, TaxTypeId) SELECT Id, 1, 'SU-VAT', @p0 FROM AccBatches WHERE BatchType = 'SU'", taxType);
            try
            {
                // With a posted batch line present, the start date cannot change, even though the
                // line carries no amount.
                Refused("cannot change once anything has been posted", () => AccSetupWizard.SaveCutoverDate(new DateTime(2001, 2, 1)));
                Refused("Posted lines use this tax type", () => AccSetupDL.DeleteTaxType(taxType));
            }
            finally
            {
                // Lines are deleted before their batches. Only then can the tax type be deleted,
                // once no line uses it.
                TestDb.Execute("DELETE FROM AccBatchLines WHERE BatchId IN (SELECT Id FROM AccBatches WHERE BatchType = 'SU')");
                TestDb.Execute("DELETE FROM AccBatches WHERE BatchType = 'SU'");
                AccSetupDL.DeleteTaxType(taxType);
                if (stored == null) TestDb.Execute("UPDATE AccConfig SET CutoverDate = NULL");
            }
        }
    }
}
