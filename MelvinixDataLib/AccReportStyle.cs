using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Shared look of the printed reports.</summary>
    public static class AccReportStyle
    {
        private const string FontName = "Segoe UI";

        /// <summary>Colour of warning text (out of balance).</summary>
        public static Color Warning
        {
            get { return Color.Firebrick; }
        }

        /// <summary>Fills the logo, the company name and the registration / VAT numbers line.</summary>
        public static void Company(XRPictureBox logo, XRLabel name, XRLabel details, AccCompanyInfo company)
        {
            company = company ?? new AccCompanyInfo();
            logo.Image = company.Logo == null || company.Logo.Length == 0 ? null : Image.FromStream(new MemoryStream(company.Logo));
            name.Text = company.Name ?? "";
            string registration = (company.RegistrationNumber ?? "").Trim(), vat = (company.VatNumber ?? "").Trim();
            details.Text = registration.Length > 0 && vat.Length > 0 ? "Registration no. " + registration + "   VAT no. " + vat
                : registration.Length > 0 ? "Registration no. " + registration
                : vat.Length > 0 ? "VAT no. " + vat : "";
        }

        /// <summary>The period sub-title of a report.</summary>
        public static string Period(DateTime from, DateTime to)
        {
            return string.Format(CultureInfo.CurrentCulture, "For the period {0:d MMMM yyyy} to {1:d MMMM yyyy}", from, to);
        }

        /// <summary>Short amount-column heading for a period: the months when it is whole months, else the dates.</summary>
        public static string PeriodHeading(DateTime from, DateTime to)
        {
            bool wholeMonths = from.Day == 1 && to.AddDays(1).Day == 1;
            if (!wholeMonths)
                return string.Format(CultureInfo.CurrentCulture, "{0:d MMM yy} - {1:d MMM yy}", from, to);
            return from.Year == to.Year && from.Month == to.Month
                ? from.ToString("MMM yyyy", CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, "{0:MMM yyyy} - {1:MMM yyyy}", from, to);
        }

        /// <summary>Footer text: when printed and by whom.</summary>
        public static string Printed(string user)
        {
            return string.Format(CultureInfo.CurrentCulture, "Printed {0:yyyy-MM-dd HH:mm} by {1}", DateTime.Now, user);
        }

        /// <summary>
        /// Styles a statement row by its kind: headings and totals bold, accounts indented under
        /// their category. The labels are reused for every row, so every kind sets all of it.
        /// </summary>
        public static void Line(AccLineKind kind, XRLabel account, XRLabel text, XRLabel amount, XRLabel comparative)
        {
            bool bold = kind != AccLineKind.Account && kind != AccLineKind.Blank;
            int indent = kind == AccLineKind.Account ? 22 : kind == AccLineKind.CategoryHeading || kind == AccLineKind.CategoryTotal ? 12 : 2;
            var font = new DXFont(FontName, kind == AccLineKind.SectionHeading ? 10F : 9F, bold ? DXFontStyle.Bold : DXFontStyle.Regular);
            account.Font = new DXFont(FontName, 8F);
            text.Font = amount.Font = comparative.Font = font;
            text.Padding = new PaddingInfo(indent, 2, 0, 0, 100F);
        }
    }
}
