// Stands in for DevExpress: report controls (DevExpress.XtraReports.UI); each gives the text it prints.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DevExpress.Drawing;
using DevExpress.Internal;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Only three values here; DevExpress's SummaryRunning also has Page, for totals that restart
    /// on each page.
    /// </summary>
    public enum SummaryRunning
    {
        None,
        Group,
        Report
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        internal string EventName { get; }

        internal string PropertyName { get; }

        internal string Expression { get; }
    }

    public class StylePriority
    {
        internal StylePriority()
        {
        }

        public bool UseBackColor { get; set; } = true;

        public bool UseFont { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UsePadding { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;
    }

    public abstract class XRControl
    {
        internal XRControl()
        {
        }

        public string Name { get; set; }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public bool Visible { get; set; } = true;

        public string Text { get; set; } = "";

        public string TextFormatString { get; set; }

        public DXFont Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();

        // The printed text: a "Text" binding's value through TextFormatString, else Text as set.
        internal virtual string PrintText(ReportScope scope)
        {
            ExpressionBinding binding = ExpressionBindings.Find(b => b.PropertyName == "Text");
            if (binding == null)
            {
                return Text;
            }
            object value = ReportExpression.Evaluate(binding.Expression, scope.Row, SummaryRows(scope));
            if (value == null)
            {
                return "";
            }
            return string.IsNullOrEmpty(TextFormatString)
                ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, TextFormatString, value);
        }

        internal virtual IList<object> SummaryRows(ReportScope scope)
        {
            return scope.Group;
        }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }

        public bool WordWrap { get; set; }

        public XRSummary Summary { get; set; }

        internal override IList<object> SummaryRows(ReportScope scope)
        {
            return Summary != null && Summary.Running == SummaryRunning.Report ? scope.All : scope.Group;
        }
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; }

        internal override string PrintText(ReportScope scope)
        {
            return null;
        }
    }

    public class XRPictureBox : XRControl
    {
        public ImageSizeMode Sizing { get; set; }

        public Image Image { get; set; }

        internal override string PrintText(ReportScope scope)
        {
            return null;
        }
    }

    public class XRPageInfo : XRControl
    {
        // The listing is one page long.
        internal override string PrintText(ReportScope scope)
        {
            // The page number and the page count are both fixed at 1 here, whereas DevExpress
            // takes them from the created document's pages.
            return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(TextFormatString) ? "{0}" : TextFormatString, 1, 1);
        }
    }
}
