using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace NortaBex
{
    partial class frmMainAccountingN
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainAccountingN));
            this.pmImportExport = new DevExpress.XtraBars.PopupMenu();
            this.ribMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImpExp = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnTaxSetup = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFinancialPeriods = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnYearEnd = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMonthEnd = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeneralLedger = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGLProcessing = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBankAccounts = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.btnSuppliers = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOpenJournal = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReconCashbooks = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOptions = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReports = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnInventoryGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOpeningBalances = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLexproImport = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnJournalTemplates = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCashBook = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGiftCardExpiry = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSetupWizard = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwReport = new System.ComponentModel.BackgroundWorker();
            this.docMan = new DevExpress.XtraBars.Docking2010.DocumentManager();
            ((System.ComponentModel.ISupportInitialize)(this.pmImportExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docMan)).BeginInit();
            this.SuspendLayout();
            // 
            // pmImportExport
            // 
            this.pmImportExport.Ribbon = this.ribMain;
            this.pmImportExport.Name = "pmImportExport";
            // 
            // ribMain
            // 
            this.ribMain.ExpandCollapseItem.Id = 0;
            this.ribMain.ApplicationCaption = "Melvinix Accounting";
            this.ribMain.AllowMinimizeRibbon = false;
            this.ribMain.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            this.ribMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribMain.ExpandCollapseItem,
            this.btnImpExp,
            this.bbtnTaxSetup,
            this.bbtnFinancialPeriods,
            this.bbtnYearEnd,
            this.bbtnMonthEnd,
            this.btnGeneralLedger,
            this.bbtnGLProcessing,
            this.bbtnBankAccounts,
            this.btnExit,
            this.btnCustomers,
            this.btnSuppliers,
            this.bbtnOpenJournal,
            this.bbtnReconCashbooks,
            this.bbtnOptions,
            this.bbtnReports,
            this.bbtnInventoryGroups,
            this.bbtnOpeningBalances,
            this.bbtnLexproImport,
            this.bbtnJournalTemplates,
            this.bbtnDocuments,
            this.bbtnCashBook,
            this.bbtnGiftCardExpiry,
            this.bbtnSetupWizard});
            this.ribMain.Location = new System.Drawing.Point(0, 0);
            this.ribMain.MaxItemId = 31;
            this.ribMain.Name = "ribMain";
            this.ribMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage4,
            this.ribbonPage2,
            this.ribbonPage3});
            this.ribMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.ribMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribMain.ShowCategoryInCaption = false;
            this.ribMain.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribMain.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribMain.ShowQatLocationSelector = false;
            this.ribMain.ShowToolbarCustomizeItem = false;
            this.ribMain.Size = new System.Drawing.Size(1495, 89);
            this.ribMain.Toolbar.ShowCustomizeItem = false;
            // 
            // btnImpExp
            // 
            this.btnImpExp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnImpExp.Caption = "Bank Statements";
            this.btnImpExp.DropDownControl = this.pmImportExport;
            this.btnImpExp.Id = 1;
            this.btnImpExp.Name = "btnImpExp";
            this.btnImpExp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnImpExp.Description = "Import or Export ";
            this.btnImpExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImpExp_ItemClick);
            // 
            // bbtnTaxSetup
            // 
            this.bbtnTaxSetup.Caption = "Tax Setup";
            this.bbtnTaxSetup.Id = 2;
            this.bbtnTaxSetup.Name = "bbtnTaxSetup";
            this.bbtnTaxSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnTaxSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTaxSetup_ItemClick);
            // 
            // bbtnFinancialPeriods
            // 
            this.bbtnFinancialPeriods.Caption = "Financial Periods";
            this.bbtnFinancialPeriods.Id = 3;
            this.bbtnFinancialPeriods.Name = "bbtnFinancialPeriods";
            this.bbtnFinancialPeriods.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnFinancialPeriods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFinancialPeriods_ItemClick);
            // 
            // bbtnYearEnd
            // 
            this.bbtnYearEnd.Caption = "Year End";
            this.bbtnYearEnd.Id = 4;
            this.bbtnYearEnd.Name = "bbtnYearEnd";
            this.bbtnYearEnd.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnYearEnd.Description = "Perform Year End Process";
            this.bbtnYearEnd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbtnYearEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnYearEnd_ItemClick);
            // 
            // bbtnMonthEnd
            // 
            this.bbtnMonthEnd.Caption = "Month End";
            this.bbtnMonthEnd.Id = 30;
            this.bbtnMonthEnd.Name = "bbtnMonthEnd";
            this.bbtnMonthEnd.Description = "List what is still open in a period, then lock or close it";
            this.bbtnMonthEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMonthEnd_ItemClick);
            // 
            // btnGeneralLedger
            // 
            this.btnGeneralLedger.Caption = "Chart of Accounts";
            this.btnGeneralLedger.Id = 5;
            this.btnGeneralLedger.Name = "btnGeneralLedger";
            this.btnGeneralLedger.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnGeneralLedger.Glyph = ((System.Drawing.Image)(resources.GetObject("btnGeneralLedger.Glyph")));
            this.btnGeneralLedger.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnGeneralLedger.LargeGlyph")));
            this.btnGeneralLedger.LargeWidth = 80;
            this.btnGeneralLedger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGLSetup_ItemClick);
            // 
            // bbtnGLProcessing
            // 
            this.bbtnGLProcessing.Caption = "GL Processing";
            this.bbtnGLProcessing.Id = 6;
            this.bbtnGLProcessing.Name = "bbtnGLProcessing";
            this.bbtnGLProcessing.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnGLProcessing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGLProcessing_ItemClick);
            // 
            // bbtnBankAccounts
            // 
            this.bbtnBankAccounts.Caption = "Bank and Cash Books";
            this.bbtnBankAccounts.Id = 7;
            this.bbtnBankAccounts.Name = "bbtnBankAccounts";
            this.bbtnBankAccounts.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnBankAccounts.Description = "Setup Bank Accounts";
            this.bbtnBankAccounts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBankAccounts_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Exit";
            this.btnExit.Id = 8;
            this.btnExit.Name = "btnExit";
            this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExit.Glyph")));
            this.btnExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExit.LargeGlyph")));
            this.btnExit.LargeWidth = 80;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnCustomers
            // 
            this.btnCustomers.Caption = "Customer Ageing";
            this.btnCustomers.Id = 20;
            this.btnCustomers.Name = "btnCustomers";
            this.btnCustomers.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnCustomers.Enabled = false;
            this.btnCustomers.LargeWidth = 80;
            this.btnCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomers_ItemClick);
            // 
            // btnSuppliers
            // 
            this.btnSuppliers.Caption = "Supplier Ageing";
            this.btnSuppliers.Id = 21;
            this.btnSuppliers.Name = "btnSuppliers";
            this.btnSuppliers.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnSuppliers.Description = "Suppliers";
            this.btnSuppliers.Enabled = false;
            this.btnSuppliers.LargeWidth = 80;
            this.btnSuppliers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuppliers_ItemClick);
            // 
            // bbtnOpenJournal
            // 
            this.bbtnOpenJournal.Caption = "Journals";
            this.bbtnOpenJournal.Id = 9;
            this.bbtnOpenJournal.Name = "bbtnOpenJournal";
            this.bbtnOpenJournal.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnOpenJournal.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnOpenJournal.Glyph")));
            this.bbtnOpenJournal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnOpenJournal.LargeGlyph")));
            this.bbtnOpenJournal.LargeWidth = 80;
            this.bbtnOpenJournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOpenJournal_ItemClick);
            // 
            // bbtnReconCashbooks
            // 
            this.bbtnReconCashbooks.Caption = "Reconcile Cashbooks";
            this.bbtnReconCashbooks.Id = 10;
            this.bbtnReconCashbooks.Name = "bbtnReconCashbooks";
            this.bbtnReconCashbooks.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnReconCashbooks.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnReconCashbooks.Glyph")));
            this.bbtnReconCashbooks.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnReconCashbooks.LargeGlyph")));
            this.bbtnReconCashbooks.LargeWidth = 80;
            this.bbtnReconCashbooks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReconCashbooks_ItemClick);
            // 
            // bbtnOptions
            // 
            this.bbtnOptions.Caption = "Options";
            this.bbtnOptions.Id = 11;
            this.bbtnOptions.Name = "bbtnOptions";
            this.bbtnOptions.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnOptions.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnOptions.Glyph")));
            this.bbtnOptions.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnOptions.LargeGlyph")));
            this.bbtnOptions.LargeWidth = 80;
            this.bbtnOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOptions_ItemClick);
            // 
            // bbtnReports
            // 
            this.bbtnReports.Caption = "Reports";
            this.bbtnReports.Id = 12;
            this.bbtnReports.Name = "bbtnReports";
            this.bbtnReports.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnReports.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnReports.Glyph")));
            this.bbtnReports.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnReports.LargeGlyph")));
            this.bbtnReports.LargeWidth = 80;
            this.bbtnReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReports_ItemClick);
            // 
            // bbtnInventoryGroups
            // 
            this.bbtnInventoryGroups.Caption = "Inventory Group Accounts";
            this.bbtnInventoryGroups.Id = 22;
            this.bbtnInventoryGroups.Name = "bbtnInventoryGroups";
            this.bbtnInventoryGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnInventoryGroups_ItemClick);
            // 
            // bbtnOpeningBalances
            // 
            this.bbtnOpeningBalances.Caption = "Opening Balances";
            this.bbtnOpeningBalances.Id = 23;
            this.bbtnOpeningBalances.Name = "bbtnOpeningBalances";
            this.bbtnOpeningBalances.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOpeningBalances_ItemClick);
            // 
            // bbtnLexproImport
            // 
            this.bbtnLexproImport.Caption = "Import Lexpro History";
            this.bbtnLexproImport.Id = 24;
            this.bbtnLexproImport.Name = "bbtnLexproImport";
            this.bbtnLexproImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLexproImport_ItemClick);
            // 
            // bbtnJournalTemplates
            // 
            this.bbtnJournalTemplates.Caption = "Journal Templates";
            this.bbtnJournalTemplates.Id = 25;
            this.bbtnJournalTemplates.Name = "bbtnJournalTemplates";
            this.bbtnJournalTemplates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnJournalTemplates_ItemClick);
            // 
            // bbtnDocuments
            // 
            this.bbtnDocuments.Caption = "Melvinix Documents";
            this.bbtnDocuments.Id = 26;
            this.bbtnDocuments.Name = "bbtnDocuments";
            this.bbtnDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDocuments_ItemClick);
            // 
            // bbtnCashBook
            // 
            this.bbtnCashBook.Caption = "Cashbook";
            this.bbtnCashBook.Id = 27;
            this.bbtnCashBook.Name = "bbtnCashBook";
            this.bbtnCashBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCashBook_ItemClick);
            // 
            // bbtnGiftCardExpiry
            // 
            this.bbtnGiftCardExpiry.Caption = "Import Expired Gift Cards";
            this.bbtnGiftCardExpiry.Id = 28;
            this.bbtnGiftCardExpiry.Name = "bbtnGiftCardExpiry";
            this.bbtnGiftCardExpiry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGiftCardExpiry_ItemClick);
            // 
            // bbtnSetupWizard
            // 
            this.bbtnSetupWizard.Caption = "Setup Wizard";
            this.bbtnSetupWizard.Id = 29;
            this.bbtnSetupWizard.Name = "bbtnSetupWizard";
            this.bbtnSetupWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSetupWizard_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnYearEnd);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnMonthEnd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCustomers);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSuppliers);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGeneralLedger);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnOpenJournal);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnGiftCardExpiry);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnReconCashbooks);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnGLProcessing);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnDocuments);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCashBook);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImpExp);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "General";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Reports";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbtnReports);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Settings";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnSetupWizard);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnOptions);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnFinancialPeriods);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnTaxSetup);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnInventoryGroups);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnOpeningBalances);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnLexproImport);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnJournalTemplates);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnBankAccounts);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Setup";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Exit";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.LookAndFeel.SkinName = "London Liquid Sky";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 680);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1495, 24);
            this.panelControl1.TabIndex = 5;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Appearance.Options.UseFont = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 10F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Description = "Loading Data...";
            this.progressPanel1.Location = new System.Drawing.Point(959, 57);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(240, 72);
            this.progressPanel1.TabIndex = 52;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwReport
            // 
            this.bgwReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwReport_DoWork);
            this.bgwReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwReport_RunWorkerCompleted);
            // 
            // docMan
            // 
            this.docMan.ContainerControl = this;
            this.docMan.MenuManager = this.ribMain;
            this.docMan.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.docMan.View = null;
            // 
            // frmMainAccountingN
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1495, 704);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribMain);
            this.Name = "frmMainAccountingN";
            this.Ribbon = this.ribMain;
            this.Text = "Melvinix Accounting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainAccounting_FormClosing);
            this.Load += new System.EventHandler(this.frmMainAccounting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pmImportExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docMan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.PopupMenu pmImportExport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribMain;
        private DevExpress.XtraBars.BarButtonItem btnImpExp;
        private DevExpress.XtraBars.BarButtonItem bbtnTaxSetup;
        private DevExpress.XtraBars.BarButtonItem bbtnFinancialPeriods;
        private DevExpress.XtraBars.BarButtonItem bbtnYearEnd;
        private DevExpress.XtraBars.BarButtonItem bbtnMonthEnd;
        private DevExpress.XtraBars.BarButtonItem btnGeneralLedger;
        private DevExpress.XtraBars.BarButtonItem bbtnGLProcessing;
        private DevExpress.XtraBars.BarButtonItem bbtnBankAccounts;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem btnCustomers;
        private DevExpress.XtraBars.BarButtonItem btnSuppliers;
        private DevExpress.XtraBars.BarButtonItem bbtnOpenJournal;
        private DevExpress.XtraBars.BarButtonItem bbtnReconCashbooks;
        private DevExpress.XtraBars.BarButtonItem bbtnOptions;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwReport;
        private DevExpress.XtraBars.BarButtonItem bbtnReports;
        private DevExpress.XtraBars.BarButtonItem bbtnInventoryGroups;
        private DevExpress.XtraBars.BarButtonItem bbtnOpeningBalances;
        private DevExpress.XtraBars.BarButtonItem bbtnLexproImport;
        private DevExpress.XtraBars.BarButtonItem bbtnJournalTemplates;
        private DevExpress.XtraBars.BarButtonItem bbtnDocuments;
        private DevExpress.XtraBars.BarButtonItem bbtnCashBook;
        private DevExpress.XtraBars.BarButtonItem bbtnGiftCardExpiry;
        private DevExpress.XtraBars.BarButtonItem bbtnSetupWizard;
        private DevExpress.XtraBars.Docking2010.DocumentManager docMan;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
