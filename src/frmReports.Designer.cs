using DevExpress.XtraEditors.Repository;

namespace NortaBex
{
    partial class frmReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem1 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem2 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem3 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem4 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem5 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem3 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem4 = new DevExpress.XtraGrid.GridGroupSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem6 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem7 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem8 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem9 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem10 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem11 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem12 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem13 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem14 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem15 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem16 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem17 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem18 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem19 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem20 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem21 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem22 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem23 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem24 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem25 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.pageTb = new DevExpress.XtraTab.XtraTabPage();
            this.gcTb = new DevExpress.XtraGrid.GridControl();
            this.gvTb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTbAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbOpening = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbClosingDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbClosingCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpTbCriteria = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTbFrom = new DevExpress.XtraEditors.LabelControl();
            this.dteTbFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTbTo = new DevExpress.XtraEditors.LabelControl();
            this.dteTbTo = new DevExpress.XtraEditors.DateEdit();
            this.flpTbButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTbRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnTbPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnTbExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnTbClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblTbNote = new DevExpress.XtraEditors.LabelControl();
            this.pageInc = new DevExpress.XtraTab.XtraTabPage();
            this.gcInc = new DevExpress.XtraGrid.GridControl();
            this.gvInc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIncSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncComparative = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpIncCriteria = new System.Windows.Forms.FlowLayoutPanel();
            this.lblIncFrom = new DevExpress.XtraEditors.LabelControl();
            this.dteIncFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblIncTo = new DevExpress.XtraEditors.LabelControl();
            this.dteIncTo = new DevExpress.XtraEditors.DateEdit();
            this.chkIncCompare = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncSummary = new DevExpress.XtraEditors.CheckEdit();
            this.flpIncButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIncRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblIncNote = new DevExpress.XtraEditors.LabelControl();
            this.pageBal = new DevExpress.XtraTab.XtraTabPage();
            this.gcBal = new DevExpress.XtraGrid.GridControl();
            this.gvBal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBalSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalComparative = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpBalCriteria = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBalAt = new DevExpress.XtraEditors.LabelControl();
            this.dteBalAt = new DevExpress.XtraEditors.DateEdit();
            this.chkBalCompare = new DevExpress.XtraEditors.CheckEdit();
            this.chkBalSummary = new DevExpress.XtraEditors.CheckEdit();
            this.flpBalButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBalRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnBalPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnBalExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnBalClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblBalNote = new DevExpress.XtraEditors.LabelControl();
            this.pageVat = new DevExpress.XtraTab.XtraTabPage();
            this.splitVat = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcVat = new DevExpress.XtraGrid.GridControl();
            this.gvVat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVatLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVatDetail = new DevExpress.XtraGrid.GridControl();
            this.gvVatDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVdDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdTaxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdTaxBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVdCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpVatCriteria = new System.Windows.Forms.FlowLayoutPanel();
            this.lblVatFrom = new DevExpress.XtraEditors.LabelControl();
            this.dteVatFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblVatTo = new DevExpress.XtraEditors.LabelControl();
            this.dteVatTo = new DevExpress.XtraEditors.DateEdit();
            this.flpVatButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnVatRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnVatPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnVatExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnVatClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblVatNote = new DevExpress.XtraEditors.LabelControl();
            this.pageMon = new DevExpress.XtraTab.XtraTabPage();
            this.gcMon = new DevExpress.XtraGrid.GridControl();
            this.gvMon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMonAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonP13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpMonCriteria = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMonYear = new DevExpress.XtraEditors.LabelControl();
            this.lkpMonYear = new DevExpress.XtraEditors.LookUpEdit();
            this.flpMonButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblMonNote = new DevExpress.XtraEditors.LabelControl();
            this.pageInt = new DevExpress.XtraTab.XtraTabPage();
            this.pageGLData = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlGLData = new ctrlGLData();
            this.splitInt = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcInt = new DevExpress.XtraGrid.GridControl();
            this.gvInt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repIntMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colIntCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIntDiffs = new DevExpress.XtraGrid.GridControl();
            this.gvIntDiffs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDiffEntityType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffEntityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffEntityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffSubLedger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffLedger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblIntDiffsNote = new DevExpress.XtraEditors.LabelControl();
            this.flpIntCriteria = new System.Windows.Forms.FlowLayoutPanel();
            this.lblIntFrom = new DevExpress.XtraEditors.LabelControl();
            this.dteIntFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblIntTo = new DevExpress.XtraEditors.LabelControl();
            this.dteIntTo = new DevExpress.XtraEditors.DateEdit();
            this.flpIntButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIntRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnIntPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnIntExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnIntClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblIntNote = new DevExpress.XtraEditors.LabelControl();
            this.lblNoRights = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.pageTb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTb)).BeginInit();
            this.flpTbCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbTo.Properties)).BeginInit();
            this.flpTbButtons.SuspendLayout();
            this.pageInc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInc)).BeginInit();
            this.flpIncCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncSummary.Properties)).BeginInit();
            this.flpIncButtons.SuspendLayout();
            this.pageBal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBal)).BeginInit();
            this.flpBalCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteBalAt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBalAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalSummary.Properties)).BeginInit();
            this.flpBalButtons.SuspendLayout();
            this.pageVat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitVat)).BeginInit();
            this.splitVat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVatDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVatDetail)).BeginInit();
            this.flpVatCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatTo.Properties)).BeginInit();
            this.flpVatButtons.SuspendLayout();
            this.pageMon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMon)).BeginInit();
            this.flpMonCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMonYear.Properties)).BeginInit();
            this.flpMonButtons.SuspendLayout();
            this.pageInt.SuspendLayout();
            this.pageGLData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitInt)).BeginInit();
            this.splitInt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIntMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIntDiffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIntDiffs)).BeginInit();
            this.flpIntCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntTo.Properties)).BeginInit();
            this.flpIntButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPage = this.pageTb;
            this.tabs.Size = new System.Drawing.Size(1134, 711);
            this.tabs.TabIndex = 0;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageTb,
            this.pageInc,
            this.pageBal,
            this.pageVat,
            this.pageMon,
            this.pageInt,
            this.pageGLData});
            // 
            // pageTb
            // 
            this.pageTb.Controls.Add(this.gcTb);
            this.pageTb.Controls.Add(this.flpTbCriteria);
            this.pageTb.Controls.Add(this.flpTbButtons);
            this.pageTb.Controls.Add(this.lblTbNote);
            this.pageTb.Name = "pageTb";
            this.pageTb.Size = new System.Drawing.Size(1132, 686);
            this.pageTb.Text = "Trial Balance";
            // 
            // gcTb
            // 
            this.gcTb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTb.Location = new System.Drawing.Point(0, 40);
            this.gcTb.MainView = this.gvTb;
            this.gcTb.Name = "gcTb";
            this.gcTb.Size = new System.Drawing.Size(1132, 581);
            this.gcTb.TabIndex = 0;
            this.gcTb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTb});
            // 
            // gvTb
            // 
            this.gvTb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTbAccount,
            this.colTbName,
            this.colTbType,
            this.colTbOpening,
            this.colTbDebit,
            this.colTbCredit,
            this.colTbClosingDebit,
            this.colTbClosingCredit});
            this.gvTb.GridControl = this.gcTb;
            this.gvTb.Name = "gvTb";
            this.gvTb.OptionsBehavior.Editable = false;
            this.gvTb.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTb.OptionsView.ShowFooter = true;
            this.gvTb.OptionsView.ShowGroupPanel = false;
            this.gvTb.DoubleClick += new System.EventHandler(this.gvTb_DoubleClick);
            // 
            // colTbAccount
            // 
            this.colTbAccount.Caption = "Account";
            this.colTbAccount.FieldName = "AccountNumber";
            this.colTbAccount.Name = "colTbAccount";
            this.colTbAccount.Visible = true;
            this.colTbAccount.VisibleIndex = 0;
            this.colTbAccount.Width = 80;
            // 
            // colTbName
            // 
            this.colTbName.Caption = "Name";
            this.colTbName.FieldName = "AccountName";
            this.colTbName.Name = "colTbName";
            this.colTbName.Visible = true;
            this.colTbName.VisibleIndex = 1;
            this.colTbName.Width = 260;
            // 
            // colTbType
            // 
            this.colTbType.Caption = "Type";
            this.colTbType.FieldName = "AccountType";
            this.colTbType.Name = "colTbType";
            this.colTbType.Visible = true;
            this.colTbType.VisibleIndex = 2;
            this.colTbType.Width = 90;
            // 
            // colTbOpening
            // 
            this.colTbOpening.Caption = "Opening (Dr +)";
            this.colTbOpening.DisplayFormat.FormatString = "N2";
            this.colTbOpening.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbOpening.FieldName = "Opening";
            this.colTbOpening.Name = "colTbOpening";
            gridColumnSummaryItem1.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem1.FieldName = "Opening";
            gridColumnSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTbOpening.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem1});
            this.colTbOpening.Visible = true;
            this.colTbOpening.VisibleIndex = 3;
            this.colTbOpening.Width = 120;
            // 
            // colTbDebit
            // 
            this.colTbDebit.Caption = "Debit";
            this.colTbDebit.DisplayFormat.FormatString = "N2";
            this.colTbDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbDebit.FieldName = "Debit";
            this.colTbDebit.Name = "colTbDebit";
            gridColumnSummaryItem2.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem2.FieldName = "Debit";
            gridColumnSummaryItem2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTbDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem2});
            this.colTbDebit.Visible = true;
            this.colTbDebit.VisibleIndex = 4;
            this.colTbDebit.Width = 120;
            // 
            // colTbCredit
            // 
            this.colTbCredit.Caption = "Credit";
            this.colTbCredit.DisplayFormat.FormatString = "N2";
            this.colTbCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbCredit.FieldName = "Credit";
            this.colTbCredit.Name = "colTbCredit";
            gridColumnSummaryItem3.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem3.FieldName = "Credit";
            gridColumnSummaryItem3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTbCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem3});
            this.colTbCredit.Visible = true;
            this.colTbCredit.VisibleIndex = 5;
            this.colTbCredit.Width = 120;
            // 
            // colTbClosingDebit
            // 
            this.colTbClosingDebit.Caption = "Closing debit";
            this.colTbClosingDebit.DisplayFormat.FormatString = "N2";
            this.colTbClosingDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbClosingDebit.FieldName = "ClosingDebit";
            this.colTbClosingDebit.Name = "colTbClosingDebit";
            gridColumnSummaryItem4.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem4.FieldName = "ClosingDebit";
            gridColumnSummaryItem4.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTbClosingDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem4});
            this.colTbClosingDebit.Visible = true;
            this.colTbClosingDebit.VisibleIndex = 6;
            this.colTbClosingDebit.Width = 120;
            // 
            // colTbClosingCredit
            // 
            this.colTbClosingCredit.Caption = "Closing credit";
            this.colTbClosingCredit.DisplayFormat.FormatString = "N2";
            this.colTbClosingCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTbClosingCredit.FieldName = "ClosingCredit";
            this.colTbClosingCredit.Name = "colTbClosingCredit";
            gridColumnSummaryItem5.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem5.FieldName = "ClosingCredit";
            gridColumnSummaryItem5.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTbClosingCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem5});
            this.colTbClosingCredit.Visible = true;
            this.colTbClosingCredit.VisibleIndex = 7;
            this.colTbClosingCredit.Width = 120;
            // 
            // flpTbCriteria
            // 
            this.flpTbCriteria.Controls.Add(this.lblTbFrom);
            this.flpTbCriteria.Controls.Add(this.dteTbFrom);
            this.flpTbCriteria.Controls.Add(this.lblTbTo);
            this.flpTbCriteria.Controls.Add(this.dteTbTo);
            this.flpTbCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTbCriteria.Location = new System.Drawing.Point(0, 0);
            this.flpTbCriteria.Name = "flpTbCriteria";
            this.flpTbCriteria.Padding = new System.Windows.Forms.Padding(6);
            this.flpTbCriteria.Size = new System.Drawing.Size(1132, 40);
            this.flpTbCriteria.TabIndex = 1;
            this.flpTbCriteria.WrapContents = false;
            // 
            // lblTbFrom
            // 
            this.lblTbFrom.Location = new System.Drawing.Point(14, 14);
            this.lblTbFrom.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblTbFrom.Name = "lblTbFrom";
            this.lblTbFrom.Size = new System.Drawing.Size(24, 13);
            this.lblTbFrom.TabIndex = 0;
            this.lblTbFrom.Text = "From";
            // 
            // dteTbFrom
            // 
            this.dteTbFrom.EditValue = null;
            this.dteTbFrom.Location = new System.Drawing.Point(44, 11);
            this.dteTbFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteTbFrom.Name = "dteTbFrom";
            this.dteTbFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTbFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTbFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteTbFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteTbFrom.Size = new System.Drawing.Size(110, 20);
            this.dteTbFrom.TabIndex = 1;
            // 
            // lblTbTo
            // 
            this.lblTbTo.Location = new System.Drawing.Point(165, 14);
            this.lblTbTo.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblTbTo.Name = "lblTbTo";
            this.lblTbTo.Size = new System.Drawing.Size(12, 13);
            this.lblTbTo.TabIndex = 2;
            this.lblTbTo.Text = "To";
            // 
            // dteTbTo
            // 
            this.dteTbTo.EditValue = null;
            this.dteTbTo.Location = new System.Drawing.Point(183, 11);
            this.dteTbTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteTbTo.Name = "dteTbTo";
            this.dteTbTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTbTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTbTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteTbTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteTbTo.Size = new System.Drawing.Size(110, 20);
            this.dteTbTo.TabIndex = 3;
            // 
            // flpTbButtons
            // 
            this.flpTbButtons.Controls.Add(this.btnTbRefresh);
            this.flpTbButtons.Controls.Add(this.btnTbPrint);
            this.flpTbButtons.Controls.Add(this.btnTbExport);
            this.flpTbButtons.Controls.Add(this.btnTbClose);
            this.flpTbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpTbButtons.Location = new System.Drawing.Point(0, 621);
            this.flpTbButtons.Name = "flpTbButtons";
            this.flpTbButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpTbButtons.Size = new System.Drawing.Size(1132, 40);
            this.flpTbButtons.TabIndex = 2;
            this.flpTbButtons.WrapContents = false;
            // 
            // btnTbRefresh
            // 
            this.btnTbRefresh.Location = new System.Drawing.Point(9, 9);
            this.btnTbRefresh.Name = "btnTbRefresh";
            this.btnTbRefresh.Size = new System.Drawing.Size(110, 26);
            this.btnTbRefresh.TabIndex = 0;
            this.btnTbRefresh.Text = "Refresh";
            this.btnTbRefresh.Click += new System.EventHandler(this.btnTbRefresh_Click);
            // 
            // btnTbPrint
            // 
            this.btnTbPrint.Location = new System.Drawing.Point(125, 9);
            this.btnTbPrint.Name = "btnTbPrint";
            this.btnTbPrint.Size = new System.Drawing.Size(120, 26);
            this.btnTbPrint.TabIndex = 1;
            this.btnTbPrint.Text = "Print preview...";
            this.btnTbPrint.Click += new System.EventHandler(this.btnTbPrint_Click);
            // 
            // btnTbExport
            // 
            this.btnTbExport.Location = new System.Drawing.Point(251, 9);
            this.btnTbExport.Name = "btnTbExport";
            this.btnTbExport.Size = new System.Drawing.Size(130, 26);
            this.btnTbExport.TabIndex = 2;
            this.btnTbExport.Text = "Export to Excel...";
            this.btnTbExport.Click += new System.EventHandler(this.btnTbExport_Click);
            // 
            // btnTbClose
            // 
            this.btnTbClose.Location = new System.Drawing.Point(387, 9);
            this.btnTbClose.Name = "btnTbClose";
            this.btnTbClose.Size = new System.Drawing.Size(110, 26);
            this.btnTbClose.TabIndex = 3;
            this.btnTbClose.Text = "Close";
            this.btnTbClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTbNote
            // 
            this.lblTbNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblTbNote.Appearance.Options.UseForeColor = true;
            this.lblTbNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTbNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTbNote.Location = new System.Drawing.Point(0, 661);
            this.lblTbNote.Name = "lblTbNote";
            this.lblTbNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblTbNote.Size = new System.Drawing.Size(1132, 25);
            this.lblTbNote.TabIndex = 3;
            this.lblTbNote.Text = "Opening is everything before the From date for balance-sheet accounts, and the fi" +
    "nancial year so far for income and expenses.";
            // 
            // pageInc
            // 
            this.pageInc.Controls.Add(this.gcInc);
            this.pageInc.Controls.Add(this.flpIncCriteria);
            this.pageInc.Controls.Add(this.flpIncButtons);
            this.pageInc.Controls.Add(this.lblIncNote);
            this.pageInc.Name = "pageInc";
            this.pageInc.Size = new System.Drawing.Size(1132, 686);
            this.pageInc.Text = "Income Statement";
            // 
            // gcInc
            // 
            this.gcInc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInc.Location = new System.Drawing.Point(0, 40);
            this.gcInc.MainView = this.gvInc;
            this.gcInc.Name = "gcInc";
            this.gcInc.Size = new System.Drawing.Size(1132, 581);
            this.gcInc.TabIndex = 0;
            this.gcInc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInc});
            // 
            // gvInc
            // 
            this.gvInc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIncSection,
            this.colIncCategory,
            this.colIncAccount,
            this.colIncName,
            this.colIncAmount,
            this.colIncComparative});
            this.gvInc.GridControl = this.gcInc;
            this.gvInc.Name = "gvInc";
            gridGroupSummaryItem1.DisplayFormat = "{0:N2}";
            gridGroupSummaryItem1.FieldName = "Amount";
            gridGroupSummaryItem1.ShowInGroupColumnFooter = this.colIncAmount;
            gridGroupSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridGroupSummaryItem2.DisplayFormat = "{0:N2}";
            gridGroupSummaryItem2.FieldName = "Comparative";
            gridGroupSummaryItem2.ShowInGroupColumnFooter = this.colIncComparative;
            gridGroupSummaryItem2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvInc.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridGroupSummaryItem1,
            gridGroupSummaryItem2});
            this.gvInc.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvInc.OptionsBehavior.Editable = false;
            this.gvInc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInc.OptionsView.ShowFooter = true;
            this.gvInc.OptionsView.ShowGroupedColumns = false;
            this.gvInc.OptionsView.ShowGroupPanel = false;
            this.gvInc.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvInc_CustomColumnSort);
            this.gvInc.DoubleClick += new System.EventHandler(this.gvInc_DoubleClick);
            // 
            // colIncSection
            // 
            this.colIncSection.Caption = "Section";
            this.colIncSection.FieldName = "Section";
            this.colIncSection.GroupIndex = 0;
            this.colIncSection.Name = "colIncSection";
            this.colIncSection.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colIncSection.Visible = true;
            this.colIncSection.VisibleIndex = 0;
            this.colIncSection.Width = 90;
            // 
            // colIncCategory
            // 
            this.colIncCategory.Caption = "Category";
            this.colIncCategory.FieldName = "ReportCategory";
            this.colIncCategory.GroupIndex = 1;
            this.colIncCategory.Name = "colIncCategory";
            this.colIncCategory.Visible = true;
            this.colIncCategory.VisibleIndex = 1;
            this.colIncCategory.Width = 200;
            // 
            // colIncAccount
            // 
            this.colIncAccount.Caption = "Account";
            this.colIncAccount.FieldName = "AccountNumber";
            this.colIncAccount.Name = "colIncAccount";
            this.colIncAccount.Visible = true;
            this.colIncAccount.VisibleIndex = 2;
            this.colIncAccount.Width = 80;
            // 
            // colIncName
            // 
            this.colIncName.Caption = "Name";
            this.colIncName.FieldName = "AccountName";
            this.colIncName.Name = "colIncName";
            this.colIncName.Visible = true;
            this.colIncName.VisibleIndex = 3;
            this.colIncName.Width = 260;
            // 
            // colIncAmount
            // 
            this.colIncAmount.Caption = "Amount";
            this.colIncAmount.DisplayFormat.FormatString = "N2";
            this.colIncAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncAmount.FieldName = "Amount";
            this.colIncAmount.Name = "colIncAmount";
            this.colIncAmount.Visible = true;
            this.colIncAmount.VisibleIndex = 4;
            this.colIncAmount.Width = 120;
            // 
            // colIncComparative
            // 
            this.colIncComparative.Caption = "Comparative";
            this.colIncComparative.DisplayFormat.FormatString = "N2";
            this.colIncComparative.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncComparative.FieldName = "Comparative";
            this.colIncComparative.Name = "colIncComparative";
            this.colIncComparative.Width = 120;
            // 
            // flpIncCriteria
            // 
            this.flpIncCriteria.Controls.Add(this.lblIncFrom);
            this.flpIncCriteria.Controls.Add(this.dteIncFrom);
            this.flpIncCriteria.Controls.Add(this.lblIncTo);
            this.flpIncCriteria.Controls.Add(this.dteIncTo);
            this.flpIncCriteria.Controls.Add(this.chkIncCompare);
            this.flpIncCriteria.Controls.Add(this.chkIncSummary);
            this.flpIncCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpIncCriteria.Location = new System.Drawing.Point(0, 0);
            this.flpIncCriteria.Name = "flpIncCriteria";
            this.flpIncCriteria.Padding = new System.Windows.Forms.Padding(6);
            this.flpIncCriteria.Size = new System.Drawing.Size(1132, 40);
            this.flpIncCriteria.TabIndex = 1;
            this.flpIncCriteria.WrapContents = false;
            // 
            // lblIncFrom
            // 
            this.lblIncFrom.Location = new System.Drawing.Point(14, 14);
            this.lblIncFrom.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblIncFrom.Name = "lblIncFrom";
            this.lblIncFrom.Size = new System.Drawing.Size(24, 13);
            this.lblIncFrom.TabIndex = 0;
            this.lblIncFrom.Text = "From";
            // 
            // dteIncFrom
            // 
            this.dteIncFrom.EditValue = null;
            this.dteIncFrom.Location = new System.Drawing.Point(44, 11);
            this.dteIncFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteIncFrom.Name = "dteIncFrom";
            this.dteIncFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIncFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIncFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteIncFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteIncFrom.Size = new System.Drawing.Size(110, 20);
            this.dteIncFrom.TabIndex = 1;
            // 
            // lblIncTo
            // 
            this.lblIncTo.Location = new System.Drawing.Point(165, 14);
            this.lblIncTo.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblIncTo.Name = "lblIncTo";
            this.lblIncTo.Size = new System.Drawing.Size(12, 13);
            this.lblIncTo.TabIndex = 2;
            this.lblIncTo.Text = "To";
            // 
            // dteIncTo
            // 
            this.dteIncTo.EditValue = null;
            this.dteIncTo.Location = new System.Drawing.Point(183, 11);
            this.dteIncTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteIncTo.Name = "dteIncTo";
            this.dteIncTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIncTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIncTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteIncTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteIncTo.Size = new System.Drawing.Size(110, 20);
            this.dteIncTo.TabIndex = 3;
            // 
            // chkIncCompare
            // 
            this.chkIncCompare.Location = new System.Drawing.Point(308, 12);
            this.chkIncCompare.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.chkIncCompare.Name = "chkIncCompare";
            this.chkIncCompare.Properties.Caption = "Compare with the same dates last year";
            this.chkIncCompare.Size = new System.Drawing.Size(260, 20);
            this.chkIncCompare.TabIndex = 4;
            // 
            // chkIncSummary
            // 
            this.chkIncSummary.Location = new System.Drawing.Point(583, 12);
            this.chkIncSummary.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.chkIncSummary.Name = "chkIncSummary";
            this.chkIncSummary.Properties.Caption = "Print categories only (no accounts)";
            this.chkIncSummary.Size = new System.Drawing.Size(230, 20);
            this.chkIncSummary.TabIndex = 5;
            // 
            // flpIncButtons
            // 
            this.flpIncButtons.Controls.Add(this.btnIncRefresh);
            this.flpIncButtons.Controls.Add(this.btnIncPrint);
            this.flpIncButtons.Controls.Add(this.btnIncExport);
            this.flpIncButtons.Controls.Add(this.btnIncClose);
            this.flpIncButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpIncButtons.Location = new System.Drawing.Point(0, 621);
            this.flpIncButtons.Name = "flpIncButtons";
            this.flpIncButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpIncButtons.Size = new System.Drawing.Size(1132, 40);
            this.flpIncButtons.TabIndex = 2;
            this.flpIncButtons.WrapContents = false;
            // 
            // btnIncRefresh
            // 
            this.btnIncRefresh.Location = new System.Drawing.Point(9, 9);
            this.btnIncRefresh.Name = "btnIncRefresh";
            this.btnIncRefresh.Size = new System.Drawing.Size(110, 26);
            this.btnIncRefresh.TabIndex = 0;
            this.btnIncRefresh.Text = "Refresh";
            this.btnIncRefresh.Click += new System.EventHandler(this.btnIncRefresh_Click);
            // 
            // btnIncPrint
            // 
            this.btnIncPrint.Location = new System.Drawing.Point(125, 9);
            this.btnIncPrint.Name = "btnIncPrint";
            this.btnIncPrint.Size = new System.Drawing.Size(120, 26);
            this.btnIncPrint.TabIndex = 1;
            this.btnIncPrint.Text = "Print preview...";
            this.btnIncPrint.Click += new System.EventHandler(this.btnIncPrint_Click);
            // 
            // btnIncExport
            // 
            this.btnIncExport.Location = new System.Drawing.Point(251, 9);
            this.btnIncExport.Name = "btnIncExport";
            this.btnIncExport.Size = new System.Drawing.Size(130, 26);
            this.btnIncExport.TabIndex = 2;
            this.btnIncExport.Text = "Export to Excel...";
            this.btnIncExport.Click += new System.EventHandler(this.btnIncExport_Click);
            // 
            // btnIncClose
            // 
            this.btnIncClose.Location = new System.Drawing.Point(387, 9);
            this.btnIncClose.Name = "btnIncClose";
            this.btnIncClose.Size = new System.Drawing.Size(110, 26);
            this.btnIncClose.TabIndex = 3;
            this.btnIncClose.Text = "Close";
            this.btnIncClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblIncNote
            // 
            this.lblIncNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblIncNote.Appearance.Options.UseForeColor = true;
            this.lblIncNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIncNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblIncNote.Location = new System.Drawing.Point(0, 661);
            this.lblIncNote.Name = "lblIncNote";
            this.lblIncNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblIncNote.Size = new System.Drawing.Size(1132, 25);
            this.lblIncNote.TabIndex = 3;
            this.lblIncNote.Text = "Net profit: income less expenses. Income, liabilities and equity show as positive" +
    " amounts.";
            // 
            // pageBal
            // 
            this.pageBal.Controls.Add(this.gcBal);
            this.pageBal.Controls.Add(this.flpBalCriteria);
            this.pageBal.Controls.Add(this.flpBalButtons);
            this.pageBal.Controls.Add(this.lblBalNote);
            this.pageBal.Name = "pageBal";
            this.pageBal.Size = new System.Drawing.Size(1132, 686);
            this.pageBal.Text = "Balance Sheet";
            // 
            // gcBal
            // 
            this.gcBal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBal.Location = new System.Drawing.Point(0, 40);
            this.gcBal.MainView = this.gvBal;
            this.gcBal.Name = "gcBal";
            this.gcBal.Size = new System.Drawing.Size(1132, 581);
            this.gcBal.TabIndex = 0;
            this.gcBal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBal});
            // 
            // gvBal
            // 
            this.gvBal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBalSection,
            this.colBalCategory,
            this.colBalAccount,
            this.colBalName,
            this.colBalAmount,
            this.colBalComparative});
            this.gvBal.GridControl = this.gcBal;
            this.gvBal.Name = "gvBal";
            gridGroupSummaryItem3.DisplayFormat = "{0:N2}";
            gridGroupSummaryItem3.FieldName = "Amount";
            gridGroupSummaryItem3.ShowInGroupColumnFooter = this.colBalAmount;
            gridGroupSummaryItem3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridGroupSummaryItem4.DisplayFormat = "{0:N2}";
            gridGroupSummaryItem4.FieldName = "Comparative";
            gridGroupSummaryItem4.ShowInGroupColumnFooter = this.colBalComparative;
            gridGroupSummaryItem4.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvBal.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridGroupSummaryItem3,
            gridGroupSummaryItem4});
            this.gvBal.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvBal.OptionsBehavior.Editable = false;
            this.gvBal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBal.OptionsView.ShowFooter = true;
            this.gvBal.OptionsView.ShowGroupedColumns = false;
            this.gvBal.OptionsView.ShowGroupPanel = false;
            this.gvBal.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvBal_CustomColumnSort);
            this.gvBal.DoubleClick += new System.EventHandler(this.gvBal_DoubleClick);
            // 
            // colBalSection
            // 
            this.colBalSection.Caption = "Section";
            this.colBalSection.FieldName = "Section";
            this.colBalSection.GroupIndex = 0;
            this.colBalSection.Name = "colBalSection";
            this.colBalSection.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colBalSection.Visible = true;
            this.colBalSection.VisibleIndex = 0;
            this.colBalSection.Width = 90;
            // 
            // colBalCategory
            // 
            this.colBalCategory.Caption = "Category";
            this.colBalCategory.FieldName = "ReportCategory";
            this.colBalCategory.GroupIndex = 1;
            this.colBalCategory.Name = "colBalCategory";
            this.colBalCategory.Visible = true;
            this.colBalCategory.VisibleIndex = 1;
            this.colBalCategory.Width = 200;
            // 
            // colBalAccount
            // 
            this.colBalAccount.Caption = "Account";
            this.colBalAccount.FieldName = "AccountNumber";
            this.colBalAccount.Name = "colBalAccount";
            this.colBalAccount.Visible = true;
            this.colBalAccount.VisibleIndex = 2;
            this.colBalAccount.Width = 80;
            // 
            // colBalName
            // 
            this.colBalName.Caption = "Name";
            this.colBalName.FieldName = "AccountName";
            this.colBalName.Name = "colBalName";
            this.colBalName.Visible = true;
            this.colBalName.VisibleIndex = 3;
            this.colBalName.Width = 260;
            // 
            // colBalAmount
            // 
            this.colBalAmount.Caption = "Amount";
            this.colBalAmount.DisplayFormat.FormatString = "N2";
            this.colBalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalAmount.FieldName = "Amount";
            this.colBalAmount.Name = "colBalAmount";
            this.colBalAmount.Visible = true;
            this.colBalAmount.VisibleIndex = 4;
            this.colBalAmount.Width = 120;
            // 
            // colBalComparative
            // 
            this.colBalComparative.Caption = "Comparative";
            this.colBalComparative.DisplayFormat.FormatString = "N2";
            this.colBalComparative.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalComparative.FieldName = "Comparative";
            this.colBalComparative.Name = "colBalComparative";
            this.colBalComparative.Width = 120;
            // 
            // flpBalCriteria
            // 
            this.flpBalCriteria.Controls.Add(this.lblBalAt);
            this.flpBalCriteria.Controls.Add(this.dteBalAt);
            this.flpBalCriteria.Controls.Add(this.chkBalCompare);
            this.flpBalCriteria.Controls.Add(this.chkBalSummary);
            this.flpBalCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpBalCriteria.Location = new System.Drawing.Point(0, 0);
            this.flpBalCriteria.Name = "flpBalCriteria";
            this.flpBalCriteria.Padding = new System.Windows.Forms.Padding(6);
            this.flpBalCriteria.Size = new System.Drawing.Size(1132, 40);
            this.flpBalCriteria.TabIndex = 1;
            this.flpBalCriteria.WrapContents = false;
            // 
            // lblBalAt
            // 
            this.lblBalAt.Location = new System.Drawing.Point(14, 14);
            this.lblBalAt.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblBalAt.Name = "lblBalAt";
            this.lblBalAt.Size = new System.Drawing.Size(27, 13);
            this.lblBalAt.TabIndex = 0;
            this.lblBalAt.Text = "As at";
            // 
            // dteBalAt
            // 
            this.dteBalAt.EditValue = null;
            this.dteBalAt.Location = new System.Drawing.Point(47, 11);
            this.dteBalAt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteBalAt.Name = "dteBalAt";
            this.dteBalAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBalAt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBalAt.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBalAt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteBalAt.Size = new System.Drawing.Size(110, 20);
            this.dteBalAt.TabIndex = 1;
            // 
            // chkBalCompare
            // 
            this.chkBalCompare.Location = new System.Drawing.Point(172, 12);
            this.chkBalCompare.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.chkBalCompare.Name = "chkBalCompare";
            this.chkBalCompare.Properties.Caption = "Compare with a year earlier";
            this.chkBalCompare.Size = new System.Drawing.Size(220, 20);
            this.chkBalCompare.TabIndex = 2;
            // 
            // chkBalSummary
            // 
            this.chkBalSummary.Location = new System.Drawing.Point(407, 12);
            this.chkBalSummary.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.chkBalSummary.Name = "chkBalSummary";
            this.chkBalSummary.Properties.Caption = "Print categories only (no accounts)";
            this.chkBalSummary.Size = new System.Drawing.Size(230, 20);
            this.chkBalSummary.TabIndex = 3;
            // 
            // flpBalButtons
            // 
            this.flpBalButtons.Controls.Add(this.btnBalRefresh);
            this.flpBalButtons.Controls.Add(this.btnBalPrint);
            this.flpBalButtons.Controls.Add(this.btnBalExport);
            this.flpBalButtons.Controls.Add(this.btnBalClose);
            this.flpBalButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpBalButtons.Location = new System.Drawing.Point(0, 621);
            this.flpBalButtons.Name = "flpBalButtons";
            this.flpBalButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpBalButtons.Size = new System.Drawing.Size(1132, 40);
            this.flpBalButtons.TabIndex = 2;
            this.flpBalButtons.WrapContents = false;
            // 
            // btnBalRefresh
            // 
            this.btnBalRefresh.Location = new System.Drawing.Point(9, 9);
            this.btnBalRefresh.Name = "btnBalRefresh";
            this.btnBalRefresh.Size = new System.Drawing.Size(110, 26);
            this.btnBalRefresh.TabIndex = 0;
            this.btnBalRefresh.Text = "Refresh";
            this.btnBalRefresh.Click += new System.EventHandler(this.btnBalRefresh_Click);
            // 
            // btnBalPrint
            // 
            this.btnBalPrint.Location = new System.Drawing.Point(125, 9);
            this.btnBalPrint.Name = "btnBalPrint";
            this.btnBalPrint.Size = new System.Drawing.Size(120, 26);
            this.btnBalPrint.TabIndex = 1;
            this.btnBalPrint.Text = "Print preview...";
            this.btnBalPrint.Click += new System.EventHandler(this.btnBalPrint_Click);
            // 
            // btnBalExport
            // 
            this.btnBalExport.Location = new System.Drawing.Point(251, 9);
            this.btnBalExport.Name = "btnBalExport";
            this.btnBalExport.Size = new System.Drawing.Size(130, 26);
            this.btnBalExport.TabIndex = 2;
            this.btnBalExport.Text = "Export to Excel...";
            this.btnBalExport.Click += new System.EventHandler(this.btnBalExport_Click);
            // 
            // btnBalClose
            // 
            this.btnBalClose.Location = new System.Drawing.Point(387, 9);
            this.btnBalClose.Name = "btnBalClose";
            this.btnBalClose.Size = new System.Drawing.Size(110, 26);
            this.btnBalClose.TabIndex = 3;
            this.btnBalClose.Text = "Close";
            this.btnBalClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblBalNote
            // 
            this.lblBalNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblBalNote.Appearance.Options.UseForeColor = true;
            this.lblBalNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBalNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBalNote.Location = new System.Drawing.Point(0, 661);
            this.lblBalNote.Name = "lblBalNote";
            this.lblBalNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblBalNote.Size = new System.Drawing.Size(1132, 25);
            this.lblBalNote.TabIndex = 3;
            this.lblBalNote.Text = "Assets less equity and liabilities is zero when the ledger balances. Income, liab" +
    "ilities and equity show as positive amounts.";
            // 
            // pageVat
            // 
            this.pageVat.Controls.Add(this.splitVat);
            this.pageVat.Controls.Add(this.flpVatCriteria);
            this.pageVat.Controls.Add(this.flpVatButtons);
            this.pageVat.Controls.Add(this.lblVatNote);
            this.pageVat.Name = "pageVat";
            this.pageVat.Size = new System.Drawing.Size(1132, 686);
            this.pageVat.Text = "VAT Return";
            // 
            // splitVat
            // 
            this.splitVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitVat.Horizontal = false;
            this.splitVat.Location = new System.Drawing.Point(0, 40);
            this.splitVat.Name = "splitVat";
            this.splitVat.Panel1.Controls.Add(this.gcVat);
            this.splitVat.Panel1.Text = "Panel1";
            this.splitVat.Panel2.Controls.Add(this.gcVatDetail);
            this.splitVat.Panel2.Text = "Panel2";
            this.splitVat.Size = new System.Drawing.Size(1132, 581);
            this.splitVat.SplitterPosition = 200;
            this.splitVat.TabIndex = 0;
            // 
            // gcVat
            // 
            this.gcVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVat.Location = new System.Drawing.Point(0, 0);
            this.gcVat.MainView = this.gvVat;
            this.gcVat.Name = "gcVat";
            this.gcVat.Size = new System.Drawing.Size(1132, 200);
            this.gcVat.TabIndex = 0;
            this.gcVat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVat});
            // 
            // gvVat
            // 
            this.gvVat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVatLine,
            this.colVatBase,
            this.colVatVat});
            this.gvVat.GridControl = this.gcVat;
            this.gvVat.Name = "gvVat";
            this.gvVat.OptionsBehavior.Editable = false;
            this.gvVat.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVat.OptionsView.ShowGroupPanel = false;
            // 
            // colVatLine
            // 
            this.colVatLine.FieldName = "Line";
            this.colVatLine.Name = "colVatLine";
            this.colVatLine.Visible = true;
            this.colVatLine.VisibleIndex = 0;
            this.colVatLine.Width = 320;
            // 
            // colVatBase
            // 
            this.colVatBase.Caption = "Value excl VAT";
            this.colVatBase.DisplayFormat.FormatString = "N2";
            this.colVatBase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVatBase.FieldName = "Base";
            this.colVatBase.Name = "colVatBase";
            this.colVatBase.Visible = true;
            this.colVatBase.VisibleIndex = 1;
            this.colVatBase.Width = 120;
            // 
            // colVatVat
            // 
            this.colVatVat.Caption = "VAT";
            this.colVatVat.DisplayFormat.FormatString = "N2";
            this.colVatVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVatVat.FieldName = "Vat";
            this.colVatVat.Name = "colVatVat";
            this.colVatVat.Visible = true;
            this.colVatVat.VisibleIndex = 2;
            this.colVatVat.Width = 120;
            // 
            // gcVatDetail
            // 
            this.gcVatDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVatDetail.Location = new System.Drawing.Point(0, 0);
            this.gcVatDetail.MainView = this.gvVatDetail;
            this.gcVatDetail.Name = "gcVatDetail";
            this.gcVatDetail.Size = new System.Drawing.Size(1132, 376);
            this.gcVatDetail.TabIndex = 0;
            this.gcVatDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVatDetail});
            // 
            // gvVatDetail
            // 
            this.gvVatDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVdDate,
            this.colVdBatch,
            this.colVdType,
            this.colVdReference,
            this.colVdDescription,
            this.colVdAccount,
            this.colVdTaxType,
            this.colVdTaxBase,
            this.colVdDebit,
            this.colVdCredit});
            this.gvVatDetail.GridControl = this.gcVatDetail;
            this.gvVatDetail.Name = "gvVatDetail";
            this.gvVatDetail.OptionsBehavior.Editable = false;
            this.gvVatDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVatDetail.OptionsView.ShowFooter = true;
            this.gvVatDetail.OptionsView.ShowGroupPanel = false;
            this.gvVatDetail.DoubleClick += new System.EventHandler(this.gvVatDetail_DoubleClick);
            // 
            // colVdDate
            // 
            this.colVdDate.Caption = "Date";
            this.colVdDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colVdDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVdDate.FieldName = "TxDate";
            this.colVdDate.Name = "colVdDate";
            this.colVdDate.Visible = true;
            this.colVdDate.VisibleIndex = 0;
            this.colVdDate.Width = 80;
            // 
            // colVdBatch
            // 
            this.colVdBatch.Caption = "Batch";
            this.colVdBatch.FieldName = "BatchId";
            this.colVdBatch.Name = "colVdBatch";
            this.colVdBatch.Visible = true;
            this.colVdBatch.VisibleIndex = 1;
            this.colVdBatch.Width = 60;
            // 
            // colVdType
            // 
            this.colVdType.Caption = "Type";
            this.colVdType.FieldName = "BatchType";
            this.colVdType.Name = "colVdType";
            this.colVdType.Visible = true;
            this.colVdType.VisibleIndex = 2;
            this.colVdType.Width = 60;
            // 
            // colVdReference
            // 
            this.colVdReference.Caption = "Reference";
            this.colVdReference.FieldName = "Reference";
            this.colVdReference.Name = "colVdReference";
            this.colVdReference.Visible = true;
            this.colVdReference.VisibleIndex = 3;
            this.colVdReference.Width = 100;
            // 
            // colVdDescription
            // 
            this.colVdDescription.Caption = "Description";
            this.colVdDescription.FieldName = "Description";
            this.colVdDescription.Name = "colVdDescription";
            this.colVdDescription.Visible = true;
            this.colVdDescription.VisibleIndex = 4;
            this.colVdDescription.Width = 260;
            // 
            // colVdAccount
            // 
            this.colVdAccount.Caption = "Account";
            this.colVdAccount.FieldName = "AccountNumber";
            this.colVdAccount.Name = "colVdAccount";
            this.colVdAccount.Visible = true;
            this.colVdAccount.VisibleIndex = 5;
            this.colVdAccount.Width = 80;
            // 
            // colVdTaxType
            // 
            this.colVdTaxType.Caption = "Tax type";
            this.colVdTaxType.FieldName = "TaxType";
            this.colVdTaxType.Name = "colVdTaxType";
            this.colVdTaxType.Visible = true;
            this.colVdTaxType.VisibleIndex = 6;
            this.colVdTaxType.Width = 90;
            // 
            // colVdTaxBase
            // 
            this.colVdTaxBase.Caption = "Value excl VAT";
            this.colVdTaxBase.DisplayFormat.FormatString = "N2";
            this.colVdTaxBase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVdTaxBase.FieldName = "TaxBase";
            this.colVdTaxBase.Name = "colVdTaxBase";
            gridColumnSummaryItem6.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem6.FieldName = "TaxBase";
            gridColumnSummaryItem6.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVdTaxBase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem6});
            this.colVdTaxBase.Visible = true;
            this.colVdTaxBase.VisibleIndex = 7;
            this.colVdTaxBase.Width = 120;
            // 
            // colVdDebit
            // 
            this.colVdDebit.Caption = "Debit";
            this.colVdDebit.DisplayFormat.FormatString = "N2";
            this.colVdDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVdDebit.FieldName = "Debit";
            this.colVdDebit.Name = "colVdDebit";
            gridColumnSummaryItem7.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem7.FieldName = "Debit";
            gridColumnSummaryItem7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVdDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem7});
            this.colVdDebit.Visible = true;
            this.colVdDebit.VisibleIndex = 8;
            this.colVdDebit.Width = 120;
            // 
            // colVdCredit
            // 
            this.colVdCredit.Caption = "Credit";
            this.colVdCredit.DisplayFormat.FormatString = "N2";
            this.colVdCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVdCredit.FieldName = "Credit";
            this.colVdCredit.Name = "colVdCredit";
            gridColumnSummaryItem8.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem8.FieldName = "Credit";
            gridColumnSummaryItem8.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVdCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem8});
            this.colVdCredit.Visible = true;
            this.colVdCredit.VisibleIndex = 9;
            this.colVdCredit.Width = 120;
            // 
            // flpVatCriteria
            // 
            this.flpVatCriteria.Controls.Add(this.lblVatFrom);
            this.flpVatCriteria.Controls.Add(this.dteVatFrom);
            this.flpVatCriteria.Controls.Add(this.lblVatTo);
            this.flpVatCriteria.Controls.Add(this.dteVatTo);
            this.flpVatCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpVatCriteria.Location = new System.Drawing.Point(0, 0);
            this.flpVatCriteria.Name = "flpVatCriteria";
            this.flpVatCriteria.Padding = new System.Windows.Forms.Padding(6);
            this.flpVatCriteria.Size = new System.Drawing.Size(1132, 40);
            this.flpVatCriteria.TabIndex = 1;
            this.flpVatCriteria.WrapContents = false;
            // 
            // lblVatFrom
            // 
            this.lblVatFrom.Location = new System.Drawing.Point(14, 14);
            this.lblVatFrom.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblVatFrom.Name = "lblVatFrom";
            this.lblVatFrom.Size = new System.Drawing.Size(24, 13);
            this.lblVatFrom.TabIndex = 0;
            this.lblVatFrom.Text = "From";
            // 
            // dteVatFrom
            // 
            this.dteVatFrom.EditValue = null;
            this.dteVatFrom.Location = new System.Drawing.Point(44, 11);
            this.dteVatFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteVatFrom.Name = "dteVatFrom";
            this.dteVatFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteVatFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteVatFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteVatFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteVatFrom.Size = new System.Drawing.Size(110, 20);
            this.dteVatFrom.TabIndex = 1;
            // 
            // lblVatTo
            // 
            this.lblVatTo.Location = new System.Drawing.Point(165, 14);
            this.lblVatTo.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblVatTo.Name = "lblVatTo";
            this.lblVatTo.Size = new System.Drawing.Size(12, 13);
            this.lblVatTo.TabIndex = 2;
            this.lblVatTo.Text = "To";
            // 
            // dteVatTo
            // 
            this.dteVatTo.EditValue = null;
            this.dteVatTo.Location = new System.Drawing.Point(183, 11);
            this.dteVatTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteVatTo.Name = "dteVatTo";
            this.dteVatTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteVatTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteVatTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteVatTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteVatTo.Size = new System.Drawing.Size(110, 20);
            this.dteVatTo.TabIndex = 3;
            // 
            // flpVatButtons
            // 
            this.flpVatButtons.Controls.Add(this.btnVatRefresh);
            this.flpVatButtons.Controls.Add(this.btnVatPrint);
            this.flpVatButtons.Controls.Add(this.btnVatExport);
            this.flpVatButtons.Controls.Add(this.btnVatClose);
            this.flpVatButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpVatButtons.Location = new System.Drawing.Point(0, 621);
            this.flpVatButtons.Name = "flpVatButtons";
            this.flpVatButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpVatButtons.Size = new System.Drawing.Size(1132, 40);
            this.flpVatButtons.TabIndex = 2;
            this.flpVatButtons.WrapContents = false;
            // 
            // btnVatRefresh
            // 
            this.btnVatRefresh.Location = new System.Drawing.Point(9, 9);
            this.btnVatRefresh.Name = "btnVatRefresh";
            this.btnVatRefresh.Size = new System.Drawing.Size(110, 26);
            this.btnVatRefresh.TabIndex = 0;
            this.btnVatRefresh.Text = "Refresh";
            this.btnVatRefresh.Click += new System.EventHandler(this.btnVatRefresh_Click);
            // 
            // btnVatPrint
            // 
            this.btnVatPrint.Location = new System.Drawing.Point(125, 9);
            this.btnVatPrint.Name = "btnVatPrint";
            this.btnVatPrint.Size = new System.Drawing.Size(120, 26);
            this.btnVatPrint.TabIndex = 1;
            this.btnVatPrint.Text = "Print preview...";
            this.btnVatPrint.Click += new System.EventHandler(this.btnVatPrint_Click);
            // 
            // btnVatExport
            // 
            this.btnVatExport.Location = new System.Drawing.Point(251, 9);
            this.btnVatExport.Name = "btnVatExport";
            this.btnVatExport.Size = new System.Drawing.Size(130, 26);
            this.btnVatExport.TabIndex = 2;
            this.btnVatExport.Text = "Export to Excel...";
            this.btnVatExport.Click += new System.EventHandler(this.btnVatExport_Click);
            // 
            // btnVatClose
            // 
            this.btnVatClose.Location = new System.Drawing.Point(387, 9);
            this.btnVatClose.Name = "btnVatClose";
            this.btnVatClose.Size = new System.Drawing.Size(110, 26);
            this.btnVatClose.TabIndex = 3;
            this.btnVatClose.Text = "Close";
            this.btnVatClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblVatNote
            // 
            this.lblVatNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblVatNote.Appearance.Options.UseForeColor = true;
            this.lblVatNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVatNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVatNote.Location = new System.Drawing.Point(0, 661);
            this.lblVatNote.Name = "lblVatNote";
            this.lblVatNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblVatNote.Size = new System.Drawing.Size(1132, 25);
            this.lblVatNote.TabIndex = 3;
            this.lblVatNote.Text = "Output tax comes from sales, credit notes and IBTs, input tax from GRVs, CCVs and" +
    " supplier documents. The VAT period is set in the accounting settings.";
            // 
            // pageMon
            // 
            this.pageMon.Controls.Add(this.gcMon);
            this.pageMon.Controls.Add(this.flpMonCriteria);
            this.pageMon.Controls.Add(this.flpMonButtons);
            this.pageMon.Controls.Add(this.lblMonNote);
            this.pageMon.Name = "pageMon";
            this.pageMon.Size = new System.Drawing.Size(1132, 686);
            this.pageMon.Text = "Monthly Analysis";
            // 
            // gcMon
            // 
            this.gcMon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMon.Location = new System.Drawing.Point(0, 40);
            this.gcMon.MainView = this.gvMon;
            this.gcMon.Name = "gcMon";
            this.gcMon.Size = new System.Drawing.Size(1132, 581);
            this.gcMon.TabIndex = 0;
            this.gcMon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMon});
            // 
            // gvMon
            // 
            this.gvMon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMonAccount,
            this.colMonName,
            this.colMonType,
            this.colMonP01,
            this.colMonP02,
            this.colMonP03,
            this.colMonP04,
            this.colMonP05,
            this.colMonP06,
            this.colMonP07,
            this.colMonP08,
            this.colMonP09,
            this.colMonP10,
            this.colMonP11,
            this.colMonP12,
            this.colMonP13,
            this.colMonTotal});
            this.gvMon.GridControl = this.gcMon;
            this.gvMon.Name = "gvMon";
            gridColumnSummaryItem9.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem9.FieldName = "P01";
            gridColumnSummaryItem9.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem9});
            gridColumnSummaryItem10.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem10.FieldName = "P02";
            gridColumnSummaryItem10.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem10});
            gridColumnSummaryItem11.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem11.FieldName = "P03";
            gridColumnSummaryItem11.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP03.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem11});
            gridColumnSummaryItem12.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem12.FieldName = "P04";
            gridColumnSummaryItem12.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP04.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem12});
            gridColumnSummaryItem13.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem13.FieldName = "P05";
            gridColumnSummaryItem13.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem13});
            gridColumnSummaryItem14.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem14.FieldName = "P06";
            gridColumnSummaryItem14.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP06.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem14});
            gridColumnSummaryItem15.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem15.FieldName = "P07";
            gridColumnSummaryItem15.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP07.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem15});
            gridColumnSummaryItem16.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem16.FieldName = "P08";
            gridColumnSummaryItem16.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem16});
            gridColumnSummaryItem17.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem17.FieldName = "P09";
            gridColumnSummaryItem17.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP09.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem17});
            gridColumnSummaryItem18.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem18.FieldName = "P10";
            gridColumnSummaryItem18.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem18});
            gridColumnSummaryItem19.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem19.FieldName = "P11";
            gridColumnSummaryItem19.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem19});
            gridColumnSummaryItem20.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem20.FieldName = "P12";
            gridColumnSummaryItem20.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem20});
            gridColumnSummaryItem21.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem21.FieldName = "P13";
            gridColumnSummaryItem21.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonP13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem21});
            gridColumnSummaryItem22.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem22.FieldName = "Total";
            gridColumnSummaryItem22.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem22});
            this.gvMon.OptionsBehavior.Editable = false;
            this.gvMon.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMon.OptionsView.ShowFooter = true;
            this.gvMon.DoubleClick += new System.EventHandler(this.gvMon_DoubleClick);
            // 
            // colMonAccount
            // 
            this.colMonAccount.Caption = "Account";
            this.colMonAccount.FieldName = "AccountNumber";
            this.colMonAccount.Name = "colMonAccount";
            this.colMonAccount.Visible = true;
            this.colMonAccount.VisibleIndex = 0;
            this.colMonAccount.Width = 80;
            // 
            // colMonName
            // 
            this.colMonName.Caption = "Name";
            this.colMonName.FieldName = "AccountName";
            this.colMonName.Name = "colMonName";
            this.colMonName.Visible = true;
            this.colMonName.VisibleIndex = 1;
            this.colMonName.Width = 220;
            // 
            // colMonType
            // 
            this.colMonType.Caption = "Type";
            this.colMonType.FieldName = "AccountType";
            this.colMonType.Name = "colMonType";
            this.colMonType.Visible = true;
            this.colMonType.VisibleIndex = 2;
            this.colMonType.Width = 80;
            // 
            // colMonP01
            // 
            this.colMonP01.Caption = "P1";
            this.colMonP01.DisplayFormat.FormatString = "N2";
            this.colMonP01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP01.FieldName = "P01";
            this.colMonP01.Name = "colMonP01";
            this.colMonP01.Visible = true;
            this.colMonP01.VisibleIndex = 3;
            this.colMonP01.Width = 120;
            // 
            // colMonP02
            // 
            this.colMonP02.Caption = "P2";
            this.colMonP02.DisplayFormat.FormatString = "N2";
            this.colMonP02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP02.FieldName = "P02";
            this.colMonP02.Name = "colMonP02";
            this.colMonP02.Visible = true;
            this.colMonP02.VisibleIndex = 4;
            this.colMonP02.Width = 120;
            // 
            // colMonP03
            // 
            this.colMonP03.Caption = "P3";
            this.colMonP03.DisplayFormat.FormatString = "N2";
            this.colMonP03.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP03.FieldName = "P03";
            this.colMonP03.Name = "colMonP03";
            this.colMonP03.Visible = true;
            this.colMonP03.VisibleIndex = 5;
            this.colMonP03.Width = 120;
            // 
            // colMonP04
            // 
            this.colMonP04.Caption = "P4";
            this.colMonP04.DisplayFormat.FormatString = "N2";
            this.colMonP04.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP04.FieldName = "P04";
            this.colMonP04.Name = "colMonP04";
            this.colMonP04.Visible = true;
            this.colMonP04.VisibleIndex = 6;
            this.colMonP04.Width = 120;
            // 
            // colMonP05
            // 
            this.colMonP05.Caption = "P5";
            this.colMonP05.DisplayFormat.FormatString = "N2";
            this.colMonP05.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP05.FieldName = "P05";
            this.colMonP05.Name = "colMonP05";
            this.colMonP05.Visible = true;
            this.colMonP05.VisibleIndex = 7;
            this.colMonP05.Width = 120;
            // 
            // colMonP06
            // 
            this.colMonP06.Caption = "P6";
            this.colMonP06.DisplayFormat.FormatString = "N2";
            this.colMonP06.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP06.FieldName = "P06";
            this.colMonP06.Name = "colMonP06";
            this.colMonP06.Visible = true;
            this.colMonP06.VisibleIndex = 8;
            this.colMonP06.Width = 120;
            // 
            // colMonP07
            // 
            this.colMonP07.Caption = "P7";
            this.colMonP07.DisplayFormat.FormatString = "N2";
            this.colMonP07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP07.FieldName = "P07";
            this.colMonP07.Name = "colMonP07";
            this.colMonP07.Visible = true;
            this.colMonP07.VisibleIndex = 9;
            this.colMonP07.Width = 120;
            // 
            // colMonP08
            // 
            this.colMonP08.Caption = "P8";
            this.colMonP08.DisplayFormat.FormatString = "N2";
            this.colMonP08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP08.FieldName = "P08";
            this.colMonP08.Name = "colMonP08";
            this.colMonP08.Visible = true;
            this.colMonP08.VisibleIndex = 10;
            this.colMonP08.Width = 120;
            // 
            // colMonP09
            // 
            this.colMonP09.Caption = "P9";
            this.colMonP09.DisplayFormat.FormatString = "N2";
            this.colMonP09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP09.FieldName = "P09";
            this.colMonP09.Name = "colMonP09";
            this.colMonP09.Visible = true;
            this.colMonP09.VisibleIndex = 11;
            this.colMonP09.Width = 120;
            // 
            // colMonP10
            // 
            this.colMonP10.Caption = "P10";
            this.colMonP10.DisplayFormat.FormatString = "N2";
            this.colMonP10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP10.FieldName = "P10";
            this.colMonP10.Name = "colMonP10";
            this.colMonP10.Visible = true;
            this.colMonP10.VisibleIndex = 12;
            this.colMonP10.Width = 120;
            // 
            // colMonP11
            // 
            this.colMonP11.Caption = "P11";
            this.colMonP11.DisplayFormat.FormatString = "N2";
            this.colMonP11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP11.FieldName = "P11";
            this.colMonP11.Name = "colMonP11";
            this.colMonP11.Visible = true;
            this.colMonP11.VisibleIndex = 13;
            this.colMonP11.Width = 120;
            // 
            // colMonP12
            // 
            this.colMonP12.Caption = "P12";
            this.colMonP12.DisplayFormat.FormatString = "N2";
            this.colMonP12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP12.FieldName = "P12";
            this.colMonP12.Name = "colMonP12";
            this.colMonP12.Visible = true;
            this.colMonP12.VisibleIndex = 14;
            this.colMonP12.Width = 120;
            // 
            // colMonP13
            // 
            this.colMonP13.Caption = "Year end";
            this.colMonP13.DisplayFormat.FormatString = "N2";
            this.colMonP13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonP13.FieldName = "P13";
            this.colMonP13.Name = "colMonP13";
            this.colMonP13.Width = 120;
            // 
            // colMonTotal
            // 
            this.colMonTotal.Caption = "Total";
            this.colMonTotal.DisplayFormat.FormatString = "N2";
            this.colMonTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonTotal.FieldName = "Total";
            this.colMonTotal.Name = "colMonTotal";
            this.colMonTotal.Visible = true;
            this.colMonTotal.VisibleIndex = 15;
            this.colMonTotal.Width = 120;
            // 
            // flpMonCriteria
            // 
            this.flpMonCriteria.Controls.Add(this.lblMonYear);
            this.flpMonCriteria.Controls.Add(this.lkpMonYear);
            this.flpMonCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMonCriteria.Location = new System.Drawing.Point(0, 0);
            this.flpMonCriteria.Name = "flpMonCriteria";
            this.flpMonCriteria.Padding = new System.Windows.Forms.Padding(6);
            this.flpMonCriteria.Size = new System.Drawing.Size(1132, 40);
            this.flpMonCriteria.TabIndex = 1;
            this.flpMonCriteria.WrapContents = false;
            // 
            // lblMonYear
            // 
            this.lblMonYear.Location = new System.Drawing.Point(14, 14);
            this.lblMonYear.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblMonYear.Name = "lblMonYear";
            this.lblMonYear.Size = new System.Drawing.Size(70, 13);
            this.lblMonYear.TabIndex = 0;
            this.lblMonYear.Text = "Financial year";
            // 
            // lkpMonYear
            // 
            this.lkpMonYear.Location = new System.Drawing.Point(90, 11);
            this.lkpMonYear.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lkpMonYear.Name = "lkpMonYear";
            this.lkpMonYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpMonYear.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Year")});
            this.lkpMonYear.Properties.DisplayMember = "Name";
            this.lkpMonYear.Properties.ValueMember = "Id";
            this.lkpMonYear.Size = new System.Drawing.Size(140, 20);
            this.lkpMonYear.TabIndex = 1;
            // 
            // flpMonButtons
            // 
            this.flpMonButtons.Controls.Add(this.btnMonRefresh);
            this.flpMonButtons.Controls.Add(this.btnMonPrint);
            this.flpMonButtons.Controls.Add(this.btnMonExport);
            this.flpMonButtons.Controls.Add(this.btnMonClose);
            this.flpMonButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpMonButtons.Location = new System.Drawing.Point(0, 621);
            this.flpMonButtons.Name = "flpMonButtons";
            this.flpMonButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpMonButtons.Size = new System.Drawing.Size(1132, 40);
            this.flpMonButtons.TabIndex = 2;
            this.flpMonButtons.WrapContents = false;
            // 
            // btnMonRefresh
            // 
            this.btnMonRefresh.Location = new System.Drawing.Point(9, 9);
            this.btnMonRefresh.Name = "btnMonRefresh";
            this.btnMonRefresh.Size = new System.Drawing.Size(110, 26);
            this.btnMonRefresh.TabIndex = 0;
            this.btnMonRefresh.Text = "Refresh";
            this.btnMonRefresh.Click += new System.EventHandler(this.btnMonRefresh_Click);
            // 
            // btnMonPrint
            // 
            this.btnMonPrint.Location = new System.Drawing.Point(125, 9);
            this.btnMonPrint.Name = "btnMonPrint";
            this.btnMonPrint.Size = new System.Drawing.Size(120, 26);
            this.btnMonPrint.TabIndex = 1;
            this.btnMonPrint.Text = "Print preview...";
            this.btnMonPrint.Click += new System.EventHandler(this.btnMonPrint_Click);
            // 
            // btnMonExport
            // 
            this.btnMonExport.Location = new System.Drawing.Point(251, 9);
            this.btnMonExport.Name = "btnMonExport";
            this.btnMonExport.Size = new System.Drawing.Size(130, 26);
            this.btnMonExport.TabIndex = 2;
            this.btnMonExport.Text = "Export to Excel...";
            this.btnMonExport.Click += new System.EventHandler(this.btnMonExport_Click);
            // 
            // btnMonClose
            // 
            this.btnMonClose.Location = new System.Drawing.Point(387, 9);
            this.btnMonClose.Name = "btnMonClose";
            this.btnMonClose.Size = new System.Drawing.Size(110, 26);
            this.btnMonClose.TabIndex = 3;
            this.btnMonClose.Text = "Close";
            this.btnMonClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMonNote
            // 
            this.lblMonNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblMonNote.Appearance.Options.UseForeColor = true;
            this.lblMonNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMonNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMonNote.Location = new System.Drawing.Point(0, 661);
            this.lblMonNote.Name = "lblMonNote";
            this.lblMonNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblMonNote.Size = new System.Drawing.Size(1132, 25);
            this.lblMonNote.TabIndex = 3;
            this.lblMonNote.Text = "Net movement (debit +, credit −) per period. Group by Type by dragging its heading" +
    " to group, or export to Excel for a pivot.";
            // 
            // pageInt
            // 
            this.pageInt.Controls.Add(this.splitInt);
            this.pageInt.Controls.Add(this.flpIntCriteria);
            this.pageInt.Controls.Add(this.flpIntButtons);
            this.pageInt.Controls.Add(this.lblIntNote);
            this.pageInt.Name = "pageInt";
            this.pageInt.Size = new System.Drawing.Size(1132, 686);
            this.pageInt.Text = "Integrity Checks";
            // 
            // pageGLData
            // 
            this.pageGLData.Controls.Add(this.ctrlGLData);
            this.pageGLData.Name = "pageGLData";
            this.pageGLData.Size = new System.Drawing.Size(1132, 686);
            this.pageGLData.Text = "General Ledger Data";
            // 
            // ctrlGLData
            // 
            this.ctrlGLData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGLData.Location = new System.Drawing.Point(0, 0);
            this.ctrlGLData.Name = "ctrlGLData";
            this.ctrlGLData.Size = new System.Drawing.Size(1132, 686);
            this.ctrlGLData.TabIndex = 0;
            // 
            // splitInt
            // 
            this.splitInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitInt.Horizontal = false;
            this.splitInt.Location = new System.Drawing.Point(0, 40);
            this.splitInt.Name = "splitInt";
            this.splitInt.Panel1.Controls.Add(this.gcInt);
            this.splitInt.Panel1.Text = "Panel1";
            this.splitInt.Panel2.Controls.Add(this.gcIntDiffs);
            this.splitInt.Panel2.Controls.Add(this.lblIntDiffsNote);
            this.splitInt.Panel2.Text = "Panel2";
            this.splitInt.Size = new System.Drawing.Size(1132, 581);
            this.splitInt.SplitterPosition = 260;
            this.splitInt.TabIndex = 0;
            // 
            // gcInt
            // 
            this.gcInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInt.Location = new System.Drawing.Point(0, 0);
            this.gcInt.MainView = this.gvInt;
            this.gcInt.Name = "gcInt";
            this.gcInt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIntMemo});
            this.gcInt.Size = new System.Drawing.Size(1132, 260);
            this.gcInt.TabIndex = 0;
            this.gcInt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInt});
            // 
            // gvInt
            // 
            this.gvInt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIntCheck,
            this.colIntLevel,
            this.colIntMessage});
            this.gvInt.GridControl = this.gcInt;
            this.gvInt.Name = "gvInt";
            this.gvInt.OptionsBehavior.Editable = false;
            this.gvInt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInt.OptionsView.RowAutoHeight = true;
            this.gvInt.OptionsView.ShowGroupPanel = false;
            this.gvInt.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvInt_RowCellStyle);
            // 
            // colIntCheck
            // 
            this.colIntCheck.Caption = "Check";
            this.colIntCheck.FieldName = "Check";
            this.colIntCheck.Name = "colIntCheck";
            this.colIntCheck.Visible = true;
            this.colIntCheck.VisibleIndex = 0;
            this.colIntCheck.Width = 240;
            // 
            // colIntLevel
            // 
            this.colIntLevel.FieldName = "Level";
            this.colIntLevel.Name = "colIntLevel";
            this.colIntLevel.Visible = true;
            this.colIntLevel.VisibleIndex = 1;
            this.colIntLevel.Width = 70;
            // 
            // colIntMessage
            // 
            this.colIntMessage.Caption = "Result";
            this.colIntMessage.ColumnEdit = this.repIntMemo;
            this.colIntMessage.FieldName = "Message";
            this.colIntMessage.Name = "colIntMessage";
            this.colIntMessage.Visible = true;
            this.colIntMessage.VisibleIndex = 2;
            this.colIntMessage.Width = 640;
            // 
            // repIntMemo
            // 
            this.repIntMemo.Name = "repIntMemo";
            // 
            // gcIntDiffs
            // 
            this.gcIntDiffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIntDiffs.Location = new System.Drawing.Point(0, 25);
            this.gcIntDiffs.MainView = this.gvIntDiffs;
            this.gcIntDiffs.Name = "gcIntDiffs";
            this.gcIntDiffs.Size = new System.Drawing.Size(1132, 291);
            this.gcIntDiffs.TabIndex = 0;
            this.gcIntDiffs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIntDiffs});
            // 
            // gvIntDiffs
            // 
            this.gvIntDiffs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDiffEntityType,
            this.colDiffEntityCode,
            this.colDiffEntityName,
            this.colDiffSubLedger,
            this.colDiffLedger,
            this.colDiffDifference});
            this.gvIntDiffs.GridControl = this.gcIntDiffs;
            this.gvIntDiffs.Name = "gvIntDiffs";
            this.gvIntDiffs.OptionsBehavior.Editable = false;
            this.gvIntDiffs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIntDiffs.OptionsView.ShowFooter = true;
            this.gvIntDiffs.OptionsView.ShowGroupPanel = false;
            // 
            // colDiffEntityType
            // 
            this.colDiffEntityType.Caption = "C/S";
            this.colDiffEntityType.FieldName = "EntityType";
            this.colDiffEntityType.Name = "colDiffEntityType";
            this.colDiffEntityType.Visible = true;
            this.colDiffEntityType.VisibleIndex = 0;
            this.colDiffEntityType.Width = 40;
            // 
            // colDiffEntityCode
            // 
            this.colDiffEntityCode.Caption = "Number";
            this.colDiffEntityCode.FieldName = "EntityCode";
            this.colDiffEntityCode.Name = "colDiffEntityCode";
            this.colDiffEntityCode.Visible = true;
            this.colDiffEntityCode.VisibleIndex = 1;
            this.colDiffEntityCode.Width = 90;
            // 
            // colDiffEntityName
            // 
            this.colDiffEntityName.Caption = "Name";
            this.colDiffEntityName.FieldName = "EntityName";
            this.colDiffEntityName.Name = "colDiffEntityName";
            this.colDiffEntityName.Visible = true;
            this.colDiffEntityName.VisibleIndex = 2;
            this.colDiffEntityName.Width = 260;
            // 
            // colDiffSubLedger
            // 
            this.colDiffSubLedger.Caption = "Journal balance";
            this.colDiffSubLedger.DisplayFormat.FormatString = "N2";
            this.colDiffSubLedger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffSubLedger.FieldName = "SubLedger";
            this.colDiffSubLedger.Name = "colDiffSubLedger";
            gridColumnSummaryItem23.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem23.FieldName = "SubLedger";
            gridColumnSummaryItem23.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffSubLedger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem23});
            this.colDiffSubLedger.Visible = true;
            this.colDiffSubLedger.VisibleIndex = 3;
            this.colDiffSubLedger.Width = 120;
            // 
            // colDiffLedger
            // 
            this.colDiffLedger.Caption = "Control balance";
            this.colDiffLedger.DisplayFormat.FormatString = "N2";
            this.colDiffLedger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffLedger.FieldName = "Ledger";
            this.colDiffLedger.Name = "colDiffLedger";
            gridColumnSummaryItem24.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem24.FieldName = "Ledger";
            gridColumnSummaryItem24.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffLedger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem24});
            this.colDiffLedger.Visible = true;
            this.colDiffLedger.VisibleIndex = 4;
            this.colDiffLedger.Width = 120;
            // 
            // colDiffDifference
            // 
            this.colDiffDifference.Caption = "Difference";
            this.colDiffDifference.DisplayFormat.FormatString = "N2";
            this.colDiffDifference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffDifference.FieldName = "Difference";
            this.colDiffDifference.Name = "colDiffDifference";
            gridColumnSummaryItem25.DisplayFormat = "{0:N2}";
            gridColumnSummaryItem25.FieldName = "Difference";
            gridColumnSummaryItem25.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffDifference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            gridColumnSummaryItem25});
            this.colDiffDifference.Visible = true;
            this.colDiffDifference.VisibleIndex = 5;
            this.colDiffDifference.Width = 120;
            // 
            // lblIntDiffsNote
            // 
            this.lblIntDiffsNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblIntDiffsNote.Appearance.Options.UseForeColor = true;
            this.lblIntDiffsNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIntDiffsNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIntDiffsNote.Location = new System.Drawing.Point(0, 0);
            this.lblIntDiffsNote.Name = "lblIntDiffsNote";
            this.lblIntDiffsNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblIntDiffsNote.Size = new System.Drawing.Size(1132, 25);
            this.lblIntDiffsNote.TabIndex = 1;
            this.lblIntDiffsNote.Text = "Customers and suppliers whose Journal / SupplierJournal balance differs from debt" +
    "ors / creditors control, up to the To date:";
            // 
            // flpIntCriteria
            // 
            this.flpIntCriteria.Controls.Add(this.lblIntFrom);
            this.flpIntCriteria.Controls.Add(this.dteIntFrom);
            this.flpIntCriteria.Controls.Add(this.lblIntTo);
            this.flpIntCriteria.Controls.Add(this.dteIntTo);
            this.flpIntCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpIntCriteria.Location = new System.Drawing.Point(0, 0);
            this.flpIntCriteria.Name = "flpIntCriteria";
            this.flpIntCriteria.Padding = new System.Windows.Forms.Padding(6);
            this.flpIntCriteria.Size = new System.Drawing.Size(1132, 40);
            this.flpIntCriteria.TabIndex = 1;
            this.flpIntCriteria.WrapContents = false;
            // 
            // lblIntFrom
            // 
            this.lblIntFrom.Location = new System.Drawing.Point(14, 14);
            this.lblIntFrom.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblIntFrom.Name = "lblIntFrom";
            this.lblIntFrom.Size = new System.Drawing.Size(24, 13);
            this.lblIntFrom.TabIndex = 0;
            this.lblIntFrom.Text = "From";
            // 
            // dteIntFrom
            // 
            this.dteIntFrom.EditValue = null;
            this.dteIntFrom.Location = new System.Drawing.Point(44, 11);
            this.dteIntFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteIntFrom.Name = "dteIntFrom";
            this.dteIntFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIntFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIntFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteIntFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteIntFrom.Size = new System.Drawing.Size(110, 20);
            this.dteIntFrom.TabIndex = 1;
            // 
            // lblIntTo
            // 
            this.lblIntTo.Location = new System.Drawing.Point(165, 14);
            this.lblIntTo.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblIntTo.Name = "lblIntTo";
            this.lblIntTo.Size = new System.Drawing.Size(12, 13);
            this.lblIntTo.TabIndex = 2;
            this.lblIntTo.Text = "To";
            // 
            // dteIntTo
            // 
            this.dteIntTo.EditValue = null;
            this.dteIntTo.Location = new System.Drawing.Point(183, 11);
            this.dteIntTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dteIntTo.Name = "dteIntTo";
            this.dteIntTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIntTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteIntTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteIntTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteIntTo.Size = new System.Drawing.Size(110, 20);
            this.dteIntTo.TabIndex = 3;
            // 
            // flpIntButtons
            // 
            this.flpIntButtons.Controls.Add(this.btnIntRefresh);
            this.flpIntButtons.Controls.Add(this.btnIntPrint);
            this.flpIntButtons.Controls.Add(this.btnIntExport);
            this.flpIntButtons.Controls.Add(this.btnIntClose);
            this.flpIntButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpIntButtons.Location = new System.Drawing.Point(0, 621);
            this.flpIntButtons.Name = "flpIntButtons";
            this.flpIntButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpIntButtons.Size = new System.Drawing.Size(1132, 40);
            this.flpIntButtons.TabIndex = 2;
            this.flpIntButtons.WrapContents = false;
            // 
            // btnIntRefresh
            // 
            this.btnIntRefresh.Location = new System.Drawing.Point(9, 9);
            this.btnIntRefresh.Name = "btnIntRefresh";
            this.btnIntRefresh.Size = new System.Drawing.Size(110, 26);
            this.btnIntRefresh.TabIndex = 0;
            this.btnIntRefresh.Text = "Refresh";
            this.btnIntRefresh.Click += new System.EventHandler(this.btnIntRefresh_Click);
            // 
            // btnIntPrint
            // 
            this.btnIntPrint.Location = new System.Drawing.Point(125, 9);
            this.btnIntPrint.Name = "btnIntPrint";
            this.btnIntPrint.Size = new System.Drawing.Size(120, 26);
            this.btnIntPrint.TabIndex = 1;
            this.btnIntPrint.Text = "Print preview...";
            this.btnIntPrint.Click += new System.EventHandler(this.btnIntPrint_Click);
            // 
            // btnIntExport
            // 
            this.btnIntExport.Location = new System.Drawing.Point(251, 9);
            this.btnIntExport.Name = "btnIntExport";
            this.btnIntExport.Size = new System.Drawing.Size(130, 26);
            this.btnIntExport.TabIndex = 2;
            this.btnIntExport.Text = "Export to Excel...";
            this.btnIntExport.Click += new System.EventHandler(this.btnIntExport_Click);
            // 
            // btnIntClose
            // 
            this.btnIntClose.Location = new System.Drawing.Point(387, 9);
            this.btnIntClose.Name = "btnIntClose";
            this.btnIntClose.Size = new System.Drawing.Size(110, 26);
            this.btnIntClose.TabIndex = 3;
            this.btnIntClose.Text = "Close";
            this.btnIntClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblIntNote
            // 
            this.lblIntNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblIntNote.Appearance.Options.UseForeColor = true;
            this.lblIntNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIntNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblIntNote.Location = new System.Drawing.Point(0, 661);
            this.lblIntNote.Name = "lblIntNote";
            this.lblIntNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblIntNote.Size = new System.Drawing.Size(1132, 25);
            this.lblIntNote.TabIndex = 3;
            this.lblIntNote.Text = "The checks only read the ledger. Fix a difference with a journal or by posting the" +
    " missing document, never by editing the ledger.";
            // 
            // lblNoRights
            // 
            this.lblNoRights.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblNoRights.Appearance.Options.UseForeColor = true;
            this.lblNoRights.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNoRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoRights.Location = new System.Drawing.Point(0, 0);
            this.lblNoRights.Name = "lblNoRights";
            this.lblNoRights.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblNoRights.Size = new System.Drawing.Size(1134, 25);
            this.lblNoRights.TabIndex = 1;
            this.lblNoRights.Text = "You have no report rights. Ask a master user to give you some on the users tab of" +
    " the accounting settings.";
            this.lblNoRights.Visible = false;
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 718);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.lblNoRights);
            this.Name = "frmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reports";
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.pageTb.ResumeLayout(false);
            this.pageTb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTb)).EndInit();
            this.flpTbCriteria.ResumeLayout(false);
            this.flpTbCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTbTo.Properties)).EndInit();
            this.flpTbButtons.ResumeLayout(false);
            this.flpTbButtons.PerformLayout();
            this.pageInc.ResumeLayout(false);
            this.pageInc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInc)).EndInit();
            this.flpIncCriteria.ResumeLayout(false);
            this.flpIncCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIncTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncSummary.Properties)).EndInit();
            this.flpIncButtons.ResumeLayout(false);
            this.flpIncButtons.PerformLayout();
            this.pageBal.ResumeLayout(false);
            this.pageBal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBal)).EndInit();
            this.flpBalCriteria.ResumeLayout(false);
            this.flpBalCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteBalAt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBalAt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalSummary.Properties)).EndInit();
            this.flpBalButtons.ResumeLayout(false);
            this.flpBalButtons.PerformLayout();
            this.pageVat.ResumeLayout(false);
            this.pageVat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitVat)).EndInit();
            this.splitVat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVatDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVatDetail)).EndInit();
            this.flpVatCriteria.ResumeLayout(false);
            this.flpVatCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVatTo.Properties)).EndInit();
            this.flpVatButtons.ResumeLayout(false);
            this.flpVatButtons.PerformLayout();
            this.pageMon.ResumeLayout(false);
            this.pageMon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMon)).EndInit();
            this.flpMonCriteria.ResumeLayout(false);
            this.flpMonCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMonYear.Properties)).EndInit();
            this.flpMonButtons.ResumeLayout(false);
            this.flpMonButtons.PerformLayout();
            this.pageInt.ResumeLayout(false);
            this.pageInt.PerformLayout();
            this.pageGLData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitInt)).EndInit();
            this.splitInt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIntMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIntDiffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIntDiffs)).EndInit();
            this.flpIntCriteria.ResumeLayout(false);
            this.flpIntCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteIntTo.Properties)).EndInit();
            this.flpIntButtons.ResumeLayout(false);
            this.flpIntButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage pageTb;
        private DevExpress.XtraGrid.GridControl gcTb;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTb;
        private DevExpress.XtraGrid.Columns.GridColumn colTbAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colTbName;
        private DevExpress.XtraGrid.Columns.GridColumn colTbType;
        private DevExpress.XtraGrid.Columns.GridColumn colTbOpening;
        private DevExpress.XtraGrid.Columns.GridColumn colTbDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colTbCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colTbClosingDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colTbClosingCredit;
        private System.Windows.Forms.FlowLayoutPanel flpTbCriteria;
        private DevExpress.XtraEditors.LabelControl lblTbFrom;
        private DevExpress.XtraEditors.DateEdit dteTbFrom;
        private DevExpress.XtraEditors.LabelControl lblTbTo;
        private DevExpress.XtraEditors.DateEdit dteTbTo;
        private System.Windows.Forms.FlowLayoutPanel flpTbButtons;
        private DevExpress.XtraEditors.SimpleButton btnTbRefresh;
        private DevExpress.XtraEditors.SimpleButton btnTbPrint;
        private DevExpress.XtraEditors.SimpleButton btnTbExport;
        private DevExpress.XtraEditors.SimpleButton btnTbClose;
        private DevExpress.XtraEditors.LabelControl lblTbNote;
        private DevExpress.XtraTab.XtraTabPage pageInc;
        private DevExpress.XtraGrid.GridControl gcInc;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInc;
        private DevExpress.XtraGrid.Columns.GridColumn colIncSection;
        private DevExpress.XtraGrid.Columns.GridColumn colIncCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colIncAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colIncName;
        private DevExpress.XtraGrid.Columns.GridColumn colIncAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIncComparative;
        private System.Windows.Forms.FlowLayoutPanel flpIncCriteria;
        private DevExpress.XtraEditors.LabelControl lblIncFrom;
        private DevExpress.XtraEditors.DateEdit dteIncFrom;
        private DevExpress.XtraEditors.LabelControl lblIncTo;
        private DevExpress.XtraEditors.DateEdit dteIncTo;
        private DevExpress.XtraEditors.CheckEdit chkIncCompare;
        private DevExpress.XtraEditors.CheckEdit chkIncSummary;
        private System.Windows.Forms.FlowLayoutPanel flpIncButtons;
        private DevExpress.XtraEditors.SimpleButton btnIncRefresh;
        private DevExpress.XtraEditors.SimpleButton btnIncPrint;
        private DevExpress.XtraEditors.SimpleButton btnIncExport;
        private DevExpress.XtraEditors.SimpleButton btnIncClose;
        private DevExpress.XtraEditors.LabelControl lblIncNote;
        private DevExpress.XtraTab.XtraTabPage pageBal;
        private DevExpress.XtraGrid.GridControl gcBal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBal;
        private DevExpress.XtraGrid.Columns.GridColumn colBalSection;
        private DevExpress.XtraGrid.Columns.GridColumn colBalCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colBalAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalName;
        private DevExpress.XtraGrid.Columns.GridColumn colBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalComparative;
        private System.Windows.Forms.FlowLayoutPanel flpBalCriteria;
        private DevExpress.XtraEditors.LabelControl lblBalAt;
        private DevExpress.XtraEditors.DateEdit dteBalAt;
        private DevExpress.XtraEditors.CheckEdit chkBalCompare;
        private DevExpress.XtraEditors.CheckEdit chkBalSummary;
        private System.Windows.Forms.FlowLayoutPanel flpBalButtons;
        private DevExpress.XtraEditors.SimpleButton btnBalRefresh;
        private DevExpress.XtraEditors.SimpleButton btnBalPrint;
        private DevExpress.XtraEditors.SimpleButton btnBalExport;
        private DevExpress.XtraEditors.SimpleButton btnBalClose;
        private DevExpress.XtraEditors.LabelControl lblBalNote;
        private DevExpress.XtraTab.XtraTabPage pageVat;
        private DevExpress.XtraEditors.SplitContainerControl splitVat;
        private DevExpress.XtraGrid.GridControl gcVat;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVat;
        private DevExpress.XtraGrid.Columns.GridColumn colVatLine;
        private DevExpress.XtraGrid.Columns.GridColumn colVatBase;
        private DevExpress.XtraGrid.Columns.GridColumn colVatVat;
        private DevExpress.XtraGrid.GridControl gcVatDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVatDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colVdDate;
        private DevExpress.XtraGrid.Columns.GridColumn colVdBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colVdType;
        private DevExpress.XtraGrid.Columns.GridColumn colVdReference;
        private DevExpress.XtraGrid.Columns.GridColumn colVdDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colVdAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colVdTaxType;
        private DevExpress.XtraGrid.Columns.GridColumn colVdTaxBase;
        private DevExpress.XtraGrid.Columns.GridColumn colVdDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colVdCredit;
        private System.Windows.Forms.FlowLayoutPanel flpVatCriteria;
        private DevExpress.XtraEditors.LabelControl lblVatFrom;
        private DevExpress.XtraEditors.DateEdit dteVatFrom;
        private DevExpress.XtraEditors.LabelControl lblVatTo;
        private DevExpress.XtraEditors.DateEdit dteVatTo;
        private System.Windows.Forms.FlowLayoutPanel flpVatButtons;
        private DevExpress.XtraEditors.SimpleButton btnVatRefresh;
        private DevExpress.XtraEditors.SimpleButton btnVatPrint;
        private DevExpress.XtraEditors.SimpleButton btnVatExport;
        private DevExpress.XtraEditors.SimpleButton btnVatClose;
        private DevExpress.XtraEditors.LabelControl lblVatNote;
        private DevExpress.XtraTab.XtraTabPage pageMon;
        private DevExpress.XtraGrid.GridControl gcMon;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMon;
        private DevExpress.XtraGrid.Columns.GridColumn colMonAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colMonName;
        private DevExpress.XtraGrid.Columns.GridColumn colMonType;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP01;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP02;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP03;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP04;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP05;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP06;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP07;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP08;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP09;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP10;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP11;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP12;
        private DevExpress.XtraGrid.Columns.GridColumn colMonP13;
        private DevExpress.XtraGrid.Columns.GridColumn colMonTotal;
        private System.Windows.Forms.FlowLayoutPanel flpMonCriteria;
        private DevExpress.XtraEditors.LabelControl lblMonYear;
        private DevExpress.XtraEditors.LookUpEdit lkpMonYear;
        private System.Windows.Forms.FlowLayoutPanel flpMonButtons;
        private DevExpress.XtraEditors.SimpleButton btnMonRefresh;
        private DevExpress.XtraEditors.SimpleButton btnMonPrint;
        private DevExpress.XtraEditors.SimpleButton btnMonExport;
        private DevExpress.XtraEditors.SimpleButton btnMonClose;
        private DevExpress.XtraEditors.LabelControl lblMonNote;
        private DevExpress.XtraTab.XtraTabPage pageInt;
        private DevExpress.XtraTab.XtraTabPage pageGLData;
        private ctrlGLData ctrlGLData;
        private DevExpress.XtraEditors.SplitContainerControl splitInt;
        private DevExpress.XtraGrid.GridControl gcInt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInt;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repIntMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colIntCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colIntLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colIntMessage;
        private DevExpress.XtraGrid.GridControl gcIntDiffs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIntDiffs;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffEntityType;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffEntityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffEntityName;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffSubLedger;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffLedger;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffDifference;
        private DevExpress.XtraEditors.LabelControl lblIntDiffsNote;
        private System.Windows.Forms.FlowLayoutPanel flpIntCriteria;
        private DevExpress.XtraEditors.LabelControl lblIntFrom;
        private DevExpress.XtraEditors.DateEdit dteIntFrom;
        private DevExpress.XtraEditors.LabelControl lblIntTo;
        private DevExpress.XtraEditors.DateEdit dteIntTo;
        private System.Windows.Forms.FlowLayoutPanel flpIntButtons;
        private DevExpress.XtraEditors.SimpleButton btnIntRefresh;
        private DevExpress.XtraEditors.SimpleButton btnIntPrint;
        private DevExpress.XtraEditors.SimpleButton btnIntExport;
        private DevExpress.XtraEditors.SimpleButton btnIntClose;
        private DevExpress.XtraEditors.LabelControl lblIntNote;
        private DevExpress.XtraEditors.LabelControl lblNoRights;
    }
}
