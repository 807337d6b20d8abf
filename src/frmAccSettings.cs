/*
 * Shows and edits accounting setup on three tabs: the default account of each posting role, the
 * account each receipt tender posts to (optionally per branch), and accounting users with their
 * rights. The constructor locks each tab from the signed-in session's rights, and Load calls
 * Reload. Reload reads the chart of accounts, the config, the tender rows and the users through
 * AccSetupDL and binds them to the grids. Every save, add or remove writes through AccSetupDL and
 * then calls Reload, so the grids always show stored data and any unsaved edits are dropped.
 * Default-account rows are linked to AccConfigInfo by property name through reflection, driven by
 * the Settings table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    // Accounting setup: the default account of every posting role, tender-to-account mapping and user rights.
    public class frmAccSettings : XtraForm
    {
        const string Title = "Accounting Settings";

        // Setting rows, in display order: (what it is for, AccConfigInfo property).
        static readonly string[][] Settings = new string[][]
        {
            new string[] { "Debtors control", "DebtorsControl" },
            new string[] { "Creditors control", "CreditorsControl" },
            new string[] { "VAT control", "VatControl" },
            new string[] { "Inventory control", "InventoryControl" },
            new string[] { "Default sales", "DefaultSales" },
            new string[] { "Default cost of sales", "DefaultCOS" },
            new string[] { "Services rendered (sales of non-stock lines)", "ServicesRendered" },
            new string[] { "Service cost", "ServiceCostAccount" },
            new string[] { "Rounding", "Rounding" },
            new string[] { "Stock adjustments", "StockAdjustment" },
            new string[] { "Stocktake variance", "StockVariance" },
            new string[] { "Transport on purchases (GRV TRANSPORT lines)", "TransportIn" },
            new string[] { "GRV settlement discount (GRV DISCOUNT lines)", "GrvDiscount" },
            new string[] { "Cash over/short", "CashOverShort" },
            new string[] { "Gift card liability", "GiftCardLiability" },
            new string[] { "Expired gift cards (income)", "GiftCardExpired" },
            new string[] { "Loyalty / MyBonus", "LoyaltyAccount" },
            new string[] { "Lay-by deposits", "LayByDeposits" },
            new string[] { "Inter-branch sales", "InterBranchSales" },
            new string[] { "Inter-branch cost of sales (IBTs)", "InterBranchCost" },
            new string[] { "Retained earnings", "RetainedEarnings" },
            new string[] { "Opening balance suspense", "OpeningBalanceSuspense" }
        };

        /// <summary>
        /// The instance loaded by Reload. SaveAccounts writes into this same object, so fields the
        /// form does not edit, such as CutoverDate, go back to SaveConfig as they were loaded.
        /// </summary>
        AccConfigInfo config;
        /// <summary>
        /// One row per Settings entry, in the same order. It is the settings grid's data source,
        /// and SaveAccounts reads the edited accounts back from it.
        /// </summary>
        List<SettingRow> settingRows = new List<SettingRow>();
        /// <summary>
        /// BindingList wrappers let grid edits land directly on the row objects that SaveTender and
        /// SaveUser read.
        /// </summary>
        BindingList<AccTenderAccountRow> tenders;
        BindingList<AccUserRightsInfo> users;
        /// <summary>
        /// Maps account number to name, ignoring case, for NameOf. It starts empty so NameOf works
        /// before the first load, and Reload replaces it each time.
        /// </summary>
        Dictionary<string, string> accountNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage pageAccounts;
        private DevExpress.XtraGrid.GridControl gcSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colSetting;
        private DevExpress.XtraGrid.Columns.GridColumn colSettingAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repSettingsAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colSettingAccountName;
        private System.Windows.Forms.FlowLayoutPanel flpAccounts;
        private DevExpress.XtraEditors.LabelControl lblVatMonths;
        private DevExpress.XtraEditors.SpinEdit spnVatMonths;
        private DevExpress.XtraEditors.SimpleButton btnSaveAccounts;
        private DevExpress.XtraEditors.LabelControl lblCutover;
        private DevExpress.XtraTab.XtraTabPage pageTenders;
        private DevExpress.XtraGrid.GridControl gcTenders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTenders;
        private DevExpress.XtraGrid.Columns.GridColumn colTender;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repTenderAccount;
        private System.Windows.Forms.FlowLayoutPanel flpTenders;
        private DevExpress.XtraEditors.SimpleButton btnSaveTender;
        private DevExpress.XtraEditors.SimpleButton btnAddBranchTender;
        private DevExpress.XtraEditors.SimpleButton btnRemoveBranchTender;
        private DevExpress.XtraEditors.LabelControl lblTendersNote;
        private DevExpress.XtraTab.XtraTabPage pageUsers;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colEditGL;
        private DevExpress.XtraGrid.Columns.GridColumn colGLAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colGLEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colGLDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colGLView;
        private DevExpress.XtraGrid.Columns.GridColumn colEditBankAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colEditInventoryGroupAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colProcJournals;
        private DevExpress.XtraGrid.Columns.GridColumn colProcYEJournals;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowProcessing;
        private DevExpress.XtraGrid.Columns.GridColumn colProcCashBookTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colProcListPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colProcListReceipts;
        private DevExpress.XtraGrid.Columns.GridColumn colProcReconCashBook;
        private DevExpress.XtraGrid.Columns.GridColumn colProcAllocateReceipts;
        private DevExpress.XtraGrid.Columns.GridColumn colProcAllocatePayments;
        private DevExpress.XtraGrid.Columns.GridColumn colProcImportBankStatements;
        private DevExpress.XtraGrid.Columns.GridColumn colRepTrialBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colRepGL;
        private DevExpress.XtraGrid.Columns.GridColumn colRepIncomeStatement;
        private DevExpress.XtraGrid.Columns.GridColumn colRepBalanceSheet;
        private DevExpress.XtraGrid.Columns.GridColumn colRepTaxReport;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCSV;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsSysConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsCompanyInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionsUsers;
        private System.Windows.Forms.FlowLayoutPanel flpUsers;
        private DevExpress.XtraEditors.SimpleButton btnSaveUser;
        private DevExpress.XtraEditors.SimpleButton btnAddUser;
        private DevExpress.XtraEditors.LabelControl lblUsersNote;

        public frmAccSettings()
        {
            this.InitializeComponent();

            // One right, or master, governs both the default-accounts tab and the tenders tab.
            // Rights are read once here and not checked again while the form is open.
            bool canEditDefaults = AccSession.Rights.OptionsAccounts || AccSession.Rights.IsMaster;
            this.gvSettings.OptionsBehavior.Editable = canEditDefaults;
            // Turning off the focused-cell highlight keeps a read-only grid from looking as if a
            // cell can be edited.
            this.gvSettings.OptionsSelection.EnableAppearanceFocusedCell = canEditDefaults;
            this.spnVatMonths.Enabled = canEditDefaults;
            this.btnSaveAccounts.Enabled = canEditDefaults;

            this.gvTenders.OptionsBehavior.Editable = canEditDefaults;
            this.gvTenders.OptionsSelection.EnableAppearanceFocusedCell = canEditDefaults;
            this.btnSaveTender.Enabled = canEditDefaults;
            this.btnAddBranchTender.Enabled = canEditDefaults;
            this.btnRemoveBranchTender.Enabled = canEditDefaults;

            // User management has its own right, so a manager can hold one tab without the other.
            bool canEditUsers = AccSession.Rights.OptionsUsers || AccSession.Rights.IsMaster;
            this.gvUsers.OptionsBehavior.Editable = canEditUsers;
            this.gvUsers.OptionsSelection.EnableAppearanceFocusedCell = canEditUsers;
            this.btnSaveUser.Enabled = canEditUsers;
            this.btnAddUser.Enabled = canEditUsers;
        }

        private void frmAccSettings_Load(object sender, EventArgs e)
        {
            this.Reload();
        }

        private void gvSettings_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs for both typed and picked accounts, because PickAccount's SetFocusedValue also
            // raises this event. It keeps the name column in step with the account before saving.
            SettingRow row = this.gvSettings.GetRow(e.RowHandle) as SettingRow;
            if (row != null)
            {
                row.AccountName = this.NameOf(row.Account);
            }
        }

        private void repSettingsAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PickAccount(sender, this.gcSettings, this.gvSettings);
        }

        private void repTenderAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PickAccount(sender, this.gcTenders, this.gvTenders);
        }

        /// <summary>
        /// Shared by the settings and tender grids. sender is the in-cell ButtonEdit, so setting
        /// its EditValue updates the open editor, and SetFocusedValue writes the focused row's
        /// cell. On Cancel nothing changes.
        /// </summary>
        private static void PickAccount(object sender, DevExpress.XtraGrid.GridControl grid, GridView view)
        {
            using (frmSelectAccount picker = new frmSelectAccount())
            {
                if (picker.ShowDialog(grid.FindForm()) == System.Windows.Forms.DialogResult.OK)
                {
                    ((DevExpress.XtraEditors.ButtonEdit)sender).EditValue = picker.SelectedAccount;
                    view.SetFocusedValue(picker.SelectedAccount);
                }
            }
        }

        /// <summary>
        /// Returns "" for null or blank input, the chart name when the trimmed number is found, and
        /// "(not in the chart)" otherwise. For example, " a100 " becomes "a100" and matches an
        /// account "A100", because the lookup ignores case.
        /// </summary>
        private string NameOf(string account)
        {
            string name;
            if (account != null && this.accountNames.TryGetValue(account.Trim(), out name))
            {
                return name;
            }
            return string.IsNullOrWhiteSpace(account) ? "" : "(not in the chart)";
        }

        /// <summary>
        /// Reloads everything fresh and replaces every grid's data source. If any step throws, the
        /// error is shown and the remaining steps are skipped, so the later grids keep their
        /// previous data.
        /// </summary>
        private void Reload()
        {
            try
            {
                // The accounts the settings can point at, to show the name beside the number.
                this.accountNames = AccSetupDL.ListAccounts().ToDictionary(
                    a => a.AccountNumber, a => a.Name, StringComparer.OrdinalIgnoreCase);

                // With no stored config, a blank one is used with a two-month VAT period and null
                // accounts until the first save.
                this.config = AccSetupDL.GetConfig() ?? new AccConfigInfo { VatPeriodMonths = 2 };
                this.settingRows = Settings.Select(s => new SettingRow
                {
                    Setting = s[0],
                    Property = s[1],
                    Account = (string)typeof(AccConfigInfo).GetProperty(s[1]).GetValue(this.config)
                }).ToList();
                // Done after the list is built so every name comes from the chart just loaded.
                this.settingRows.ForEach(r => r.AccountName = this.NameOf(r.Account));
                this.gcSettings.DataSource = this.settingRows;

                // Any stored value other than 1 shows as 2, matching the spin range of 1 to 2. For
                // example, a stored 0 or 3 displays as 2, and the next save writes 2.
                this.spnVatMonths.Value = this.config.VatPeriodMonths == 1 ? 1 : 2;
                this.lblCutover.Text = this.config.CutoverDate.HasValue
                    ? "New GL starts on " + this.config.CutoverDate.Value.ToString("yyyy-MM-dd")
                    : "Cutover date not set";

                this.tenders = new BindingList<AccTenderAccountRow>(AccSetupDL.ListTenderAccounts());
                this.gcTenders.DataSource = this.tenders;

                this.users = new BindingList<AccUserRightsInfo>(AccSetupDL.ListUsers());
                this.gcUsers.DataSource = this.users;
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        // ------ accounts ------------------------------------------------------------

        private void SaveAccounts(object sender, EventArgs e)
        {
            // Commits the cell being edited into its SettingRow first. Without this, an account
            // typed but not yet left would be missing from the save.
            this.gvSettings.CloseEditor();
            this.gvSettings.UpdateCurrentRow();

            try
            {
                foreach (SettingRow row in this.settingRows)
                {
                    // Every row is written back, including unchanged ones. Null becomes "", and " 4000
                    // " becomes "4000".
                    typeof(AccConfigInfo).GetProperty(row.Property).SetValue(this.config, (row.Account ?? "").Trim());
                }
                // The spin editor allows only whole numbers from 1 to 2, so the conversion yields 1 or
                // 2. Inside the try, as config is still null when the first Reload failed.
                this.config.VatPeriodMonths = Convert.ToInt32(this.spnVatMonths.Value);

                // The whole config object is saved, and after success Reload re-reads it so the
                // names and cutover label reflect what was stored.
                AccSetupDL.SaveConfig(this.config);
                AccUi.Info(this, Title, "The default accounts were saved.");
                this.Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        // ------ tenders -------------------------------------------------------------

        private void SaveTender(object sender, EventArgs e)
        {
            // Commits the open edit, then saves only the focused row. Edits made on other rows are
            // not written, and the Reload below replaces them with stored values.
            this.gvTenders.CloseEditor();
            this.gvTenders.UpdateCurrentRow();
            AccTenderAccountRow row = this.gvTenders.GetFocusedRow() as AccTenderAccountRow;
            if (row == null)
            {
                return;
            }

            try
            {
                // A row is identified by tender and branch code, and only the account is taken
                // from the grid, since the tender and branch columns are read-only.
                AccSetupDL.SaveTenderAccount(row.Tender, row.BranchCode, row.AccountNumber);
                this.Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void AddBranchTender(object sender, EventArgs e)
        {
            AccTenderAccountRow focused = this.gvTenders.GetFocusedRow() as AccTenderAccountRow;
            // The default answer is the focused row's tender, or "Cash" when no row is focused.
            // Only a null answer stops here, and the text is trimmed and passed on as typed.
            string tender = AccUi.Ask(this, Title, "Tender (" + string.Join(", ", AccSetupDL.Tenders) + "):",
                (focused == null ? null : focused.Tender) ?? "Cash", false);
            if (tender == null)
            {
                return;
            }
            // A blank branch stops, so this path only ever creates branch-specific rows, never an
            // all-branches row with an empty branch code.
            string branch = AccUi.Ask(this, Title, "Branch code:", "", false);
            if (string.IsNullOrWhiteSpace(branch))
            {
                return;
            }

            // Cancelling the picker aborts, so nothing is saved unless an account was chosen.
            using (frmSelectAccount picker = new frmSelectAccount())
            {
                if (picker.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                try
                {
                    AccSetupDL.SaveTenderAccount(tender.Trim(), branch.Trim(), picker.SelectedAccount);
                    this.Reload();
                }
                catch (Exception ex)
                {
                    AccUi.Error(this, Title, ex);
                }
            }
        }

        private void RemoveBranchTender(object sender, EventArgs e)
        {
            // Deletes by the focused row's tender and branch code, whatever that branch is,
            // including an empty all-branches one. There is no confirmation step.
            AccTenderAccountRow row = this.gvTenders.GetFocusedRow() as AccTenderAccountRow;
            if (row == null)
            {
                return;
            }
            try
            {
                AccSetupDL.DeleteTenderAccount(row.Tender, row.BranchCode);
                this.Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        // ------ users ---------------------------------------------------------------

        private void SaveUser(object sender, EventArgs e)
        {
            // Commits the open check-box edit, then saves only the focused user. It passes null as
            // the password, whereas AddUser passes the one typed.
            this.gvUsers.CloseEditor();
            this.gvUsers.UpdateCurrentRow();
            AccUserRightsInfo row = this.gvUsers.GetFocusedRow() as AccUserRightsInfo;
            if (row == null)
            {
                return;
            }
            try
            {
                AccSetupDL.SaveUser(row, null);
                AccUi.Info(this, Title, "The rights of " + row.UserName + " were saved.");
                this.Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void AddUser(object sender, EventArgs e)
        {
            // A blank user name or a cancelled password prompt stops before anything is saved. The
            // name is trimmed before use.
            string userName = AccUi.Ask(this, Title, "Melvinix user name:", "", false);
            if (string.IsNullOrWhiteSpace(userName))
            {
                return;
            }
            string password = AccUi.Ask(this, Title,
                "Accounting password for " + userName.Trim() + " (4 to 50 characters):", "", true);
            if (password == null)
            {
                return;
            }

            // A new user starts active with only GLView set. Other rights keep AccUserRightsInfo's
            // defaults until edited in the grid and saved with Save user.
            AccUserRightsInfo user = new AccUserRightsInfo
            {
                UserName = userName.Trim(),
                IsActive = true,
                GLView = true
            };

            try
            {
                AccSetupDL.SaveUser(user, password);
                this.Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab pages and connects the Load, CellValueChanged, ellipsis ButtonClick
        /// and button Click handlers. Grid columns bind by FieldName to SettingRow,
        /// AccTenderAccountRow and AccUserRightsInfo property names, so renaming one of those
        /// properties leaves its column empty without any error.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.pageAccounts = new DevExpress.XtraTab.XtraTabPage();
            this.gcSettings = new DevExpress.XtraGrid.GridControl();
            this.gvSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSetting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSettingAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSettingsAccount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSettingAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpAccounts = new System.Windows.Forms.FlowLayoutPanel();
            this.lblVatMonths = new DevExpress.XtraEditors.LabelControl();
            this.spnVatMonths = new DevExpress.XtraEditors.SpinEdit();
            this.btnSaveAccounts = new DevExpress.XtraEditors.SimpleButton();
            this.lblCutover = new DevExpress.XtraEditors.LabelControl();
            this.pageTenders = new DevExpress.XtraTab.XtraTabPage();
            this.gcTenders = new DevExpress.XtraGrid.GridControl();
            this.gvTenders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTenderAccount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.flpTenders = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSaveTender = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddBranchTender = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveBranchTender = new DevExpress.XtraEditors.SimpleButton();
            this.lblTendersNote = new DevExpress.XtraEditors.LabelControl();
            this.pageUsers = new DevExpress.XtraTab.XtraTabPage();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditGL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditBankAccounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditInventoryGroupAccounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcJournals = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcYEJournals = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowProcessing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcCashBookTransactions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcListPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcListReceipts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcReconCashBook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcAllocateReceipts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcAllocatePayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcImportBankStatements = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepTrialBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepGL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepIncomeStatement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepBalanceSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepTaxReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepCSV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionsSysConfig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionsAccounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionsCompanyInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionsUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpUsers = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSaveUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddUser = new DevExpress.XtraEditors.SimpleButton();
            this.lblUsersNote = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.pageAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSettingsAccount)).BeginInit();
            this.flpAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnVatMonths.Properties)).BeginInit();
            this.pageTenders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTenderAccount)).BeginInit();
            this.flpTenders.SuspendLayout();
            this.pageUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
            this.flpUsers.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.pageAccounts;
            this.tabs.Size = new System.Drawing.Size(984, 621);
            this.tabs.TabIndex = 0;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageAccounts,
            this.pageTenders,
            this.pageUsers});
            // 
            // pageAccounts
            // 
            this.pageAccounts.Controls.Add(this.gcSettings);
            this.pageAccounts.Controls.Add(this.flpAccounts);
            this.pageAccounts.Name = "pageAccounts";
            this.pageAccounts.Size = new System.Drawing.Size(982, 596);
            this.pageAccounts.Text = "Default accounts";
            // 
            // gcSettings
            // 
            this.gcSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSettings.Location = new System.Drawing.Point(0, 0);
            this.gcSettings.MainView = this.gvSettings;
            this.gcSettings.Name = "gcSettings";
            this.gcSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSettingsAccount});
            this.gcSettings.Size = new System.Drawing.Size(982, 556);
            this.gcSettings.TabIndex = 0;
            this.gcSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSettings});
            // 
            // gvSettings
            // 
            this.gvSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSetting,
            this.colSettingAccount,
            this.colSettingAccountName});
            this.gvSettings.GridControl = this.gcSettings;
            this.gvSettings.Name = "gvSettings";
            this.gvSettings.OptionsView.ShowGroupPanel = false;
            this.gvSettings.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSettings_CellValueChanged);
            // 
            // colSetting
            // 
            this.colSetting.Caption = "Used for";
            this.colSetting.FieldName = "Setting";
            this.colSetting.Name = "colSetting";
            this.colSetting.OptionsColumn.AllowEdit = false;
            this.colSetting.OptionsColumn.ReadOnly = true;
            this.colSetting.Visible = true;
            this.colSetting.VisibleIndex = 0;
            this.colSetting.Width = 330;
            // 
            // colSettingAccount
            // 
            this.colSettingAccount.Caption = "Account";
            this.colSettingAccount.ColumnEdit = this.repSettingsAccount;
            this.colSettingAccount.FieldName = "Account";
            this.colSettingAccount.Name = "colSettingAccount";
            this.colSettingAccount.Visible = true;
            this.colSettingAccount.VisibleIndex = 1;
            this.colSettingAccount.Width = 120;
            // 
            // repSettingsAccount
            // 
            this.repSettingsAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repSettingsAccount.Name = "repSettingsAccount";
            this.repSettingsAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repSettingsAccount_ButtonClick);
            // 
            // colSettingAccountName
            // 
            this.colSettingAccountName.Caption = "Account name";
            this.colSettingAccountName.FieldName = "AccountName";
            this.colSettingAccountName.Name = "colSettingAccountName";
            this.colSettingAccountName.OptionsColumn.AllowEdit = false;
            this.colSettingAccountName.OptionsColumn.ReadOnly = true;
            this.colSettingAccountName.Visible = true;
            this.colSettingAccountName.VisibleIndex = 2;
            this.colSettingAccountName.Width = 300;
            // 
            // flpAccounts
            // 
            this.flpAccounts.Controls.Add(this.lblVatMonths);
            this.flpAccounts.Controls.Add(this.spnVatMonths);
            this.flpAccounts.Controls.Add(this.btnSaveAccounts);
            this.flpAccounts.Controls.Add(this.lblCutover);
            this.flpAccounts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpAccounts.Location = new System.Drawing.Point(0, 556);
            this.flpAccounts.Name = "flpAccounts";
            this.flpAccounts.Padding = new System.Windows.Forms.Padding(6);
            this.flpAccounts.Size = new System.Drawing.Size(982, 40);
            this.flpAccounts.TabIndex = 1;
            this.flpAccounts.WrapContents = false;
            // 
            // lblVatMonths
            // 
            this.lblVatMonths.Location = new System.Drawing.Point(9, 14);
            this.lblVatMonths.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.lblVatMonths.Name = "lblVatMonths";
            this.lblVatMonths.Size = new System.Drawing.Size(100, 13);
            this.lblVatMonths.TabIndex = 0;
            this.lblVatMonths.Text = "VAT period (months):";
            // 
            // spnVatMonths
            // 
            this.spnVatMonths.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnVatMonths.Location = new System.Drawing.Point(115, 11);
            this.spnVatMonths.Margin = new System.Windows.Forms.Padding(3, 5, 12, 3);
            this.spnVatMonths.Name = "spnVatMonths";
            this.spnVatMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnVatMonths.Properties.IsFloatValue = false;
            this.spnVatMonths.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spnVatMonths.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnVatMonths.Size = new System.Drawing.Size(50, 20);
            this.spnVatMonths.TabIndex = 1;
            // 
            // btnSaveAccounts
            // 
            this.btnSaveAccounts.Location = new System.Drawing.Point(180, 9);
            this.btnSaveAccounts.Name = "btnSaveAccounts";
            this.btnSaveAccounts.Size = new System.Drawing.Size(110, 26);
            this.btnSaveAccounts.TabIndex = 2;
            this.btnSaveAccounts.Text = "Save";
            this.btnSaveAccounts.Click += new System.EventHandler(this.SaveAccounts);
            // 
            // lblCutover
            // 
            this.lblCutover.Location = new System.Drawing.Point(305, 14);
            this.lblCutover.Margin = new System.Windows.Forms.Padding(12, 8, 3, 3);
            this.lblCutover.Name = "lblCutover";
            this.lblCutover.Size = new System.Drawing.Size(0, 13);
            this.lblCutover.TabIndex = 3;
            // 
            // pageTenders
            // 
            this.pageTenders.Controls.Add(this.gcTenders);
            this.pageTenders.Controls.Add(this.flpTenders);
            this.pageTenders.Controls.Add(this.lblTendersNote);
            this.pageTenders.Name = "pageTenders";
            this.pageTenders.Size = new System.Drawing.Size(982, 596);
            this.pageTenders.Text = "Receipt tenders";
            // 
            // gcTenders
            // 
            this.gcTenders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTenders.Location = new System.Drawing.Point(0, 25);
            this.gcTenders.MainView = this.gvTenders;
            this.gcTenders.Name = "gcTenders";
            this.gcTenders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTenderAccount});
            this.gcTenders.Size = new System.Drawing.Size(982, 531);
            this.gcTenders.TabIndex = 0;
            this.gcTenders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTenders});
            // 
            // gvTenders
            // 
            this.gvTenders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTender,
            this.colTenderBranch,
            this.colTenderAccount});
            this.gvTenders.GridControl = this.gcTenders;
            this.gvTenders.Name = "gvTenders";
            this.gvTenders.OptionsView.ShowGroupPanel = false;
            // 
            // colTender
            // 
            this.colTender.Caption = "Tender";
            this.colTender.FieldName = "Tender";
            this.colTender.Name = "colTender";
            this.colTender.OptionsColumn.AllowEdit = false;
            this.colTender.OptionsColumn.ReadOnly = true;
            this.colTender.Visible = true;
            this.colTender.VisibleIndex = 0;
            this.colTender.Width = 140;
            // 
            // colTenderBranch
            // 
            this.colTenderBranch.Caption = "Branch (empty = all)";
            this.colTenderBranch.FieldName = "BranchCode";
            this.colTenderBranch.Name = "colTenderBranch";
            this.colTenderBranch.OptionsColumn.AllowEdit = false;
            this.colTenderBranch.OptionsColumn.ReadOnly = true;
            this.colTenderBranch.Visible = true;
            this.colTenderBranch.VisibleIndex = 1;
            this.colTenderBranch.Width = 160;
            // 
            // colTenderAccount
            // 
            this.colTenderAccount.Caption = "Account";
            this.colTenderAccount.ColumnEdit = this.repTenderAccount;
            this.colTenderAccount.FieldName = "AccountNumber";
            this.colTenderAccount.Name = "colTenderAccount";
            this.colTenderAccount.Visible = true;
            this.colTenderAccount.VisibleIndex = 2;
            this.colTenderAccount.Width = 120;
            // 
            // repTenderAccount
            // 
            this.repTenderAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repTenderAccount.Name = "repTenderAccount";
            this.repTenderAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repTenderAccount_ButtonClick);
            // 
            // flpTenders
            // 
            this.flpTenders.Controls.Add(this.btnSaveTender);
            this.flpTenders.Controls.Add(this.btnAddBranchTender);
            this.flpTenders.Controls.Add(this.btnRemoveBranchTender);
            this.flpTenders.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpTenders.Location = new System.Drawing.Point(0, 556);
            this.flpTenders.Name = "flpTenders";
            this.flpTenders.Padding = new System.Windows.Forms.Padding(6);
            this.flpTenders.Size = new System.Drawing.Size(982, 40);
            this.flpTenders.TabIndex = 1;
            this.flpTenders.WrapContents = false;
            // 
            // btnSaveTender
            // 
            this.btnSaveTender.Location = new System.Drawing.Point(9, 9);
            this.btnSaveTender.Name = "btnSaveTender";
            this.btnSaveTender.Size = new System.Drawing.Size(110, 26);
            this.btnSaveTender.TabIndex = 0;
            this.btnSaveTender.Text = "Save row";
            this.btnSaveTender.Click += new System.EventHandler(this.SaveTender);
            // 
            // btnAddBranchTender
            // 
            this.btnAddBranchTender.Location = new System.Drawing.Point(125, 9);
            this.btnAddBranchTender.Name = "btnAddBranchTender";
            this.btnAddBranchTender.Size = new System.Drawing.Size(160, 26);
            this.btnAddBranchTender.TabIndex = 1;
            this.btnAddBranchTender.Text = "Add branch account...";
            this.btnAddBranchTender.Click += new System.EventHandler(this.AddBranchTender);
            // 
            // btnRemoveBranchTender
            // 
            this.btnRemoveBranchTender.Location = new System.Drawing.Point(291, 9);
            this.btnRemoveBranchTender.Name = "btnRemoveBranchTender";
            this.btnRemoveBranchTender.Size = new System.Drawing.Size(170, 26);
            this.btnRemoveBranchTender.TabIndex = 2;
            this.btnRemoveBranchTender.Text = "Remove branch account";
            this.btnRemoveBranchTender.Click += new System.EventHandler(this.RemoveBranchTender);
            // 
            // lblTendersNote
            // 
            this.lblTendersNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblTendersNote.Appearance.Options.UseForeColor = true;
            this.lblTendersNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTendersNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTendersNote.Location = new System.Drawing.Point(0, 0);
            this.lblTendersNote.Name = "lblTendersNote";
            this.lblTendersNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblTendersNote.Size = new System.Drawing.Size(982, 25);
            this.lblTendersNote.TabIndex = 2;
            this.lblTendersNote.Text = "Each tender column of a Melvinix receipt (Payment) posts to this account. A branch row overrides the all-branches row for that branch.";
            // 
            // pageUsers
            // 
            this.pageUsers.Controls.Add(this.gcUsers);
            this.pageUsers.Controls.Add(this.flpUsers);
            this.pageUsers.Controls.Add(this.lblUsersNote);
            this.pageUsers.Name = "pageUsers";
            this.pageUsers.Size = new System.Drawing.Size(982, 596);
            this.pageUsers.Text = "Users";
            // 
            // gcUsers
            // 
            this.gcUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsers.Location = new System.Drawing.Point(0, 38);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(982, 518);
            this.gcUsers.TabIndex = 0;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colIsActive,
            this.colIsMaster,
            this.colEditGL,
            this.colGLAdd,
            this.colGLEdit,
            this.colGLDelete,
            this.colGLView,
            this.colEditBankAccounts,
            this.colEditInventoryGroupAccounts,
            this.colProcJournals,
            this.colProcYEJournals,
            this.colAllowProcessing,
            this.colProcCashBookTransactions,
            this.colProcListPayments,
            this.colProcListReceipts,
            this.colProcReconCashBook,
            this.colProcAllocateReceipts,
            this.colProcAllocatePayments,
            this.colProcImportBankStatements,
            this.colRepTrialBalance,
            this.colRepGL,
            this.colRepIncomeStatement,
            this.colRepBalanceSheet,
            this.colRepTaxReport,
            this.colRepCSV,
            this.colOptionsSysConfig,
            this.colOptionsAccounts,
            this.colOptionsCompanyInfo,
            this.colOptionsUsers});
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            this.gvUsers.OptionsView.ColumnAutoWidth = false;
            this.gvUsers.OptionsView.ShowGroupPanel = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 110;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "IsActive";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 1;
            this.colIsActive.Width = 90;
            // 
            // colIsMaster
            // 
            this.colIsMaster.Caption = "IsMaster";
            this.colIsMaster.FieldName = "IsMaster";
            this.colIsMaster.Name = "colIsMaster";
            this.colIsMaster.Visible = true;
            this.colIsMaster.VisibleIndex = 2;
            this.colIsMaster.Width = 90;
            // 
            // colEditGL
            // 
            this.colEditGL.Caption = "EditGL";
            this.colEditGL.FieldName = "EditGL";
            this.colEditGL.Name = "colEditGL";
            this.colEditGL.Visible = true;
            this.colEditGL.VisibleIndex = 3;
            this.colEditGL.Width = 90;
            // 
            // colGLAdd
            // 
            this.colGLAdd.Caption = "GLAdd";
            this.colGLAdd.FieldName = "GLAdd";
            this.colGLAdd.Name = "colGLAdd";
            this.colGLAdd.Visible = true;
            this.colGLAdd.VisibleIndex = 4;
            this.colGLAdd.Width = 90;
            // 
            // colGLEdit
            // 
            this.colGLEdit.Caption = "GLEdit";
            this.colGLEdit.FieldName = "GLEdit";
            this.colGLEdit.Name = "colGLEdit";
            this.colGLEdit.Visible = true;
            this.colGLEdit.VisibleIndex = 5;
            this.colGLEdit.Width = 90;
            // 
            // colGLDelete
            // 
            this.colGLDelete.Caption = "GLDelete";
            this.colGLDelete.FieldName = "GLDelete";
            this.colGLDelete.Name = "colGLDelete";
            this.colGLDelete.Visible = true;
            this.colGLDelete.VisibleIndex = 6;
            this.colGLDelete.Width = 90;
            // 
            // colGLView
            // 
            this.colGLView.Caption = "GLView";
            this.colGLView.FieldName = "GLView";
            this.colGLView.Name = "colGLView";
            this.colGLView.Visible = true;
            this.colGLView.VisibleIndex = 7;
            this.colGLView.Width = 90;
            // 
            // colEditBankAccounts
            // 
            this.colEditBankAccounts.Caption = "EditBankAccounts";
            this.colEditBankAccounts.FieldName = "EditBankAccounts";
            this.colEditBankAccounts.Name = "colEditBankAccounts";
            this.colEditBankAccounts.Visible = true;
            this.colEditBankAccounts.VisibleIndex = 8;
            this.colEditBankAccounts.Width = 90;
            // 
            // colEditInventoryGroupAccounts
            // 
            this.colEditInventoryGroupAccounts.Caption = "EditInventoryGroupAccounts";
            this.colEditInventoryGroupAccounts.FieldName = "EditInventoryGroupAccounts";
            this.colEditInventoryGroupAccounts.Name = "colEditInventoryGroupAccounts";
            this.colEditInventoryGroupAccounts.Visible = true;
            this.colEditInventoryGroupAccounts.VisibleIndex = 9;
            this.colEditInventoryGroupAccounts.Width = 90;
            // 
            // colProcJournals
            // 
            this.colProcJournals.Caption = "ProcJournals";
            this.colProcJournals.FieldName = "ProcJournals";
            this.colProcJournals.Name = "colProcJournals";
            this.colProcJournals.Visible = true;
            this.colProcJournals.VisibleIndex = 10;
            this.colProcJournals.Width = 90;
            // 
            // colProcYEJournals
            // 
            this.colProcYEJournals.Caption = "ProcYEJournals";
            this.colProcYEJournals.FieldName = "ProcYEJournals";
            this.colProcYEJournals.Name = "colProcYEJournals";
            this.colProcYEJournals.Visible = true;
            this.colProcYEJournals.VisibleIndex = 11;
            this.colProcYEJournals.Width = 90;
            // 
            // colAllowProcessing
            // 
            this.colAllowProcessing.Caption = "AllowProcessing";
            this.colAllowProcessing.FieldName = "AllowProcessing";
            this.colAllowProcessing.Name = "colAllowProcessing";
            this.colAllowProcessing.Visible = true;
            this.colAllowProcessing.VisibleIndex = 12;
            this.colAllowProcessing.Width = 90;
            // 
            // colProcCashBookTransactions
            // 
            this.colProcCashBookTransactions.Caption = "ProcCashBookTransactions";
            this.colProcCashBookTransactions.FieldName = "ProcCashBookTransactions";
            this.colProcCashBookTransactions.Name = "colProcCashBookTransactions";
            this.colProcCashBookTransactions.Visible = true;
            this.colProcCashBookTransactions.VisibleIndex = 13;
            this.colProcCashBookTransactions.Width = 90;
            // 
            // colProcListPayments
            // 
            this.colProcListPayments.Caption = "ProcListPayments";
            this.colProcListPayments.FieldName = "ProcListPayments";
            this.colProcListPayments.Name = "colProcListPayments";
            this.colProcListPayments.Visible = true;
            this.colProcListPayments.VisibleIndex = 14;
            this.colProcListPayments.Width = 90;
            // 
            // colProcListReceipts
            // 
            this.colProcListReceipts.Caption = "ProcListReceipts";
            this.colProcListReceipts.FieldName = "ProcListReceipts";
            this.colProcListReceipts.Name = "colProcListReceipts";
            this.colProcListReceipts.Visible = true;
            this.colProcListReceipts.VisibleIndex = 15;
            this.colProcListReceipts.Width = 90;
            // 
            // colProcReconCashBook
            // 
            this.colProcReconCashBook.Caption = "ProcReconCashBook";
            this.colProcReconCashBook.FieldName = "ProcReconCashBook";
            this.colProcReconCashBook.Name = "colProcReconCashBook";
            this.colProcReconCashBook.Visible = true;
            this.colProcReconCashBook.VisibleIndex = 16;
            this.colProcReconCashBook.Width = 90;
            // 
            // colProcAllocateReceipts
            // 
            this.colProcAllocateReceipts.Caption = "ProcAllocateReceipts";
            this.colProcAllocateReceipts.FieldName = "ProcAllocateReceipts";
            this.colProcAllocateReceipts.Name = "colProcAllocateReceipts";
            this.colProcAllocateReceipts.Visible = true;
            this.colProcAllocateReceipts.VisibleIndex = 17;
            this.colProcAllocateReceipts.Width = 90;
            // 
            // colProcAllocatePayments
            // 
            this.colProcAllocatePayments.Caption = "ProcAllocatePayments";
            this.colProcAllocatePayments.FieldName = "ProcAllocatePayments";
            this.colProcAllocatePayments.Name = "colProcAllocatePayments";
            this.colProcAllocatePayments.Visible = true;
            this.colProcAllocatePayments.VisibleIndex = 18;
            this.colProcAllocatePayments.Width = 90;
            // 
            // colProcImportBankStatements
            // 
            this.colProcImportBankStatements.Caption = "ProcImportBankStatements";
            this.colProcImportBankStatements.FieldName = "ProcImportBankStatements";
            this.colProcImportBankStatements.Name = "colProcImportBankStatements";
            this.colProcImportBankStatements.Visible = true;
            this.colProcImportBankStatements.VisibleIndex = 19;
            this.colProcImportBankStatements.Width = 90;
            // 
            // colRepTrialBalance
            // 
            this.colRepTrialBalance.Caption = "RepTrialBalance";
            this.colRepTrialBalance.FieldName = "RepTrialBalance";
            this.colRepTrialBalance.Name = "colRepTrialBalance";
            this.colRepTrialBalance.Visible = true;
            this.colRepTrialBalance.VisibleIndex = 20;
            this.colRepTrialBalance.Width = 90;
            // 
            // colRepGL
            // 
            this.colRepGL.Caption = "RepGL";
            this.colRepGL.FieldName = "RepGL";
            this.colRepGL.Name = "colRepGL";
            this.colRepGL.Visible = true;
            this.colRepGL.VisibleIndex = 21;
            this.colRepGL.Width = 90;
            // 
            // colRepIncomeStatement
            // 
            this.colRepIncomeStatement.Caption = "RepIncomeStatement";
            this.colRepIncomeStatement.FieldName = "RepIncomeStatement";
            this.colRepIncomeStatement.Name = "colRepIncomeStatement";
            this.colRepIncomeStatement.Visible = true;
            this.colRepIncomeStatement.VisibleIndex = 22;
            this.colRepIncomeStatement.Width = 90;
            // 
            // colRepBalanceSheet
            // 
            this.colRepBalanceSheet.Caption = "RepBalanceSheet";
            this.colRepBalanceSheet.FieldName = "RepBalanceSheet";
            this.colRepBalanceSheet.Name = "colRepBalanceSheet";
            this.colRepBalanceSheet.Visible = true;
            this.colRepBalanceSheet.VisibleIndex = 23;
            this.colRepBalanceSheet.Width = 90;
            // 
            // colRepTaxReport
            // 
            this.colRepTaxReport.Caption = "RepTaxReport";
            this.colRepTaxReport.FieldName = "RepTaxReport";
            this.colRepTaxReport.Name = "colRepTaxReport";
            this.colRepTaxReport.Visible = true;
            this.colRepTaxReport.VisibleIndex = 24;
            this.colRepTaxReport.Width = 90;
            // 
            // colRepCSV
            // 
            this.colRepCSV.Caption = "RepCSV";
            this.colRepCSV.FieldName = "RepCSV";
            this.colRepCSV.Name = "colRepCSV";
            this.colRepCSV.Visible = true;
            this.colRepCSV.VisibleIndex = 25;
            this.colRepCSV.Width = 90;
            // 
            // colOptionsSysConfig
            // 
            this.colOptionsSysConfig.Caption = "OptionsSysConfig";
            this.colOptionsSysConfig.FieldName = "OptionsSysConfig";
            this.colOptionsSysConfig.Name = "colOptionsSysConfig";
            this.colOptionsSysConfig.Visible = true;
            this.colOptionsSysConfig.VisibleIndex = 26;
            this.colOptionsSysConfig.Width = 90;
            // 
            // colOptionsAccounts
            // 
            this.colOptionsAccounts.Caption = "OptionsAccounts";
            this.colOptionsAccounts.FieldName = "OptionsAccounts";
            this.colOptionsAccounts.Name = "colOptionsAccounts";
            this.colOptionsAccounts.Visible = true;
            this.colOptionsAccounts.VisibleIndex = 27;
            this.colOptionsAccounts.Width = 90;
            // 
            // colOptionsCompanyInfo
            // 
            this.colOptionsCompanyInfo.Caption = "OptionsCompanyInfo";
            this.colOptionsCompanyInfo.FieldName = "OptionsCompanyInfo";
            this.colOptionsCompanyInfo.Name = "colOptionsCompanyInfo";
            this.colOptionsCompanyInfo.Visible = true;
            this.colOptionsCompanyInfo.VisibleIndex = 28;
            this.colOptionsCompanyInfo.Width = 90;
            // 
            // colOptionsUsers
            // 
            this.colOptionsUsers.Caption = "OptionsUsers";
            this.colOptionsUsers.FieldName = "OptionsUsers";
            this.colOptionsUsers.Name = "colOptionsUsers";
            this.colOptionsUsers.Visible = true;
            this.colOptionsUsers.VisibleIndex = 29;
            this.colOptionsUsers.Width = 90;
            // 
            // flpUsers
            // 
            this.flpUsers.Controls.Add(this.btnSaveUser);
            this.flpUsers.Controls.Add(this.btnAddUser);
            this.flpUsers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpUsers.Location = new System.Drawing.Point(0, 556);
            this.flpUsers.Name = "flpUsers";
            this.flpUsers.Padding = new System.Windows.Forms.Padding(6);
            this.flpUsers.Size = new System.Drawing.Size(982, 40);
            this.flpUsers.TabIndex = 1;
            this.flpUsers.WrapContents = false;
            // 
            // btnSaveUser
            // 
            this.btnSaveUser.Location = new System.Drawing.Point(9, 9);
            this.btnSaveUser.Name = "btnSaveUser";
            this.btnSaveUser.Size = new System.Drawing.Size(110, 26);
            this.btnSaveUser.TabIndex = 0;
            this.btnSaveUser.Text = "Save user";
            this.btnSaveUser.Click += new System.EventHandler(this.SaveUser);
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(125, 9);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(110, 26);
            this.btnAddUser.TabIndex = 1;
            this.btnAddUser.Text = "Add user...";
            this.btnAddUser.Click += new System.EventHandler(this.AddUser);
            // 
            // lblUsersNote
            // 
            this.lblUsersNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblUsersNote.Appearance.Options.UseForeColor = true;
            this.lblUsersNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUsersNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUsersNote.Location = new System.Drawing.Point(0, 0);
            this.lblUsersNote.Name = "lblUsersNote";
            this.lblUsersNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblUsersNote.Size = new System.Drawing.Size(982, 38);
            this.lblUsersNote.TabIndex = 2;
            this.lblUsersNote.Text = "MelvinixAccount and NortaBex share these users and passwords until cutover. ProcYEJournals gives year-end rights: creating years, and opening, locking and closing periods.";
            // 
            // frmAccSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 628);
            this.Controls.Add(this.tabs);
            this.Name = "frmAccSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Title;
            this.Load += new System.EventHandler(this.frmAccSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.pageAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSettingsAccount)).EndInit();
            this.flpAccounts.ResumeLayout(false);
            this.flpAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnVatMonths.Properties)).EndInit();
            this.pageTenders.ResumeLayout(false);
            this.pageTenders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTenderAccount)).EndInit();
            this.flpTenders.ResumeLayout(false);
            this.pageUsers.ResumeLayout(false);
            this.pageUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
            this.flpUsers.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One line of the default-accounts grid. Property names the AccConfigInfo property that
        /// the row reads and writes. AccountName is filled by NameOf for display only and is never
        /// saved.
        /// </summary>
        private sealed class SettingRow
        {
            public string Setting { get; set; }
            public string Property { get; set; }
            /// <summary>
            /// The only editable field in the row. It may hold untrimmed text or null until
            /// SaveAccounts trims it.
            /// </summary>
            public string Account { get; set; }
            public string AccountName { get; set; }
        }
    }
}
