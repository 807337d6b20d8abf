namespace NortaBex.Reports
{
    partial class rptIncomeStatement
    {
        private System.ComponentModel.IContainer components = null;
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
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblCompany = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyDetails = new DevExpress.XtraReports.UI.XRLabel();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblPeriod = new DevExpress.XtraReports.UI.XRLabel();
            lineTitle = new DevExpress.XtraReports.UI.XRLine();
            lblColAccount = new DevExpress.XtraReports.UI.XRLabel();
            lblColDescription = new DevExpress.XtraReports.UI.XRLabel();
            lblColAmount = new DevExpress.XtraReports.UI.XRLabel();
            lblColComparative = new DevExpress.XtraReports.UI.XRLabel();
            lineColumns = new DevExpress.XtraReports.UI.XRLine();
            lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            lblText = new DevExpress.XtraReports.UI.XRLabel();
            lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            lblComparative = new DevExpress.XtraReports.UI.XRLabel();
            lineFooter = new DevExpress.XtraReports.UI.XRLine();
            lblPrinted = new DevExpress.XtraReports.UI.XRLabel();
            pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            TopMargin.HeightF = 40F;
            TopMargin.Name = "TopMargin";
            BottomMargin.HeightF = 40F;
            BottomMargin.Name = "BottomMargin";

            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                picLogo, lblCompany, lblCompanyDetails, lblTitle, lblPeriod, lineTitle,
                lblColAccount, lblColDescription, lblColAmount, lblColComparative, lineColumns});
            PageHeader.HeightF = 152F;
            PageHeader.Name = "PageHeader";

            picLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            picLogo.Name = "picLogo";
            picLogo.SizeF = new System.Drawing.SizeF(120F, 60F);
            picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            lblCompany.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            lblCompany.ForeColor = System.Drawing.Color.FromArgb(31, 78, 121);
            lblCompany.LocationFloat = new DevExpress.Utils.PointFloat(130F, 2F);
            lblCompany.Name = "lblCompany";
            lblCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCompany.SizeF = new System.Drawing.SizeF(577F, 28F);
            lblCompany.StylePriority.UseFont = false;
            lblCompany.StylePriority.UseForeColor = false;
            lblCompany.StylePriority.UsePadding = false;
            lblCompany.StylePriority.UseTextAlignment = false;
            lblCompany.Text = "Company name";
            lblCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblCompany.WordWrap = false;

            lblCompanyDetails.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            lblCompanyDetails.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblCompanyDetails.LocationFloat = new DevExpress.Utils.PointFloat(130F, 30F);
            lblCompanyDetails.Name = "lblCompanyDetails";
            lblCompanyDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCompanyDetails.SizeF = new System.Drawing.SizeF(577F, 18F);
            lblCompanyDetails.StylePriority.UseFont = false;
            lblCompanyDetails.StylePriority.UseForeColor = false;
            lblCompanyDetails.StylePriority.UsePadding = false;
            lblCompanyDetails.StylePriority.UseTextAlignment = false;
            lblCompanyDetails.Text = "Registration and VAT numbers";
            lblCompanyDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblCompanyDetails.WordWrap = false;

            lblTitle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            lblTitle.ForeColor = System.Drawing.Color.FromArgb(31, 78, 121);
            lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            lblTitle.SizeF = new System.Drawing.SizeF(707F, 28F);
            lblTitle.StylePriority.UseFont = false;
            lblTitle.StylePriority.UseForeColor = false;
            lblTitle.StylePriority.UsePadding = false;
            lblTitle.StylePriority.UseTextAlignment = false;
            lblTitle.Text = "Report title";
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblTitle.WordWrap = false;

            lblPeriod.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            lblPeriod.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblPeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 96F);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            lblPeriod.SizeF = new System.Drawing.SizeF(707F, 18F);
            lblPeriod.StylePriority.UseFont = false;
            lblPeriod.StylePriority.UseForeColor = false;
            lblPeriod.StylePriority.UsePadding = false;
            lblPeriod.StylePriority.UseTextAlignment = false;
            lblPeriod.Text = "Period";
            lblPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblPeriod.WordWrap = false;

            lineTitle.ForeColor = System.Drawing.Color.FromArgb(31, 78, 121);
            lineTitle.LineWidth = 2F;
            lineTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            lineTitle.Name = "lineTitle";
            lineTitle.SizeF = new System.Drawing.SizeF(707F, 4F);
            lineTitle.StylePriority.UseForeColor = false;

            lblColAccount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            lblColAccount.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblColAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126F);
            lblColAccount.Name = "lblColAccount";
            lblColAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblColAccount.SizeF = new System.Drawing.SizeF(70F, 20F);
            lblColAccount.StylePriority.UseFont = false;
            lblColAccount.StylePriority.UseForeColor = false;
            lblColAccount.StylePriority.UsePadding = false;
            lblColAccount.StylePriority.UseTextAlignment = false;
            lblColAccount.Text = "Account";
            lblColAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            lblColAccount.WordWrap = false;

            lblColDescription.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            lblColDescription.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblColDescription.LocationFloat = new DevExpress.Utils.PointFloat(75F, 126F);
            lblColDescription.Name = "lblColDescription";
            lblColDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblColDescription.SizeF = new System.Drawing.SizeF(382F, 20F);
            lblColDescription.StylePriority.UseFont = false;
            lblColDescription.StylePriority.UseForeColor = false;
            lblColDescription.StylePriority.UsePadding = false;
            lblColDescription.StylePriority.UseTextAlignment = false;
            lblColDescription.Text = "Description";
            lblColDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            lblColDescription.WordWrap = false;

            lblColAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            lblColAmount.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblColAmount.LocationFloat = new DevExpress.Utils.PointFloat(457F, 126F);
            lblColAmount.Multiline = true;
            lblColAmount.Name = "lblColAmount";
            lblColAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblColAmount.SizeF = new System.Drawing.SizeF(125F, 20F);
            lblColAmount.StylePriority.UseFont = false;
            lblColAmount.StylePriority.UseForeColor = false;
            lblColAmount.StylePriority.UsePadding = false;
            lblColAmount.StylePriority.UseTextAlignment = false;
            lblColAmount.Text = "Current";
            lblColAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;

            lblColComparative.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            lblColComparative.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblColComparative.LocationFloat = new DevExpress.Utils.PointFloat(582F, 126F);
            lblColComparative.Multiline = true;
            lblColComparative.Name = "lblColComparative";
            lblColComparative.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblColComparative.SizeF = new System.Drawing.SizeF(125F, 20F);
            lblColComparative.StylePriority.UseFont = false;
            lblColComparative.StylePriority.UseForeColor = false;
            lblColComparative.StylePriority.UsePadding = false;
            lblColComparative.StylePriority.UseTextAlignment = false;
            lblColComparative.Text = "Comparative";
            lblColComparative.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;

            lineColumns.ForeColor = System.Drawing.Color.FromArgb(191, 199, 209);
            lineColumns.LineWidth = 1F;
            lineColumns.LocationFloat = new DevExpress.Utils.PointFloat(0F, 147F);
            lineColumns.Name = "lineColumns";
            lineColumns.SizeF = new System.Drawing.SizeF(707F, 4F);
            lineColumns.StylePriority.UseForeColor = false;

            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{lblAccount, lblText, lblAmount, lblComparative});
            Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            Detail.HeightF = 19F;
            Detail.Name = "Detail";

            lblAccount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]{
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AccountNumber]")});
            lblAccount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            lblAccount.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblAccount.Name = "lblAccount";
            lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAccount.SizeF = new System.Drawing.SizeF(70F, 19F);
            lblAccount.StylePriority.UseFont = false;
            lblAccount.StylePriority.UseForeColor = false;
            lblAccount.StylePriority.UsePadding = false;
            lblAccount.StylePriority.UseTextAlignment = false;
            lblAccount.Text = "";
            lblAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblAccount.WordWrap = false;

            lblText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]{
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            lblText.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            lblText.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            lblText.Name = "lblText";
            lblText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblText.SizeF = new System.Drawing.SizeF(382F, 19F);
            lblText.StylePriority.UseFont = false;
            lblText.StylePriority.UsePadding = false;
            lblText.StylePriority.UseTextAlignment = false;
            lblText.Text = "";
            lblText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblText.WordWrap = false;

            lblAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]{
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]")});
            lblAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(457F, 0F);
            lblAmount.Name = "lblAmount";
            lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAmount.SizeF = new System.Drawing.SizeF(125F, 19F);
            lblAmount.StylePriority.UseFont = false;
            lblAmount.StylePriority.UsePadding = false;
            lblAmount.StylePriority.UseTextAlignment = false;
            lblAmount.Text = "";
            lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblAmount.TextFormatString = "{0:#,##0.00;(#,##0.00);-}";
            lblAmount.WordWrap = false;

            lblComparative.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]{
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Comparative]")});
            lblComparative.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            lblComparative.LocationFloat = new DevExpress.Utils.PointFloat(582F, 0F);
            lblComparative.Name = "lblComparative";
            lblComparative.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblComparative.SizeF = new System.Drawing.SizeF(125F, 19F);
            lblComparative.StylePriority.UseFont = false;
            lblComparative.StylePriority.UsePadding = false;
            lblComparative.StylePriority.UseTextAlignment = false;
            lblComparative.Text = "";
            lblComparative.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblComparative.TextFormatString = "{0:#,##0.00;(#,##0.00);-}";
            lblComparative.WordWrap = false;

            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{lineFooter, lblPrinted, pageInfo});
            PageFooter.HeightF = 26F;
            PageFooter.Name = "PageFooter";

            lineFooter.ForeColor = System.Drawing.Color.FromArgb(191, 199, 209);
            lineFooter.LineWidth = 1F;
            lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lineFooter.Name = "lineFooter";
            lineFooter.SizeF = new System.Drawing.SizeF(707F, 2F);
            lineFooter.StylePriority.UseForeColor = false;

            lblPrinted.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            lblPrinted.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            lblPrinted.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            lblPrinted.Name = "lblPrinted";
            lblPrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            lblPrinted.SizeF = new System.Drawing.SizeF(450F, 18F);
            lblPrinted.StylePriority.UseFont = false;
            lblPrinted.StylePriority.UseForeColor = false;
            lblPrinted.StylePriority.UsePadding = false;
            lblPrinted.StylePriority.UseTextAlignment = false;
            lblPrinted.Text = "Printed";
            lblPrinted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblPrinted.WordWrap = false;

            pageInfo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            pageInfo.ForeColor = System.Drawing.Color.FromArgb(96, 105, 117);
            pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(507F, 4F);
            pageInfo.Name = "pageInfo";
            pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            pageInfo.SizeF = new System.Drawing.SizeF(200F, 18F);
            pageInfo.StylePriority.UseFont = false;
            pageInfo.StylePriority.UseForeColor = false;
            pageInfo.StylePriority.UsePadding = false;
            pageInfo.StylePriority.UseTextAlignment = false;
            pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            pageInfo.TextFormatString = "Page {0} of {1}";

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]{TopMargin, PageHeader, Detail, PageFooter, BottomMargin});
            this.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(60, 60, 40, 40);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
