using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Shared look of the printed reports.</summary>
    public static class AccReportStyle
    {
        /// <summary>Colour of warning text (out of balance).</summary>
        public static Color Warning
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>Fills the logo, the company name and the registration / VAT numbers line.</summary>
        public static void Company(XRPictureBox logo, XRLabel name, XRLabel details, AccCompanyInfo company)
        {
            throw new NotImplementedException();
        }

        /// <summary>The period sub-title of a report.</summary>
        public static string Period(DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>Short amount-column heading for a period.</summary>
        public static string PeriodHeading(DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        /// <summary>Footer text: when printed and by whom.</summary>
        public static string Printed(string user)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Styles a statement row by its kind. The labels are reused for every row, so it resets
        /// whatever another kind set.
        /// </summary>
        public static void Line(AccLineKind kind, XRLabel account, XRLabel text, XRLabel amount, XRLabel comparative)
        {
            throw new NotImplementedException();
        }
    }
}
