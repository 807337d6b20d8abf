/*
 * Fills a balance-sheet report. Bind writes the company block, the dates and the column headers,
 * shows or hides the account and comparative columns, and then sets DataSource to the rows built
 * by AccStatementLayout. While the report prints, Detail_BeforePrint styles each row by its Kind.
 * Bind must run before printing, since nothing else sets the data source.
 */
using MelvinixDataLib.Accounting;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace NortaBex.Reports
{
    /// <summary>Balance Sheet, detailed or summary.</summary>
    public class rptBalanceSheet : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompany;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyDetails;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblPeriod;
        private DevExpress.XtraReports.UI.XRLine lineTitle;
        private DevExpress.XtraReports.UI.XRLabel lblColAccount;
        private DevExpress.XtraReports.UI.XRLabel lblColDescription;
        private DevExpress.XtraReports.UI.XRLabel lblColAmount;
        private DevExpress.XtraReports.UI.XRLabel lblColComparative;
        private DevExpress.XtraReports.UI.XRLine lineColumns;
        private DevExpress.XtraReports.UI.XRLabel lblAccount;
        private DevExpress.XtraReports.UI.XRLabel lblText;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLabel lblComparative;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPrinted;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;

        public rptBalanceSheet()
        {
            InitializeComponent();
        }

        /// <summary>Binds the report. compareAsAt adds a comparative column.</summary>
        public void Bind(AccCompanyInfo company, DateTime asAt, DateTime? compareAsAt,
            IList<AccStatementRow> rows, bool detailed, string user)
        {
            // The comparative column is on only when compareAsAt has a value. The same flag is
            // passed to the layout builder.
            bool comp = compareAsAt != null;
            AccReportStyle.Company(picLogo, lblCompany, lblCompanyDetails, company);

            lblTitle.Text = "Balance Sheet";
            lblPeriod.Text = string.Format("As at {0:d MMMM yyyy}", asAt);
            lblColAmount.Text = asAt.ToString("d MMM yyyy");
            lblColComparative.Text = comp ? compareAsAt.Value.ToString("d MMM yyyy") : "";
            // The chained assignment hides the column header and the detail label together, so the
            // header and the data can't get out of step.
            lblColComparative.Visible = lblComparative.Visible = comp;
            // In summary form the account column is hidden, but the description stays at 75F, so a
            // blank gap is left at the left edge.
            lblColAccount.Visible = lblAccount.Visible = detailed;
            lblPrinted.Text = AccReportStyle.Printed(user);
            DisplayName = "Balance Sheet " + asAt.ToString("yyyy-MM-dd");
            // This is set last, after all the labels. The detail labels bind to [AccountNumber],
            // [Text], [Amount] and [Comparative] in each row.
            DataSource = AccStatementLayout.BalanceSheet(rows, detailed, comp);
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If Kind is missing or is not an AccLineKind, the labels keep whatever styling they
            // already have.
            object kind = GetCurrentColumnValue("Kind");
            if (kind is AccLineKind)
                AccReportStyle.Line((AccLineKind)kind, lblAccount, lblText, lblAmount,
                    lblComparative);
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
        /// The columns end at 707F, which is A4's 827 less the 60 + 60 side margins. Amounts print
        /// as 1234.5 → "1,234.50", −1234.5 → "(1,234.50)" and 0 → "-".
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.lineTitle = new DevExpress.XtraReports.UI.XRLine();
            this.lblColAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblColDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblColAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblColComparative = new DevExpress.XtraReports.UI.XRLabel();
            this.lineColumns = new DevExpress.XtraReports.UI.XRLine();
            this.lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblComparative = new DevExpress.XtraReports.UI.XRLabel();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.lblPrinted = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.picLogo,
                this.lblCompany,
                this.lblCompanyDetails,
                this.lblTitle,
                this.lblPeriod,
                this.lineTitle,
                this.lblColAccount,
                this.lblColDescription,
                this.lblColAmount,
                this.lblColComparative,
                this.lineColumns});
            this.PageHeader.HeightF = 152F;
            this.PageHeader.Name = "PageHeader";
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new SizeF(120F, 60F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompany
            // 
            this.lblCompany.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompany.ForeColor = Color.FromArgb(31, 78, 121);
            this.lblCompany.LocationFloat = new DevExpress.Utils.PointFloat(130F, 2F);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblCompany.SizeF = new SizeF(577F, 28F);
            this.lblCompany.StylePriority.UseFont = false;
            this.lblCompany.StylePriority.UseForeColor = false;
            this.lblCompany.StylePriority.UsePadding = false;
            this.lblCompany.StylePriority.UseTextAlignment = false;
            this.lblCompany.Text = "Company name";
            this.lblCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCompany.WordWrap = false;
            // 
            // lblCompanyDetails
            // 
            this.lblCompanyDetails.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblCompanyDetails.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblCompanyDetails.LocationFloat = new DevExpress.Utils.PointFloat(130F, 30F);
            this.lblCompanyDetails.Name = "lblCompanyDetails";
            this.lblCompanyDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblCompanyDetails.SizeF = new SizeF(577F, 18F);
            this.lblCompanyDetails.StylePriority.UseFont = false;
            this.lblCompanyDetails.StylePriority.UseForeColor = false;
            this.lblCompanyDetails.StylePriority.UsePadding = false;
            this.lblCompanyDetails.StylePriority.UseTextAlignment = false;
            this.lblCompanyDetails.Text = "Registration and VAT numbers";
            this.lblCompanyDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCompanyDetails.WordWrap = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(31, 78, 121);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 2F, 0F, 0F, 100F);
            this.lblTitle.SizeF = new SizeF(707F, 28F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseForeColor = false;
            this.lblTitle.StylePriority.UsePadding = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Report title";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTitle.WordWrap = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblPeriod.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblPeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 96F);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 2F, 0F, 0F, 100F);
            this.lblPeriod.SizeF = new SizeF(707F, 18F);
            this.lblPeriod.StylePriority.UseFont = false;
            this.lblPeriod.StylePriority.UseForeColor = false;
            this.lblPeriod.StylePriority.UsePadding = false;
            this.lblPeriod.StylePriority.UseTextAlignment = false;
            this.lblPeriod.Text = "Period";
            this.lblPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPeriod.WordWrap = false;
            // 
            // lineTitle
            // 
            this.lineTitle.ForeColor = Color.FromArgb(31, 78, 121);
            this.lineTitle.LineWidth = 2F;
            this.lineTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            this.lineTitle.Name = "lineTitle";
            this.lineTitle.SizeF = new SizeF(707F, 4F);
            this.lineTitle.StylePriority.UseForeColor = false;
            // 
            // lblColAccount
            // 
            this.lblColAccount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblColAccount.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblColAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126F);
            this.lblColAccount.Name = "lblColAccount";
            this.lblColAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblColAccount.SizeF = new SizeF(70F, 20F);
            this.lblColAccount.StylePriority.UseFont = false;
            this.lblColAccount.StylePriority.UseForeColor = false;
            this.lblColAccount.StylePriority.UsePadding = false;
            this.lblColAccount.StylePriority.UseTextAlignment = false;
            this.lblColAccount.Text = "Account";
            this.lblColAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lblColAccount.WordWrap = false;
            // 
            // lblColDescription
            // 
            this.lblColDescription.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblColDescription.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblColDescription.LocationFloat = new DevExpress.Utils.PointFloat(75F, 126F);
            this.lblColDescription.Name = "lblColDescription";
            this.lblColDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblColDescription.SizeF = new SizeF(382F, 20F);
            this.lblColDescription.StylePriority.UseFont = false;
            this.lblColDescription.StylePriority.UseForeColor = false;
            this.lblColDescription.StylePriority.UsePadding = false;
            this.lblColDescription.StylePriority.UseTextAlignment = false;
            this.lblColDescription.Text = "Description";
            this.lblColDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lblColDescription.WordWrap = false;
            // 
            // lblColAmount
            // 
            this.lblColAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblColAmount.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblColAmount.LocationFloat = new DevExpress.Utils.PointFloat(457F, 126F);
            this.lblColAmount.Multiline = true;
            this.lblColAmount.Name = "lblColAmount";
            this.lblColAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblColAmount.SizeF = new SizeF(125F, 20F);
            this.lblColAmount.StylePriority.UseFont = false;
            this.lblColAmount.StylePriority.UseForeColor = false;
            this.lblColAmount.StylePriority.UsePadding = false;
            this.lblColAmount.StylePriority.UseTextAlignment = false;
            this.lblColAmount.Text = "Current";
            this.lblColAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // lblColComparative
            // 
            this.lblColComparative.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblColComparative.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblColComparative.LocationFloat = new DevExpress.Utils.PointFloat(582F, 126F);
            this.lblColComparative.Multiline = true;
            this.lblColComparative.Name = "lblColComparative";
            this.lblColComparative.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblColComparative.SizeF = new SizeF(125F, 20F);
            this.lblColComparative.StylePriority.UseFont = false;
            this.lblColComparative.StylePriority.UseForeColor = false;
            this.lblColComparative.StylePriority.UsePadding = false;
            this.lblColComparative.StylePriority.UseTextAlignment = false;
            this.lblColComparative.Text = "Comparative";
            this.lblColComparative.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // lineColumns
            // 
            this.lineColumns.ForeColor = Color.FromArgb(191, 199, 209);
            this.lineColumns.LineWidth = 1F;
            this.lineColumns.LocationFloat = new DevExpress.Utils.PointFloat(0F, 147F);
            this.lineColumns.Name = "lineColumns";
            this.lineColumns.SizeF = new SizeF(707F, 4F);
            this.lineColumns.StylePriority.UseForeColor = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblAccount,
                this.lblText,
                this.lblAmount,
                this.lblComparative});
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            this.Detail.HeightF = 19F;
            this.Detail.Name = "Detail";
            // 
            // lblAccount
            // 
            this.lblAccount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AccountNumber]")});
            this.lblAccount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblAccount.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblAccount.SizeF = new SizeF(70F, 19F);
            this.lblAccount.StylePriority.UseFont = false;
            this.lblAccount.StylePriority.UseForeColor = false;
            this.lblAccount.StylePriority.UsePadding = false;
            this.lblAccount.StylePriority.UseTextAlignment = false;
            this.lblAccount.Text = "";
            this.lblAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblAccount.WordWrap = false;
            // 
            // lblText
            // 
            this.lblText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.lblText.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblText.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblText.SizeF = new SizeF(382F, 19F);
            this.lblText.StylePriority.UseFont = false;
            this.lblText.StylePriority.UsePadding = false;
            this.lblText.StylePriority.UseTextAlignment = false;
            this.lblText.Text = "";
            this.lblText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblText.WordWrap = false;
            // 
            // lblAmount
            // 
            this.lblAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]")});
            this.lblAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(457F, 0F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblAmount.SizeF = new SizeF(125F, 19F);
            this.lblAmount.StylePriority.UseFont = false;
            this.lblAmount.StylePriority.UsePadding = false;
            this.lblAmount.StylePriority.UseTextAlignment = false;
            this.lblAmount.Text = "";
            this.lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAmount.TextFormatString = "{0:#,##0.00;(#,##0.00);-}";
            this.lblAmount.WordWrap = false;
            // 
            // lblComparative
            // 
            this.lblComparative.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Comparative]")});
            this.lblComparative.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblComparative.LocationFloat = new DevExpress.Utils.PointFloat(582F, 0F);
            this.lblComparative.Name = "lblComparative";
            this.lblComparative.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.lblComparative.SizeF = new SizeF(125F, 19F);
            this.lblComparative.StylePriority.UseFont = false;
            this.lblComparative.StylePriority.UsePadding = false;
            this.lblComparative.StylePriority.UseTextAlignment = false;
            this.lblComparative.Text = "";
            this.lblComparative.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComparative.TextFormatString = "{0:#,##0.00;(#,##0.00);-}";
            this.lblComparative.WordWrap = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lineFooter,
                this.lblPrinted,
                this.pageInfo});
            this.PageFooter.HeightF = 26F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = Color.FromArgb(191, 199, 209);
            this.lineFooter.LineWidth = 1F;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new SizeF(707F, 2F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // lblPrinted
            // 
            this.lblPrinted.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            this.lblPrinted.ForeColor = Color.FromArgb(96, 105, 117);
            this.lblPrinted.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            this.lblPrinted.Name = "lblPrinted";
            this.lblPrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 2F, 0F, 0F, 100F);
            this.lblPrinted.SizeF = new SizeF(450F, 18F);
            this.lblPrinted.StylePriority.UseFont = false;
            this.lblPrinted.StylePriority.UseForeColor = false;
            this.lblPrinted.StylePriority.UsePadding = false;
            this.lblPrinted.StylePriority.UseTextAlignment = false;
            this.lblPrinted.Text = "Printed";
            this.lblPrinted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPrinted.WordWrap = false;
            // 
            // pageInfo
            // 
            this.pageInfo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            this.pageInfo.ForeColor = Color.FromArgb(96, 105, 117);
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(507F, 4F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 0F, 0F, 0F, 100F);
            this.pageInfo.SizeF = new SizeF(200F, 18F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseForeColor = false;
            this.pageInfo.StylePriority.UsePadding = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfo.TextFormatString = "Page {0} of {1}";
            // 
            // rptBalanceSheet
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.TopMargin,
                this.PageHeader,
                this.Detail,
                this.PageFooter,
                this.BottomMargin});
            this.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(60F, 60F, 40F, 40F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
