/*
 * Lets the user start a background posting run and watch it, then shows a summary and the
 * documents that failed. Load fills the status label and the error grid. Run checks that a cutover
 * date is set, disables the button and hands the date to the BackgroundWorker. Worker_DoWork calls
 * AccPostingRunner.Run off the UI thread and routes its progress text to the label through
 * ReportProgress. Worker_Completed restores the button, writes the per-rule summary and reloads
 * the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;


namespace NortaBex
{
    /// <summary>
    /// Posts the Melvinix documents into the new ledger and lists the ones that could not be posted.
    /// </summary>
    public class frmGLProcessing : XtraForm
    {
        private const String Title = "GL Processing";

        private IContainer components;

        private GridControl gcErrors;
        private GridView gvErrors;
        private GridColumn colDocType;
        private GridColumn colDocKey;
        private GridColumn colMessage;
        private GridColumn colFirstSeen;
        private GridColumn colLastSeen;
        private GridColumn colResolved;

        private LabelControl lblStatus;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnRun;
        private CheckEdit chkResolved;
        private SimpleButton btnClose;
        private BackgroundWorker worker;


        public frmGLProcessing()
        {
            InitializeComponent();
            // Worker_Completed applies the same rights check, so a finished run never enables the
            // button for a user without processing rights.
            btnRun.Enabled = AccSession.Rights.AllowProcessing;
        }


        private void frmGLProcessing_Load(object sender, EventArgs e)
        {
            // Passing null leaves out the last-run line, so the label shows only the cutover date
            // and the rule list.
            ShowStatus(null);
            LoadErrors();
        }


        /// <summary>Keeps the form open while a posting run is going.</summary>
        private void frmGLProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form alive, so Worker_Completed still has a label,
            // grid and button to update.
            if (worker.IsBusy)
                e.Cancel = true;
        }


        private void chkResolved_CheckedChanged(object sender, EventArgs e)
        {
            LoadErrors();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the UI thread, so the label can be set directly;
            // UserState is the text given to the progress callback in Worker_DoWork.
            lblStatus.Text = (String) e.UserState;
        }


        /// <summary>Shows what the next run will do.</summary>
        private void ShowStatus(String last)
        {
            AccConfigInfo config = AccSetupDL.GetConfig();
            String posts = "Posts: " + String.Join(", ", AccPostingRunner.Rules.Select(r => r.Name).ToArray())
                + ". Customer and supplier journal rows need a journal template (Setup, Journal Templates).";

            // A missing config or an empty cutover date shows a placeholder instead of a
            // yyyy-MM-dd date; a last-run text is added on its own line.
            lblStatus.Text = String.Format("Documents dated from {0} are posted to the new ledger. {1}{2}",
                                           config != null && config.CutoverDate.HasValue
                                               ? config.CutoverDate.Value.ToString("yyyy-MM-dd")
                                               : "(no cutover date set)",
                                           posts,
                                           last == null ? String.Empty : "\n" + last);
        }


        private void LoadErrors()
        {
            try
            {
                // The checkbox state is passed through unchanged, and the grid's whole data source
                // is replaced on each call.
                gcErrors.DataSource = AccPostingRunner.ListErrors(chkResolved.Checked);
            }
            catch (Exception ex)
            {
                // A failed load reports the exception and leaves the previous rows in the grid.
                AccUi.Error(this, Title, ex);
            }
        }


        private void Run(object sender, EventArgs e)
        {
            AccConfigInfo config = AccSetupDL.GetConfig();

            // Checking here, before the worker starts, means Worker_DoWork can always unbox a
            // DateTime from e.Argument.
            if (config == null || !config.CutoverDate.HasValue)
            {
                AccUi.Info(this, Title, "Set the cutover date in the accounting configuration first.");
                return;
            }

            // The button is disabled first because RunWorkerAsync throws if the worker is already
            // busy.
            btnRun.Enabled = false;
            worker.RunWorkerAsync(config.CutoverDate.Value);
        }


        /// <summary>Runs on the worker thread.</summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This must not touch controls; the returned AccPostingRunResult becomes e.Result for
            // Worker_Completed.
            e.Result = AccPostingRunner.Run(AccPostingRunner.Rules, (DateTime) e.Argument,
                                            AccSession.UserName, AccSession.Rights.ProcYEJournals,
                                            text => worker.ReportProgress(0, text));
        }


        private void Worker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The button is restored before the error check, so a failed run also makes it usable
            // again.
            btnRun.Enabled = AccSession.Rights.AllowProcessing;

            // An exception thrown in DoWork arrives here, and reading e.Result in that case would
            // throw, so the method returns early.
            if (e.Error != null)
            {
                AccUi.Error(this, Title, e.Error);
                return;
            }

            AccPostingRunResult result = (AccPostingRunResult) e.Result;
            // Each rule appears as "name posted/failed": 12 posted and 3 failed gives "name 12/3".
            // FailedByRule needs an entry for every key in PostedByRule.
            String byRule = String.Join(", ", result.PostedByRule.Keys.Select(
                k => String.Format("{0} {1}/{2}", k, result.PostedByRule[k], result.FailedByRule[k])));

            ShowStatus(String.Format("Last run: {0} posted, {1} not posted ({2}).", result.Posted, result.Failed, byRule));
            // The grid is reloaded so it shows the failures recorded by this run.
            LoadErrors();
        }


        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Designer Generated Code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcErrors = new DevExpress.XtraGrid.GridControl();
            this.gvErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstSeen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSeen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResolved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRun = new DevExpress.XtraEditors.SimpleButton();
            this.chkResolved = new DevExpress.XtraEditors.CheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.worker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErrors)).BeginInit();
            this.flpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResolved.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcErrors
            // 
            this.gcErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcErrors.Location = new System.Drawing.Point(0, 25);
            this.gcErrors.MainView = this.gvErrors;
            this.gcErrors.Name = "gcErrors";
            this.gcErrors.Size = new System.Drawing.Size(984, 496);
            this.gcErrors.TabIndex = 0;
            this.gcErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvErrors});
            // 
            // gvErrors
            // 
            this.gvErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocType,
            this.colDocKey,
            this.colMessage,
            this.colFirstSeen,
            this.colLastSeen,
            this.colResolved});
            this.gvErrors.GridControl = this.gcErrors;
            this.gvErrors.Name = "gvErrors";
            this.gvErrors.OptionsBehavior.Editable = false;
            this.gvErrors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvErrors.OptionsView.ShowGroupPanel = false;
            // 
            // colDocType
            // 
            this.colDocType.Caption = "Document type";
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 0;
            this.colDocType.Width = 120;
            // 
            // colDocKey
            // 
            this.colDocKey.Caption = "Document";
            this.colDocKey.FieldName = "DocKey";
            this.colDocKey.Name = "colDocKey";
            this.colDocKey.Visible = true;
            this.colDocKey.VisibleIndex = 1;
            this.colDocKey.Width = 120;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Why it was not posted";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 2;
            this.colMessage.Width = 500;
            // 
            // colFirstSeen
            // 
            this.colFirstSeen.Caption = "First seen";
            this.colFirstSeen.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colFirstSeen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFirstSeen.FieldName = "FirstSeen";
            this.colFirstSeen.Name = "colFirstSeen";
            this.colFirstSeen.Visible = true;
            this.colFirstSeen.VisibleIndex = 3;
            this.colFirstSeen.Width = 120;
            // 
            // colLastSeen
            // 
            this.colLastSeen.Caption = "Last tried";
            this.colLastSeen.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colLastSeen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastSeen.FieldName = "LastSeen";
            this.colLastSeen.Name = "colLastSeen";
            this.colLastSeen.Visible = true;
            this.colLastSeen.VisibleIndex = 4;
            this.colLastSeen.Width = 120;
            // 
            // colResolved
            // 
            this.colResolved.Caption = "Posted since";
            this.colResolved.FieldName = "Resolved";
            this.colResolved.Name = "colResolved";
            this.colResolved.Visible = true;
            this.colResolved.VisibleIndex = 5;
            this.colResolved.Width = 80;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblStatus.Appearance.Options.UseForeColor = true;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblStatus.Size = new System.Drawing.Size(984, 25);
            this.lblStatus.TabIndex = 1;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnRun);
            this.flpButtons.Controls.Add(this.chkResolved);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.Location = new System.Drawing.Point(0, 521);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpButtons.Size = new System.Drawing.Size(984, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(9, 9);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(170, 26);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "Post Melvinix documents";
            this.btnRun.Click += new System.EventHandler(this.Run);
            // 
            // chkResolved
            // 
            this.chkResolved.Location = new System.Drawing.Point(194, 12);
            this.chkResolved.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.chkResolved.Name = "chkResolved";
            this.chkResolved.Properties.Caption = "Show documents posted since";
            this.chkResolved.Size = new System.Drawing.Size(220, 20);
            this.chkResolved.TabIndex = 1;
            this.chkResolved.CheckedChanged += new System.EventHandler(this.chkResolved_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(420, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Worker_Completed);
            // 
            // frmGLProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 568);
            this.Controls.Add(this.gcErrors);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmGLProcessing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GL Processing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGLProcessing_FormClosing);
            this.Load += new System.EventHandler(this.frmGLProcessing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErrors)).EndInit();
            this.flpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkResolved.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
