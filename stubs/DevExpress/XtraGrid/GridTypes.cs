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

    // Detail levels are kept for the designer code; the stand-in shows master rows only.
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
