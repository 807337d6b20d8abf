/*
 * Lists the source documents of the chosen kinds for a date range and posts the selected ready
 * ones, using one BackgroundWorker for both jobs. The UI thread puts the criteria or the chosen
 * rows into a LoadJob or PostJob, and StartWork hands that to the worker. Worker_DoWork tells the
 * two jobs apart by the argument's type and returns a LoadResult or PostResult. Worker_Completed
 * reads that result back on the UI thread: it binds the rows, or it reports the posting and
 * reloads. SetBusy and closeWhenDone keep the screen and closing in step with the worker while it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using static NortaBex.Classes.GLAccounts;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Documents register: picks out the source documents for a period from the selected kinds of document,
    /// shows for each one whether it has been posted and, if it has not, why it cannot be done. The chosen
    /// documents are posted one at a time in the background so the list stays on screen.
    /// </summary>
    public class frmDocuments : XtraForm
    {
        private const string Title = "Melvinix Documents";
        private const string AllDocuments = "All documents";

        /// <summary>
        /// set only by FormClosing when the window is closed mid-run; Worker_Completed reads it and
        /// closes instead of showing results
        /// </summary>
        bool closeWhenDone;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gcDocuments;
        private GridView gvDocuments;
        private GridColumn colRuleName;
        private GridColumn colDocKey;
        private GridColumn colTxDate;
        private GridColumn colReference;
        private GridColumn colDescription;
        private GridColumn colAmount;
        private GridColumn colStatus;
        private GridColumn colBatchId;
        private GridColumn colMessage;
        private LabelControl lblSummary;
        private FlowLayoutPanel flpCriteria;
        private LabelControl lblDocuments;
        private ComboBoxEdit cmbRule;
        private LabelControl lblFrom;
        private DateEdit deFrom;
        private LabelControl lblTo;
        private DateEdit deTo;
        private CheckEdit chkPosted;
        private SimpleButton btnShow;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnPost;
        private SimpleButton btnCancel;
        private ProgressBarControl progress;
        private BackgroundWorker worker;
        private SimpleButton btnOpenBatch;
        private SimpleButton btnPrintPreview;
        private SimpleButton btnExport;
        private SimpleButton btnClose;

        public frmDocuments()
        {
            InitializeComponent();

            // item 0 is the "All documents" entry and items from 1 on are the rule names in Rules
            // order, so index 1 opens the screen on the first kind
            cmbRule.Properties.Items.Add(AllDocuments);
            cmbRule.Properties.Items.AddRange(AccPostingRunner.Rules.Select(r => r.Name).ToArray());
            cmbRule.SelectedIndex = 1;

            // defaults to the whole current month: From is the 1st, and To is one month on less a
            // day, e.g. the 30th in a 30-day month
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deFrom.DateTime = month;
            deTo.DateTime   = month.AddMonths(1).AddDays(-1);

            // SetBusy re-applies this same right each time work ends, so Post stays off for users
            // without it
            btnPost.Enabled = AccSession.Rights.AllowProcessing;
        }

        private void frmDocuments_Load(object sender, EventArgs e)
        {
            // shows only the cutover note; the grid stays empty until Show is pressed
            ShowSummary(null);
        }

        private void gvDocuments_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "Status")
                return;

            // String.Concat turns a null cell into an empty string, so such a cell keeps its
            // default colour like any other unknown status
            string status = String.Concat(e.CellValue);
            e.Appearance.ForeColor = status == "Cannot post" ? Color.Firebrick
                                   : status == "Ready to post" ? Color.DarkOrange
                                   : status == "Posted" ? Color.SeaGreen : e.Appearance.ForeColor;
        }

        private void gvDocuments_DoubleClick(object sender, EventArgs e)
        {
            OpenBatch();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadDocuments();
        }

        private void btnOpenBatch_Click(object sender, EventArgs e)
        {
            OpenBatch();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            gcDocuments.ShowPrintPreview();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // the kinds of document the criteria name (one, or every kind)
        private IEnumerable<IAccPostingRule> SelectedRules()
        {
            string name = Convert.ToString(cmbRule.EditValue);
            return name == AllDocuments ? AccPostingRunner.Rules : AccPostingRunner.Rules.Where(r => r.Name == name);
        }

        // the configured cutover date (a document dated on or after it is posted to the new ledger), or null
        private DateTime? Cutover()
        {
            AccConfigInfo config = AccSetupDL.GetConfig();
            return config == null ? (DateTime?)null : config.CutoverDate;
        }

        private void ShowSummary(List<AccDocumentStatus> rows)
        {
            DateTime? cutover = Cutover();
            string text = "Documents dated from the cutover date (" + (cutover.HasValue ? cutover.Value.ToString("yyyy-MM-dd") : "not set")
                        + ") are posted to the new ledger. \"Ready to post\" shows what each batch would be; "
                        + "nothing is posted until you press Post selected or run GL Processing.";
            // "Reversed" rows count with the posted ones; rows of any other status fall in none of
            // the three counts
            if (rows != null)
                text += String.Format("\n{0} posted, {1} ready, {2} cannot be posted.",
                                      rows.Count(r => r.Status == "Posted" || r.Status == "Reversed"),
                                      rows.Count(r => r.Status == "Ready to post"),
                                      rows.Count(r => r.Status == "Cannot post"));

            lblSummary.Text = text;
        }

        // run a stage in the background, updating the bar and the note as it goes
        private void StartWork(object job, string text)
        {
            SetBusy(true);
            progress.Position = 0;
            lblSummary.Text = text;
            worker.RunWorkerAsync(job);
        }

        private void SetBusy(bool busy)
        {
            flpCriteria.Enabled = !busy;
            btnPost.Enabled = !busy && AccSession.Rights.AllowProcessing;
            btnOpenBatch.Enabled = btnPrintPreview.Enabled = btnExport.Enabled = !busy;

            progress.Visible = btnCancel.Visible = busy;
            // re-enables Cancel, which btnCancel_Click or FormClosing disabled during the previous
            // run
            btnCancel.Enabled = true;
        }

        // ---- background work -------------------------------------------------

        // work runs in the form's background thread, off the UI, so the screen stays usable
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadJob load = e.Argument as LoadJob;
            if (load != null)
            {
                LoadResult loaded = new LoadResult { Rows = new List<AccDocumentStatus>() };

                for (int i = 0; i < load.Rules.Count; i++)
                {
                    // cancelling is only seen between kinds, so a kind that is being read is
                    // always finished
                    if (worker.CancellationPending) { loaded.Cancelled = true; break; }

                    // percentage of kinds done before this one: with 4 kinds the bar shows 0, 25,
                    // 50, then 75, and StartWork resets it for the next run
                    worker.ReportProgress(i * 100 / load.Rules.Count,
                                          String.Format("Reading {0} ({1} of {2})...", load.Rules[i].Name, i + 1, load.Rules.Count));

                    loaded.Rows.AddRange(AccDocuments.List(load.Rules[i], load.From, load.To, load.IncludePosted));
                }

                e.Result = loaded;
                return;
            }

            // post the chosen documents, one at a time
            PostJob post = (PostJob)e.Argument;
            PostResult posted = new PostResult();

            for (int i = 0; i < post.Documents.Count; i++)
            {
                if (worker.CancellationPending) { posted.Cancelled = true; break; }

                AccDocumentStatus row = post.Documents[i];
                worker.ReportProgress(i * 100 / post.Documents.Count,
                                      String.Format("Posting {0} {1} ({2} of {3})...", row.RuleName, row.DocKey, i + 1, post.Documents.Count));

                // First throws if no rule has the row's name; that is outside the try, so the
                // whole job ends and reaches Worker_Completed as e.Error
                IAccPostingRule rule = AccPostingRunner.Rules.First(r => r.Name == row.RuleName);
                // each document gets its own try, so one failure is recorded by its key and the
                // rest are still posted
                try
                {
                    AccDocuments.PostOne(rule, row.DocKey, post.Cutover, post.User, post.CanPostLocked);
                    posted.Posted++;
                }
                catch (Exception ex)
                {
                    posted.Failures.Add(row.DocKey + ": " + ex.Message);
                }
            }

            e.Result = posted;
        }

        /// <summary>
        /// raised on the UI thread, so the controls can be set directly
        /// </summary>
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progress.Position = e.ProgressPercentage;
            lblSummary.Text = Convert.ToString(e.UserState);
        }

        private void Worker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // runs first so the buttons are back on whichever way the job ended
            SetBusy(false);

            // closed while it ran: close now that it has stopped
            if (closeWhenDone) { Close(); return; }

            // the rows read or posted before the exception are not shown; the summary falls back
            // to the cutover note only
            if (e.Error != null)
            {
                ShowSummary(null);
                AccUi.Error(this, Title, e.Error);
                return;
            }

            LoadResult loaded = e.Result as LoadResult;
            if (loaded != null)
            {
                gcDocuments.DataSource = loaded.Rows;
                ShowSummary(loaded.Rows);
                if (loaded.Cancelled)
                    lblSummary.Text += "\nCancelled: the list shows only the kinds of document read so far.";
                return;
            }

            PostResult posted = (PostResult)e.Result;
            // failures are listed up to 20: with 35 the count reads 35 but only the first 20 lines
            // are shown
            AccUi.Info(this, Title, String.Format("{0} posted.{1}{2}", posted.Posted,
                                                  posted.Cancelled ? "\n\nCancelled before the rest were posted." : "",
                                                  posted.Failures.Count == 0 ? "" :
                                                  String.Format("\n\n{0} could not be posted (also listed on GL Processing):\n{1}",
                                                                posted.Failures.Count, String.Join("\n", posted.Failures.Take(20)))));

            // the worker is no longer busy here, so this reload runs, using whatever criteria are
            // on screen now
            LoadDocuments();             // refresh so they show as posted
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!worker.IsBusy)
                return;

            // the worker only checks this between documents or kinds, so the current one always
            // completes
            worker.CancelAsync();
            btnCancel.Enabled = false;
            lblSummary.Text = "Stopping after the current document...";
        }

        // closing while it works asks the worker to stop and then closes once the worker has reported in (just above)
        private void frmDocuments_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!worker.IsBusy)
                return;

            e.Cancel = true;                          // close once it has stopped
            closeWhenDone = true;
            worker.CancelAsync();
            btnCancel.Enabled = false;
            lblSummary.Text = "Stopping after the current document, then closing...";
        }

        // ---- taking each selected document from the list --------------------

        private void LoadDocuments()
        {
            if (worker.IsBusy)
                return;

            StartWork(new LoadJob { Rules = SelectedRules().ToList(), From = deFrom.DateTime.Date, To = deTo.DateTime.Date,
                                    IncludePosted = chkPosted.Checked }, "Reading documents...");
        }

        private void PostSelected(object sender, EventArgs e)
        {
            // needs MultiSelect on the view; rows in any status other than "Ready to post" are
            // dropped silently
            List<AccDocumentStatus> rows = gvDocuments.GetSelectedRows()
                                                      .Select(h => gvDocuments.GetRow(h) as AccDocumentStatus)
                                                      .Where(r => r != null && r.Status == "Ready to post")
                                                      .ToList();

            if (rows.Count == 0)
            {
                AccUi.Info(this, Title, "Select one or more documents that are ready to post.");
                return;
            }

            DateTime? cutover = Cutover();
            if (cutover == null)
            {
                AccUi.Info(this, Title, "Set the cutover date in the accounting configuration first.");
                return;
            }

            if (!AccUi.Confirm(this, Title, String.Format("Post {0} document(s) to the ledger?", rows.Count)))
                return;
            // checked again just before starting because RunWorkerAsync throws on a busy worker
            if (worker.IsBusy)
                return;

            // the user, cutover and locked-period right are fixed now, so changes made while it
            // runs do not affect this batch
            StartWork(new PostJob { Documents = rows, Cutover = cutover.Value, User = AccSession.UserName,
                                    CanPostLocked = AccSession.Rights.ProcYEJournals }, String.Format("Posting {0} document(s)...", rows.Count));
        }

        private void OpenBatch()
        {
            AccDocumentStatus row = gvDocuments.GetFocusedRow() as AccDocumentStatus;
            // only rows that already have a batch can be opened; other rows do nothing on
            // double-click or Open batch
            if (row == null || row.BatchId == null)
                return;

            using (frmTrace trace = new frmTrace())
            {
                trace.Transaction = new GLTransactions { TraceNumber = row.BatchId.ToString() };
                trace.ShowDialog(this);
            }
        }

        private void Export()
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel workbook (*.xlsx)|*.xlsx|CSV file (*.csv)|*.csv", FileName = Title })
            {
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return;

                // only a .csv ending chooses CSV; any other name is written as an xlsx workbook
                if (sfd.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                    gcDocuments.ExportToCsv(sfd.FileName);
                else
                    gcDocuments.ExportToXlsx(sfd.FileName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// controls are added to the form fill-first, and docking lays out the last-added first, so
        /// the criteria and button strips and the summary take their edges before the grid fills
        /// what is left
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridColumnSummaryItem countItem = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem amountItem = new DevExpress.XtraGrid.GridColumnSummaryItem();
            gcDocuments = new DevExpress.XtraGrid.GridControl();
            gvDocuments = new GridView();
            colRuleName = new GridColumn();
            colDocKey = new GridColumn();
            colTxDate = new GridColumn();
            colReference = new GridColumn();
            colDescription = new GridColumn();
            colAmount = new GridColumn();
            colStatus = new GridColumn();
            colBatchId = new GridColumn();
            colMessage = new GridColumn();
            lblSummary = new LabelControl();
            flpCriteria = new FlowLayoutPanel();
            lblDocuments = new LabelControl();
            cmbRule = new ComboBoxEdit();
            lblFrom = new LabelControl();
            deFrom = new DateEdit();
            lblTo = new LabelControl();
            deTo = new DateEdit();
            chkPosted = new CheckEdit();
            btnShow = new SimpleButton();
            flpButtons = new FlowLayoutPanel();
            btnPost = new SimpleButton();
            btnCancel = new SimpleButton();
            progress = new ProgressBarControl();
            btnOpenBatch = new SimpleButton();
            btnPrintPreview = new SimpleButton();
            btnExport = new SimpleButton();
            btnClose = new SimpleButton();
            worker = new BackgroundWorker();
            ((ISupportInitialize)gcDocuments).BeginInit();
            ((ISupportInitialize)gvDocuments).BeginInit();
            flpCriteria.SuspendLayout();
            ((ISupportInitialize)cmbRule.Properties).BeginInit();
            ((ISupportInitialize)deFrom.Properties).BeginInit();
            ((ISupportInitialize)deFrom.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)deTo.Properties).BeginInit();
            ((ISupportInitialize)deTo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)chkPosted.Properties).BeginInit();
            flpButtons.SuspendLayout();
            ((ISupportInitialize)progress.Properties).BeginInit();
            SuspendLayout();
            //
            // gcDocuments
            //
            gcDocuments.Dock = DockStyle.Fill;
            gcDocuments.Location = new Point(0, 65);
            gcDocuments.MainView = gvDocuments;
            gcDocuments.Name = "gcDocuments";
            gcDocuments.Size = new Size(1134, 556);
            gcDocuments.TabIndex = 0;
            gcDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDocuments });
            //
            // gvDocuments
            //
            gvDocuments.Columns.AddRange(new GridColumn[] { colRuleName, colDocKey, colTxDate, colReference, colDescription, colAmount, colStatus, colBatchId, colMessage });
            gvDocuments.GridControl = gcDocuments;
            gvDocuments.Name = "gvDocuments";
            gvDocuments.OptionsBehavior.Editable = false;
            gvDocuments.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvDocuments.OptionsSelection.MultiSelect = true;
            gvDocuments.OptionsView.ShowFooter = true;
            gvDocuments.RowCellStyle += new RowCellStyleEventHandler(gvDocuments_RowCellStyle);
            gvDocuments.DoubleClick += new EventHandler(gvDocuments_DoubleClick);
            //
            // colRuleName
            //
            colRuleName.Caption = "Document type";
            colRuleName.FieldName = "RuleName";
            colRuleName.Name = "colRuleName";
            colRuleName.Visible = true;
            colRuleName.VisibleIndex = 0;
            colRuleName.Width = 120;
            //
            // colDocKey
            //
            colDocKey.Caption = "Document";
            colDocKey.FieldName = "DocKey";
            colDocKey.Name = "colDocKey";
            countItem.DisplayFormat = "{0} document(s)";
            countItem.FieldName = "DocKey";
            countItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            colDocKey.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { countItem });
            colDocKey.Visible = true;
            colDocKey.VisibleIndex = 1;
            colDocKey.Width = 100;
            //
            // colTxDate
            //
            colTxDate.Caption = "Date";
            colTxDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            colTxDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTxDate.FieldName = "TxDate";
            colTxDate.Name = "colTxDate";
            colTxDate.Visible = true;
            colTxDate.VisibleIndex = 2;
            colTxDate.Width = 85;
            //
            // colReference
            //
            colReference.Caption = "Reference";
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            colReference.Visible = true;
            colReference.VisibleIndex = 3;
            colReference.Width = 100;
            //
            // colDescription
            //
            colDescription.Caption = "Description";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 4;
            colDescription.Width = 260;
            //
            // colAmount
            //
            colAmount.Caption = "Amount";
            colAmount.DisplayFormat.FormatString = "N2";
            colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAmount.FieldName = "Amount";
            colAmount.Name = "colAmount";
            amountItem.DisplayFormat = "{0:N2}";
            amountItem.FieldName = "Amount";
            amountItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { amountItem });
            colAmount.Visible = true;
            colAmount.VisibleIndex = 5;
            colAmount.Width = 110;
            //
            // colStatus
            //
            colStatus.Caption = "Status";
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.Visible = true;
            colStatus.VisibleIndex = 6;
            colStatus.Width = 100;
            //
            // colBatchId
            //
            colBatchId.Caption = "Batch";
            colBatchId.FieldName = "BatchId";
            colBatchId.Name = "colBatchId";
            colBatchId.Visible = true;
            colBatchId.VisibleIndex = 7;
            colBatchId.Width = 60;
            //
            // colMessage
            //
            colMessage.Caption = "Why it cannot be posted";
            colMessage.FieldName = "Message";
            colMessage.Name = "colMessage";
            colMessage.Visible = true;
            colMessage.VisibleIndex = 8;
            colMessage.Width = 360;
            //
            // lblSummary
            //
            lblSummary.Appearance.ForeColor = SystemColors.GrayText;
            lblSummary.Appearance.Options.UseForeColor = true;
            lblSummary.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblSummary.Dock = DockStyle.Top;
            lblSummary.Location = new Point(0, 40);
            lblSummary.Name = "lblSummary";
            lblSummary.Padding = new Padding(8, 6, 8, 6);
            lblSummary.Size = new Size(1134, 25);
            lblSummary.TabIndex = 1;
            //
            // flpCriteria
            //
            flpCriteria.Controls.Add(lblDocuments);
            flpCriteria.Controls.Add(cmbRule);
            flpCriteria.Controls.Add(lblFrom);
            flpCriteria.Controls.Add(deFrom);
            flpCriteria.Controls.Add(lblTo);
            flpCriteria.Controls.Add(deTo);
            flpCriteria.Controls.Add(chkPosted);
            flpCriteria.Controls.Add(btnShow);
            flpCriteria.Dock = DockStyle.Top;
            flpCriteria.Location = new Point(0, 0);
            flpCriteria.Name = "flpCriteria";
            flpCriteria.Padding = new Padding(6);
            flpCriteria.Size = new Size(1134, 40);
            flpCriteria.TabIndex = 2;
            flpCriteria.WrapContents = false;
            //
            // lblDocuments
            //
            lblDocuments.Location = new Point(14, 14);
            lblDocuments.Margin = new Padding(8, 8, 3, 3);
            lblDocuments.Name = "lblDocuments";
            lblDocuments.Size = new Size(50, 13);
            lblDocuments.TabIndex = 0;
            lblDocuments.Text = "Documents";
            //
            // cmbRule
            //
            cmbRule.Location = new Point(70, 11);
            cmbRule.Margin = new Padding(3, 5, 3, 3);
            cmbRule.Name = "cmbRule";
            cmbRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbRule.Size = new Size(170, 20);
            cmbRule.TabIndex = 1;
            //
            // lblFrom
            //
            lblFrom.Location = new Point(251, 14);
            lblFrom.Margin = new Padding(8, 8, 3, 3);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(24, 13);
            lblFrom.TabIndex = 2;
            lblFrom.Text = "From";
            //
            // deFrom
            //
            deFrom.EditValue = null;
            deFrom.Location = new Point(281, 11);
            deFrom.Margin = new Padding(3, 5, 3, 3);
            deFrom.Name = "deFrom";
            deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            deFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFrom.Size = new Size(110, 20);
            deFrom.TabIndex = 3;
            //
            // lblTo
            //
            lblTo.Location = new Point(402, 14);
            lblTo.Margin = new Padding(8, 8, 3, 3);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(12, 13);
            lblTo.TabIndex = 4;
            lblTo.Text = "To";
            //
            // deTo
            //
            deTo.EditValue = null;
            deTo.Location = new Point(420, 11);
            deTo.Margin = new Padding(3, 5, 3, 3);
            deTo.Name = "deTo";
            deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            deTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            deTo.Size = new Size(110, 20);
            deTo.TabIndex = 5;
            //
            // chkPosted
            //
            chkPosted.EditValue = true;
            chkPosted.Location = new Point(545, 12);
            chkPosted.Margin = new Padding(12, 6, 3, 3);
            chkPosted.Name = "chkPosted";
            chkPosted.Properties.Caption = "Include posted documents";
            chkPosted.Size = new Size(190, 20);
            chkPosted.TabIndex = 6;
            //
            // btnShow
            //
            btnShow.Location = new Point(741, 9);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(80, 26);
            btnShow.TabIndex = 7;
            btnShow.Text = "Show";
            btnShow.Click += new EventHandler(btnShow_Click);
            //
            // flpButtons
            //
            flpButtons.Controls.Add(btnPost);
            flpButtons.Controls.Add(btnCancel);
            flpButtons.Controls.Add(progress);
            flpButtons.Controls.Add(btnOpenBatch);
            flpButtons.Controls.Add(btnPrintPreview);
            flpButtons.Controls.Add(btnExport);
            flpButtons.Controls.Add(btnClose);
            flpButtons.Dock = DockStyle.Bottom;
            flpButtons.Location = new Point(0, 621);
            flpButtons.Name = "flpButtons";
            flpButtons.Padding = new Padding(6);
            flpButtons.Size = new Size(1134, 40);
            flpButtons.TabIndex = 3;
            flpButtons.WrapContents = false;
            //
            // btnPost
            //
            btnPost.Location = new Point(9, 9);
            btnPost.Name = "btnPost";
            btnPost.Size = new Size(120, 26);
            btnPost.TabIndex = 0;
            btnPost.Text = "Post selected";
            btnPost.Click += new EventHandler(PostSelected);
            //
            // btnCancel
            //
            btnCancel.Location = new Point(135, 9);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(80, 26);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.Visible = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // progress
            //
            progress.Location = new Point(221, 12);
            progress.Margin = new Padding(3, 6, 3, 3);
            progress.Name = "progress";
            progress.Properties.ShowTitle = true;
            progress.Size = new Size(260, 20);
            progress.TabIndex = 6;
            progress.Visible = false;
            //
            // btnOpenBatch
            //
            btnOpenBatch.Location = new Point(135, 9);
            btnOpenBatch.Name = "btnOpenBatch";
            btnOpenBatch.Size = new Size(100, 26);
            btnOpenBatch.TabIndex = 1;
            btnOpenBatch.Text = "Open batch";
            btnOpenBatch.Click += new EventHandler(btnOpenBatch_Click);
            //
            // btnPrintPreview
            //
            btnPrintPreview.Location = new Point(241, 9);
            btnPrintPreview.Name = "btnPrintPreview";
            btnPrintPreview.Size = new Size(120, 26);
            btnPrintPreview.TabIndex = 2;
            btnPrintPreview.Text = "Print preview...";
            btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);
            //
            // btnExport
            //
            btnExport.Location = new Point(367, 9);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(130, 26);
            btnExport.TabIndex = 3;
            btnExport.Text = "Export to Excel...";
            btnExport.Click += new EventHandler(btnExport_Click);
            //
            // btnClose
            //
            btnClose.Location = new Point(503, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 26);
            btnClose.TabIndex = 4;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            // worker
            //
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_Completed);
            //
            // frmDocuments
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1148, 668);
            Controls.Add(gcDocuments);
            Controls.Add(lblSummary);
            Controls.Add(flpCriteria);
            Controls.Add(flpButtons);
            Name = "frmDocuments";
            StartPosition = FormStartPosition.CenterParent;
            Text = Title;
            FormClosing += new FormClosingEventHandler(frmDocuments_FormClosing);
            Load += new EventHandler(frmDocuments_Load);
            ((ISupportInitialize)gcDocuments).EndInit();
            ((ISupportInitialize)gvDocuments).EndInit();
            flpCriteria.ResumeLayout(false);
            flpCriteria.PerformLayout();
            ((ISupportInitialize)cmbRule.Properties).EndInit();
            ((ISupportInitialize)deFrom.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)deFrom.Properties).EndInit();
            ((ISupportInitialize)deTo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)deTo.Properties).EndInit();
            ((ISupportInitialize)chkPosted.Properties).EndInit();
            flpButtons.ResumeLayout(false);
            ((ISupportInitialize)progress.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// criteria copied from the controls for the read job
        /// </summary>
        private sealed class LoadJob
        {
            public List<IAccPostingRule> Rules;
            public DateTime From;
            public DateTime To;
            public bool IncludePosted;
        }

        /// <summary>
        /// the documents and posting settings copied for the post job; CanPostLocked is passed on
        /// to AccDocuments.PostOne
        /// </summary>
        private sealed class PostJob
        {
            public List<AccDocumentStatus> Documents;
            public DateTime Cutover;
            public string User;
            public bool CanPostLocked;
        }

        /// <summary>
        /// rows gathered for every kind read; Cancelled means the later kinds were skipped
        /// </summary>
        private sealed class LoadResult
        {
            public List<AccDocumentStatus> Rows;
            public bool Cancelled;
        }

        /// <summary>
        /// counts successful posts and keeps one "key: message" line per failed document
        /// </summary>
        private sealed class PostResult
        {
            public int Posted;
            public bool Cancelled;
            public List<string> Failures = new List<string>();
        }
    }
}
