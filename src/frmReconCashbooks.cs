/*
 * Lets the user pick a bank or cash book and a date range, lists that book's ledger lines in a
 * grid, and keeps their reconciled ticks in step with AccBank. Every change (a single tick, tick
 * or untick all, auto-match, save) is written to AccBank first, and the grid and totals are then
 * reloaded or refreshed from it, so the grid never holds unsaved ticks. Form_Load fills the book
 * list, and SelectedBook reads from it, so every action silently does nothing until a book exists
 * and is chosen. The totals label is rebuilt from AccBank's summary each time and compares the
 * typed statement balance with the reconciled balance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using NortaBex.Classes;
using static NortaBex.Classes.GLAccounts;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Reconciliation screen; the grid rows are AccReconLine objects and the only editable column
    /// is Reconciled.
    /// </summary>
    public class frmReconCashbooks : XtraForm
    {
        private const string Title = "Reconcile Cashbooks";
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLines;
        private DevExpress.XtraGrid.Columns.GridColumn colReconciled;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchType;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colPayment;
        private DevExpress.XtraEditors.LabelControl lblTotals;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private DevExpress.XtraEditors.LabelControl lblBook;
        private DevExpress.XtraEditors.LookUpEdit leBook;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit deTo;
        private DevExpress.XtraEditors.LabelControl lblStatementBalance;
        private DevExpress.XtraEditors.SpinEdit seStatementBalance;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraEditors.SimpleButton btnAutoMatch;
        private DevExpress.XtraEditors.SimpleButton btnTickAll;
        private DevExpress.XtraEditors.SimpleButton btnUntickAll;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrintPreview;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Filled once in Form_Load and used as the lookup's data source; SelectedBook searches it
        /// by Id.
        /// </summary>
        private List<AccBankAccountRow> books = new List<AccBankAccountRow>();
        /// <summary>
        /// Grid data source, replaced wholesale by each LoadLines rather than edited in place.
        /// </summary>
        private List<AccReconLine> lines = new List<AccReconLine>();

        public frmReconCashbooks()
        {
            InitializeComponent();
            DateTime today = DateTime.Today;
            // Default range runs from the first of the current month to today, e.g. on the 17th it
            // covers the 1st to the 17th.
            this.deFrom.DateTime = new DateTime(today.Year, today.Month, 1);
            this.deTo.DateTime = today;
        }

        /// <summary>
        /// Hooked to CellValueChanging, so it fires while the checkbox is still being edited; the
        /// store is updated before the row, and a failed store call cancels the edit so the tick
        /// snaps back.
        /// </summary>
        private void gvLines_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "Reconciled")
                return;
            AccReconLine row = this.gvLines.GetRow(e.RowHandle) as AccReconLine;
            if (row == null)
                return;
            try
            {
                AccBank.SetReconciled(new long[] { row.EntryId }, Convert.ToBoolean(e.Value), AccSession.UserName);
                // Set only after the store call succeeds, so the row shows a tick only if AccBank
                // accepted it.
                row.Reconciled = Convert.ToBoolean(e.Value);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
                this.gvLines.CancelUpdateCurrentRow();
            }
            // Closing the editor in both outcomes ends the edit so the refreshed row and totals
            // show the final value.
            this.gvLines.CloseEditor();
            this.gvLines.RefreshRow(e.RowHandle);
            this.ShowTotals();
        }

        private void gvLines_DoubleClick(object sender, EventArgs e)
        {
            AccReconLine row = this.gvLines.GetFocusedRow() as AccReconLine;
            // Skipped on the Reconciled column so clicking the checkbox quickly does not also open
            // the trace dialog.
            if (row == null || this.gvLines.FocusedColumn.FieldName == "Reconciled")
                return;
            using (frmTrace trace = new frmTrace())
            {
                // The trace is looked up by the line's batch id, passed as text.
                trace.Transaction = new GLTransactions() { TraceNumber = row.BatchId.ToString() };
                trace.ShowDialog(this);
            }
        }

        /// <summary>
        /// Runs on every change of the balance editor, so each change makes a fresh GetReconSummary
        /// call.
        /// </summary>
        private void seStatementBalance_EditValueChanged(object sender, EventArgs e) => this.ShowTotals();

        private void btnShow_Click(object sender, EventArgs e) => this.LoadLines();

        private void btnAutoMatch_Click(object sender, EventArgs e) => this.AutoMatch();

        private void btnTickAll_Click(object sender, EventArgs e) => this.TickAll(true);

        private void btnUntickAll_Click(object sender, EventArgs e) => this.TickAll(false);

        private void btnSave_Click(object sender, EventArgs e) => this.Save();

        private void btnPrintPreview_Click(object sender, EventArgs e) => this.gcLines.ShowPrintPreview();

        private void btnClose_Click(object sender, EventArgs e) => this.Close();

        private void Form_Load(object sender, EventArgs e)
        {
            try
            {
                this.books = AccBank.ListBankAccounts(true);
                this.leBook.Properties.DataSource = this.books;
                if (this.books.Count == 0)
                {
                    AccUi.Info(this, Title, "There are no bank or cash books yet. Add them under Maintain Bank Accounts.");
                }
                else
                {
                    // Picks the book flagged IsDefault, else the first; the lookup's ValueMember
                    // is Id, so the Id is what gets stored.
                    this.leBook.EditValue = (this.books.FirstOrDefault(b => b.IsDefault) ?? this.books[0]).Id;
                    this.LoadLines();
                }
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private AccBankAccountRow SelectedBook()
        {
            // Returns null when nothing is chosen or the chosen Id is no longer in books.
            return this.leBook.EditValue != null ? this.books.FirstOrDefault(b => b.Id == Convert.ToInt32(this.leBook.EditValue)) : null;
        }

        private void LoadLines()
        {
            AccBankAccountRow book = this.SelectedBook();
            if (book == null)
                return;
            try
            {
                this.lines = AccBank.ListReconLines(book.AccountNumber, this.deFrom.DateTime.Date, this.deTo.DateTime.Date);
                this.gcLines.DataSource = this.lines;
                // The summary is taken at the statement (To) date, not the From date.
                AccReconSummary reconSummary = AccBank.GetReconSummary(book.AccountNumber, this.deTo.DateTime.Date);
                // Prefills the last saved statement balance only while the editor still shows
                // zero, so a typed figure survives reloads; a real zero balance is likewise
                // treated as not yet entered.
                if (reconSummary.LastStatementBalance.HasValue && this.seStatementBalance.Value == 0M)
                    this.seStatementBalance.Value = reconSummary.LastStatementBalance.Value;
                this.ShowTotals();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void ShowTotals()
        {
            AccBankAccountRow book = this.SelectedBook();
            if (book == null)
                return;
            try
            {
                AccReconSummary reconSummary = AccBank.GetReconSummary(book.AccountNumber, this.deTo.DateTime.Date);
                Decimal statementBalance = this.seStatementBalance.Value;
                // Difference is statement minus reconciled balance, e.g. statement 1,250.00 and
                // reconciled 1,200.00 give 50.00; the last-saved text is appended only when a
                // statement date exists.
                this.lblTotals.Text = string.Format("Ledger balance {0:N2} = reconciled {1:N2} + unreconciled received {2:N2} − unreconciled paid {3:N2}.     Statement balance {4:N2}, difference {5:N2}.{6}", reconSummary.LedgerBalance, reconSummary.ReconciledBalance, reconSummary.UnreconciledReceipts, reconSummary.UnreconciledPayments, statementBalance, statementBalance - reconSummary.ReconciledBalance, reconSummary.LastStatementDate.HasValue ? string.Format("     Last saved: {0:yyyy-MM-dd}, {1:N2}.", reconSummary.LastStatementDate, reconSummary.LastStatementBalance) : "");
                // Green only on an exact match, so a difference of 0.01 still shows red.
                this.lblTotals.Appearance.ForeColor = statementBalance == reconSummary.ReconciledBalance ? System.Drawing.Color.SeaGreen : System.Drawing.Color.Firebrick;
            }
            catch (Exception ex)
            {
                // Errors go into the label rather than a dialog because this runs on every balance
                // change.
                this.lblTotals.Text = ex.Message;
            }
        }

        private void AutoMatch()
        {
            AccBankAccountRow book = this.SelectedBook();
            if (book == null)
                return;
            try
            {
                // The 5 is the day window for matching; the message below repeats it, so both must
                // change together.
                int matched = AccBank.AutoMatch(book.AccountNumber, this.deFrom.DateTime.Date, this.deTo.DateTime.Date, AccSession.UserName, 5);
                // Reloaded before the message so the new ticks are already visible behind it.
                this.LoadLines();
                AccUi.Info(this, Title, matched.ToString() + " ledger line(s) matched to imported statement lines (same amount, within 5 days).");
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void TickAll(bool reconciled)
        {
            // Walks row handles 0 to DataRowCount−1, the data rows the view shows, and keeps only
            // lines whose tick differs from the target; e.g. with 10 rows of which 7 are ticked,
            // ticking all sends 3 ids.
            List<long> entryIds = Enumerable.Range(0, this.gvLines.DataRowCount).Select(i => this.gvLines.GetRow(i) as AccReconLine).Where(l => l != null && l.Reconciled != reconciled).Select(l => l.EntryId).ToList();
            // Nothing to change means no store call and no reload.
            if (entryIds.Count == 0)
                return;
            try
            {
                AccBank.SetReconciled(entryIds, reconciled, AccSession.UserName);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            // Reloads even after a failure so the grid shows what the store actually holds.
            this.LoadLines();
        }

        private void Save()
        {
            AccBankAccountRow book = this.SelectedBook();
            if (book == null)
                return;
            // Re-read here so the confirmation quotes current store figures, not the label's.
            AccReconSummary reconSummary;
            try
            {
                reconSummary = AccBank.GetReconSummary(book.AccountNumber, this.deTo.DateTime.Date);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
                return;
            }
            Decimal difference = this.seStatementBalance.Value - reconSummary.ReconciledBalance;
            // The difference clause is left out when it is exactly zero, e.g. statement 500.00
            // against reconciled 480.00 adds ", a difference of 20.00".
            if (!AccUi.Confirm(this, Title, string.Format("Save the reconciliation of {0} at {1:yyyy-MM-dd}: statement balance {2:N2}, reconciled {3:N2}{4}? The reconciled lines are then fixed.", book.Name, this.deTo.DateTime, this.seStatementBalance.Value, reconSummary.ReconciledBalance, difference == 0M ? "" : string.Format(", a difference of {0:N2}", difference))))
                return;
            try
            {
                // Saved against the statement (To) date with the typed balance; the confirmation
                // warns that the reconciled lines then become fixed.
                AccBank.SaveReconStatement(book.AccountNumber, this.deTo.DateTime.Date, this.seStatementBalance.Value, AccSession.UserName);
                // Reloading refreshes the last-saved part of the totals label.
                this.LoadLines();
                AccUi.Info(this, Title, "The reconciliation is saved.");
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column FieldNames must match AccReconLine property names; only Reconciled is editable,
        /// and Receipt and Payment carry footer sums. Controls are added with the fill grid first
        /// so the docked bars take their edges and the grid gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem1 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem2 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            this.gcLines = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReconciled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTotals = new DevExpress.XtraEditors.LabelControl();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBook = new DevExpress.XtraEditors.LabelControl();
            this.leBook = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.deTo = new DevExpress.XtraEditors.DateEdit();
            this.lblStatementBalance = new DevExpress.XtraEditors.LabelControl();
            this.seStatementBalance = new DevExpress.XtraEditors.SpinEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAutoMatch = new DevExpress.XtraEditors.SimpleButton();
            this.btnTickAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUntickAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)this.gcLines).BeginInit();
            ((ISupportInitialize)this.gvLines).BeginInit();
            this.flpTop.SuspendLayout();
            ((ISupportInitialize)this.leBook.Properties).BeginInit();
            ((ISupportInitialize)this.deFrom.Properties).BeginInit();
            ((ISupportInitialize)this.deFrom.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.deTo.Properties).BeginInit();
            ((ISupportInitialize)this.deTo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.seStatementBalance.Properties).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            this.gcLines.Dock = DockStyle.Fill;
            this.gcLines.Location = new System.Drawing.Point(0, 40);
            this.gcLines.MainView = this.gvLines;
            this.gcLines.Name = "gcLines";
            this.gcLines.Size = new System.Drawing.Size(1084, 556);
            this.gcLines.TabIndex = 0;
            this.gcLines.ViewCollection.AddRange(new BaseView[]
            {
        this.gvLines
            });
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
        this.colReconciled,
        this.colDate,
        this.colBatch,
        this.colBatchType,
        this.colReference,
        this.colDescription,
        this.colReceipt,
        this.colPayment
            });
            this.gvLines.GridControl = this.gcLines;
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsView.ShowFooter = true;
            this.gvLines.OptionsView.ShowGroupPanel = false;
            this.gvLines.CellValueChanging += new CellValueChangedEventHandler(this.gvLines_CellValueChanging);
            this.gvLines.DoubleClick += new EventHandler(this.gvLines_DoubleClick);
            this.colReconciled.Caption = "On statement";
            this.colReconciled.FieldName = "Reconciled";
            this.colReconciled.Name = "colReconciled";
            this.colReconciled.Visible = true;
            this.colReconciled.VisibleIndex = 0;
            this.colReconciled.Width = 90;
            this.colDate.Caption = "Date";
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colDate.FieldName = "TxDate";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 85;
            this.colBatch.Caption = "Batch";
            this.colBatch.FieldName = "BatchId";
            this.colBatch.Name = "colBatch";
            this.colBatch.OptionsColumn.AllowEdit = false;
            this.colBatch.OptionsColumn.ReadOnly = true;
            this.colBatch.Visible = true;
            this.colBatch.VisibleIndex = 2;
            this.colBatch.Width = 60;
            this.colBatchType.Caption = "Type";
            this.colBatchType.FieldName = "BatchType";
            this.colBatchType.Name = "colBatchType";
            this.colBatchType.OptionsColumn.AllowEdit = false;
            this.colBatchType.OptionsColumn.ReadOnly = true;
            this.colBatchType.Visible = true;
            this.colBatchType.VisibleIndex = 3;
            this.colBatchType.Width = 60;
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowEdit = false;
            this.colReference.OptionsColumn.ReadOnly = true;
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 4;
            this.colReference.Width = 110;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.colDescription.Width = 300;
            this.colReceipt.Caption = "Received";
            this.colReceipt.DisplayFormat.FormatString = "N2";
            this.colReceipt.DisplayFormat.FormatType = FormatType.Numeric;
            this.colReceipt.FieldName = "Receipt";
            this.colReceipt.Name = "colReceipt";
            this.colReceipt.OptionsColumn.AllowEdit = false;
            this.colReceipt.OptionsColumn.ReadOnly = true;
            gridColumnSummaryItem1.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem1.FieldName = "Receipt";
            gridColumnSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceipt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
        gridColumnSummaryItem1
            });
            this.colReceipt.Visible = true;
            this.colReceipt.VisibleIndex = 6;
            this.colReceipt.Width = 110;
            this.colPayment.Caption = "Paid";
            this.colPayment.DisplayFormat.FormatString = "N2";
            this.colPayment.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPayment.FieldName = "Payment";
            this.colPayment.Name = "colPayment";
            this.colPayment.OptionsColumn.AllowEdit = false;
            this.colPayment.OptionsColumn.ReadOnly = true;
            gridColumnSummaryItem2.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem2.FieldName = "Payment";
            gridColumnSummaryItem2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
        gridColumnSummaryItem2
            });
            this.colPayment.Visible = true;
            this.colPayment.VisibleIndex = 7;
            this.colPayment.Width = 110;
            this.lblTotals.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotals.Appearance.Options.UseForeColor = true;
            this.lblTotals.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblTotals.Dock = DockStyle.Bottom;
            this.lblTotals.Location = new System.Drawing.Point(0, 596);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Padding = new Padding(8, 6, 8, 6);
            this.lblTotals.Size = new System.Drawing.Size(1084, 25);
            this.lblTotals.TabIndex = 1;
            this.flpTop.Controls.Add(this.lblBook);
            this.flpTop.Controls.Add(this.leBook);
            this.flpTop.Controls.Add(this.lblFrom);
            this.flpTop.Controls.Add(this.deFrom);
            this.flpTop.Controls.Add(this.lblTo);
            this.flpTop.Controls.Add(this.deTo);
            this.flpTop.Controls.Add(this.lblStatementBalance);
            this.flpTop.Controls.Add(this.seStatementBalance);
            this.flpTop.Controls.Add(this.btnShow);
            this.flpTop.Dock = DockStyle.Top;
            this.flpTop.Location = new System.Drawing.Point(0, 0);
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new Padding(6);
            this.flpTop.Size = new System.Drawing.Size(1084, 40);
            this.flpTop.TabIndex = 2;
            this.flpTop.WrapContents = false;
            this.lblBook.Location = new System.Drawing.Point(14, 14);
            this.lblBook.Margin = new Padding(8, 8, 3, 3);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(23, 13);
            this.lblBook.TabIndex = 0;
            this.lblBook.Text = "Book";
            this.leBook.Location = new System.Drawing.Point(43, 11);
            this.leBook.Margin = new Padding(3, 5, 3, 3);
            this.leBook.Name = "leBook";
            this.leBook.Properties.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.leBook.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
        new LookUpColumnInfo("Name", "Book"),
        new LookUpColumnInfo("AccountNumber", "GL account")
            });
            this.leBook.Properties.DisplayMember = "Name";
            this.leBook.Properties.NullText = "";
            this.leBook.Properties.ValueMember = "Id";
            this.leBook.Size = new System.Drawing.Size(180, 20);
            this.leBook.TabIndex = 1;
            this.lblFrom.Location = new System.Drawing.Point(234, 14);
            this.lblFrom.Margin = new Padding(8, 8, 3, 3);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(24, 13);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "From";
            this.deFrom.EditValue = null;
            this.deFrom.Location = new System.Drawing.Point(264, 11);
            this.deFrom.Margin = new Padding(3, 5, 3, 3);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.deFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.deFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deFrom.Size = new System.Drawing.Size(110, 20);
            this.deFrom.TabIndex = 3;
            this.lblTo.Location = new System.Drawing.Point(385, 14);
            this.lblTo.Margin = new Padding(8, 8, 3, 3);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(74, 13);
            this.lblTo.TabIndex = 4;
            this.lblTo.Text = "Statement date";
            this.deTo.EditValue = null;
            this.deTo.Location = new System.Drawing.Point(465, 11);
            this.deTo.Margin = new Padding(3, 5, 3, 3);
            this.deTo.Name = "deTo";
            this.deTo.Properties.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.deTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.deTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deTo.Size = new System.Drawing.Size(110, 20);
            this.deTo.TabIndex = 5;
            this.lblStatementBalance.Location = new System.Drawing.Point(586, 14);
            this.lblStatementBalance.Margin = new Padding(8, 8, 3, 3);
            this.lblStatementBalance.Name = "lblStatementBalance";
            this.lblStatementBalance.Size = new System.Drawing.Size(90, 13);
            this.lblStatementBalance.TabIndex = 6;
            this.lblStatementBalance.Text = "Statement balance";
            this.seStatementBalance.EditValue = new Decimal(new int[]
            {
        0,
        0,
        0,
        0
            });
            this.seStatementBalance.Location = new System.Drawing.Point(682, 11);
            this.seStatementBalance.Margin = new Padding(3, 5, 3, 3);
            this.seStatementBalance.Name = "seStatementBalance";
            this.seStatementBalance.Properties.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.seStatementBalance.Properties.DisplayFormat.FormatString = "N2";
            this.seStatementBalance.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.seStatementBalance.Properties.EditMask = "n2";
            this.seStatementBalance.Size = new System.Drawing.Size(120, 20);
            this.seStatementBalance.TabIndex = 7;
            this.seStatementBalance.EditValueChanged += new System.EventHandler(this.seStatementBalance_EditValueChanged);
            this.btnShow.Location = new System.Drawing.Point(808, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 26);
            this.btnShow.TabIndex = 8;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.flpButtons.Controls.Add(this.btnAutoMatch);
            this.flpButtons.Controls.Add(this.btnTickAll);
            this.flpButtons.Controls.Add(this.btnUntickAll);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnPrintPreview);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.Location = new System.Drawing.Point(0, 621);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new System.Drawing.Size(1084, 40);
            this.flpButtons.TabIndex = 3;
            this.flpButtons.WrapContents = false;
            this.btnAutoMatch.Location = new System.Drawing.Point(9, 9);
            this.btnAutoMatch.Name = "btnAutoMatch";
            this.btnAutoMatch.Size = new System.Drawing.Size(100, 26);
            this.btnAutoMatch.TabIndex = 0;
            this.btnAutoMatch.Text = "Auto-match";
            this.btnAutoMatch.Click += new System.EventHandler(this.btnAutoMatch_Click);
            this.btnTickAll.Location = new System.Drawing.Point(115, 9);
            this.btnTickAll.Name = "btnTickAll";
            this.btnTickAll.Size = new System.Drawing.Size(110, 26);
            this.btnTickAll.TabIndex = 1;
            this.btnTickAll.Text = "Tick all shown";
            this.btnTickAll.Click += new System.EventHandler(this.btnTickAll_Click);
            this.btnUntickAll.Location = new System.Drawing.Point(231, 9);
            this.btnUntickAll.Name = "btnUntickAll";
            this.btnUntickAll.Size = new System.Drawing.Size(120, 26);
            this.btnUntickAll.TabIndex = 2;
            this.btnUntickAll.Text = "Untick all shown";
            this.btnUntickAll.Click += new System.EventHandler(this.btnUntickAll_Click);
            this.btnSave.Location = new System.Drawing.Point(357, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save reconciliation";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnPrintPreview.Location = new System.Drawing.Point(503, 9);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(120, 26);
            this.btnPrintPreview.TabIndex = 4;
            this.btnPrintPreview.Text = "Print preview...";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            this.btnClose.Location = new System.Drawing.Point(629, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 668);
            this.Controls.Add(this.gcLines);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.flpTop);
            this.Controls.Add(this.flpButtons);
            this.Name = nameof(frmReconCashbooks);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Reconcile Cashbooks";
            this.Load += new System.EventHandler(this.Form_Load);
            ((ISupportInitialize)this.gcLines).EndInit();
            ((ISupportInitialize)this.gvLines).EndInit();
            this.flpTop.ResumeLayout(false);
            this.flpTop.PerformLayout();
            ((ISupportInitialize)this.leBook.Properties).EndInit();
            ((ISupportInitialize)this.deFrom.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.deFrom.Properties).EndInit();
            ((ISupportInitialize)this.deTo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.deTo.Properties).EndInit();
            ((ISupportInitialize)this.seStatementBalance.Properties).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
