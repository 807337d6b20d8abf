// Stands in for DevExpress: FormatInfo, a display or edit format (format string and kind).
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";

        public FormatType FormatType { get; set; }

        // The value as text: composite ("{0:N2}") and plain ("N2") format strings both work.
        internal string Format(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (string.IsNullOrEmpty(FormatString))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            try
            {
                if (FormatString.Contains("{0"))
                {
                    return string.Format(CultureInfo.CurrentCulture, FormatString, value);
                }
                if (value is IFormattable formattable)
                {
                    return formattable.ToString(FormatString, CultureInfo.CurrentCulture);
                }
            }
            catch (FormatException)
            {
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
