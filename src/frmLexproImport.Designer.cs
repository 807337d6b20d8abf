namespace NortaBex
{
    partial class frmLexproImport
    {
        /// <summary>  Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.pageResults = new DevExpress.XtraTab.XtraTabPage();
            this.gcResults = new DevExpress.XtraGrid.GridControl();
            this.gvResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colResPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResBatches = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResLines = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResSuspenseLines = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResSuspenseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResRoundingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageTb = new DevExpress.XtraTab.XtraTabPage();
            this.gcTb = new DevExpress.XtraGrid.GridControl();
            this.gvTb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTbAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbLexpro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbNortaBex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTbNote = new DevExpress.XtraEditors.LabelControl();
            this.memLog = new DevExpress.XtraEditors.MemoEdit();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            this.flpPgRestore = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPgRestore = new DevExpress.XtraEditors.SimpleButton();
            this.lblPgRestore = new DevExpress.XtraEditors.LabelControl();
            this.flpFile = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.lblUpTo = new DevExpress.XtraEditors.LabelControl();
            this.dteUpTo = new DevExpress.XtraEditors.DateEdit();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompare = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.pageChecks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).BeginInit();
            this.pageResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).BeginInit();
            this.pageTb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.flpPgRestore.SuspendLayout();
            this.flpFile.SuspendLayout();
            this.flpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteUpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteUpTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 100);
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.pageChecks;
            this.tabs.Size = new System.Drawing.Size(1084, 431);
            this.tabs.TabIndex = 0;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageChecks,
            this.pageResults,
            this.pageTb});
            // 
            // pageChecks
            // 
            this.pageChecks.Controls.Add(this.gcChecks);
            this.pageChecks.Name = "pageChecks";
            this.pageChecks.Size = new System.Drawing.Size(1082, 406);
            this.pageChecks.Text = "Checks";
            // 
            // gcChecks
            // 
            this.gcChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChecks.Location = new System.Drawing.Point(0, 0);
            this.gcChecks.MainView = this.gvChecks;
            this.gcChecks.Name = "gcChecks";
            this.gcChecks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repMemo});
            this.gcChecks.Size = new System.Drawing.Size(1082, 406);
            this.gcChecks.TabIndex = 0;
            this.gcChecks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChecks});
            // 
            // gvChecks
            // 
            this.gvChecks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckLevel,
            this.colCheckMessage});
            this.gvChecks.GridControl = this.gcChecks;
            this.gvChecks.Name = "gvChecks";
            this.gvChecks.OptionsBehavior.Editable = false;
            this.gvChecks.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvChecks.OptionsView.RowAutoHeight = true;
            this.gvChecks.OptionsView.ShowGroupPanel = false;
            // 
            // colCheckLevel
            // 
            this.colCheckLevel.FieldName = "Level";
            this.colCheckLevel.Name = "colCheckLevel";
            this.colCheckLevel.Visible = true;
            this.colCheckLevel.VisibleIndex = 0;
            this.colCheckLevel.Width = 70;
            // 
            // colCheckMessage
            // 
            this.colCheckMessage.Caption = "Check";
            this.colCheckMessage.ColumnEdit = this.repMemo;
            this.colCheckMessage.FieldName = "Message";
            this.colCheckMessage.Name = "colCheckMessage";
            this.colCheckMessage.Visible = true;
            this.colCheckMessage.VisibleIndex = 1;
            this.colCheckMessage.Width = 950;
            // 
            // repMemo
            // 
            this.repMemo.Name = "repMemo";
            // 
            // pageResults
            // 
            this.pageResults.Controls.Add(this.gcResults);
            this.pageResults.Name = "pageResults";
            this.pageResults.Size = new System.Drawing.Size(1082, 406);
            this.pageResults.Text = "Imported";
            // 
            // gcResults
            // 
            this.gcResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResults.Location = new System.Drawing.Point(0, 0);
            this.gcResults.MainView = this.gvResults;
            this.gcResults.Name = "gcResults";
            this.gcResults.Size = new System.Drawing.Size(1082, 406);
            this.gcResults.TabIndex = 0;
            this.gcResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResults});
            // 
            // gvResults
            // 
            this.gvResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colResPeriod,
            this.colResBatches,
            this.colResLines,
            this.colResSuspenseLines,
            this.colResSuspenseAmount,
            this.colResRoundingAmount});
            this.gvResults.GridControl = this.gcResults;
            this.gvResults.Name = "gvResults";
            this.gvResults.OptionsBehavior.Editable = false;
            this.gvResults.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResults.OptionsView.ShowFooter = true;
            this.gvResults.OptionsView.ShowGroupPanel = false;
            // 
            // colResPeriod
            // 
            this.colResPeriod.Caption = "Period";
            this.colResPeriod.FieldName = "Period";
            this.colResPeriod.Name = "colResPeriod";
            this.colResPeriod.Visible = true;
            this.colResPeriod.VisibleIndex = 0;
            this.colResPeriod.Width = 260;
            // 
            // colResBatches
            // 
            this.colResBatches.Caption = "Postings";
            this.colResBatches.FieldName = "Batches";
            this.colResBatches.Name = "colResBatches";
            this.colResBatches.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Batches", "{0:N0}")});
            this.colResBatches.Visible = true;
            this.colResBatches.VisibleIndex = 1;
            this.colResBatches.Width = 90;
            // 
            // colResLines
            // 
            this.colResLines.Caption = "Lines";
            this.colResLines.FieldName = "Lines";
            this.colResLines.Name = "colResLines";
            this.colResLines.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lines", "{0:N0}")});
            this.colResLines.Visible = true;
            this.colResLines.VisibleIndex = 2;
            this.colResLines.Width = 90;
            // 
            // colResSuspenseLines
            // 
            this.colResSuspenseLines.Caption = "Unbalanced";
            this.colResSuspenseLines.FieldName = "SuspenseLines";
            this.colResSuspenseLines.Name = "colResSuspenseLines";
            this.colResSuspenseLines.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SuspenseLines", "{0:N0}")});
            this.colResSuspenseLines.Visible = true;
            this.colResSuspenseLines.VisibleIndex = 3;
            this.colResSuspenseLines.Width = 90;
            // 
            // colResSuspenseAmount
            // 
            this.colResSuspenseAmount.Caption = "On suspense";
            this.colResSuspenseAmount.DisplayFormat.FormatString = "N2";
            this.colResSuspenseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colResSuspenseAmount.FieldName = "SuspenseAmount";
            this.colResSuspenseAmount.Name = "colResSuspenseAmount";
            this.colResSuspenseAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SuspenseAmount", "{0:N2}")});
            this.colResSuspenseAmount.Visible = true;
            this.colResSuspenseAmount.VisibleIndex = 4;
            this.colResSuspenseAmount.Width = 130;
            // 
            // colResRoundingAmount
            // 
            this.colResRoundingAmount.Caption = "Rounding";
            this.colResRoundingAmount.DisplayFormat.FormatString = "N2";
            this.colResRoundingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colResRoundingAmount.FieldName = "RoundingAmount";
            this.colResRoundingAmount.Name = "colResRoundingAmount";
            this.colResRoundingAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RoundingAmount", "{0:N2}")});
            this.colResRoundingAmount.Visible = true;
            this.colResRoundingAmount.VisibleIndex = 5;
            this.colResRoundingAmount.Width = 130;
            // 
            // pageTb
            // 
            this.pageTb.Controls.Add(this.gcTb);
            this.pageTb.Controls.Add(this.lblTbNote);
            this.pageTb.Name = "pageTb";
            this.pageTb.Size = new System.Drawing.Size(1082, 406);
            this.pageTb.Text = "Lexpro vs NortaBex";
            // 
            // gcTb
            // 
            this.gcTb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTb.Location = new System.Drawing.Point(0, 41);
            this.gcTb.MainView = this.gvTb;
            this.gcTb.Name = "gcTb";
            this.gcTb.Size = new System.Drawing.Size(1082, 365);
            this.gcTb.TabIndex = 0;
            this.gcTb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTb});
            // 
            // gvTb
            // 
            this.gvTb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTbAccount,
            this.colTbName,
            this.colTbLexpro,
            this.colTbNortaBex,
            this.colTbDifference});
            this.gvTb.GridControl = this.gcTb;
            this.gvTb.Name = "gvTb";
            this.gvTb.OptionsBehavior.Editable = false;
            this.gvTb.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTb.OptionsView.ShowFooter = true;
            this.gvTb.OptionsView.ShowGroupPanel = false;
            // 
            // colTbAccount
            // 
            this.colTbAccount.Caption = "Account";
            this.colTbAccount.FieldName = "AccountNumber";
            this.colTbAccount.Name = "colTbAccount";
            this.colTbAccount.Visible = true;
            this.colTbAccount.VisibleIndex = 0;
            this.colTbAccount.Width = 90;
            // 
            // colTbName
            // 
            this.colTbName.Caption = "Name";
            this.colTbName.FieldName = "AccountName";
            this.colTbName.Name = "colTbName";
            this.colTbName.Visible = true;
            this.colTbName.VisibleIndex = 1;
            this.colTbName.Width = 300;
            // 
            // colTbLexpro
            // 
            this.colTbLexpro.Caption = "Lexpro";
            this.colTbLexpro.DisplayFormat.FormatString = "N2";
            this.colTbLexpro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbLexpro.FieldName = "Lexpro";
            this.colTbLexpro.Name = "colTbLexpro";
            this.colTbLexpro.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lexpro", "{0:N2}")});
            this.colTbLexpro.Visible = true;
            this.colTbLexpro.VisibleIndex = 2;
            this.colTbLexpro.Width = 130;
            // 
            // colTbNortaBex
            // 
            this.colTbNortaBex.Caption = "NortaBex";
            this.colTbNortaBex.DisplayFormat.FormatString = "N2";
            this.colTbNortaBex.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbNortaBex.FieldName = "NortaBex";
            this.colTbNortaBex.Name = "colTbNortaBex";
            this.colTbNortaBex.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NortaBex", "{0:N2}")});
            this.colTbNortaBex.Visible = true;
            this.colTbNortaBex.VisibleIndex = 3;
            this.colTbNortaBex.Width = 130;
            // 
            // colTbDifference
            // 
            this.colTbDifference.Caption = "Difference";
            this.colTbDifference.DisplayFormat.FormatString = "N2";
            this.colTbDifference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbDifference.FieldName = "Difference";
            this.colTbDifference.Name = "colTbDifference";
            this.colTbDifference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Difference", "{0:N2}")});
            this.colTbDifference.Visible = true;
            this.colTbDifference.VisibleIndex = 4;
            this.colTbDifference.Width = 130;
            // 
            // lblTbNote
            // 
            this.lblTbNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblTbNote.Appearance.Options.UseForeColor = true;
            this.lblTbNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTbNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTbNote.Location = new System.Drawing.Point(0, 0);
            this.lblTbNote.Name = "lblTbNote";
            this.lblTbNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblTbNote.Size = new System.Drawing.Size(1082, 41);
            this.lblTbNote.TabIndex = 1;
            this.lblTbNote.Text = "Balances (debit +, credit -) up to the import date. Only the suspense and roundin" +
    "g accounts should differ: they hold the missing sides of Lexpro\'s unbalanced po" +
    "stings and the cents rounding.";
            // 
            // memLog
            // 
            this.memLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memLog.Location = new System.Drawing.Point(0, 531);
            this.memLog.Name = "memLog";
            this.memLog.Properties.ReadOnly = true;
            this.memLog.Size = new System.Drawing.Size(1084, 110);
            this.memLog.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSummary);
            this.pnlTop.Controls.Add(this.flpPgRestore);
            this.pnlTop.Controls.Add(this.flpFile);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1084, 120);
            this.pnlTop.TabIndex = 2;
            // 
            // lblSummary
            // 
            this.lblSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSummary.Location = new System.Drawing.Point(2, 82);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.lblSummary.Size = new System.Drawing.Size(1080, 36);
            this.lblSummary.TabIndex = 2;
            // 
            // flpPgRestore
            // 
            this.flpPgRestore.Controls.Add(this.btnPgRestore);
            this.flpPgRestore.Controls.Add(this.lblPgRestore);
            this.flpPgRestore.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpPgRestore.Location = new System.Drawing.Point(2, 42);
            this.flpPgRestore.Name = "flpPgRestore";
            this.flpPgRestore.Padding = new System.Windows.Forms.Padding(6);
            this.flpPgRestore.Size = new System.Drawing.Size(1080, 40);
            this.flpPgRestore.TabIndex = 1;
            this.flpPgRestore.WrapContents = false;
            // 
            // btnPgRestore
            // 
            this.btnPgRestore.Location = new System.Drawing.Point(9, 9);
            this.btnPgRestore.Name = "btnPgRestore";
            this.btnPgRestore.Size = new System.Drawing.Size(120, 26);
            this.btnPgRestore.TabIndex = 0;
            this.btnPgRestore.Text = "pg_restore...";
            this.btnPgRestore.Click += new System.EventHandler(this.ChoosePgRestore);
            // 
            // lblPgRestore
            // 
            this.lblPgRestore.Location = new System.Drawing.Point(142, 14);
            this.lblPgRestore.Margin = new System.Windows.Forms.Padding(10, 8, 3, 3);
            this.lblPgRestore.Name = "lblPgRestore";
            this.lblPgRestore.Size = new System.Drawing.Size(0, 13);
            this.lblPgRestore.TabIndex = 1;
            // 
            // flpFile
            // 
            this.flpFile.Controls.Add(this.btnRead);
            this.flpFile.Controls.Add(this.lblFile);
            this.flpFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpFile.Location = new System.Drawing.Point(2, 2);
            this.flpFile.Name = "flpFile";
            this.flpFile.Padding = new System.Windows.Forms.Padding(6);
            this.flpFile.Size = new System.Drawing.Size(1080, 40);
            this.flpFile.TabIndex = 0;
            this.flpFile.WrapContents = false;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(9, 9);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(120, 26);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Read backup...";
            this.btnRead.Click += new System.EventHandler(this.ReadBackup);
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(142, 14);
            this.lblFile.Margin = new System.Windows.Forms.Padding(10, 8, 3, 3);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(390, 13);
            this.lblFile.TabIndex = 1;
            this.lblFile.Text = "Choose the pgAdmin backup of Lexpro\'s company database (a .backup file).";
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.lblUpTo);
            this.flpButtons.Controls.Add(this.dteUpTo);
            this.flpButtons.Controls.Add(this.btnCheck);
            this.flpButtons.Controls.Add(this.btnImport);
            this.flpButtons.Controls.Add(this.btnCompare);
            this.flpButtons.Controls.Add(this.btnClear);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.Location = new System.Drawing.Point(0, 641);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpButtons.Size = new System.Drawing.Size(1084, 40);
            this.flpButtons.TabIndex = 3;
            this.flpButtons.WrapContents = false;
            // 
            // lblUpTo
            // 
            this.lblUpTo.Location = new System.Drawing.Point(9, 14);
            this.lblUpTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.lblUpTo.Name = "lblUpTo";
            this.lblUpTo.Size = new System.Drawing.Size(61, 13);
            this.lblUpTo.TabIndex = 0;
            this.lblUpTo.Text = "Import up to";
            // 
            // dteUpTo
            // 
            this.dteUpTo.EditValue = null;
            this.dteUpTo.Location = new System.Drawing.Point(76, 11);
            this.dteUpTo.Margin = new System.Windows.Forms.Padding(3, 5, 12, 3);
            this.dteUpTo.Name = "dteUpTo";
            this.dteUpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteUpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteUpTo.Size = new System.Drawing.Size(110, 20);
            this.dteUpTo.TabIndex = 1;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(201, 9);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(110, 26);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.Check);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(317, 9);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(110, 26);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.Import);
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(433, 9);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(120, 26);
            this.btnCompare.TabIndex = 4;
            this.btnCompare.Text = "Compare totals";
            this.btnCompare.Click += new System.EventHandler(this.Compare);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(559, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(130, 26);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear staged data";
            this.btnClear.Click += new System.EventHandler(this.ClearStage);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(695, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmLexproImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 688);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.memLog);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmLexproImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Title;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLexproImport_FormClosing);
            this.Shown += new System.EventHandler(this.frmLexproImport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.pageChecks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).EndInit();
            this.pageResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResults)).EndInit();
            this.pageTb.ResumeLayout(false);
            this.pageTb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flpPgRestore.ResumeLayout(false);
            this.flpPgRestore.PerformLayout();
            this.flpFile.ResumeLayout(false);
            this.flpFile.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteUpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteUpTo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage pageChecks;
        private DevExpress.XtraGrid.GridControl gcChecks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChecks;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repMemo;
        private DevExpress.XtraTab.XtraTabPage pageResults;
        private DevExpress.XtraGrid.GridControl gcResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResults;
        private DevExpress.XtraGrid.Columns.GridColumn colResPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colResBatches;
        private DevExpress.XtraGrid.Columns.GridColumn colResLines;
        private DevExpress.XtraGrid.Columns.GridColumn colResSuspenseLines;
        private DevExpress.XtraGrid.Columns.GridColumn colResSuspenseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colResRoundingAmount;
        private DevExpress.XtraTab.XtraTabPage pageTb;
        private DevExpress.XtraGrid.GridControl gcTb;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTb;
        private DevExpress.XtraGrid.Columns.GridColumn colTbAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colTbName;
        private DevExpress.XtraGrid.Columns.GridColumn colTbLexpro;
        private DevExpress.XtraGrid.Columns.GridColumn colTbNortaBex;
        private DevExpress.XtraGrid.Columns.GridColumn colTbDifference;
        private DevExpress.XtraEditors.LabelControl lblTbNote;
        private DevExpress.XtraEditors.MemoEdit memLog;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblSummary;
        private System.Windows.Forms.FlowLayoutPanel flpPgRestore;
        private DevExpress.XtraEditors.SimpleButton btnPgRestore;
        private DevExpress.XtraEditors.LabelControl lblPgRestore;
        private System.Windows.Forms.FlowLayoutPanel flpFile;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.LabelControl lblFile;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraEditors.LabelControl lblUpTo;
        private DevExpress.XtraEditors.DateEdit dteUpTo;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnCompare;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
