/*
 * Signs the user in through a modal login dialog while the form loads and closes the form if that
 * dialog is not confirmed. After sign-in it takes its title and the ribbon items' enabled state
 * from AccSession, which holds the signed-in user's name and rights. It then queues a setup-wizard
 * offer and a month-end reminder to run after Load returns. Every ribbon handler opens its dialog
 * modally through one helper that disposes it afterwards, and closing the form signs the session
 * out.
 */
using NortaBex.Classes;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Main window of the accounting module: signs the user in, enables the ribbon items
    /// according to the user's rights and opens the accounting dialogs.
    /// </summary>
    public partial class frmMainAccountingN : RibbonForm
    {
        /// <summary>
        /// Name handed to the login dialog as its starting value; when blank, Load replaces it with
        /// the Windows account name.
        /// </summary>
        public string UserName;
        public int UserID;

        public frmMainAccountingN()
        {
            InitializeComponent();
        }

        private void frmMainAccounting_Load(object sender, EventArgs e)
        {
            // Falls back to the Windows account name so the login dialog always starts with a name
            // filled in.
            if (string.IsNullOrWhiteSpace(UserName)) UserName = Environment.UserName;

            using (frmLoginAcc login = new frmLoginAcc())
            {
                login.UserName = UserName;

                if (login.ShowDialog(this) != DialogResult.OK)
                {
                    // Close is posted to the message loop rather than called directly, so it runs
                    // after the Load handler has returned; the return skips the title, the rights
                    // and both reminders.
                    BeginInvoke(new Action(Close));
                    return;
                }
            }

            // Uses AccSession.UserName rather than the UserName field, so the title shows the name
            // the session holds after sign-in.
            Text = "Melvinix Accounting - " + AccSession.UserName;
            SetRights();

            // Setup nudge and month-end reminder, once per open.
            BeginInvoke(new Action(OfferSetupWizard));
            // Both checks are posted, so they run after Load returns and their prompts appear over
            // the main window.
            BeginInvoke(new Action(RemindMonthEnd));
        }

        /// <summary>
        /// Offers the setup wizard to users allowed to change the accounts when required setup
        /// items are still missing.
        /// </summary>
        private void OfferSetupWizard()
        {
            AccUserRightsInfo rights = AccSession.Rights;
            // Only masters or users with the accounts option are offered the wizard; everyone else
            // returns before any check runs.
            if (!rights.IsMaster && !rights.OptionsAccounts) return;

            int missingRequired;
            try
            {
                // Counts only the items that are both required and not Ok. For example, with one
                // failing required item and one failing optional item the count is 1, so optional
                // gaps alone never prompt.
                missingRequired = AccSetupWizard.Check().Count(c => !c.Ok && c.Required);
            }
            catch (Exception)
            {
                // Nothing to check - not worth blocking the main window over.
                return;
            }

            // Because of the short-circuit, Confirm is only called when at least one required item
            // is missing; its answer decides whether the wizard opens.
            if (missingRequired > 0 && AccUi.Confirm(this, "Accounting Setup",
                "Accounting is not fully set up yet: " + missingRequired + " required item(s) are missing, so GL Processing can't post everything.\r\n\r\n" +
                "Open the setup wizard now?"))
            {
                ShowDialog(new frmSetupWizard());
            }
        }

        /// <summary>
        /// If a period has ended and is still open, offers to run Month End for it.
        /// </summary>
        private void RemindMonthEnd()
        {
            // Guards against the form having been closed before this posted call runs; only users
            // with the ProcYEJournals right are reminded.
            if (IsDisposed || !AccSession.Rights.ProcYEJournals) return;

            AccPeriodRow due;
            try
            {
                // DuePeriod is asked about today's date; a null result means no period needs a
                // reminder.
                due = AccMonthEnd.DuePeriod(DateTime.Today);
            }
            catch (Exception)
            {
                // Nothing to remind about - not worth blocking the main window over.
                return;
            }
            if (due == null) return;

            if (AccUi.Confirm(this, "Month End", string.Format(
                "Period {0} ({1:yyyy-MM-dd} to {2:yyyy-MM-dd}) has ended and is still open.\r\n\r\n" +
                "Run Month End now to see what is still open (CCVs not finalised, documents not posted, ...) and lock the period?",
                due.PeriodNo, due.StartDate, due.EndDate)))
            {
                // Passes the due period's Id so Month End opens on that period; the ribbon button
                // opens the same dialog without a PeriodId.
                ShowDialog(new frmMonthEnd { PeriodId = due.Id });
            }
        }

        /// <summary>
        /// Enables each ribbon item according to the signed-in user's rights.
        /// </summary>
        private void SetRights()
        {
            AccUserRightsInfo rights = AccSession.Rights;

            // The chart of accounts is available to anyone holding any one of the GL rights.
            btnGeneralLedger.Enabled = rights.EditGL
                || rights.GLView || rights.GLAdd || rights.GLEdit || rights.GLDelete;
            bbtnInventoryGroups.Enabled = rights.EditInventoryGroupAccounts;
            bbtnTaxSetup.Enabled = rights.OptionsAccounts || rights.IsMaster || rights.GLView;
            // Financial Periods, Month End, GL Processing, Documents, Journal Templates and Bank
            // and Cash Books are enabled for every user whatever their rights; Setup Wizard and
            // Exit are not set here and keep their designer state.
            bbtnFinancialPeriods.Enabled = true;
            bbtnMonthEnd.Enabled = true;
            bbtnOptions.Enabled = rights.OptionsAccounts || rights.OptionsUsers
                || rights.OptionsSysConfig || rights.IsMaster;
            bbtnOpenJournal.Enabled = rights.ProcJournals || rights.GLView;
            bbtnGLProcessing.Enabled = true;
            bbtnDocuments.Enabled = true;
            bbtnOpeningBalances.Enabled = rights.ProcYEJournals || rights.IsMaster;
            bbtnLexproImport.Enabled = rights.ProcYEJournals || rights.IsMaster;
            bbtnJournalTemplates.Enabled = true;
            bbtnReports.Enabled = rights.IsMaster
                || rights.RepTrialBalance || rights.RepIncomeStatement || rights.RepBalanceSheet
                || rights.RepTaxReport || rights.RepGL || rights.GLView || rights.AllowProcessing;
            // Both ageing buttons start disabled in the designer; this chained assignment gives
            // them the same value.
            btnCustomers.Enabled = btnSuppliers.Enabled = rights.IsMaster
                || rights.RepGL || rights.GLView || rights.ProcJournals;
            bbtnCashBook.Enabled = rights.ProcJournals || rights.IsMaster;
            bbtnGiftCardExpiry.Enabled = rights.ProcJournals || rights.IsMaster;
            btnImpExp.Enabled = rights.AllowProcessing || rights.ProcJournals || rights.IsMaster;
            bbtnReconCashbooks.Enabled = rights.ProcJournals || rights.IsMaster;
            bbtnBankAccounts.Enabled = true;
        }

        /// <summary>
        /// Shows the form modally, owned by this window, and disposes it when the call returns,
        /// even if ShowDialog throws. Inside this class, calls with a Form argument bind to this
        /// overload rather than Form.ShowDialog(IWin32Window), because Form is the more specific
        /// type.
        /// </summary>
        private void ShowDialog(Form form)
        {
            using (form) form.ShowDialog(this);
        }

        private void bbtnTaxSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmTaxTypes());
        }

        private void bbtnFinancialPeriods_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmFinancialPeriods());
        }

        private void btnGLSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmGLSetup());
        }

        private void bbtnOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmAccSettings());
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void frmMainAccounting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the one posted after a cancelled login.
            AccSession.SignOut();
        }

        private void bbtnYearEnd_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnCustomers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag selects the ledger: false for customer ageing here, true for supplier
            // ageing in the next handler.
            ShowDialog(new frmAgeAnalysis(false));
        }

        private void btnSuppliers_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmAgeAnalysis(true));
        }

        private void bbtnOpenJournal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmJournals());
        }

        private void bbtnReconCashbooks_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmReconCashbooks());
        }

        private void bbtnReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmReports());
        }

        private void btnImpExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmBankStatements());
        }

        private void bbtnInventoryGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmInventoryGroupAccounts());
        }

        private void bbtnOpeningBalances_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmOpeningBalances());
        }

        private void bbtnLexproImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmLexproImport());
        }

        private void bbtnJournalTemplates_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmJournalTemplates());
        }

        private void bbtnBankAccounts_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmBankAccounts());
        }

        private void bbtnSetupWizard_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmSetupWizard());
        }

        private void bbtnGLProcessing_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmGLProcessing());
        }

        private void bbtnDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmDocuments());
        }

        private void bbtnMonthEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmMonthEnd());
        }

        private void bbtnCashBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmCashBook());
        }

        private void bbtnGiftCardExpiry_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDialog(new frmGiftCardExpiryImport());
        }

        private void bgwReport_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Hides the progress panel, which the designer creates hidden.
        /// </summary>
        private void bgwReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Visible = false;
        }
    }
}
