namespace NortaBex
{
    partial class frmSetupWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcSteps = new DevExpress.XtraGrid.GridControl();
            this.gvSteps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStepTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStepStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gcChecks = new DevExpress.XtraGrid.GridControl();
            this.gvChecks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcJournals = new DevExpress.XtraGrid.GridControl();
            this.gvJournals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJRows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJLastDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJPostedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpActions = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOpenSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenChart = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenTax = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenPeriods = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenBanks = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenGroups = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckJournals = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenTemplates = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenOpening = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecheck = new DevExpress.XtraEditors.SimpleButton();
            this.pnlJournalsFrom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblJournalsFrom = new DevExpress.XtraEditors.LabelControl();
            this.deJournalsFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnLoadJournals = new DevExpress.XtraEditors.SimpleButton();
            this.chkJournalProblems = new DevExpress.XtraEditors.CheckEdit();
            this.pnlStartDate = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSaveStartDate = new DevExpress.XtraEditors.SimpleButton();
            this.lblStepText = new DevExpress.XtraEditors.LabelControl();
            this.lblStepTitle = new DevExpress.XtraEditors.LabelControl();
            this.flpNav = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSteps)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJournals)).BeginInit();
            this.flpActions.SuspendLayout();
            this.pnlJournalsFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deJournalsFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deJournalsFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJournalProblems.Properties)).BeginInit();
            this.pnlStartDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            this.flpNav.SuspendLayout();
            this.SuspendLayout();

            // gcSteps - the wizard's step list on the left.
            this.gcSteps.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcSteps.Location = new System.Drawing.Point(0, 0);
            this.gcSteps.MainView = this.gvSteps;
            this.gcSteps.Name = "gcSteps";
            this.gcSteps.Size = new System.Drawing.Size(270, 581);
            this.gcSteps.TabIndex = 0;
            this.gcSteps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSteps });

            this.gvSteps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colStepNo, this.colStepTitle, this.colStepStatus });
            this.gvSteps.GridControl = this.gcSteps;
            this.gvSteps.Name = "gvSteps";
            this.gvSteps.OptionsBehavior.Editable = false;
            this.gvSteps.OptionsCustomization.AllowSort = false;
            this.gvSteps.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSteps.OptionsView.ShowGroupPanel = false;
            this.gvSteps.OptionsView.ShowIndicator = false;
            this.gvSteps.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSteps_FocusedRowChanged);
            this.gvSteps.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSteps_RowCellStyle);

            this.colStepNo.Caption = "#";
            this.colStepNo.FieldName = "No";
            this.colStepNo.Name = "colStepNo";
            this.colStepNo.Visible = true;
            this.colStepNo.VisibleIndex = 0;
            this.colStepNo.Width = 30;
            this.colStepTitle.Caption = "Step";
            this.colStepTitle.FieldName = "Title";
            this.colStepTitle.Name = "colStepTitle";
            this.colStepTitle.Visible = true;
            this.colStepTitle.VisibleIndex = 1;
            this.colStepTitle.Width = 150;
            this.colStepStatus.Caption = "Status";
            this.colStepStatus.FieldName = "Status";
            this.colStepStatus.Name = "colStepStatus";
            this.colStepStatus.Visible = true;
            this.colStepStatus.VisibleIndex = 2;
            this.colStepStatus.Width = 88;

            // pnlMain - one step at a time, filling the rest of the window.
            this.pnlMain.Controls.Add(this.gcChecks);
            this.pnlMain.Controls.Add(this.gcJournals);
            this.pnlMain.Controls.Add(this.flpActions);
            this.pnlMain.Controls.Add(this.pnlJournalsFrom);
            this.pnlMain.Controls.Add(this.pnlStartDate);
            this.pnlMain.Controls.Add(this.lblStepText);
            this.pnlMain.Controls.Add(this.lblStepTitle);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(270, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.pnlMain.Size = new System.Drawing.Size(914, 581);
            this.pnlMain.TabIndex = 1;

            // gcJournals - the journal descriptions, for the Journals step.
            this.gcJournals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJournals.Location = new System.Drawing.Point(8, 218);
            this.gcJournals.MainView = this.gvJournals;
            this.gcJournals.Name = "gcJournals";
            this.gcJournals.Size = new System.Drawing.Size(906, 363);
            this.gcJournals.TabIndex = 6;
            this.gcJournals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvJournals });
            this.gcJournals.Visible = false;

            this.gvJournals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colJType, this.colJDescription, this.colJRows, this.colJAmount, this.colJLastDate,
                this.colJReason, this.colJPostedBy, this.colJProblem, this.colJAccount,
                this.colJAccountName, this.colJVat });
            this.gvJournals.GridControl = this.gcJournals;
            this.gvJournals.Name = "gvJournals";
            this.gvJournals.OptionsBehavior.Editable = false;
            this.gvJournals.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvJournals.OptionsView.ShowGroupPanel = false;
            this.gvJournals.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvJournals_RowCellStyle);

            this.colJType.Caption = "For";
            this.colJType.FieldName = "JournalType";
            this.colJType.Name = "colJType";
            this.colJType.Visible = true;
            this.colJType.VisibleIndex = 0;
            this.colJType.Width = 45;
            this.colJDescription.Caption = "Journal description";
            this.colJDescription.FieldName = "Description";
            this.colJDescription.Name = "colJDescription";
            this.colJDescription.Visible = true;
            this.colJDescription.VisibleIndex = 1;
            this.colJDescription.Width = 170;
            this.colJRows.Caption = "Rows";
            this.colJRows.FieldName = "Rows";
            this.colJRows.Name = "colJRows";
            this.colJRows.Visible = true;
            this.colJRows.VisibleIndex = 2;
            this.colJRows.Width = 50;
            this.colJAmount.Caption = "Amount";
            this.colJAmount.DisplayFormat.FormatString = "n2";
            this.colJAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJAmount.FieldName = "Amount";
            this.colJAmount.Name = "colJAmount";
            this.colJAmount.Visible = true;
            this.colJAmount.VisibleIndex = 3;
            this.colJAmount.Width = 90;
            this.colJLastDate.Caption = "Last used";
            this.colJLastDate.DisplayFormat.FormatString = "d";
            this.colJLastDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colJLastDate.FieldName = "LastDate";
            this.colJLastDate.Name = "colJLastDate";
            this.colJLastDate.Visible = true;
            this.colJLastDate.VisibleIndex = 4;
            this.colJLastDate.Width = 70;
            this.colJReason.Caption = "Most common reason";
            this.colJReason.FieldName = "CommonReason";
            this.colJReason.Name = "colJReason";
            this.colJReason.Visible = true;
            this.colJReason.VisibleIndex = 5;
            this.colJReason.Width = 130;
            this.colJPostedBy.Caption = "Posted by";
            this.colJPostedBy.FieldName = "PostedBy";
            this.colJPostedBy.Name = "colJPostedBy";
            this.colJPostedBy.Visible = true;
            this.colJPostedBy.VisibleIndex = 6;
            this.colJPostedBy.Width = 140;
            this.colJProblem.Caption = "Problem";
            this.colJProblem.FieldName = "Problem";
            this.colJProblem.Name = "colJProblem";
            this.colJProblem.Visible = true;
            this.colJProblem.VisibleIndex = 7;
            this.colJProblem.Width = 110;
            this.colJAccount.Caption = "Contra account";
            this.colJAccount.FieldName = "Account";
            this.colJAccount.Name = "colJAccount";
            this.colJAccount.Visible = true;
            this.colJAccount.VisibleIndex = 8;
            this.colJAccount.Width = 80;
            this.colJAccountName.Caption = "Account name";
            this.colJAccountName.FieldName = "AccountName";
            this.colJAccountName.Name = "colJAccountName";
            this.colJAccountName.Visible = true;
            this.colJAccountName.VisibleIndex = 9;
            this.colJAccountName.Width = 120;
            this.colJVat.Caption = "Includes VAT";
            this.colJVat.FieldName = "IncludesVat";
            this.colJVat.Name = "colJVat";
            this.colJVat.Visible = true;
            this.colJVat.VisibleIndex = 10;
            this.colJVat.Width = 70;

            // gcChecks - the outstanding items for the current step.
            this.gcChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChecks.Location = new System.Drawing.Point(8, 218);
            this.gcChecks.MainView = this.gvChecks;
            this.gcChecks.Name = "gcChecks";
            this.gcChecks.Size = new System.Drawing.Size(906, 363);
            this.gcChecks.TabIndex = 5;
            this.gcChecks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvChecks });

            this.gvChecks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCheckStep, this.colCheckItem, this.colCheckStatus, this.colCheckDetail });
            this.gvChecks.GridControl = this.gcChecks;
            this.gvChecks.Name = "gvChecks";
            this.gvChecks.OptionsBehavior.Editable = false;
            this.gvChecks.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvChecks.OptionsView.ShowGroupPanel = false;
            this.gvChecks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvChecks_RowCellStyle);

            this.colCheckStep.Caption = "Step";
            this.colCheckStep.FieldName = "StepTitle";
            this.colCheckStep.Name = "colCheckStep";
            this.colCheckStep.Visible = true;
            this.colCheckStep.VisibleIndex = 0;
            this.colCheckStep.Width = 150;
            this.colCheckItem.Caption = "What is checked";
            this.colCheckItem.FieldName = "Item";
            this.colCheckItem.Name = "colCheckItem";
            this.colCheckItem.Visible = true;
            this.colCheckItem.VisibleIndex = 1;
            this.colCheckItem.Width = 220;
            this.colCheckStatus.Caption = "Status";
            this.colCheckStatus.FieldName = "Status";
            this.colCheckStatus.Name = "colCheckStatus";
            this.colCheckStatus.Visible = true;
            this.colCheckStatus.VisibleIndex = 2;
            this.colCheckStatus.Width = 90;
            this.colCheckDetail.Caption = "Detail";
            this.colCheckDetail.FieldName = "Detail";
            this.colCheckDetail.Name = "colCheckDetail";
            this.colCheckDetail.Visible = true;
            this.colCheckDetail.VisibleIndex = 3;
            this.colCheckDetail.Width = 440;

            // flpActions - buttons that open the screen the current step is about.
            this.flpActions.AutoSize = true;
            this.flpActions.Controls.Add(this.btnOpenSettings);
            this.flpActions.Controls.Add(this.btnOpenChart);
            this.flpActions.Controls.Add(this.btnOpenTax);
            this.flpActions.Controls.Add(this.btnOpenPeriods);
            this.flpActions.Controls.Add(this.btnOpenBanks);
            this.flpActions.Controls.Add(this.btnOpenGroups);
            this.flpActions.Controls.Add(this.btnCheckJournals);
            this.flpActions.Controls.Add(this.btnOpenTemplates);
            this.flpActions.Controls.Add(this.btnOpenOpening);
            this.flpActions.Controls.Add(this.btnRecheck);
            this.flpActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpActions.Location = new System.Drawing.Point(8, 182);
            this.flpActions.Name = "flpActions";
            this.flpActions.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.flpActions.Size = new System.Drawing.Size(906, 36);
            this.flpActions.TabIndex = 4;
            this.btnOpenSettings.Location = new System.Drawing.Point(3, 5);
            this.btnOpenSettings.Name = "btnOpenSettings";
            this.btnOpenSettings.Size = new System.Drawing.Size(150, 26);
            this.btnOpenSettings.TabIndex = 0;
            this.btnOpenSettings.Text = "Accounting Settings...";
            this.btnOpenSettings.Click += new System.EventHandler(this.btnOpenSettings_Click);
            this.btnOpenChart.Location = new System.Drawing.Point(159, 5);
            this.btnOpenChart.Name = "btnOpenChart";
            this.btnOpenChart.Size = new System.Drawing.Size(150, 26);
            this.btnOpenChart.TabIndex = 1;
            this.btnOpenChart.Text = "Chart of Accounts...";
            this.btnOpenChart.Click += new System.EventHandler(this.btnOpenChart_Click);
            this.btnOpenTax.Location = new System.Drawing.Point(315, 5);
            this.btnOpenTax.Name = "btnOpenTax";
            this.btnOpenTax.Size = new System.Drawing.Size(150, 26);
            this.btnOpenTax.TabIndex = 2;
            this.btnOpenTax.Text = "Tax Setup...";
            this.btnOpenTax.Click += new System.EventHandler(this.btnOpenTax_Click);
            this.btnOpenPeriods.Location = new System.Drawing.Point(471, 5);
            this.btnOpenPeriods.Name = "btnOpenPeriods";
            this.btnOpenPeriods.Size = new System.Drawing.Size(150, 26);
            this.btnOpenPeriods.TabIndex = 3;
            this.btnOpenPeriods.Text = "Financial Periods...";
            this.btnOpenPeriods.Click += new System.EventHandler(this.btnOpenPeriods_Click);
            this.btnOpenBanks.Location = new System.Drawing.Point(627, 5);
            this.btnOpenBanks.Name = "btnOpenBanks";
            this.btnOpenBanks.Size = new System.Drawing.Size(150, 26);
            this.btnOpenBanks.TabIndex = 4;
            this.btnOpenBanks.Text = "Bank and Cash Books...";
            this.btnOpenBanks.Click += new System.EventHandler(this.btnOpenBanks_Click);
            this.btnOpenGroups.Location = new System.Drawing.Point(3, 37);
            this.btnOpenGroups.Name = "btnOpenGroups";
            this.btnOpenGroups.Size = new System.Drawing.Size(170, 26);
            this.btnOpenGroups.TabIndex = 5;
            this.btnOpenGroups.Text = "Inventory Group Accounts...";
            this.btnOpenGroups.Click += new System.EventHandler(this.btnOpenGroups_Click);
            this.btnCheckJournals.Location = new System.Drawing.Point(179, 37);
            this.btnCheckJournals.Name = "btnCheckJournals";
            this.btnCheckJournals.Size = new System.Drawing.Size(170, 26);
            this.btnCheckJournals.TabIndex = 6;
            this.btnCheckJournals.Text = "Set journal accounts...";
            this.btnCheckJournals.Click += new System.EventHandler(this.btnCheckJournals_Click);
            this.btnOpenTemplates.Location = new System.Drawing.Point(355, 37);
            this.btnOpenTemplates.Name = "btnOpenTemplates";
            this.btnOpenTemplates.Size = new System.Drawing.Size(150, 26);
            this.btnOpenTemplates.TabIndex = 7;
            this.btnOpenTemplates.Text = "Journal Templates...";
            this.btnOpenTemplates.Click += new System.EventHandler(this.btnOpenTemplates_Click);
            this.btnOpenOpening.Location = new System.Drawing.Point(511, 37);
            this.btnOpenOpening.Name = "btnOpenOpening";
            this.btnOpenOpening.Size = new System.Drawing.Size(150, 26);
            this.btnOpenOpening.TabIndex = 8;
            this.btnOpenOpening.Text = "Opening Balances...";
            this.btnOpenOpening.Click += new System.EventHandler(this.btnOpenOpening_Click);
            this.btnRecheck.Location = new System.Drawing.Point(667, 37);
            this.btnRecheck.Name = "btnRecheck";
            this.btnRecheck.Size = new System.Drawing.Size(110, 26);
            this.btnRecheck.TabIndex = 9;
            this.btnRecheck.Text = "Check again";
            this.btnRecheck.Click += new System.EventHandler(this.btnRecheck_Click);

            // pnlJournalsFrom - the date the Journals step checks journals from.
            this.pnlJournalsFrom.Controls.Add(this.lblJournalsFrom);
            this.pnlJournalsFrom.Controls.Add(this.deJournalsFrom);
            this.pnlJournalsFrom.Controls.Add(this.btnLoadJournals);
            this.pnlJournalsFrom.Controls.Add(this.chkJournalProblems);
            this.pnlJournalsFrom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlJournalsFrom.Location = new System.Drawing.Point(8, 146);
            this.pnlJournalsFrom.Name = "pnlJournalsFrom";
            this.pnlJournalsFrom.Size = new System.Drawing.Size(906, 36);
            this.pnlJournalsFrom.TabIndex = 3;
            this.pnlJournalsFrom.Visible = false;
            this.pnlJournalsFrom.WrapContents = false;
            this.lblJournalsFrom.Location = new System.Drawing.Point(3, 9);
            this.lblJournalsFrom.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblJournalsFrom.Name = "lblJournalsFrom";
            this.lblJournalsFrom.Size = new System.Drawing.Size(98, 13);
            this.lblJournalsFrom.TabIndex = 0;
            this.lblJournalsFrom.Text = "Journals dated from";
            this.deJournalsFrom.EditValue = null;
            this.deJournalsFrom.Location = new System.Drawing.Point(107, 6);
            this.deJournalsFrom.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.deJournalsFrom.Name = "deJournalsFrom";
            this.deJournalsFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deJournalsFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deJournalsFrom.Size = new System.Drawing.Size(110, 20);
            this.deJournalsFrom.TabIndex = 1;
            this.btnLoadJournals.Location = new System.Drawing.Point(223, 3);
            this.btnLoadJournals.Name = "btnLoadJournals";
            this.btnLoadJournals.Size = new System.Drawing.Size(110, 26);
            this.btnLoadJournals.TabIndex = 2;
            this.btnLoadJournals.Text = "List journals";
            this.btnLoadJournals.Click += new System.EventHandler(this.btnLoadJournals_Click);
            this.chkJournalProblems.Location = new System.Drawing.Point(346, 6);
            this.chkJournalProblems.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.chkJournalProblems.Name = "chkJournalProblems";
            this.chkJournalProblems.Properties.Caption = "Only descriptions that cannot post";
            this.chkJournalProblems.Size = new System.Drawing.Size(220, 20);
            this.chkJournalProblems.TabIndex = 3;
            this.chkJournalProblems.CheckedChanged += new System.EventHandler(this.chkJournalProblems_CheckedChanged);

            // pnlStartDate - the start date itself, on its page.
            this.pnlStartDate.Controls.Add(this.lblStartDate);
            this.pnlStartDate.Controls.Add(this.deStartDate);
            this.pnlStartDate.Controls.Add(this.btnSaveStartDate);
            this.pnlStartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStartDate.Location = new System.Drawing.Point(8, 110);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(906, 36);
            this.pnlStartDate.TabIndex = 2;
            this.pnlStartDate.Visible = false;
            this.pnlStartDate.WrapContents = false;
            this.lblStartDate.Location = new System.Drawing.Point(3, 9);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(120, 13);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "The new GL starts on";
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(129, 6);
            this.deStartDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(110, 20);
            this.deStartDate.TabIndex = 1;
            this.btnSaveStartDate.Location = new System.Drawing.Point(245, 3);
            this.btnSaveStartDate.Name = "btnSaveStartDate";
            this.btnSaveStartDate.Size = new System.Drawing.Size(110, 26);
            this.btnSaveStartDate.TabIndex = 2;
            this.btnSaveStartDate.Text = "Save start date";
            this.btnSaveStartDate.Click += new System.EventHandler(this.btnSaveStartDate_Click);

            // lblStepText - what the step is about, word wrapped.
            this.lblStepText.Appearance.Options.UseTextOptions = true;
            this.lblStepText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStepText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStepText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStepText.Location = new System.Drawing.Point(8, 40);
            this.lblStepText.Name = "lblStepText";
            this.lblStepText.Padding = new System.Windows.Forms.Padding(0, 0, 8, 10);
            this.lblStepText.Size = new System.Drawing.Size(906, 70);
            this.lblStepText.TabIndex = 1;

            // lblStepTitle - heading for the current step.
            this.lblStepTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.lblStepTitle.Appearance.Options.UseFont = true;
            this.lblStepTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStepTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStepTitle.Location = new System.Drawing.Point(8, 0);
            this.lblStepTitle.Name = "lblStepTitle";
            this.lblStepTitle.Padding = new System.Windows.Forms.Padding(0, 10, 0, 8);
            this.lblStepTitle.Size = new System.Drawing.Size(906, 40);
            this.lblStepTitle.TabIndex = 0;

            // flpNav - Close, Next and Back.
            this.flpNav.Controls.Add(this.btnClose);
            this.flpNav.Controls.Add(this.btnNext);
            this.flpNav.Controls.Add(this.btnBack);
            this.flpNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpNav.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpNav.Location = new System.Drawing.Point(0, 581);
            this.flpNav.Name = "flpNav";
            this.flpNav.Padding = new System.Windows.Forms.Padding(6);
            this.flpNav.Size = new System.Drawing.Size(1184, 40);
            this.flpNav.TabIndex = 2;
            this.flpNav.WrapContents = false;
            this.btnClose.Location = new System.Drawing.Point(1065, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnNext.Location = new System.Drawing.Point(949, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(110, 26);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnBack.Location = new System.Drawing.Point(833, 9);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(110, 26);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);

            // frmSetupWizard
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 621);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.gcSteps);
            this.Controls.Add(this.flpNav);
            this.Name = "frmSetupWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Title;
            this.Load += new System.EventHandler(this.frmSetupWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSteps)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJournals)).EndInit();
            this.flpActions.ResumeLayout(false);
            this.pnlJournalsFrom.ResumeLayout(false);
            this.pnlJournalsFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deJournalsFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deJournalsFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJournalProblems.Properties)).EndInit();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            this.flpNav.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSteps;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSteps;
        private DevExpress.XtraGrid.Columns.GridColumn colStepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStepTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colStepStatus;
        private System.Windows.Forms.Panel pnlMain;
        private DevExpress.XtraGrid.GridControl gcChecks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChecks;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckStep;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckDetail;
        private DevExpress.XtraGrid.GridControl gcJournals;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJournals;
        private DevExpress.XtraGrid.Columns.GridColumn colJType;
        private DevExpress.XtraGrid.Columns.GridColumn colJDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colJRows;
        private DevExpress.XtraGrid.Columns.GridColumn colJAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colJLastDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJReason;
        private DevExpress.XtraGrid.Columns.GridColumn colJPostedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colJProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colJAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colJVat;
        private System.Windows.Forms.FlowLayoutPanel flpActions;
        private DevExpress.XtraEditors.SimpleButton btnOpenSettings;
        private DevExpress.XtraEditors.SimpleButton btnOpenChart;
        private DevExpress.XtraEditors.SimpleButton btnOpenTax;
        private DevExpress.XtraEditors.SimpleButton btnOpenPeriods;
        private DevExpress.XtraEditors.SimpleButton btnOpenBanks;
        private DevExpress.XtraEditors.SimpleButton btnOpenGroups;
        private DevExpress.XtraEditors.SimpleButton btnCheckJournals;
        private DevExpress.XtraEditors.SimpleButton btnOpenTemplates;
        private DevExpress.XtraEditors.SimpleButton btnOpenOpening;
        private DevExpress.XtraEditors.SimpleButton btnRecheck;
        private System.Windows.Forms.FlowLayoutPanel pnlJournalsFrom;
        private DevExpress.XtraEditors.LabelControl lblJournalsFrom;
        private DevExpress.XtraEditors.DateEdit deJournalsFrom;
        private DevExpress.XtraEditors.SimpleButton btnLoadJournals;
        private DevExpress.XtraEditors.CheckEdit chkJournalProblems;
        private System.Windows.Forms.FlowLayoutPanel pnlStartDate;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.SimpleButton btnSaveStartDate;
        private DevExpress.XtraEditors.LabelControl lblStepText;
        private DevExpress.XtraEditors.LabelControl lblStepTitle;
        private System.Windows.Forms.FlowLayoutPanel flpNav;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
