/*
 * Loads a trial balance text file, turns it into an AccOpeningPlan through
 * AccOpeningBalances.ParseTrialBalance and Prepare using the configured cutover date, and shows
 * the plan's checks, account lines and customer and supplier balances in three grids under a
 * summary label. The plan field is the only state the handlers share: ChooseFile sets it, or
 * clears it when loading fails, RefreshButtons reads it to decide whether posting is allowed, and
 * Post hands it to AccOpeningBalances.Post and then clears it. RefreshButtons has to run after
 * every change to plan or to the suspense checkbox, or the post button shows a stale state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    public class frmOpeningBalances : DevExpress.XtraEditors.XtraForm
    {
        private const string Title = "Opening Balances";
        /// <summary>
        /// Null until a file loads, and null again after a failed load or a successful post, which
        /// disables the post button.
        /// </summary>
        private AccOpeningPlan plan;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage pageChecks;
        private DevExpress.XtraGrid.GridControl gcChecks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChecks;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repMemo;
        private DevExpress.XtraTab.XtraTabPage pageLines;
        private DevExpress.XtraGrid.GridControl gcLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLines;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraTab.XtraTabPage pageEntities;
        private DevExpress.XtraGrid.GridControl gcEntities;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEntities;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityType;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraEditors.LabelControl lblEntitiesNote;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblSummary;
        private System.Windows.Forms.FlowLayoutPanel flpFile;
        private DevExpress.XtraEditors.SimpleButton btnChooseFile;
        private DevExpress.XtraEditors.LabelControl lblFile;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraEditors.CheckEdit chkSuspense;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public frmOpeningBalances()
        {
            InitializeComponent();
            // With plan still null this starts the post button disabled.
            RefreshButtons();
        }

        private void chkSuspense_CheckedChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChooseFile(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog
            {
                Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files (*.*)|*.*",
                Title = "Lexpro trial balance"
            })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    var config = AccSetupDL.GetConfig();
                    // Prepare needs the cutover date, so without it nothing is read and plan keeps
                    // whatever it held before.
                    if (config == null || !config.CutoverDate.HasValue)
                    {
                        AccUi.Info(this, Title, "Set the cutover date in the accounting configuration first.");
                        return;
                    }

                    var text = File.ReadAllText(dialog.FileName);
                    List<string> skipped;
                    var lines = AccOpeningBalances.ParseTrialBalance(text, out skipped);
                    plan = AccOpeningBalances.Prepare(lines, config.CutoverDate.Value);
                    // Lines the parser skipped appear as Note checks, so the user sees them, but
                    // they are not counted in the error total of the summary.
                    plan.Checks.AddRange(skipped.Select(n => new AccOpeningCheck { Level = "Note", Message = n }));

                    lblFile.Text = Path.GetFileName(dialog.FileName);
                    // Errors sort first, then warnings, then everything else, including the
                    // skipped-line notes. OrderBy is stable, so checks of the same level keep
                    // their original order.
                    gcChecks.DataSource = plan.Checks.OrderBy(
                        c => c.Level == "Error" ? 0 : c.Level == "Warning" ? 1 : 2).ToList();
                    gcLines.DataSource = plan.Lines;
                    // Customers come first, then suppliers, in one grid; the EntityType column
                    // tells them apart.
                    gcEntities.DataSource = plan.Customers.Concat(plan.Suppliers).ToList();
                    lblSummary.Text = string.Format(
                        "Opening date {0:yyyy-MM-dd}.  Trial balance: {1} accounts, debits {2:N2}, credits {3:N2}.\n" +
                        "Debtors control {4:N2} vs {5} customers {6:N2}.  Creditors control {7:N2} vs {8} suppliers {9:N2}.  " +
                        "{10} error(s).",
                        plan.CutoverDate, plan.Lines.Count, plan.TotalDebit, plan.TotalCredit,
                        plan.DebtorsTb, plan.Customers.Count, plan.DebtorsSubLedger,
                        plan.CreditorsTb, plan.Suppliers.Count, plan.CreditorsSubLedger,
                        plan.Checks.Count(c => c.Level == "Error"));
                }
                catch (Exception ex)
                {
                    // Any failure drops the plan, so nothing from an earlier or half-built load
                    // can be posted.
                    plan = null;
                    AccUi.Error(this, Title, ex);
                }

                RefreshButtons();
            }
        }

        private void RefreshButtons()
        {
            // True when every error is a debtors or creditors control difference. With no errors
            // at all, All returns true. For example, one "Debtors control" error plus a warning
            // gives true, and adding any other error makes it false.
            var safe = plan != null
                && plan.Checks.Where(c => c.Level == "Error").All(
                    c => c.Message.StartsWith("Debtors control") || c.Message.StartsWith("Creditors control"));
            // Posting needs a plan, the YE journals or master right, and either no errors or the
            // suspense box ticked while only control differences are in error.
            btnPost.Enabled = plan != null && (AccSession.Rights.ProcYEJournals || AccSession.Rights.IsMaster)
                && (!plan.HasErrors || (chkSuspense.Checked && safe));
        }

        private void Post(object sender, EventArgs e)
        {
            if (plan == null) { return; }

            // The extra text appears only when the box is ticked and at least one difference is
            // nonzero; differences of 0 and 120.50 still list both amounts.
            var suspense = chkSuspense.Checked
                && (plan.DebtorsDifference != 0 || plan.CreditorsDifference != 0)
                    ? string.Format("\n\nDifferences of {0:N2} (debtors) and {1:N2} (creditors) go to suspense account {2}.",
                        plan.DebtorsDifference, plan.CreditorsDifference, plan.Config.OpeningBalanceSuspense)
                    : "";

            if (!AccUi.Confirm(this, Title, string.Format(
                "Post the opening balances dated {0:yyyy-MM-dd}?{1}", plan.CutoverDate, suspense)))
            {
                return;
            }

            try
            {
                // Post receives the suspense choice and the YE journals right, and it returns the
                // batch shown to the user.
                var batch = AccOpeningBalances.Post(plan, chkSuspense.Checked,
                    AccSession.UserName, AccSession.Rights.ProcYEJournals);
                AccUi.Info(this, Title, "The opening balances were posted as batch " + batch + ".");
                // Clearing the plan disables posting until another file is loaded.
                plan = null;
                RefreshButtons();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the file chooser and summary, three read-only grids
        /// on tabs with debit and credit sums in the trial balance footer, and a bottom row holding
        /// the suspense checkbox, Post and Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.pageChecks = new DevExpress.XtraTab.XtraTabPage();
            this.gcChecks = new DevExpress.XtraGrid.GridControl();
            this.gvChecks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pageLines = new DevExpress.XtraTab.XtraTabPage();
            this.gcLines = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageEntities = new DevExpress.XtraTab.XtraTabPage();
            this.gcEntities = new DevExpress.XtraGrid.GridControl();
            this.gvEntities = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEntityType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEntitiesNote = new DevExpress.XtraEditors.LabelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            this.flpFile = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChooseFile = new DevExpress.XtraEditors.SimpleButton();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.chkSuspense = new DevExpress.XtraEditors.CheckEdit();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.pageChecks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).BeginInit();
            this.pageLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.pageEntities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.flpFile.SuspendLayout();
            this.flpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspense.Properties)).BeginInit();
            this.SuspendLayout();
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 70);
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.pageChecks;
            this.tabs.Size = new System.Drawing.Size(1034, 551);
            this.tabs.TabIndex = 0;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.pageChecks, this.pageLines, this.pageEntities });
            this.pageChecks.Controls.Add(this.gcChecks);
            this.pageChecks.Name = "pageChecks";
            this.pageChecks.Size = new System.Drawing.Size(1032, 526);
            this.pageChecks.Text = "Checks";
            this.gcChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChecks.Location = new System.Drawing.Point(0, 0);
            this.gcChecks.MainView = this.gvChecks;
            this.gcChecks.Name = "gcChecks";
            this.gcChecks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repMemo });
            this.gcChecks.Size = new System.Drawing.Size(1032, 526);
            this.gcChecks.TabIndex = 0;
            this.gcChecks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvChecks });
            this.gvChecks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCheckLevel, this.colCheckMessage });
            this.gvChecks.GridControl = this.gcChecks;
            this.gvChecks.Name = "gvChecks";
            this.gvChecks.OptionsBehavior.Editable = false;
            this.gvChecks.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvChecks.OptionsView.RowAutoHeight = true;
            this.gvChecks.OptionsView.ShowGroupPanel = false;
            this.colCheckLevel.FieldName = "Level";
            this.colCheckLevel.Name = "colCheckLevel";
            this.colCheckLevel.Visible = true;
            this.colCheckLevel.VisibleIndex = 0;
            this.colCheckLevel.Width = 70;
            this.colCheckMessage.Caption = "Check";
            this.colCheckMessage.ColumnEdit = this.repMemo;
            this.colCheckMessage.FieldName = "Message";
            this.colCheckMessage.Name = "colCheckMessage";
            this.colCheckMessage.Visible = true;
            this.colCheckMessage.VisibleIndex = 1;
            this.colCheckMessage.Width = 900;
            this.repMemo.Name = "repMemo";
            this.pageLines.Controls.Add(this.gcLines);
            this.pageLines.Name = "pageLines";
            this.pageLines.Size = new System.Drawing.Size(1032, 526);
            this.pageLines.Text = "Trial balance";
            this.gcLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLines.Location = new System.Drawing.Point(0, 0);
            this.gcLines.MainView = this.gvLines;
            this.gcLines.Name = "gcLines";
            this.gcLines.Size = new System.Drawing.Size(1032, 526);
            this.gcLines.TabIndex = 0;
            this.gcLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLines });
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colLineNo, this.colAccount, this.colAccountName, this.colDebit, this.colCredit });
            this.gvLines.GridControl = this.gcLines;
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsBehavior.Editable = false;
            this.gvLines.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLines.OptionsView.ShowFooter = true;
            this.gvLines.OptionsView.ShowGroupPanel = false;
            this.colLineNo.Caption = "File line";
            this.colLineNo.FieldName = "LineNo";
            this.colLineNo.Name = "colLineNo";
            this.colLineNo.Visible = true;
            this.colLineNo.VisibleIndex = 0;
            this.colLineNo.Width = 60;
            this.colAccount.Caption = "Account";
            this.colAccount.FieldName = "AccountNumber";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 1;
            this.colAccount.Width = 90;
            this.colAccountName.Caption = "Name";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 2;
            this.colAccountName.Width = 300;
            this.colDebit.Caption = "Debit";
            this.colDebit.DisplayFormat.FormatString = "N2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N2}") });
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 3;
            this.colDebit.Width = 120;
            this.colCredit.Caption = "Credit";
            this.colCredit.DisplayFormat.FormatString = "N2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N2}") });
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 4;
            this.colCredit.Width = 120;
            this.pageEntities.Controls.Add(this.gcEntities);
            this.pageEntities.Controls.Add(this.lblEntitiesNote);
            this.pageEntities.Name = "pageEntities";
            this.pageEntities.Size = new System.Drawing.Size(1032, 526);
            this.pageEntities.Text = "Customers and suppliers";
            this.gcEntities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEntities.Location = new System.Drawing.Point(0, 25);
            this.gcEntities.MainView = this.gvEntities;
            this.gcEntities.Name = "gcEntities";
            this.gcEntities.Size = new System.Drawing.Size(1032, 501);
            this.gcEntities.TabIndex = 0;
            this.gcEntities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvEntities });
            this.gvEntities.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colEntityType, this.colEntityCode, this.colBalance });
            this.gvEntities.GridControl = this.gcEntities;
            this.gvEntities.Name = "gvEntities";
            this.gvEntities.OptionsBehavior.Editable = false;
            this.gvEntities.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEntities.OptionsView.ShowGroupPanel = false;
            this.colEntityType.Caption = "C/S";
            this.colEntityType.FieldName = "EntityType";
            this.colEntityType.Name = "colEntityType";
            this.colEntityType.Visible = true;
            this.colEntityType.VisibleIndex = 0;
            this.colEntityType.Width = 50;
            this.colEntityCode.Caption = "Number";
            this.colEntityCode.FieldName = "EntityCode";
            this.colEntityCode.Name = "colEntityCode";
            this.colEntityCode.Visible = true;
            this.colEntityCode.VisibleIndex = 1;
            this.colEntityCode.Width = 120;
            this.colBalance.Caption = "Balance (Dr +, Cr -)";
            this.colBalance.DisplayFormat.FormatString = "N2";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 2;
            this.colBalance.Width = 150;
            this.lblEntitiesNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblEntitiesNote.Appearance.Options.UseForeColor = true;
            this.lblEntitiesNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEntitiesNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEntitiesNote.Location = new System.Drawing.Point(0, 0);
            this.lblEntitiesNote.Name = "lblEntitiesNote";
            this.lblEntitiesNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblEntitiesNote.Size = new System.Drawing.Size(1032, 25);
            this.lblEntitiesNote.TabIndex = 1;
            this.lblEntitiesNote.Text = "Debtors and creditors control are opened per customer and supplier with these balances from Ferox's Journal and SupplierJournal before the cutover date.";
            this.pnlTop.Controls.Add(this.lblSummary);
            this.pnlTop.Controls.Add(this.flpFile);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1034, 70);
            this.pnlTop.TabIndex = 1;
            this.lblSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSummary.Location = new System.Drawing.Point(2, 42);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.lblSummary.Size = new System.Drawing.Size(1030, 26);
            this.lblSummary.TabIndex = 1;
            this.flpFile.Controls.Add(this.btnChooseFile);
            this.flpFile.Controls.Add(this.lblFile);
            this.flpFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpFile.Location = new System.Drawing.Point(2, 2);
            this.flpFile.Name = "flpFile";
            this.flpFile.Padding = new System.Windows.Forms.Padding(6);
            this.flpFile.Size = new System.Drawing.Size(1030, 40);
            this.flpFile.TabIndex = 0;
            this.flpFile.WrapContents = false;
            this.btnChooseFile.Location = new System.Drawing.Point(9, 9);
            this.btnChooseFile.Name = "btnChooseFile";
            this.btnChooseFile.Size = new System.Drawing.Size(110, 26);
            this.btnChooseFile.TabIndex = 0;
            this.btnChooseFile.Text = "Choose file...";
            this.btnChooseFile.Click += new System.EventHandler(this.ChooseFile);
            this.lblFile.Location = new System.Drawing.Point(132, 14);
            this.lblFile.Margin = new System.Windows.Forms.Padding(10, 8, 3, 3);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(500, 13);
            this.lblFile.TabIndex = 1;
            this.lblFile.Text = "Export Lexpro's Trial Balance CSV for the period ending the day before cutover, then choose it here.";
            this.flpButtons.Controls.Add(this.chkSuspense);
            this.flpButtons.Controls.Add(this.btnPost);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.Location = new System.Drawing.Point(0, 621);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpButtons.Size = new System.Drawing.Size(1034, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            this.chkSuspense.Location = new System.Drawing.Point(9, 12);
            this.chkSuspense.Margin = new System.Windows.Forms.Padding(3, 6, 12, 3);
            this.chkSuspense.Name = "chkSuspense";
            this.chkSuspense.Properties.Caption = "Put debtors/creditors differences in the opening-balance suspense account";
            this.chkSuspense.Size = new System.Drawing.Size(430, 20);
            this.chkSuspense.TabIndex = 0;
            this.chkSuspense.CheckedChanged += new System.EventHandler(this.chkSuspense_CheckedChanged);
            this.btnPost.Location = new System.Drawing.Point(454, 9);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(170, 26);
            this.btnPost.TabIndex = 1;
            this.btnPost.Text = "Post opening balances";
            this.btnPost.Click += new System.EventHandler(this.Post);
            this.btnClose.Location = new System.Drawing.Point(630, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 668);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmOpeningBalances";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Title;
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.pageChecks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).EndInit();
            this.pageLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.pageEntities.ResumeLayout(false);
            this.pageEntities.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flpFile.ResumeLayout(false);
            this.flpFile.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspense.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
