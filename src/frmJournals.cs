/*
 * Loads the postable GL accounts and the customer and supplier lists into grid lookups, binds the
 * editable Records list, and can restore a saved draft. Each row's type decides which lookup edits
 * its Number cell, and editing Debit or Credit recomputes a signed balance. Posting first commits
 * the cell being edited, then builds one batch per date through BuildBatches, which collects every
 * problem so they can be shown together. Only when there are no problems does it post, delete the
 * draft, lock the form and then refresh the party balances as a separate step. Closing with
 * unposted data offers three choices: keep it as a draft, discard it, or cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;
using static NortaBex.Classes.Transactions;

namespace NortaBex
{

    public class frmJournals : DevExpress.XtraEditors.XtraForm
    {
        private List<AccPartyInfo> Customers = new List<AccPartyInfo>();
        private List<AccPartyInfo> Suppliers = new List<AccPartyInfo>();
        /// <summary>
        /// Backing list for bsJournalRecord; rows added through the binding source land here, so
        /// UpdateBalance, BuildBatches and the draft save all read this list directly.
        /// </summary>
        private List<JournalRecord> Records = new List<JournalRecord>();
        private List<GLAccounts.GLMainAccounts> Accounts = new List<GLAccounts.GLMainAccounts>();
        private List<NOCode> NOCodeList = new List<NOCode>();
        /// <summary>
        /// Built once in Load and swapped into the Number cell per row by the CustomRowCellEdit
        /// handler.
        /// </summary>
        private RepositoryItemLookUpEdit leCustomer;
        private RepositoryItemLookUpEdit leSupplier;
        /// <summary>
        /// Set only after a successful post; it stops btnClose_Click from offering to keep the
        /// lines as a draft.
        /// </summary>
        private bool Posted;

        private const string Title = "Journals";
        /// <summary>
        /// Key of the draft store together with the user name, and the batch reference used when no
        /// line of a day has one.
        /// </summary>
        private const string DraftType = "JOURNAL";
        private const string TypeAccount = "Account";
        private const string TypeCustomer = "Customer";
        private const string TypeSupplier = "Supplier";

        public frmJournals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: Accounts must be filled before NOCodeList, and the party lookups must
        /// exist before rows, drafted or new, are shown.
        /// </summary>
        private void frmJournals_Load(object sender, EventArgs e)
        {
            // GL accounts that can take a journal line: active, postable and not a control account,
            // so customers, suppliers and stock cannot be posted to from here.
            Accounts = NortaBex.Classes.GLAccounts.ListAccounts()
                .Where(a => a.GLActive && a.GLPostable
                         && a.GLControlType != "DEBTORS" && a.GLControlType != "CREDITORS" && a.GLControlType != "INVENTORY")
                .ToList();
            // Name carries the account number, which is both the display and value member of
            // leCode, so Number holds the account number.
            NOCodeList = Accounts.Select(a => new NOCode { Name = a.GLAccountNo, Description = a.GLAccountName }).ToList();
            bsNoCode.DataSource = NOCodeList;

            // Cleared first because the designer adds the same three items; these exact strings
            // are what the row-type comparisons elsewhere test against.
            cmbTransType.Items.Clear();
            cmbTransType.Items.AddRange(new object[] { TypeAccount, TypeCustomer, TypeSupplier });

            // Posting is offered only to users with the ProcJournals right.
            btnPost.Enabled = AccSession.Rights.ProcJournals;

            // A Customer/Supplier line needs the trader, chosen from that party's own list.
            Customers = AccQueries.ListCustomers();
            Suppliers = AccQueries.ListSuppliers();
            leCustomer = PartyLookup(Customers, TypeCustomer);
            leSupplier = PartyLookup(Suppliers, TypeSupplier);

            // Only the Number column of Customer and Supplier rows gets a party lookup; every
            // other row keeps leCode, the account lookup set in the designer.
            gvJournal.CustomRowCellEdit += (s, ev) =>
            {
                if (ev.Column.FieldName != "Number") return;
                var transType = Convert.ToString(gvJournal.GetRowCellValue(ev.RowHandle, "TransType"));
                if (transType == TypeCustomer) ev.RepositoryItem = leCustomer;
                else if (transType == TypeSupplier) ev.RepositoryItem = leSupplier;
            };

            // Offer to reload any unposted journal left behind.
            AccDraftInfo draft = AccQueries.GetDraft(DraftType, AccSession.UserName);
            // A draft is offered only if it has lines; declining leaves it stored until
            // btnClose_Click saves over it or deletes it.
            if (draft != null && draft.Lines.Count > 0 && AccUi.Confirm(this, Title,
                $"You have an unposted journal saved on {draft.CreatedOn:yyyy-MM-dd HH:mm}. Load it?"))
            {
                // EntityType "C" or "S" restores a party row whose Number is the party code; a
                // blank EntityType restores an account row from AccountNumber; a missing date
                // becomes today.
                Records.AddRange(draft.Lines.Select(l => new JournalRecord
                {
                    TransactionDate = l.TxDate ?? DateTime.Today,
                    TransType = l.EntityType == "C" ? TypeCustomer : l.EntityType == "S" ? TypeSupplier : TypeAccount,
                    Number = string.IsNullOrWhiteSpace(l.EntityType) ? l.AccountNumber : l.EntityCode,
                    Reference = l.Reference,
                    Description = l.Description,
                    Debit = l.Debit,
                    Credit = l.Credit
                }));
            }

            bsJournalRecord.DataSource = Records;
            // An empty grid starts with one blank row; the handler ignores its sender and args, so
            // nulls are passed.
            if (Records.Count == 0) btnInsert_Click(null, null);
            UpdateBalance();
        }

        /// <summary>
        /// Each new row copies the date and reference of the last row, so a multi-line entry for
        /// one day needs them typed only once.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            var last = Records.LastOrDefault();
            bsJournalRecord.Add(new JournalRecord
            {
                TransactionDate = last == null ? DateTime.Today : last.TransactionDate,
                TransType = TypeAccount,
                Number = "",
                Reference = last == null ? "" : last.Reference,
                Description = ""
            });

            // Moves focus to the new row so typing continues there.
            bsJournalRecord.MoveLast();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, so Remove on an empty grid only refreshes
            // the balance.
            if (bsJournalRecord.Current != null)
                bsJournalRecord.RemoveCurrent();

            UpdateBalance();
        }

        private void cmbTransType_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Fills a blank description with the chosen account's name; text the user has already
        /// typed is never overwritten.
        /// </summary>
        private void leCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            var code = e.Value?.ToString();
            var account = Accounts.FirstOrDefault(a => a.GLAccountNo == code);
            var record = gvJournal.GetFocusedRow() as JournalRecord;

            if (account != null && record != null && string.IsNullOrWhiteSpace(record.Description))
                gvJournal.SetFocusedRowCellValue("Description", account.GLAccountName);
        }

        // A lookup over a customer or supplier list; choosing one fills in a blank description.
        private RepositoryItemLookUpEdit PartyLookup(List<AccPartyInfo> parties, string label)
        {
            // Value and display are both the party Number, while AutoSearchColumnIndex 1 points
            // the auto-filter at the Name column added below.
            var lookup = new RepositoryItemLookUpEdit
            {
                DataSource = parties,
                DisplayMember = "Number",
                ValueMember = "Number",
                DropDownRows = 20,
                NullText = "",
                SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter,
                AutoSearchColumnIndex = 1,
                TextEditStyle = TextEditStyles.Standard,
                PopupWidth = 420
            };

            lookup.Columns.Add(new LookUpColumnInfo("Number", label, 90));
            lookup.Columns.Add(new LookUpColumnInfo("Name", "Name", 300));
            // The handler closes over this parties list, so a customer lookup only finds customer
            // names and a supplier lookup only supplier names.
            lookup.CloseUp += (s, e) =>
            {
                var number = e.Value?.ToString();
                var party = parties.FirstOrDefault(p => p.Number == number);
                var record = gvJournal.GetFocusedRow() as JournalRecord;

                if (party != null && record != null && string.IsNullOrWhiteSpace(record.Description))
                    gvJournal.SetFocusedRowCellValue("Description", party.Name);
            };

            // Registering with the grid lets CustomRowCellEdit hand this editor to a cell.
            grdJournal.RepositoryItems.Add(lookup);
            return lookup;
        }

        private void gvJournal_RowClick(object sender, RowClickEventArgs e)
        {
        }

        private void gvJournal_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        private void gvJournal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gvJournal_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A code from one list is not valid in another, so a type change empties Number; a
            // debit or credit edit refreshes the balance.
            if (e.Column.FieldName == "Debit" || e.Column.FieldName == "Credit")
                UpdateBalance();
            else if (e.Column.FieldName == "TransType")
                // Changing the line type invalidates any account already chosen.
                gvJournal.SetRowCellValue(e.RowHandle, "Number", "");
        }

        /// <summary>
        /// Example: debits 100.00 and credits 60.00 give -40.00, meaning the journal is 40.00 in
        /// debit; null rows are skipped.
        /// </summary>
        private void UpdateBalance()
        {
            // Signed: positive means the journal is in credit, negative that it is in debit.
            var balance = Records.Where(r => r != null).Sum(r => r.Credit - r.Debit);
            txtBalance.Text = balance.ToString("N2");
        }

        /// <summary>Build the entry batches from the grid, one batch per transaction date.
        /// Problems are written onto <paramref name="problems"/> so a single message can list them all.</summary>
        private List<AccBatchRequest> BuildBatches(List<string> problems)
        {
            var batches = new List<AccBatchRequest>();
            // Rows with no amounts and no number are ignored, even if they have a description or
            // reference.
            var records = Records.Where(r => r != null && (r.Debit != 0 || r.Credit != 0 || !string.IsNullOrWhiteSpace(r.Number))).ToList();

            if (records.Count == 0)
                problems.Add("There are no journal lines.");

            // With no config, both control accounts are empty, so every party line below adds a
            // settings problem.
            AccConfigInfo cfg = AccSetupDL.GetConfig() ?? new AccConfigInfo();

            // Grouping uses the date part only and batches come out in date order; for example
            // three lines on one day and two on the next make two batches, each of which must
            // balance by itself.
            foreach (var byDate in records.GroupBy(r => r.TransactionDate.Date).OrderBy(g => g.Key))
            {
                var batch = new AccBatchRequest
                {
                    BatchType = "MANUAL",
                    TxDate = byDate.Key,
                    Reference = byDate.Select(r => r.Reference).FirstOrDefault(r => !string.IsNullOrWhiteSpace(r)) ?? DraftType,
                    Description = "Journal by " + AccSession.UserName
                };

                foreach (var rec in byDate)
                {
                    // A row with no type is posted as an account line.
                    var type = string.IsNullOrWhiteSpace(rec.TransType) ? TypeAccount : rec.TransType;
                    var number = (rec.Number ?? "").Trim();

                    // The line is still built after a problem; problems only decide later whether
                    // anything is posted.
                    if (number.Length == 0)
                        problems.Add(string.Format("A line dated {0:yyyy-MM-dd} has no {1}.", rec.TransactionDate, type == TypeAccount ? "account" : type.ToLowerInvariant()));

                    // Any amount that AccMoney.Round would change is reported rather than rounded
                    // silently.
                    if (rec.Debit != AccMoney.Round(rec.Debit) || rec.Credit != AccMoney.Round(rec.Credit))
                        problems.Add(string.Format("{0} {1}: amounts can have at most 2 decimals.", type, number));

                    var line = new AccEntryLine
                    {
                        AccountNumber = number,
                        Debit = rec.Debit,
                        Credit = rec.Credit,
                        Description = string.IsNullOrWhiteSpace(rec.Description) ? null : rec.Description.Trim(),
                        LineRef = string.IsNullOrWhiteSpace(rec.Reference) ? null : rec.Reference.Trim()
                    };

                    // A customer line is posted to the debtors control account, and the customer
                    // code is attached through For with "C"; supplier lines do the same with the
                    // creditors account and "S".
                    if (type == TypeCustomer)
                    {
                        // A customer line hits the debtors control account and must name the debtor.
                        if (string.IsNullOrWhiteSpace(cfg.DebtorsControl))
                            problems.Add("Set the debtors control account in the accounting settings first.");
                        line.AccountNumber = (cfg.DebtorsControl ?? "").Trim();
                        line.For("C", number);
                    }
                    else if (type == TypeSupplier)
                    {
                        if (string.IsNullOrWhiteSpace(cfg.CreditorsControl))
                            problems.Add("Set the creditors control account in the accounting settings first.");
                        line.AccountNumber = (cfg.CreditorsControl ?? "").Trim();
                        line.For("S", number);
                    }

                    batch.Lines.Add(line);
                }

                // Each date's batch must balance by itself; a surplus on one day cannot offset
                // another.
                if (batch.TotalDebit != batch.TotalCredit)
                    problems.Add(string.Format("The lines dated {0:yyyy-MM-dd} do not balance: debits {1:N2}, credits {2:N2}.", byDate.Key, batch.TotalDebit, batch.TotalCredit));

                // Unbalanced batches are still returned; btnPost_Click discards them all when any
                // problem exists.
                batches.Add(batch);
            }

            return batches;
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value is included in Records before
            // validation.
            gvJournal.CloseEditor();
            bsJournalRecord.EndEdit();

            var problems = new List<string>();
            List<AccBatchRequest> batches = BuildBatches(problems);
            if (problems.Count > 0)
            {
                // Distinct collapses messages repeated once per line, such as the missing control
                // account.
                XtraMessageBox.Show(this, string.Join(Environment.NewLine, problems.Distinct()), "Post Journal",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!AccUi.Confirm(this, "Post Journal", $"Post {batches.Count} journal batch(es)? Posted journals cannot be changed; mistakes are corrected by reversing them."))
                return;

            AccJournalPostResult result;
            // A failed post leaves the form editable and the draft in place, so the user can
            // correct and retry.
            try
            {
                result = AccJournalPosting.Post(batches, AccSession.UserName, AccSession.Rights.ProcYEJournals);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, "Post Journal", ex);
                return;
            }

            // Locking the buttons and the grid keeps the same lines from being posted a second
            // time.
            Posted = true;
            AccQueries.DeleteDraft(DraftType, AccSession.UserName);
            btnInsert.Enabled = btnRemove.Enabled = btnPost.Enabled = false;
            gvJournal.OptionsBehavior.Editable = false;

            // The ledger is posted; refreshing the customer/supplier balances is the part that follows.
            // Balances that could not be refreshed are reported on their own instead of failing the post.
            var staleBalances = AccJournalPosting.RefreshMelvinixBalances(result.SubLedgerRows);
            string report = "Posted as batch " + string.Join(", ", result.BatchIds) + ".";
            if (result.SubLedgerRows.Count > 0)
                report += string.Format(" {0} customer/supplier row(s) were written to Journal / SupplierJournal.", result.SubLedgerRows.Count);
            if (staleBalances.Count > 0)
                report = report + "\n\nThe ledger is posted, but these Ferox balances could not be updated; refresh them from the customer or supplier screen:\n"
                       + string.Join("\n", staleBalances);

            AccUi.Info(this, "Post Journal", report);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Commits the pending edit so an unsaved last keystroke counts towards hasData and the
            // draft.
            gvJournal.CloseEditor();
            bsJournalRecord.EndEdit();

            // The same "has content" test BuildBatches uses, so a form holding only blank rows
            // closes without asking.
            bool hasData = Records.Any(r => r.Debit != 0 || r.Credit != 0 || !string.IsNullOrWhiteSpace(r.Number));
            if (!Posted && hasData)
            {
                var answer = XtraMessageBox.Show(this, "The journal is not posted. Keep it as a draft for later?",
                    Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Cancel keeps the form open; No deletes any stored draft so it is not offered the
                // next time the form opens.
                if (answer == DialogResult.Cancel)
                    return;

                if (answer == DialogResult.Yes)
                {
                    var draft = new AccDraftInfo { DraftType = DraftType, CreatedBy = AccSession.UserName, Reference = "", Description = "Journal" };
                    // Party lines leave AccountNumber null and keep the code in EntityCode, which
                    // is what Load reads back to restore the row type.
                    draft.Lines.AddRange(Records.Where(r => r != null).Select(r => new AccDraftLineInfo
                    {
                        TxDate = r.TransactionDate.Date,
                        AccountNumber = r.TransType == TypeCustomer || r.TransType == TypeSupplier ? null : r.Number,
                        // A party line stores its Ferox code in EntityCode so it is never mistaken for an account.
                        EntityType = r.TransType == TypeCustomer ? "C" : r.TransType == TypeSupplier ? "S" : null,
                        EntityCode = r.TransType == TypeCustomer || r.TransType == TypeSupplier ? r.Number : null,
                        Reference = r.Reference,
                        Description = r.Description,
                        Debit = r.Debit,
                        Credit = r.Credit
                    }));

                    // If saving fails the form stays open, so the lines are not lost.
                    try { AccQueries.SaveDraft(draft); }
                    catch (Exception ex) { AccUi.Error(this, Title, ex); return; }
                }
                else
                {
                    AccQueries.DeleteDraft(DraftType, AccSession.UserName);
                }
            }

            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Previews the grid as shown, including the debit and credit footer sums.
            this.grdJournal.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Laid out as a fixed dialog: buttons on top, the grid in the middle, and the Close button
        /// and balance on a bottom strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJournals));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.grdJournal = new DevExpress.XtraGrid.GridControl();
            this.bsJournalRecord = new System.Windows.Forms.BindingSource(this.components);
            this.gvJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTransType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsNoCode = new System.Windows.Forms.BindingSource(this.components);
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leTaxTypes = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cmbPaymentType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.deTdate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.leBankAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJournalRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leTaxTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTdate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.txtBalance);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnClose);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(944, 451);
            this.splitContainerControl1.SplitterPosition = 29;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.btnPrint);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnPost);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnRemove);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnInsert);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.grdJournal);
            this.splitContainerControl2.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(944, 415);
            this.splitContainerControl2.SplitterPosition = 26;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(283, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 22);
            this.btnPrint.TabIndex = 50;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPost
            // 
            this.btnPost.Image = ((System.Drawing.Image)(resources.GetObject("btnPost.Image")));
            this.btnPost.Location = new System.Drawing.Point(186, 3);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(75, 23);
            this.btnPost.TabIndex = 21;
            this.btnPost.Text = "Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(94, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 20;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.Location = new System.Drawing.Point(3, 3);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 19;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // grdJournal
            // 
            this.grdJournal.DataSource = this.bsJournalRecord;
            this.grdJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJournal.Location = new System.Drawing.Point(4, 4);
            this.grdJournal.MainView = this.gvJournal;
            this.grdJournal.Name = "grdJournal";
            this.grdJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.leTaxTypes,
            this.cmbTransType,
            this.cmbPaymentType,
            this.deTdate,
            this.leCode,
            this.leBankAccount});
            this.grdJournal.Size = new System.Drawing.Size(936, 374);
            this.grdJournal.TabIndex = 1;
            this.grdJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJournal});
            // 
            // bsJournalRecord
            // 
            this.bsJournalRecord.DataSource = typeof(NortaBex.Classes.Transactions.JournalRecord);
            // 
            // gvJournal
            // 
            this.gvJournal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionDate,
            this.colTransType,
            this.colNumber,
            this.colReference,
            this.colDescription,
            this.colDebit,
            this.colCredit});
            this.gvJournal.GridControl = this.grdJournal;
            this.gvJournal.Name = "gvJournal";
            this.gvJournal.OptionsPrint.PrintDetails = true;
            this.gvJournal.OptionsPrint.PrintPreview = true;
            this.gvJournal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvJournal.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvJournal.OptionsView.ShowFooter = true;
            this.gvJournal.OptionsView.ShowGroupPanel = false;
            this.gvJournal.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvJournal_RowClick);
            this.gvJournal.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvJournal_RowCellClick);
            this.gvJournal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvJournal_FocusedRowChanged);
            this.gvJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvJournal_CellValueChanged);
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Date";
            this.colTransactionDate.DisplayFormat.FormatString = "d";
            this.colTransactionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowSize = false;
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 0;
            this.colTransactionDate.Width = 85;
            // 
            // colTransType
            // 
            this.colTransType.Caption = "Type";
            this.colTransType.ColumnEdit = this.cmbTransType;
            this.colTransType.FieldName = "TransType";
            this.colTransType.Name = "colTransType";
            this.colTransType.OptionsColumn.AllowSize = false;
            this.colTransType.OptionsColumn.FixedWidth = true;
            this.colTransType.ToolTip = "Select Transaction Type";
            this.colTransType.Visible = true;
            this.colTransType.VisibleIndex = 1;
            this.colTransType.Width = 100;
            // 
            // cmbTransType
            // 
            this.cmbTransType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransType.Items.AddRange(new object[] {
            TypeAccount,
            TypeCustomer,
            TypeSupplier});
            this.cmbTransType.Name = "cmbTransType";
            this.cmbTransType.NullText = TypeAccount;
            this.cmbTransType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTransType.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cmbTransType_CloseUp);
            // 
            // colNumber
            // 
            this.colNumber.Caption = "No/Code";
            this.colNumber.ColumnEdit = this.leCode;
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowSize = false;
            this.colNumber.OptionsColumn.FixedWidth = true;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 2;
            this.colNumber.Width = 100;
            // 
            // leCode
            // 
            this.leCode.AutoHeight = false;
            this.leCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Select No", (object)null, (DevExpress.Utils.SuperToolTip)null, true)});
            this.leCode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 40, "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", 90, "Descr")});
            this.leCode.DataSource = this.bsNoCode;
            this.leCode.DisplayMember = "Name";
            this.leCode.DropDownRows = 20;
            this.leCode.Name = "leCode";
            this.leCode.NullText = "0";
            this.leCode.ValueMember = "Name";
            this.leCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leCode_CloseUp);
            // 
            // bsNoCode
            // 
            this.bsNoCode.DataSource = typeof(frmJournals.NOCode);
            // 
            // colReference
            // 
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowSize = false;
            this.colReference.OptionsColumn.FixedWidth = true;
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 3;
            this.colReference.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 358;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "Debit";
            this.colDebit.DisplayFormat.FormatString = "{0:N02}";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.GroupFormat.FormatString = "{0:N02}";
            this.colDebit.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.Name = "colDebit";
            this.colDebit.OptionsColumn.AllowSize = false;
            this.colDebit.OptionsColumn.FixedWidth = true;
            this.colDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N2}")});
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 5;
            this.colDebit.Width = 95;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "Credit";
            this.colCredit.DisplayFormat.FormatString = "{0:N02}";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.GroupFormat.FormatString = "{0:N02}";
            this.colCredit.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.Name = "colCredit";
            this.colCredit.OptionsColumn.AllowSize = false;
            this.colCredit.OptionsColumn.FixedWidth = true;
            this.colCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N02}")});
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 6;
            this.colCredit.Width = 95;
            // 
            // leTaxTypes
            // 
            this.leTaxTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Select Tax Type", (object)null, (DevExpress.Utils.SuperToolTip)null, true)});
            this.leTaxTypes.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TType", "Tax Type", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.leTaxTypes.DisplayMember = "TType";
            this.leTaxTypes.Name = "leTaxTypes";
            this.leTaxTypes.NullText = "VAT";
            this.leTaxTypes.NullValuePromptShowForEmptyValue = true;
            this.leTaxTypes.ShowFooter = false;
            this.leTaxTypes.ShowHeader = false;
            this.leTaxTypes.ShowLines = false;
            this.leTaxTypes.ValueMember = "TType";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AutoHeight = false;
            this.cmbPaymentType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentType.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "Credit Card",
            "E. F. T."});
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.NullText = "Cash";
            this.cmbPaymentType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // deTdate
            // 
            this.deTdate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTdate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTdate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTdate.MinValue = new System.DateTime(2010, 3, 1, 0, 0, 0, 0);
            this.deTdate.Name = "deTdate";
            this.deTdate.NullDate = new System.DateTime(2015, 8, 1, 10, 16, 48, 0);
            this.deTdate.NullDateCalendarValue = new System.DateTime(2015, 8, 1, 10, 17, 4, 0);
            this.deTdate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // leBankAccount
            // 
            this.leBankAccount.AutoHeight = false;
            this.leBankAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leBankAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 35, "Bank Account")});
            this.leBankAccount.DisplayMember = "Name";
            this.leBankAccount.Name = "leBankAccount";
            this.leBankAccount.ValueMember = "Name";
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = "0.00";
            this.txtBalance.Location = new System.Drawing.Point(741, 5);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBalance.Properties.DisplayFormat.FormatString = "{0:D2}";
            this.txtBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtBalance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(109, 20);
            this.txtBalance.TabIndex = 63;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(694, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Balance:";
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmJournals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 451);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmJournals";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "General Journal";
            this.Load += new System.EventHandler(this.frmJournals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJournalRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leTaxTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTdate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdJournal;
        private System.Windows.Forms.BindingSource bsJournalRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJournal;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit deTdate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTransType;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        /// <summary>
        /// Account lookup over bsNoCode for Account rows; the chosen value is the GL account
        /// number.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leTaxTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbPaymentType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leBankAccount;
        private System.Windows.Forms.BindingSource bsNoCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBalance;
        private DevExpress.XtraEditors.SimpleButton btnPrint;

        /// <summary>
        /// Row shape behind bsNoCode and leCode: Name holds the GL account number and Description
        /// the account name.
        /// </summary>
        public class NOCode
        {
            public string Name { get; set; }
            public string Description { get; set; }
        }
    }
}
