// Stands in for DevExpress: report bands (DevExpress.XtraReports.UI).
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        /// <summary>
        /// Only Ascending exists here; DevExpress also offers None and Descending.
        /// </summary>
        Ascending
    }

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        internal string FieldName { get; }

        internal XRColumnSortOrder SortOrder { get; }
    }

    public abstract class Band
    {
        internal Band()
        {
        }

        public string Name { get; set; }

        public float HeightF { get; set; }

        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }

    public class GroupFooterBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class DetailBand : Band
    {
        public event BeforePrintEventHandler BeforePrint;

        public List<GroupField> SortFields { get; } = new List<GroupField>();

        // False when a handler cancels printing of this row.
        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
    }
}
