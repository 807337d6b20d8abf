/*
 * Runs the accounting setup checks, shows the result per step in a list on the left, and lets the
 * user move through a welcome page, ten numbered steps and a finish page. The `steps` list is
 * built once in the constructor. Its order must match each step's `Index`, because `ShowStep`, the
 * step grid's row handles and the Back/Next buttons all address steps by position. `Recheck`
 * refills the shared `checks` list and each step's status. `ShowStep` then picks what the main
 * panel shows: the check grid, or the journal grid for step 8. Every screen opened from an action
 * button is modal, and the checks run again when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;

namespace NortaBex
{
    /// <summary>
    /// Walks a business through the setup GL Processing needs, one step at a time, with the result
    /// of the setup checks shown on the way.
    /// </summary>
    public partial class frmSetupWizard : XtraForm
    {
        /// <summary>
        /// Used both as the form caption, which is set in the designer, and as the title of every
        /// message box this form raises.
        /// </summary>
        private const string Title = "Accounting Setup Wizard";

        /// <summary>
        /// `WelcomeIndex` and `FinishIndex` are positions in `steps`, so `FinishIndex` must stay
        /// equal to the last position in the list.
        /// </summary>
        private const int WelcomeIndex = 0;
        private const int FinishIndex = 11;

        /// <summary>
        /// One row of the step grid on the left, and also the definition of what the main panel
        /// shows for that step.
        /// </summary>
        private sealed class WizardStep
        {
            public int Index { get; set; }
            /// <summary>
            /// `No` is empty for the welcome and finish pages, and `ShowStep` uses that to drop the
            /// "Step n of 10" prefix.
            /// </summary>
            public string No { get; set; }
            public string Title { get; set; }
            public string Status { get; set; }
            public string Text { get; set; }
            /// <summary>
            /// Null for the welcome and finish pages: these have no checks of their own, so they
            /// list every outstanding check from all steps and show the Step column.
            /// </summary>
            public AccSetupStep? Step { get; set; }
            /// <summary>
            /// Buttons taken from `flpActions`; `ShowStep` hides every button that is not in this
            /// array, comparing by reference.
            /// </summary>
            public SimpleButton[] Actions { get; set; }
            /// <summary>
            /// True while required checks still fail. It drives the red or green colour of the
            /// Status cell.
            /// </summary>
            public bool NeedsWork { get; set; }
        }

        private readonly List<WizardStep> steps;
        /// <summary>
        /// Replaced as a whole by each `Recheck`. If `AccSetupWizard.Check` throws, the previous
        /// list stays in place, and before the first successful run that list is empty.
        /// </summary>
        private List<AccSetupCheckRow> checks = new List<AccSetupCheckRow>();
        /// <summary>
        /// An empty list means "load again": `ShowStep` queries the journals whenever this is
        /// empty, so a query that returns no rows repeats on every visit to step 8.
        /// </summary>
        private List<AccJournalDescriptionCheckRow> journals = new List<AccJournalDescriptionCheckRow>();
        /// <summary>
        /// Position in `steps` of the page on screen; every step-dependent method reads it.
        /// </summary>
        private int current;

        public frmSetupWizard()
        {
            InitializeComponent();

            // Buttons the user has no right to use are disabled here. `ShowStep` only toggles
            // `Visible`, so these settings hold for the life of the form.
            var r = AccSession.Rights;
            btnSaveStartDate.Enabled = r.OptionsAccounts || r.IsMaster;
            btnOpenSettings.Enabled = r.OptionsAccounts || r.OptionsUsers || r.OptionsSysConfig || r.IsMaster;
            btnOpenChart.Enabled = r.EditGL || r.GLView || r.GLAdd || r.GLEdit || r.GLDelete || r.IsMaster;
            btnOpenGroups.Enabled = r.EditInventoryGroupAccounts || r.IsMaster;
            btnOpenOpening.Enabled = r.ProcYEJournals || r.IsMaster;

            // Each entry's `Index` must equal its position in this list. `btnRecheck` is in every
            // step's actions, so "Check again" is always visible.
            steps = new List<WizardStep>
            {
                Make(WelcomeIndex, "", "Welcome", null,
                    "This wizard walks you through everything Melvinix Accounting needs before GL Processing"
                    + " can post your invoices, credit notes, GRVs, receipts, payments and journals. Work"
                    + " through the steps in order: each one explains what is needed, checks it, and has a"
                    + " button that opens the screen where you set it. When that screen closes the checks"
                    + " run again. Below is everything still to do; 'Missing' must be done before you"
                    + " start, 'Recommended' only when it applies to you.",
                    btnRecheck),
                Make(1, "1", "Start date", AccSetupStep.StartDate,
                    "The start (cutover) date is the first day the new general ledger covers. GL Processing"
                    + " posts Melvinix's documents from this date on; anything earlier stays in the old books,"
                    + " and the opening balances are the balances on this date. Choose the first day of a"
                    + " month, usually the first day of a financial year. It cannot change once anything has"
                    + " been posted. The VAT period (1 or 2 months) is set in Accounting Settings.",
                    btnOpenSettings, btnRecheck),
                Make(2, "2", "Chart of accounts", AccSetupStep.ChartAccounts,
                    "The chart of accounts must have an account marked for each control the postings use:"
                    + " debtors (customer accounts), creditors (supplier accounts), VAT, inventory, and at"
                    + " least one bank account. Add or change accounts in the Chart of Accounts.",
                    btnOpenChart, btnRecheck),
                Make(3, "3", "Default accounts", AccSetupStep.DefaultAccounts,
                    "Every posting needs an account for each part of it: sales, cost of sales, stock,"
                    + " rounding, stock adjustments, transport, gift cards, lay-bys, inter-branch sales and"
                    + " so on. Set them on the first tab of Accounting Settings. The four control accounts"
                    + " must be the accounts marked as such in the chart.",
                    btnOpenSettings, btnRecheck),
                Make(4, "4", "VAT", AccSetupStep.VatTypes,
                    "Invoices and GRVs split out VAT at the standard rate in force on their date, so a"
                    + " standard-rated tax type must cover the start date and today. Add a zero-rated type"
                    + " if you sell or buy zero-rated items.",
                    btnOpenTax, btnRecheck),
                Make(5, "5", "Financial years", AccSetupStep.FinancialPeriods,
                    "Every posting goes into a period of a financial year. Create the financial year that"
                    + " contains the start date (and the following years up to today), and keep the period"
                    + " of the start date open.",
                    btnOpenPeriods, btnRecheck),
                Make(6, "6", "Bank, cash and tenders", AccSetupStep.BankAccounts,
                    "Add your bank and cash books (each posts to a GL account marked as a bank account) and"
                    + " choose the default one. Then, on the Receipt tenders tab of Accounting Settings,"
                    + " choose the account each way of paying at the till posts to: cash, cheque, card and"
                    + " bank transfer at least.",
                    btnOpenBanks, btnOpenSettings, btnRecheck),
                Make(7, "7", "Inventory group accounts", AccSetupStep.InventoryGroupAccounts,
                    "Each inventory group can have its own sales, cost of sales and inventory accounts, so"
                    + " the income statement shows sales per group. Groups left empty use the default"
                    + " accounts from step 3, so this step is optional; only accounts that are set must be"
                    + " valid.",
                    btnOpenGroups, btnRecheck),
                Make(8, "8", "Journals", AccSetupStep.JournalDescriptions,
                    "Below is every customer (CLNT) and supplier (SPLR) journal description used since the"
                    + " date shown, and how GL Processing posts it. Descriptions that cannot post need a"
                    + " template: open 'Set journal accounts' to choose the contra account and VAT option"
                    + " for each. Rows posted by their document (invoices, payments, gift cards, CCVs, ...)"
                    + " are shown for completeness and need nothing.",
                    btnCheckJournals, btnOpenTemplates, btnRecheck),
                Make(9, "9", "Opening balances", AccSetupStep.OpeningBalances,
                    "Post the old books' trial balance at the start date, so the balance sheet carries on"
                    + " from it. Customer and supplier balances come from Melvinix itself. You can do this"
                    + " later, but reports will not balance with the old books until you do.",
                    btnOpenOpening, btnRecheck),
                Make(10, "10", "Users", AccSetupStep.Users,
                    "At least one active master user must look after accounting, and someone must be"
                    + " allowed to run GL Processing. Users and their rights are on the Users tab of"
                    + " Accounting Settings.",
                    btnOpenSettings, btnRecheck),
                Make(FinishIndex, "", "Finish", null, "", btnRecheck)
            };
        }

        private static WizardStep Make(int index, string no, string title, AccSetupStep? step,
                                       string text, params SimpleButton[] actions)
        {
            return new WizardStep { Index = index, No = no, Title = title, Step = step, Text = text, Actions = actions };
        }

        #region Navigation

        /// <summary>
        /// The start date defaults to the first day of the current month when none is stored; for
        /// example, a form opened on the 17th shows the 1st of that month. A failure to read the
        /// configuration is reported, but the form still opens. `Recheck` runs before `ShowStep` so
        /// that statuses and the finish text are ready.
        /// </summary>
        private void frmSetupWizard_Load(object sender, EventArgs e)
        {
            try
            {
                var config = AccSetupDL.GetConfig();
                deStartDate.DateTime = (config != null && config.CutoverDate.HasValue)
                    ? config.CutoverDate.Value
                    : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                deJournalsFrom.DateTime = AccSetupWizard.JournalCheckFrom(config);
            }
            catch (Exception ex) { AccUi.Error(this, Title, ex); }

            // A plain `List` sends no change notifications, which is why `Recheck` calls
            // `RefreshData` after changing the statuses.
            gcSteps.DataSource = steps;
            Recheck();
            ShowStep(WelcomeIndex);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (current > 0) ShowStep(current - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // On the finish page the Next button reads "Finish" and closes the form.
            if (current < FinishIndex) ShowStep(current + 1);
            else Close();
        }

        private void btnClose_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// `ShowStep` itself sets the focused row. The `Index != current` test stops that change
        /// from calling `ShowStep` again.
        /// </summary>
        private void gvSteps_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var step = gvSteps.GetRow(e.FocusedRowHandle) as WizardStep;
            if (step != null && step.Index != current) ShowStep(step.Index);
        }

        /// <summary>
        /// Shows step `index`: its title, its text, the panels and buttons for it, and one of the
        /// two grids. It then focuses the matching row in the step list.
        /// </summary>
        private void ShowStep(int index)
        {
            current = index;
            var step = steps[index];

            // For example, step 3 gets "Step 3 of 10: Default accounts", while the welcome and
            // finish pages show only their title.
            lblStepTitle.Text = step.No == "" ? step.Title : "Step " + step.No + " of 10: " + step.Title;
            lblStepText.Text = index == FinishIndex ? FinishText() : step.Text;

            //the start-date controls belong to step 1 only
            pnlStartDate.Visible = step.Step == AccSetupStep.StartDate;
            // The journal date row, with its "List journals" button and problem filter, shows only
            // on the journals step.
            pnlJournalsFrom.Visible = step.Step == AccSetupStep.JournalDescriptions;

            //each step shows only its own buttons
            foreach (Control c in flpActions.Controls)
                c.Visible = step.Actions.Contains(c);

            // The journal and check grids fill the same space, so exactly one of them is visible
            // at a time.
            var journalStep = step.Step == AccSetupStep.JournalDescriptions;
            gcJournals.Visible = journalStep;
            gcChecks.Visible = !journalStep;
            colCheckStep.Visible = step.Step == null;

            if (journalStep)
            {
                // Journals are read only on the first visit, or after the list has been cleared;
                // later visits just rebind the list already held.
                if (journals.Count == 0) LoadJournals();
                else ShowJournals();
            }
            else
            {
                ShowChecks();
            }
            btnBack.Enabled = index > WelcomeIndex;
            btnNext.Text = index == FinishIndex ? "Finish" : "Next >";

            // Row handles follow list positions only because sorting is disabled on `gvSteps`.
            var handle = gvSteps.GetRowHandle(index);
            if (gvSteps.FocusedRowHandle != handle) gvSteps.FocusedRowHandle = handle;
        }

        private void btnRecheck_Click(object sender, EventArgs e)
        {
            Recheck();
            // On the journals step the journal list is reloaded as well, because it does not come
            // from `AccSetupWizard.Check`.
            if (steps[current].Step == AccSetupStep.JournalDescriptions) LoadJournals();
        }

        /// <summary>
        /// Runs the checks and works out, for each step, how many required and recommended items are
        /// still to do.
        /// </summary>
        private void Recheck()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                checks = AccSetupWizard.Check();
            }
            catch (Exception ex) { AccUi.Error(this, Title, ex); }
            finally { Cursor = Cursors.Default; }

            foreach (var step in steps.Where(s => s.Step.HasValue))
            {
                var stepChecks = checks.Where(c => c.Step == step.Step.Value).ToList();
                var missing = stepChecks.Count(c => !c.Ok && c.Required);
                var tips = stepChecks.Count(c => !c.Ok && !c.Required);
                step.NeedsWork = missing > 0;
                step.Status = missing > 0 ? missing + " to do" : (tips > 0 ? "OK, " + tips + " tip(s)" : "OK");
            }

            // The finish row is "Ready" only when no required check fails, whatever step it
            // belongs to.
            var remaining = checks.Count(c => !c.Ok && c.Required);
            steps[FinishIndex].Status = remaining == 0 ? "Ready" : "Not ready";
            steps[FinishIndex].NeedsWork = remaining > 0;

            gvSteps.RefreshData();
            // The finish text depends on `checks`, so it is rebuilt here when the finish page is
            // on screen.
            if (current == FinishIndex) lblStepText.Text = FinishText();
            if (gcChecks.Visible) ShowChecks();
        }

        /// <summary>
        /// Shows the outstanding items - just the current step's, or all of them on the opening and
        /// finish pages.
        /// </summary>
        private void ShowChecks()
        {
            var step = steps[current];
            IEnumerable<AccSetupCheckRow> shown = checks;
            if (step.Step.HasValue) shown = shown.Where(c => c.Step == step.Step.Value);
            else shown = shown.Where(c => !c.Ok);

            // Every check's `Step` must occur in `steps`, or `First` throws. A Default accounts
            // check is labelled "3. Default accounts".
            gcChecks.DataSource = shown.OrderBy(c => c.Ok).ThenByDescending(c => c.Required)
                .ThenBy(c => (int)c.Step)
                .Select(c => new CheckView
                {
                    StepTitle = steps.First(s => s.Step == c.Step).No + ". " + steps.First(s => s.Step == c.Step).Title,
                    Item = c.Item, Status = c.Status, Detail = c.Detail,
                    Ok = c.Ok, Required = c.Required
                }).ToList();
        }

        /// <summary>
        /// A flat row for the check grid; its property names are the `FieldName`s of the grid's
        /// columns.
        /// </summary>
        private sealed class CheckView
        {
            public string StepTitle { get; set; }
            public string Item { get; set; }
            public string Status { get; set; }
            public string Detail { get; set; }
            public bool Ok { get; set; }
            public bool Required { get; set; }
        }

        private string FinishText()
        {
            // `FinishText` counts the same failing required checks that decide "Ready" in
            // `Recheck`.
            var missing = checks.Where(c => !c.Ok && c.Required).ToList();
            if (missing.Count == 0)
                return "Everything GL Processing needs is set up. Open GL Processing to post Melvinix's"
                    + " documents from the start date. Any recommendations still listed below can be done"
                    + " later.";
            return missing.Count + " required item(s) are still missing (listed below). GL Processing will"
                + " refuse the documents that need them until they are set. Click a step on the left to go"
                + " back to it.";
        }

        private void gvSteps_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var step = gvSteps.GetRow(e.RowHandle) as WizardStep;
            // Only the Status cell is coloured, and rows with an empty status, such as the welcome
            // page, keep the default colour.
            if (step == null || e.Column != colStepStatus || string.IsNullOrEmpty(step.Status)) return;
            e.Appearance.ForeColor = step.NeedsWork ? System.Drawing.Color.Firebrick : System.Drawing.Color.ForestGreen;
        }

        private void gvChecks_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var check = gvChecks.GetRow(e.RowHandle) as CheckView;
            if (check == null || e.Column != colCheckStatus) return;
            // Green means passed, red means a required item is missing, and orange means a
            // recommendation.
            e.Appearance.ForeColor = check.Ok ? System.Drawing.Color.ForestGreen
                : (check.Required ? System.Drawing.Color.Firebrick : System.Drawing.Color.DarkOrange);
        }

        #endregion

        #region Start date

        /// <summary>
        /// A date that is not the first of a month, such as the 15th, is saved only after the user
        /// confirms it. Any time part is dropped by `.Date`.
        /// </summary>
        private void btnSaveStartDate_Click(object sender, EventArgs e)
        {
            if (deStartDate.EditValue == null) return;
            var date = deStartDate.DateTime.Date;
            if (date.Day != 1
                && !AccUi.Confirm(this, Title, "The start date is usually the first day of a month. Use "
                    + date.ToString("yyyy-MM-dd") + " anyway?"))
                return;
            try
            {
                AccSetupWizard.SaveCutoverDate(date);
                AccUi.Info(this, Title, "The new GL starts on " + date.ToString("yyyy-MM-dd") + ".");
                //the journal check is dated from the new start date, and must look at it all again
                deJournalsFrom.DateTime = AccSetupWizard.JournalCheckFrom(AccSetupDL.GetConfig());
                // The journal check is dated from the start date, so the loaded journals no longer
                // match it. Clearing them makes the next visit to step 8 read them again.
                journals.Clear();
                Recheck();
            }
            catch (Exception ex) { AccUi.Error(this, Title, ex); }
        }
        #endregion

        #region Journals

        private void btnLoadJournals_Click(object sender, EventArgs e) { LoadJournals(); }

        private void chkJournalProblems_CheckedChanged(object sender, EventArgs e) { ShowJournals(); }

        /// <summary>
        /// Reads every customer and supplier journal description used from the chosen date.
        /// </summary>
        private void LoadJournals()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var from = deJournalsFrom.EditValue == null ? DateTime.Today.AddYears(-1) : deJournalsFrom.DateTime;
                journals = AccSetupDL.CheckJournalDescriptions(from);
                ShowJournals();
            }
            catch (Exception ex) { AccUi.Error(this, Title, ex); }
            finally { Cursor = Cursors.Default; }
        }

        private void ShowJournals()
        {
            // With the filter on, the grid gets a new list of rows that have a problem; otherwise
            // it shows the held list itself.
            gcJournals.DataSource = chkJournalProblems.Checked
                ? journals.Where(j => j.HasProblem).ToList()
                : journals;
        }

        /// <summary>
        /// Rows the user cannot edit are greyed. The Problem cell of a row with a problem is then
        /// set to red, which overrides the grey.
        /// </summary>
        private void gvJournals_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var j = gvJournals.GetRow(e.RowHandle) as AccJournalDescriptionCheckRow;
            if (j == null) return;
            if (!j.CanEdit) e.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            if (e.Column == colJProblem && j.HasProblem) e.Appearance.ForeColor = System.Drawing.Color.Firebrick;
        }

        private void btnCheckJournals_Click(object sender, EventArgs e)
        {
            // This dialog can change both the setup checks and the journal templates, so both are
            // refreshed afterwards.
            using (var frm = new frmJournalTemplateCheck()) { frm.ShowDialog(this); }
            Recheck();
            LoadJournals();
        }

        private void btnOpenTemplates_Click(object sender, EventArgs e)
        {
            // `Open` already reruns the checks. The journal list is reloaded too, because
            // templates decide how each description posts.
            Open(new frmJournalTemplates());
            LoadJournals();
        }

        #endregion

        #region Open the screens

        private void btnOpenSettings_Click(object sender, EventArgs e) { Open(new frmAccSettings()); }
        private void btnOpenChart_Click(object sender, EventArgs e) { Open(new frmGLSetup()); }
        private void btnOpenTax_Click(object sender, EventArgs e) { Open(new frmTaxTypes()); }
        private void btnOpenPeriods_Click(object sender, EventArgs e) { Open(new frmFinancialPeriods()); }
        private void btnOpenBanks_Click(object sender, EventArgs e) { Open(new frmBankAccounts()); }
        private void btnOpenGroups_Click(object sender, EventArgs e) { Open(new frmInventoryGroupAccounts()); }
        private void btnOpenOpening_Click(object sender, EventArgs e) { Open(new frmOpeningBalances()); }

        /// <summary>
        /// Takes ownership of `form`: it is shown modally, disposed when it closes, and then the
        /// checks run again so the wizard reflects any changes made there.
        /// </summary>
        private void Open(Form form)
        {
            using (form) { form.ShowDialog(this); }
            Recheck();
        }

        #endregion

    }
}
