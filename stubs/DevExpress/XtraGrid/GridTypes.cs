// Stands in for DevExpress: grid summary items, level (master-detail) nodes and the sort mode.
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }

    public abstract class GridSummaryItem
    {
        public string FieldName { get; set; }

        public SummaryItemType SummaryType { get; set; }

        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        // The column under which the group row shows this summary.
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    // A detail level: the grid shows the first one's rows for the focused master row.
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }

        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }
}
