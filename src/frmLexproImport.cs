/*
 * Drives a four-step migration from a Lexpro backup: read it into a stage, check the stage, import
 * it, then compare balances. Each step reads its inputs on the UI thread and runs its work through
 * Run on a worker thread. Run's continuation then fills grids and labels back on the UI thread.
 * The plan field carries the checked state from Check to Import. Reading, importing and clearing
 * all reset it, so Import is allowed only after a fresh Check. Read and Import start the next step
 * through Then, so that step begins only after the current one has released the busy flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// One-off conversion: reads Lexpro's pgAdmin backup, checks it, imports it as
    /// balanced postings, folds Lexpro's unbalanced postings into suspense, then compares
    /// Lexpro and NortaBex balance by balance.
    /// </summary>
    public partial class frmLexproImport : XtraForm
    {
        #region Field variable declaration

        /// <summary>
        /// Also used as the form's caption and as the title of every message box here.
        /// </summary>
        private const string Title = "Import Lexpro History";

        // Where pg_restore was found (null if not). AccLexproImport does the finding.
        private string pgRestore;

        // Lexpro's books as they are: staged, checked, suspense sums worked out.
        private AccLexproPlan plan;

        // True while a background step is running. Stops a second one until it is done.
        private bool busy;

        #endregion Field variable declaration

        #region Constructors

        public frmLexproImport()
        {
            InitializeComponent();
            pgRestore = AccLexproImport.FindPgRestore();
            ShowPgRestore();
            RefreshButtons();
        }

        #endregion Constructors

        #region Form events

        // Check anything staged earlier, so the operator sees where they are up to
        // without having to read the backup again.
        private void frmLexproImport_Shown(object sender, EventArgs e)
        {
            // The date box starts empty, so this check passes no date to Prepare and then shows
            // the date the plan comes back with.
            if (AccLexproImport.HasStage())
            {
                Log("A Lexpro backup read earlier is still staged.");
                Check(this, EventArgs.Empty);
            }
        }

        // The import cannot be stopped usefully part way.
        private void frmLexproImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Run's continuation still writes to the grids and labels when the work returns, so
            // the form must stay open until then.
            if (busy)
            {
                e.Cancel = true;
                AccUi.Info(this, Title, "Wait for the import to finish.");
            }
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        #endregion Form events

        #region Methods

        // Importing is yearly rights, as opening balances are: it moves the books.
        private bool CanImport =>
            AccSession.Rights.ProcYEJournals || AccSession.Rights.IsMaster;

        /// <summary>
        /// Called at the start and end of every Run and once at construction. Read needs only the
        /// rights. Check, Compare and Clear also need a staged backup. Import also needs a plan
        /// from the latest Check with no errors.
        /// </summary>
        private void RefreshButtons()
        {
            this.btnRead.Enabled = !busy && this.CanImport;
            btnCheck.Enabled = btnCompare.Enabled = btnClear.Enabled =
                !this.busy && this.CanImport && AccLexproImport.HasStage();
            this.btnImport.Enabled = !this.busy && this.CanImport && this.plan != null && !this.plan.HasErrors;
        }

        private void ShowPgRestore()
        {
            lblPgRestore.Text = pgRestore == null
                ? "pg_restore.exe was not found. It comes with PostgreSQL and pgAdmin; choose it if it is installed elsewhere."
                : pgRestore;
        }

        private void ChoosePgRestore(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                // Only a file named exactly pg_restore.exe can be picked.
                dlg.Filter = "pg_restore.exe|pg_restore.exe";
                dlg.Title = "pg_restore";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    pgRestore = dlg.FileName;
                    ShowPgRestore();
                }
            }
        }

        // Works can run for minutes, so they talk back: what they are doing and how they end
        // up. Safe to call from any thread, as the works run on a worker.
        private void Log(string text)
        {
            // BeginInvoke queues the call without blocking the worker. Messages therefore appear
            // in the order the worker sent them.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(Log), text);
                return;
            }
            memLog.Text += DateTime.Now.ToString("HH:mm:ss") + "  " + text + "\r\n";
            // Moving the caret to the end and scrolling keeps the newest line in view.
            memLog.SelectionStart = memLog.Text.Length;
            memLog.ScrollToCaret();
        }

        // Runs a work on a worker thread, then hands the result back to the UI afterwards
        // with a delegate. One place for the busy flag, the cursor and reporting a failure,
        // instead of each step writing the same wrapper around a work and a continuation.
        private async void Run<T>(Func<T> work, Action<T> done)
        {
            // Setting busy before RefreshButtons disables every step button while the work runs.
            busy = true;
            this.RefreshButtons();
            this.UseWaitCursor = true;
            try
            {
                // await resumes on the UI thread's context, so done can touch controls. An
                // exception thrown by either work or done lands in the catch below.
                T result = await Task.Run(work);
                done(result);
            }
            catch (Exception ex)
            {
                Log("Stopped: " + ex.Message);
                AccUi.Error(this, Title, ex);
            }
            finally
            {
                // Runs after done as well as after a failure, so buttons become usable again
                // either way. A failed step leaves plan as it was.
                busy = false;
                this.UseWaitCursor = false;
                RefreshButtons();
            }
        }

        // For the step that runs after another one. Waits until the current work is back
        // and the form is free before starting it.
        private void Then(Action next) => this.BeginInvoke(next);

        #endregion Methods

        #region Step 1: read the backup

        private void ReadBackup(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "pgAdmin backups (*.backup;*.dump)|*.backup;*.dump|Plain SQL dumps (*.sql)|*.sql|All files (*.*)|*.*";
                dlg.Title = "Lexpro backup";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                string file = dlg.FileName;
                lblFile.Text = file;
                // Clearing the old plan disables Import until the new stage has been checked.
                plan = null;
                Log("Reading " + Path.GetFileName(file) + ". This takes a few minutes for a large backup.");

                // Log is passed as the progress callback and is called from the worker, which is
                // why Log marshals to the UI thread.
                Run(() => AccLexproImport.ReadBackup(file, pgRestore, Log),
                    read =>
                    {
                        foreach (string note in read.Notes)
                            Log(note);
                        Log($"Staged {read.Lines:N0} lines in {read.Traces:N0} postings, {read.FirstDate:yyyy-MM-dd} to {read.LastDate:yyyy-MM-dd}.");
                        // If Check were called directly from here, its Run would set busy, and
                        // then this Run's finally would clear busy while the check was still
                        // running.
                        Then(() => Check(this, EventArgs.Empty));
                    });
            }
        }

        #endregion Step 1: read the backup

        #region Step 2: check it

        private void Check(object sender, EventArgs e)
        {
            // Controls are read here on the UI thread, because the lambda runs on the worker. An
            // empty box passes null, leaving Prepare to choose the date, and .Date drops any time
            // of day.
            DateTime? upTo = dteUpTo.EditValue == null ? (DateTime?)null : dteUpTo.DateTime.Date;
            bool canPostLocked = AccSession.Rights.ProcYEJournals;

            Run(() => AccLexproImport.Prepare(upTo, canPostLocked),
                checkedPlan =>
                {
                    plan = checkedPlan;
                    // A default date means the plan has no date to show, so the box is left as it
                    // is.
                    if (plan.UpTo != default(DateTime))
                        dteUpTo.DateTime = plan.UpTo;

                    // Errors sort as 0, warnings as 1 and any other level as 2. OrderBy keeps the
                    // original order within each level, and ToList binds the grid to a list rather
                    // than a lazy query.
                    gcChecks.DataSource = plan.Checks.OrderBy(c =>
                        c.Level == CheckError ? 0 : c.Level == CheckWarning ? 1 : 2).ToList();
                    tabs.SelectedTabPage = pageChecks;

                    // An empty stage shows no summary at all.
                    lblSummary.Text = plan.StagedLines == 0
                        ? ""
                        : $"Staged: {plan.StagedLines:N0} Lexpro lines, {plan.FirstDate:yyyy-MM-dd} to {plan.LastDate:yyyy-MM-dd}.  " +
                          $"Up to {plan.UpTo:yyyy-MM-dd}: {plan.TracesToImport:N0} postings to import, {plan.TracesAlreadyImported:N0} already imported.\n" +
                          $"Unbalanced postings: {plan.UnbalancedTraces:N0}, net {plan.UnbalancedNet:N2}, balanced on suspense {plan.SuspenseAccount}.  " +
                          $"{plan.Checks.Count(c => c.Level == CheckError)} error(s).";
                });
        }

        // The check's level strings, as AccLexproImport writes them.
        private const string CheckError = "Error";

        private const string CheckWarning = "Warning";

        #endregion Step 2: check it

        #region Step 3: import

        private void Import(object sender, EventArgs e)
        {
            // Same rule as the Import button, checked again here.
            if (plan == null || plan.HasErrors)
                return;

            // When no financial years need creating, the confirmation gets no extra sentence.
            string extra = plan.YearsToCreate.Count == 0
                ? ""
                : "\n\nFinancial years " + string.Join(", ", plan.YearsToCreate.Select(y => AccSetupDL.FinYearName(y))) + " are created first.";
            if (!AccUi.Confirm(this, Title,
                $"Import {plan.TracesToImport:N0} Lexpro postings dated up to {plan.UpTo:yyyy-MM-dd}?\n\n" +
                $"Each period is saved on its own, so if the import stops it can be run again and carries on where it stopped. " +
                $"The missing side of {plan.UnbalancedTraces:N0} unbalanced postings goes to suspense account {plan.SuspenseAccount}.{extra}"))
                return;

            // Copied to locals before Run, because done sets plan to null and the worker must not
            // read plan or the session.
            DateTime upTo = plan.UpTo;
            string user = AccSession.UserName;
            bool canPostLocked = AccSession.Rights.ProcYEJournals;

            Run(() => AccLexproImport.Import(upTo, user, canPostLocked, Log),
                results =>
                {
                    gcResults.DataSource = results;
                    tabs.SelectedTabPage = pageResults;
                    // The stage's counts have changed now, so Import stays disabled until another
                    // Check.
                    plan = null;
                    // Posted through Then for the same busy-flag reason as after reading.
                    Then(() => Compare(this, EventArgs.Empty));
                });
        }

        #endregion Step 3: import

        #region Step 4: compare totals

        private void Compare(object sender, EventArgs e)
        {
            // After an import the box holds the date Check set from the plan, so the comparison
            // uses the import date. An empty box compares up to today.
            DateTime upTo = dteUpTo.EditValue == null ? DateTime.Today : dteUpTo.DateTime.Date;

            Run(() => AccLexproImport.CompareTrialBalance(upTo),
                rows =>
                {
                    gcTb.DataSource = rows;
                    tabs.SelectedTabPage = pageTb;
                    // Exact decimal comparison, so a difference of 0.01 is listed.
                    var differing = rows.Where(r => r.Difference != 0M).ToList();
                    Log(differing.Count == 0
                        ? "Lexpro and NortaBex agree on every account."
                        : "Accounts that differ: " + string.Join(", ", differing.Select(r => $"{r.AccountNumber} {r.Difference:N2}")));
                });
        }

        #endregion Step 4: compare totals

        #region Clear the staged data

        private void ClearStage(object sender, EventArgs e)
        {
            if (!AccUi.Confirm(this, Title,
                "Remove the staged Lexpro lines from the database? The imported batches stay; read the backup again to import more."))
                return;

            // Run needs a result, so this work returns a dummy true, which done ignores.
            Run(() => { AccLexproImport.ClearStage(); return true; },
                _ =>
                {
                    // Only the plan, the check grid and the summary are reset. The results and
                    // comparison grids keep their rows.
                    plan = null;
                    gcChecks.DataSource = null;
                    lblSummary.Text = "";
                    Log("The staged Lexpro lines were removed.");
                });
        }

        #endregion Clear the staged data
    }
}
