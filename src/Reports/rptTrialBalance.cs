/*
 * Prints an A4 trial balance from precomputed rows. InitializeComponent builds the bands: a page
 * header with company, title and column captions, then groups keyed on AccountTypeId, with detail
 * rows sorted by AccountNumber inside each group. Each group gets a footer of per-group sums, and
 * a report footer holds grand totals and a balance-check line. Construct the report, then call
 * Bind before previewing or printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelvinixDataLib.Accounting;

namespace NortaBex.Reports
{
    /// <summary>The trial balance for a period: every account with an opening balance
    /// (credits in brackets), the period's debit and credit movement, and a closing
    /// balance (debit then credit). Grouped by account type.
    /// Totals are ruled above and below.</summary>
    public class rptTrialBalance : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRPictureBox picLogo;
        private XRLabel lblCompany;
        private XRLabel lblCompanyDetails;
        private XRLabel lblTitle;
        private XRLabel lblPeriod;
        private XRLine lineTitle;
        private XRLabel lblHdrMovement;
        private XRLabel lblHdrClosing;
        private XRLine lineHdrMovement;
        private XRLine lineHdrClosing;
        private XRLabel lblColAccount;
        private XRLabel lblColName;
        private XRLabel lblColOpening;
        private XRLabel lblColDebit;
        private XRLabel lblColCredit;
        private XRLabel lblColClosingDebit;
        private XRLabel lblColClosingCredit;
        private XRLine lineColumns;
        private XRLabel lblGroup;
        private XRLabel lblAccount;
        private XRLabel lblName;
        private XRLabel lblOpening;
        private XRLabel lblDebit;
        private XRLabel lblCredit;
        private XRLabel lblClosingDebit;
        private XRLabel lblClosingCredit;
        private XRLabel lblGroupTotal;
        private XRLabel lblGfOpening;
        private XRLabel lblGfDebit;
        private XRLabel lblGfCredit;
        private XRLabel lblGfClosingDebit;
        private XRLabel lblGfClosingCredit;
        private XRLine lineGroupTotal;
        private XRLabel lblTotal;
        private XRLabel lblTotOpening;
        private XRLabel lblTotDebit;
        private XRLabel lblTotCredit;
        private XRLabel lblTotClosingDebit;
        private XRLabel lblTotClosingCredit;
        private XRLine lineTotalTop;
        private XRLine lineTotalBottom;
        private XRLabel lblCheck;
        private XRLine lineFooter;
        private XRLabel lblPrinted;
        private XRPageInfo pageInfo;

        public rptTrialBalance()
        {
            InitializeComponent();
        }

        /// <summary>Binds a pre-composed trial balance over a period and checks that the
        /// closing debits and credits agree.</summary>
        public void Bind(AccCompanyInfo company, DateTime from, DateTime to,
                          IList<AccTbRow> rows, string user)
        {
            // The header labels and the document name are filled in here. The column values come
            // only from the data source set at the end of this method.
            AccReportStyle.Company(picLogo, lblCompany, lblCompanyDetails, company);
            lblTitle.Text = "Trial Balance";
            lblPeriod.Text = AccReportStyle.Period(from, to);
            lblPrinted.Text = AccReportStyle.Printed(user);
            DisplayName = "Trial Balance " + to.ToString("yyyy-MM-dd");

            // These sums are taken in C# over every row, separately from the footer summaries. If
            // the list is empty, both sums are 0, so the report says it agrees.
            decimal dr = rows.Sum(r => r.ClosingDebit);
            decimal cr = rows.Sum(r => r.ClosingCredit);
            // The comparison is exact on decimal, so a difference of even 0.01 takes the
            // out-of-balance branch.
            if (dr == cr)
                lblCheck.Text = "The closing debits and credits agree. Opening balances are debits, with credits in brackets.";
            else
            {
                // A negative difference is shown in brackets. For example, debits of 1,250.00 and
                // credits of 1,300.00 give -50, printed as (50.00).
                lblCheck.Text = $"Out of balance: closing debits less credits is {dr - cr:#,##0.00;(#,##0.00)}. Run the integrity checks.";
                lblCheck.ForeColor = AccReportStyle.Warning;
                lblCheck.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            }

            // ToList gives the report its own List to enumerate, while the row objects themselves
            // are shared with the caller.
            DataSource = rows.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The printable width is 707, which is the page width of 827 less the two 60 margins, and
        /// the columns fill it as 62 + 170 + 5 × 95. Detail and group-footer amounts use '' as
        /// their zero format, so zeros print blank, while report totals print 0.00. Group summaries
        /// reset for each account type, and report summaries run over all rows.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary summaryGfOpening = new XRSummary();
            XRSummary summaryGfDebit = new XRSummary();
            XRSummary summaryGfCredit = new XRSummary();
            XRSummary summaryGfClosingDebit = new XRSummary();
            XRSummary summaryGfClosingCredit = new XRSummary();
            XRSummary summaryTotOpening = new XRSummary();
            XRSummary summaryTotDebit = new XRSummary();
            XRSummary summaryTotCredit = new XRSummary();
            XRSummary summaryTotClosingDebit = new XRSummary();
            XRSummary summaryTotClosingCredit = new XRSummary();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            GroupHeader = new GroupHeaderBand();
            Detail = new DetailBand();
            GroupFooter = new GroupFooterBand();
            ReportFooter = new ReportFooterBand();
            PageFooter = new PageFooterBand();
            picLogo = new XRPictureBox();
            lblCompany = new XRLabel();
            lblCompanyDetails = new XRLabel();
            lblTitle = new XRLabel();
            lblPeriod = new XRLabel();
            lineTitle = new XRLine();
            lblHdrMovement = new XRLabel();
            lblHdrClosing = new XRLabel();
            lineHdrMovement = new XRLine();
            lineHdrClosing = new XRLine();
            lblColAccount = new XRLabel();
            lblColName = new XRLabel();
            lblColOpening = new XRLabel();
            lblColDebit = new XRLabel();
            lblColCredit = new XRLabel();
            lblColClosingDebit = new XRLabel();
            lblColClosingCredit = new XRLabel();
            lineColumns = new XRLine();
            lblGroup = new XRLabel();
            lblAccount = new XRLabel();
            lblName = new XRLabel();
            lblOpening = new XRLabel();
            lblDebit = new XRLabel();
            lblCredit = new XRLabel();
            lblClosingDebit = new XRLabel();
            lblClosingCredit = new XRLabel();
            lblGroupTotal = new XRLabel();
            lblGfOpening = new XRLabel();
            lblGfDebit = new XRLabel();
            lblGfCredit = new XRLabel();
            lblGfClosingDebit = new XRLabel();
            lblGfClosingCredit = new XRLabel();
            lineGroupTotal = new XRLine();
            lblTotal = new XRLabel();
            lblTotOpening = new XRLabel();
            lblTotDebit = new XRLabel();
            lblTotCredit = new XRLabel();
            lblTotClosingDebit = new XRLabel();
            lblTotClosingCredit = new XRLabel();
            lineTotalTop = new XRLine();
            lineTotalBottom = new XRLine();
            lblCheck = new XRLabel();
            lineFooter = new XRLine();
            lblPrinted = new XRLabel();
            pageInfo = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            TopMargin.HeightF = 40f;
            TopMargin.Name = "TopMargin";
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 40f;
            BottomMargin.Name = "BottomMargin";
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] {
                picLogo, lblCompany, lblCompanyDetails, lblTitle, lblPeriod, lineTitle,
                lblHdrMovement, lblHdrClosing, lineHdrMovement, lineHdrClosing,
                lblColAccount, lblColName, lblColOpening, lblColDebit, lblColCredit,
                lblColClosingDebit, lblColClosingCredit, lineColumns });
            PageHeader.HeightF = 168f;
            PageHeader.Name = "PageHeader";
            //
            // picLogo
            //
            picLogo.LocationFloat = new PointFloat(0f, 0f);
            picLogo.Name = "picLogo";
            picLogo.SizeF = new SizeF(120f, 60f);
            picLogo.Sizing = ImageSizeMode.ZoomImage;
            //
            // lblCompany
            //
            lblCompany.Font = new DXFont("Segoe UI", 16f, DXFontStyle.Bold);
            lblCompany.ForeColor = Color.FromArgb(31, 78, 121);
            lblCompany.LocationFloat = new PointFloat(130f, 2f);
            lblCompany.Name = "lblCompany";
            lblCompany.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCompany.SizeF = new SizeF(577f, 28f);
            lblCompany.StylePriority.UseFont = false;
            lblCompany.StylePriority.UseForeColor = false;
            lblCompany.StylePriority.UsePadding = false;
            lblCompany.StylePriority.UseTextAlignment = false;
            lblCompany.Text = "Company name";
            lblCompany.TextAlignment = TextAlignment.MiddleRight;
            lblCompany.WordWrap = false;
            //
            // lblCompanyDetails
            //
            lblCompanyDetails.Font = new DXFont("Segoe UI", 8f);
            lblCompanyDetails.ForeColor = Color.FromArgb(96, 105, 117);
            lblCompanyDetails.LocationFloat = new PointFloat(130f, 30f);
            lblCompanyDetails.Name = "lblCompanyDetails";
            lblCompanyDetails.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCompanyDetails.SizeF = new SizeF(577f, 18f);
            lblCompanyDetails.StylePriority.UseFont = false;
            lblCompanyDetails.StylePriority.UseForeColor = false;
            lblCompanyDetails.StylePriority.UsePadding = false;
            lblCompanyDetails.StylePriority.UseTextAlignment = false;
            lblCompanyDetails.Text = "Registration and VAT numbers";
            lblCompanyDetails.TextAlignment = TextAlignment.MiddleRight;
            lblCompanyDetails.WordWrap = false;
            //
            // lblTitle
            //
            lblTitle.Font = new DXFont("Segoe UI", 15f, DXFontStyle.Bold);
            lblTitle.ForeColor = Color.FromArgb(31, 78, 121);
            lblTitle.LocationFloat = new PointFloat(0f, 68f);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new PaddingInfo(0f, 2f, 0f, 0f, 100f);
            lblTitle.SizeF = new SizeF(707f, 28f);
            lblTitle.StylePriority.UseFont = false;
            lblTitle.StylePriority.UseForeColor = false;
            lblTitle.StylePriority.UsePadding = false;
            lblTitle.StylePriority.UseTextAlignment = false;
            lblTitle.Text = "Report title";
            lblTitle.TextAlignment = TextAlignment.MiddleLeft;
            lblTitle.WordWrap = false;
            //
            // lblPeriod
            //
            lblPeriod.Font = new DXFont("Segoe UI", 9f);
            lblPeriod.ForeColor = Color.FromArgb(96, 105, 117);
            lblPeriod.LocationFloat = new PointFloat(0f, 96f);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Padding = new PaddingInfo(0f, 2f, 0f, 0f, 100f);
            lblPeriod.SizeF = new SizeF(707f, 18f);
            lblPeriod.StylePriority.UseFont = false;
            lblPeriod.StylePriority.UseForeColor = false;
            lblPeriod.StylePriority.UsePadding = false;
            lblPeriod.StylePriority.UseTextAlignment = false;
            lblPeriod.Text = "Period";
            lblPeriod.TextAlignment = TextAlignment.MiddleLeft;
            lblPeriod.WordWrap = false;
            //
            // lineTitle
            //
            lineTitle.ForeColor = Color.FromArgb(31, 78, 121);
            lineTitle.LineWidth = 2f;
            lineTitle.LocationFloat = new PointFloat(0f, 116f);
            lineTitle.Name = "lineTitle";
            lineTitle.SizeF = new SizeF(707f, 4f);
            lineTitle.StylePriority.UseForeColor = false;
            //
            // lblHdrMovement
            //
            lblHdrMovement.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblHdrMovement.ForeColor = Color.FromArgb(31, 78, 121);
            lblHdrMovement.LocationFloat = new PointFloat(327f, 124f);
            lblHdrMovement.Name = "lblHdrMovement";
            lblHdrMovement.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblHdrMovement.SizeF = new SizeF(190f, 16f);
            lblHdrMovement.StylePriority.UseFont = false;
            lblHdrMovement.StylePriority.UseForeColor = false;
            lblHdrMovement.StylePriority.UsePadding = false;
            lblHdrMovement.StylePriority.UseTextAlignment = false;
            lblHdrMovement.Text = "Movement for the period";
            lblHdrMovement.TextAlignment = TextAlignment.BottomCenter;
            lblHdrMovement.WordWrap = false;
            //
            // lblHdrClosing
            //
            lblHdrClosing.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblHdrClosing.ForeColor = Color.FromArgb(31, 78, 121);
            lblHdrClosing.LocationFloat = new PointFloat(517f, 124f);
            lblHdrClosing.Name = "lblHdrClosing";
            lblHdrClosing.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblHdrClosing.SizeF = new SizeF(190f, 16f);
            lblHdrClosing.StylePriority.UseFont = false;
            lblHdrClosing.StylePriority.UseForeColor = false;
            lblHdrClosing.StylePriority.UsePadding = false;
            lblHdrClosing.StylePriority.UseTextAlignment = false;
            lblHdrClosing.Text = "Closing balance";
            lblHdrClosing.TextAlignment = TextAlignment.BottomCenter;
            lblHdrClosing.WordWrap = false;
            //
            // lineHdrMovement
            //
            lineHdrMovement.ForeColor = Color.FromArgb(191, 199, 209);
            lineHdrMovement.LineWidth = 1f;
            lineHdrMovement.LocationFloat = new PointFloat(333f, 140f);
            lineHdrMovement.Name = "lineHdrMovement";
            lineHdrMovement.SizeF = new SizeF(178f, 3f);
            lineHdrMovement.StylePriority.UseForeColor = false;
            //
            // lineHdrClosing
            //
            lineHdrClosing.ForeColor = Color.FromArgb(191, 199, 209);
            lineHdrClosing.LineWidth = 1f;
            lineHdrClosing.LocationFloat = new PointFloat(523f, 140f);
            lineHdrClosing.Name = "lineHdrClosing";
            lineHdrClosing.SizeF = new SizeF(178f, 3f);
            lineHdrClosing.StylePriority.UseForeColor = false;
            //
            // lblColAccount
            //
            lblColAccount.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColAccount.ForeColor = Color.FromArgb(96, 105, 117);
            lblColAccount.LocationFloat = new PointFloat(0f, 143f);
            lblColAccount.Name = "lblColAccount";
            lblColAccount.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColAccount.SizeF = new SizeF(62f, 18f);
            lblColAccount.StylePriority.UseFont = false;
            lblColAccount.StylePriority.UseForeColor = false;
            lblColAccount.StylePriority.UsePadding = false;
            lblColAccount.StylePriority.UseTextAlignment = false;
            lblColAccount.Text = "Account";
            lblColAccount.TextAlignment = TextAlignment.BottomLeft;
            lblColAccount.WordWrap = false;
            //
            // lblColName
            //
            lblColName.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColName.ForeColor = Color.FromArgb(96, 105, 117);
            lblColName.LocationFloat = new PointFloat(62f, 143f);
            lblColName.Name = "lblColName";
            lblColName.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColName.SizeF = new SizeF(170f, 18f);
            lblColName.StylePriority.UseFont = false;
            lblColName.StylePriority.UseForeColor = false;
            lblColName.StylePriority.UsePadding = false;
            lblColName.StylePriority.UseTextAlignment = false;
            lblColName.Text = "Account name";
            lblColName.TextAlignment = TextAlignment.BottomLeft;
            lblColName.WordWrap = false;
            //
            // lblColOpening
            //
            lblColOpening.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColOpening.ForeColor = Color.FromArgb(96, 105, 117);
            lblColOpening.LocationFloat = new PointFloat(232f, 143f);
            lblColOpening.Name = "lblColOpening";
            lblColOpening.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColOpening.SizeF = new SizeF(95f, 18f);
            lblColOpening.StylePriority.UseFont = false;
            lblColOpening.StylePriority.UseForeColor = false;
            lblColOpening.StylePriority.UsePadding = false;
            lblColOpening.StylePriority.UseTextAlignment = false;
            lblColOpening.Text = "Opening";
            lblColOpening.TextAlignment = TextAlignment.BottomRight;
            lblColOpening.WordWrap = false;
            //
            // lblColDebit
            //
            lblColDebit.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColDebit.ForeColor = Color.FromArgb(96, 105, 117);
            lblColDebit.LocationFloat = new PointFloat(327f, 143f);
            lblColDebit.Name = "lblColDebit";
            lblColDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColDebit.SizeF = new SizeF(95f, 18f);
            lblColDebit.StylePriority.UseFont = false;
            lblColDebit.StylePriority.UseForeColor = false;
            lblColDebit.StylePriority.UsePadding = false;
            lblColDebit.StylePriority.UseTextAlignment = false;
            lblColDebit.Text = "Debit";
            lblColDebit.TextAlignment = TextAlignment.BottomRight;
            lblColDebit.WordWrap = false;
            //
            // lblColCredit
            //
            lblColCredit.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColCredit.ForeColor = Color.FromArgb(96, 105, 117);
            lblColCredit.LocationFloat = new PointFloat(422f, 143f);
            lblColCredit.Name = "lblColCredit";
            lblColCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColCredit.SizeF = new SizeF(95f, 18f);
            lblColCredit.StylePriority.UseFont = false;
            lblColCredit.StylePriority.UseForeColor = false;
            lblColCredit.StylePriority.UsePadding = false;
            lblColCredit.StylePriority.UseTextAlignment = false;
            lblColCredit.Text = "Credit";
            lblColCredit.TextAlignment = TextAlignment.BottomRight;
            lblColCredit.WordWrap = false;
            //
            // lblColClosingDebit
            //
            lblColClosingDebit.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColClosingDebit.ForeColor = Color.FromArgb(96, 105, 117);
            lblColClosingDebit.LocationFloat = new PointFloat(517f, 143f);
            lblColClosingDebit.Name = "lblColClosingDebit";
            lblColClosingDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColClosingDebit.SizeF = new SizeF(95f, 18f);
            lblColClosingDebit.StylePriority.UseFont = false;
            lblColClosingDebit.StylePriority.UseForeColor = false;
            lblColClosingDebit.StylePriority.UsePadding = false;
            lblColClosingDebit.StylePriority.UseTextAlignment = false;
            lblColClosingDebit.Text = "Debit";
            lblColClosingDebit.TextAlignment = TextAlignment.BottomRight;
            lblColClosingDebit.WordWrap = false;
            //
            // lblColClosingCredit
            //
            lblColClosingCredit.Font = new DXFont("Segoe UI", 8f, DXFontStyle.Bold);
            lblColClosingCredit.ForeColor = Color.FromArgb(96, 105, 117);
            lblColClosingCredit.LocationFloat = new PointFloat(612f, 143f);
            lblColClosingCredit.Name = "lblColClosingCredit";
            lblColClosingCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblColClosingCredit.SizeF = new SizeF(95f, 18f);
            lblColClosingCredit.StylePriority.UseFont = false;
            lblColClosingCredit.StylePriority.UseForeColor = false;
            lblColClosingCredit.StylePriority.UsePadding = false;
            lblColClosingCredit.StylePriority.UseTextAlignment = false;
            lblColClosingCredit.Text = "Credit";
            lblColClosingCredit.TextAlignment = TextAlignment.BottomRight;
            lblColClosingCredit.WordWrap = false;
            //
            // lineColumns
            //
            lineColumns.ForeColor = Color.FromArgb(191, 199, 209);
            lineColumns.LineWidth = 1f;
            lineColumns.LocationFloat = new PointFloat(0f, 162f);
            lineColumns.Name = "lineColumns";
            lineColumns.SizeF = new SizeF(707f, 4f);
            lineColumns.StylePriority.UseForeColor = false;
            //
            // GroupHeader
            //
            GroupHeader.Controls.AddRange(new XRControl[] { lblGroup });
            GroupHeader.GroupFields.AddRange(new GroupField[] {
                new GroupField("AccountTypeId", XRColumnSortOrder.Ascending) });
            GroupHeader.HeightF = 26f;
            GroupHeader.Name = "GroupHeader";
            //
            // lblGroup
            //
            lblGroup.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[TypeHeading]") });
            lblGroup.Font = new DXFont("Segoe UI", 9.5f, DXFontStyle.Bold);
            lblGroup.ForeColor = Color.FromArgb(31, 78, 121);
            lblGroup.LocationFloat = new PointFloat(0f, 6f);
            lblGroup.Name = "lblGroup";
            lblGroup.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGroup.SizeF = new SizeF(707f, 20f);
            lblGroup.StylePriority.UseFont = false;
            lblGroup.StylePriority.UseForeColor = false;
            lblGroup.StylePriority.UsePadding = false;
            lblGroup.StylePriority.UseTextAlignment = false;
            lblGroup.Text = "";
            lblGroup.TextAlignment = TextAlignment.BottomLeft;
            lblGroup.WordWrap = false;
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] {
                lblAccount, lblName, lblOpening, lblDebit, lblCredit, lblClosingDebit, lblClosingCredit });
            Detail.SortFields.AddRange(new GroupField[] {
                new GroupField("AccountNumber", XRColumnSortOrder.Ascending) });
            Detail.HeightF = 18f;
            Detail.Name = "Detail";
            //
            // lblAccount
            //
            lblAccount.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[AccountNumber]") });
            lblAccount.Font = new DXFont("Segoe UI", 8.5f);
            lblAccount.ForeColor = Color.FromArgb(96, 105, 117);
            lblAccount.LocationFloat = new PointFloat(0f, 0f);
            lblAccount.Name = "lblAccount";
            lblAccount.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblAccount.SizeF = new SizeF(62f, 18f);
            lblAccount.StylePriority.UseFont = false;
            lblAccount.StylePriority.UseForeColor = false;
            lblAccount.StylePriority.UsePadding = false;
            lblAccount.StylePriority.UseTextAlignment = false;
            lblAccount.Text = "";
            lblAccount.TextAlignment = TextAlignment.MiddleLeft;
            lblAccount.WordWrap = false;
            //
            // lblName
            //
            lblName.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[AccountName]") });
            lblName.Font = new DXFont("Segoe UI", 8.5f);
            lblName.LocationFloat = new PointFloat(62f, 0f);
            lblName.Name = "lblName";
            lblName.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblName.SizeF = new SizeF(170f, 18f);
            lblName.StylePriority.UseFont = false;
            lblName.StylePriority.UsePadding = false;
            lblName.StylePriority.UseTextAlignment = false;
            lblName.Text = "";
            lblName.TextAlignment = TextAlignment.MiddleLeft;
            lblName.WordWrap = false;
            //
            // lblOpening
            //
            lblOpening.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Opening]") });
            lblOpening.Font = new DXFont("Segoe UI", 8.5f);
            lblOpening.LocationFloat = new PointFloat(232f, 0f);
            lblOpening.Name = "lblOpening";
            lblOpening.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblOpening.SizeF = new SizeF(95f, 18f);
            lblOpening.StylePriority.UseFont = false;
            lblOpening.StylePriority.UsePadding = false;
            lblOpening.StylePriority.UseTextAlignment = false;
            lblOpening.Text = "";
            lblOpening.TextAlignment = TextAlignment.MiddleRight;
            lblOpening.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblOpening.WordWrap = false;
            //
            // lblDebit
            //
            lblDebit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Debit]") });
            lblDebit.Font = new DXFont("Segoe UI", 8.5f);
            lblDebit.LocationFloat = new PointFloat(327f, 0f);
            lblDebit.Name = "lblDebit";
            lblDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblDebit.SizeF = new SizeF(95f, 18f);
            lblDebit.StylePriority.UseFont = false;
            lblDebit.StylePriority.UsePadding = false;
            lblDebit.StylePriority.UseTextAlignment = false;
            lblDebit.Text = "";
            lblDebit.TextAlignment = TextAlignment.MiddleRight;
            lblDebit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblDebit.WordWrap = false;
            //
            // lblCredit
            //
            lblCredit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Credit]") });
            lblCredit.Font = new DXFont("Segoe UI", 8.5f);
            lblCredit.LocationFloat = new PointFloat(422f, 0f);
            lblCredit.Name = "lblCredit";
            lblCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCredit.SizeF = new SizeF(95f, 18f);
            lblCredit.StylePriority.UseFont = false;
            lblCredit.StylePriority.UsePadding = false;
            lblCredit.StylePriority.UseTextAlignment = false;
            lblCredit.Text = "";
            lblCredit.TextAlignment = TextAlignment.MiddleRight;
            lblCredit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblCredit.WordWrap = false;
            //
            // lblClosingDebit
            //
            lblClosingDebit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[ClosingDebit]") });
            lblClosingDebit.Font = new DXFont("Segoe UI", 8.5f);
            lblClosingDebit.LocationFloat = new PointFloat(517f, 0f);
            lblClosingDebit.Name = "lblClosingDebit";
            lblClosingDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblClosingDebit.SizeF = new SizeF(95f, 18f);
            lblClosingDebit.StylePriority.UseFont = false;
            lblClosingDebit.StylePriority.UsePadding = false;
            lblClosingDebit.StylePriority.UseTextAlignment = false;
            lblClosingDebit.Text = "";
            lblClosingDebit.TextAlignment = TextAlignment.MiddleRight;
            lblClosingDebit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblClosingDebit.WordWrap = false;
            //
            // lblClosingCredit
            //
            lblClosingCredit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[ClosingCredit]") });
            lblClosingCredit.Font = new DXFont("Segoe UI", 8.5f);
            lblClosingCredit.LocationFloat = new PointFloat(612f, 0f);
            lblClosingCredit.Name = "lblClosingCredit";
            lblClosingCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblClosingCredit.SizeF = new SizeF(95f, 18f);
            lblClosingCredit.StylePriority.UseFont = false;
            lblClosingCredit.StylePriority.UsePadding = false;
            lblClosingCredit.StylePriority.UseTextAlignment = false;
            lblClosingCredit.Text = "";
            lblClosingCredit.TextAlignment = TextAlignment.MiddleRight;
            lblClosingCredit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblClosingCredit.WordWrap = false;
            //
            // GroupFooter
            //
            GroupFooter.Controls.AddRange(new XRControl[] {
                lineGroupTotal, lblGroupTotal, lblGfOpening, lblGfDebit, lblGfCredit,
                lblGfClosingDebit, lblGfClosingCredit });
            GroupFooter.HeightF = 26f;
            GroupFooter.Name = "GroupFooter";
            //
            // lineGroupTotal
            //
            lineGroupTotal.ForeColor = Color.FromArgb(191, 199, 209);
            lineGroupTotal.LineWidth = 1f;
            lineGroupTotal.LocationFloat = new PointFloat(232f, 0f);
            lineGroupTotal.Name = "lineGroupTotal";
            lineGroupTotal.SizeF = new SizeF(475f, 3f);
            lineGroupTotal.StylePriority.UseForeColor = false;
            //
            // lblGroupTotal
            //
            lblGroupTotal.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "'Total ' + Lower([TypeHeading])") });
            lblGroupTotal.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            lblGroupTotal.LocationFloat = new PointFloat(62f, 2f);
            lblGroupTotal.Name = "lblGroupTotal";
            lblGroupTotal.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGroupTotal.SizeF = new SizeF(170f, 18f);
            lblGroupTotal.StylePriority.UseFont = false;
            lblGroupTotal.StylePriority.UsePadding = false;
            lblGroupTotal.StylePriority.UseTextAlignment = false;
            lblGroupTotal.Text = "";
            lblGroupTotal.TextAlignment = TextAlignment.MiddleLeft;
            lblGroupTotal.WordWrap = false;
            //
            // lblGfOpening
            //
            lblGfOpening.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Opening])") });
            lblGfOpening.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            lblGfOpening.LocationFloat = new PointFloat(232f, 2f);
            lblGfOpening.Name = "lblGfOpening";
            lblGfOpening.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGfOpening.SizeF = new SizeF(95f, 18f);
            lblGfOpening.StylePriority.UseFont = false;
            lblGfOpening.StylePriority.UsePadding = false;
            lblGfOpening.StylePriority.UseTextAlignment = false;
            summaryGfOpening.Running = SummaryRunning.Group;
            lblGfOpening.Summary = summaryGfOpening;
            lblGfOpening.Text = "";
            lblGfOpening.TextAlignment = TextAlignment.MiddleRight;
            lblGfOpening.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblGfOpening.WordWrap = false;
            //
            // lblGfDebit
            //
            lblGfDebit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Debit])") });
            lblGfDebit.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            lblGfDebit.LocationFloat = new PointFloat(327f, 2f);
            lblGfDebit.Name = "lblGfDebit";
            lblGfDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGfDebit.SizeF = new SizeF(95f, 18f);
            lblGfDebit.StylePriority.UseFont = false;
            lblGfDebit.StylePriority.UsePadding = false;
            lblGfDebit.StylePriority.UseTextAlignment = false;
            summaryGfDebit.Running = SummaryRunning.Group;
            lblGfDebit.Summary = summaryGfDebit;
            lblGfDebit.Text = "";
            lblGfDebit.TextAlignment = TextAlignment.MiddleRight;
            lblGfDebit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblGfDebit.WordWrap = false;
            //
            // lblGfCredit
            //
            lblGfCredit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Credit])") });
            lblGfCredit.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            lblGfCredit.LocationFloat = new PointFloat(422f, 2f);
            lblGfCredit.Name = "lblGfCredit";
            lblGfCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGfCredit.SizeF = new SizeF(95f, 18f);
            lblGfCredit.StylePriority.UseFont = false;
            lblGfCredit.StylePriority.UsePadding = false;
            lblGfCredit.StylePriority.UseTextAlignment = false;
            summaryGfCredit.Running = SummaryRunning.Group;
            lblGfCredit.Summary = summaryGfCredit;
            lblGfCredit.Text = "";
            lblGfCredit.TextAlignment = TextAlignment.MiddleRight;
            lblGfCredit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblGfCredit.WordWrap = false;
            //
            // lblGfClosingDebit
            //
            lblGfClosingDebit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([ClosingDebit])") });
            lblGfClosingDebit.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            lblGfClosingDebit.LocationFloat = new PointFloat(517f, 2f);
            lblGfClosingDebit.Name = "lblGfClosingDebit";
            lblGfClosingDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGfClosingDebit.SizeF = new SizeF(95f, 18f);
            lblGfClosingDebit.StylePriority.UseFont = false;
            lblGfClosingDebit.StylePriority.UsePadding = false;
            lblGfClosingDebit.StylePriority.UseTextAlignment = false;
            summaryGfClosingDebit.Running = SummaryRunning.Group;
            lblGfClosingDebit.Summary = summaryGfClosingDebit;
            lblGfClosingDebit.Text = "";
            lblGfClosingDebit.TextAlignment = TextAlignment.MiddleRight;
            lblGfClosingDebit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblGfClosingDebit.WordWrap = false;
            //
            // lblGfClosingCredit
            //
            lblGfClosingCredit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([ClosingCredit])") });
            lblGfClosingCredit.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Bold);
            lblGfClosingCredit.LocationFloat = new PointFloat(612f, 2f);
            lblGfClosingCredit.Name = "lblGfClosingCredit";
            lblGfClosingCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblGfClosingCredit.SizeF = new SizeF(95f, 18f);
            lblGfClosingCredit.StylePriority.UseFont = false;
            lblGfClosingCredit.StylePriority.UsePadding = false;
            lblGfClosingCredit.StylePriority.UseTextAlignment = false;
            summaryGfClosingCredit.Running = SummaryRunning.Group;
            lblGfClosingCredit.Summary = summaryGfClosingCredit;
            lblGfClosingCredit.Text = "";
            lblGfClosingCredit.TextAlignment = TextAlignment.MiddleRight;
            lblGfClosingCredit.TextFormatString = "{0:#,##0.00;(#,##0.00);''}";
            lblGfClosingCredit.WordWrap = false;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new XRControl[] {
                lineTotalTop, lblTotal, lblTotOpening, lblTotDebit, lblTotCredit,
                lblTotClosingDebit, lblTotClosingCredit, lineTotalBottom, lblCheck });
            ReportFooter.HeightF = 64f;
            ReportFooter.Name = "ReportFooter";
            //
            // lineTotalTop
            //
            lineTotalTop.ForeColor = Color.FromArgb(31, 78, 121);
            lineTotalTop.LineWidth = 2f;
            lineTotalTop.LocationFloat = new PointFloat(0f, 6f);
            lineTotalTop.Name = "lineTotalTop";
            lineTotalTop.SizeF = new SizeF(707f, 3f);
            lineTotalTop.StylePriority.UseForeColor = false;
            //
            // lblTotal
            //
            lblTotal.Font = new DXFont("Segoe UI", 9.5f, DXFontStyle.Bold);
            lblTotal.ForeColor = Color.FromArgb(31, 78, 121);
            lblTotal.BackColor = Color.FromArgb(234, 241, 248);
            lblTotal.LocationFloat = new PointFloat(0f, 9f);
            lblTotal.Name = "lblTotal";
            lblTotal.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotal.SizeF = new SizeF(232f, 22f);
            lblTotal.StylePriority.UseFont = false;
            lblTotal.StylePriority.UseForeColor = false;
            lblTotal.StylePriority.UseBackColor = false;
            lblTotal.StylePriority.UsePadding = false;
            lblTotal.StylePriority.UseTextAlignment = false;
            lblTotal.Text = "Trial balance totals";
            lblTotal.TextAlignment = TextAlignment.MiddleLeft;
            lblTotal.WordWrap = false;
            //
            // lblTotOpening
            //
            lblTotOpening.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Opening])") });
            lblTotOpening.Font = new DXFont("Segoe UI", 9f, DXFontStyle.Bold);
            lblTotOpening.BackColor = Color.FromArgb(234, 241, 248);
            lblTotOpening.LocationFloat = new PointFloat(232f, 9f);
            lblTotOpening.Name = "lblTotOpening";
            lblTotOpening.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotOpening.SizeF = new SizeF(95f, 22f);
            lblTotOpening.StylePriority.UseFont = false;
            lblTotOpening.StylePriority.UseBackColor = false;
            lblTotOpening.StylePriority.UsePadding = false;
            lblTotOpening.StylePriority.UseTextAlignment = false;
            summaryTotOpening.Running = SummaryRunning.Report;
            lblTotOpening.Summary = summaryTotOpening;
            lblTotOpening.Text = "";
            lblTotOpening.TextAlignment = TextAlignment.MiddleRight;
            lblTotOpening.TextFormatString = "{0:#,##0.00;(#,##0.00);0.00}";
            lblTotOpening.WordWrap = false;
            //
            // lblTotDebit
            //
            lblTotDebit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Debit])") });
            lblTotDebit.Font = new DXFont("Segoe UI", 9f, DXFontStyle.Bold);
            lblTotDebit.BackColor = Color.FromArgb(234, 241, 248);
            lblTotDebit.LocationFloat = new PointFloat(327f, 9f);
            lblTotDebit.Name = "lblTotDebit";
            lblTotDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotDebit.SizeF = new SizeF(95f, 22f);
            lblTotDebit.StylePriority.UseFont = false;
            lblTotDebit.StylePriority.UseBackColor = false;
            lblTotDebit.StylePriority.UsePadding = false;
            lblTotDebit.StylePriority.UseTextAlignment = false;
            summaryTotDebit.Running = SummaryRunning.Report;
            lblTotDebit.Summary = summaryTotDebit;
            lblTotDebit.Text = "";
            lblTotDebit.TextAlignment = TextAlignment.MiddleRight;
            lblTotDebit.TextFormatString = "{0:#,##0.00;(#,##0.00);0.00}";
            lblTotDebit.WordWrap = false;
            //
            // lblTotCredit
            //
            lblTotCredit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([Credit])") });
            lblTotCredit.Font = new DXFont("Segoe UI", 9f, DXFontStyle.Bold);
            lblTotCredit.BackColor = Color.FromArgb(234, 241, 248);
            lblTotCredit.LocationFloat = new PointFloat(422f, 9f);
            lblTotCredit.Name = "lblTotCredit";
            lblTotCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotCredit.SizeF = new SizeF(95f, 22f);
            lblTotCredit.StylePriority.UseFont = false;
            lblTotCredit.StylePriority.UseBackColor = false;
            lblTotCredit.StylePriority.UsePadding = false;
            lblTotCredit.StylePriority.UseTextAlignment = false;
            summaryTotCredit.Running = SummaryRunning.Report;
            lblTotCredit.Summary = summaryTotCredit;
            lblTotCredit.Text = "";
            lblTotCredit.TextAlignment = TextAlignment.MiddleRight;
            lblTotCredit.TextFormatString = "{0:#,##0.00;(#,##0.00);0.00}";
            lblTotCredit.WordWrap = false;
            //
            // lblTotClosingDebit
            //
            lblTotClosingDebit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([ClosingDebit])") });
            lblTotClosingDebit.Font = new DXFont("Segoe UI", 9f, DXFontStyle.Bold);
            lblTotClosingDebit.BackColor = Color.FromArgb(234, 241, 248);
            lblTotClosingDebit.LocationFloat = new PointFloat(517f, 9f);
            lblTotClosingDebit.Name = "lblTotClosingDebit";
            lblTotClosingDebit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotClosingDebit.SizeF = new SizeF(95f, 22f);
            lblTotClosingDebit.StylePriority.UseFont = false;
            lblTotClosingDebit.StylePriority.UseBackColor = false;
            lblTotClosingDebit.StylePriority.UsePadding = false;
            lblTotClosingDebit.StylePriority.UseTextAlignment = false;
            summaryTotClosingDebit.Running = SummaryRunning.Report;
            lblTotClosingDebit.Summary = summaryTotClosingDebit;
            lblTotClosingDebit.Text = "";
            lblTotClosingDebit.TextAlignment = TextAlignment.MiddleRight;
            lblTotClosingDebit.TextFormatString = "{0:#,##0.00;(#,##0.00);0.00}";
            lblTotClosingDebit.WordWrap = false;
            //
            // lblTotClosingCredit
            //
            lblTotClosingCredit.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "sumSum([ClosingCredit])") });
            lblTotClosingCredit.Font = new DXFont("Segoe UI", 9f, DXFontStyle.Bold);
            lblTotClosingCredit.BackColor = Color.FromArgb(234, 241, 248);
            lblTotClosingCredit.LocationFloat = new PointFloat(612f, 9f);
            lblTotClosingCredit.Name = "lblTotClosingCredit";
            lblTotClosingCredit.Padding = new PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotClosingCredit.SizeF = new SizeF(95f, 22f);
            lblTotClosingCredit.StylePriority.UseFont = false;
            lblTotClosingCredit.StylePriority.UseBackColor = false;
            lblTotClosingCredit.StylePriority.UsePadding = false;
            lblTotClosingCredit.StylePriority.UseTextAlignment = false;
            summaryTotClosingCredit.Running = SummaryRunning.Report;
            lblTotClosingCredit.Summary = summaryTotClosingCredit;
            lblTotClosingCredit.Text = "";
            lblTotClosingCredit.TextAlignment = TextAlignment.MiddleRight;
            lblTotClosingCredit.TextFormatString = "{0:#,##0.00;(#,##0.00);0.00}";
            lblTotClosingCredit.WordWrap = false;
            //
            // lineTotalBottom
            //
            lineTotalBottom.ForeColor = Color.FromArgb(31, 78, 121);
            lineTotalBottom.LineWidth = 2f;
            lineTotalBottom.LocationFloat = new PointFloat(0f, 31f);
            lineTotalBottom.Name = "lineTotalBottom";
            lineTotalBottom.SizeF = new SizeF(707f, 3f);
            lineTotalBottom.StylePriority.UseForeColor = false;
            //
            // lblCheck
            //
            lblCheck.Font = new DXFont("Segoe UI", 8.5f, DXFontStyle.Italic);
            lblCheck.ForeColor = Color.FromArgb(96, 105, 117);
            lblCheck.LocationFloat = new PointFloat(0f, 38f);
            lblCheck.Name = "lblCheck";
            lblCheck.Padding = new PaddingInfo(0f, 2f, 0f, 0f, 100f);
            lblCheck.SizeF = new SizeF(707f, 20f);
            lblCheck.StylePriority.UseFont = false;
            lblCheck.StylePriority.UseForeColor = false;
            lblCheck.StylePriority.UsePadding = false;
            lblCheck.StylePriority.UseTextAlignment = false;
            lblCheck.Text = "The trial balance balances.";
            lblCheck.TextAlignment = TextAlignment.MiddleLeft;
            lblCheck.WordWrap = false;
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new XRControl[] { lineFooter, lblPrinted, pageInfo });
            PageFooter.HeightF = 26f;
            PageFooter.Name = "PageFooter";
            //
            // lineFooter
            //
            lineFooter.ForeColor = Color.FromArgb(191, 199, 209);
            lineFooter.LineWidth = 1f;
            lineFooter.LocationFloat = new PointFloat(0f, 0f);
            lineFooter.Name = "lineFooter";
            lineFooter.SizeF = new SizeF(707f, 2f);
            lineFooter.StylePriority.UseForeColor = false;
            //
            // lblPrinted
            //
            lblPrinted.Font = new DXFont("Segoe UI", 7.5f);
            lblPrinted.ForeColor = Color.FromArgb(96, 105, 117);
            lblPrinted.LocationFloat = new PointFloat(0f, 4f);
            lblPrinted.Name = "lblPrinted";
            lblPrinted.Padding = new PaddingInfo(0f, 2f, 0f, 0f, 100f);
            lblPrinted.SizeF = new SizeF(450f, 18f);
            lblPrinted.StylePriority.UseFont = false;
            lblPrinted.StylePriority.UseForeColor = false;
            lblPrinted.StylePriority.UsePadding = false;
            lblPrinted.StylePriority.UseTextAlignment = false;
            lblPrinted.Text = "Printed";
            lblPrinted.TextAlignment = TextAlignment.MiddleLeft;
            lblPrinted.WordWrap = false;
            //
            // pageInfo
            //
            pageInfo.Font = new DXFont("Segoe UI", 7.5f);
            pageInfo.ForeColor = Color.FromArgb(96, 105, 117);
            pageInfo.LocationFloat = new PointFloat(507f, 4f);
            pageInfo.Name = "pageInfo";
            pageInfo.Padding = new PaddingInfo(2f, 0f, 0f, 0f, 100f);
            pageInfo.SizeF = new SizeF(200f, 18f);
            pageInfo.StylePriority.UseFont = false;
            pageInfo.StylePriority.UseForeColor = false;
            pageInfo.StylePriority.UsePadding = false;
            pageInfo.StylePriority.UseTextAlignment = false;
            pageInfo.TextAlignment = TextAlignment.MiddleRight;
            pageInfo.TextFormatString = "Page {0} of {1}";
            //
            // rptTrialBalance
            //
            Bands.AddRange(new Band[] {
                TopMargin, PageHeader, GroupHeader, Detail, GroupFooter, ReportFooter, PageFooter, BottomMargin });
            Font = new DXFont("Segoe UI", 9f);
            Margins = new DXMargins(60f, 60f, 40f, 40f);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DXPaperKind.A4;
            Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
