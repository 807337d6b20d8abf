// Stands in for DevExpress: the GridView option objects, event arguments and enums.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    // The options are read whenever the view lays itself out (each new data source) or edits.
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        // Groups are always shown expanded.
        public bool AutoExpandAllGroups { get; set; }
    }

    // The stand-in sorts only as the designer set it, so AllowSort changes nothing.
    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintDetails { get; set; }

        public bool PrintPreview { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public GridMultiSelectMode MultiSelectMode { get; set; }

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        internal bool CheckBoxes => MultiSelect && MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ShowFooter { get; set; }

        public bool ShowIndicator { get; set; } = true;

        public bool ShowGroupedColumns { get; set; }

        public bool RowAutoHeight { get; set; }

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }

        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }

        // There is no group panel.
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : EventArgs
    {
        /// <summary>
        /// No members here: unlike DevExpress, where RowClickEventArgs carries the row handle,
        /// button and click location, handlers learn nothing about the click.
        /// </summary>
        internal RowClickEventArgs()
        {
        }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : EventArgs
    {
        /// <summary>
        /// Empty too, while DevExpress passes the clicked cell's row handle, column and value.
        /// </summary>
        internal RowCellClickEventArgs()
        {
        }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
