// Stands in for DevExpress: grid columns, their options, the column collection and sort info.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }

    // FieldName, GroupIndex and ColumnEdit are read when the view lays itself out (on each new
    // data source); the settings that code changes on a shown grid lay the grid out at once.
    public class GridColumn : Component
    {
        private string caption = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private FixedStyle fixedStyle;

        internal GridView View { get; set; }

        public string Name { get; set; }

        public string FieldName { get; set; } = "";

        public int GroupIndex { get; set; } = -1;

        public RepositoryItem ColumnEdit { get; set; }

        public ColumnSortMode SortMode { get; set; }

        public string ToolTip { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo GroupFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public string Caption
        {
            get => caption;
            set { caption = value ?? ""; LayoutChanged(); }
        }

        // Visible and VisibleIndex move together, as in the designer code: an index of -1 hides.
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                visibleIndex = value ? visibleIndex : -1;
                LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                LayoutChanged();
            }
        }

        public int Width
        {
            get => width;
            set { width = value; LayoutChanged(); }
        }

        public FixedStyle Fixed
        {
            get => fixedStyle;
            set { fixedStyle = value; LayoutChanged(); }
        }

        internal string HeaderText => string.IsNullOrEmpty(caption) ? FieldName : caption;

        // Keeps a width the user dragged, without laying the grid out again.
        internal void StoreWidth(int value) => width = value;

        private void LayoutChanged() => View?.OnColumnLayoutChanged();
    }

    // Read when an edit starts or the grid is laid out.
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowSize { get; set; } = true;

        public bool FixedWidth { get; set; }

        // Every column can take the focus here.
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        // Looks a column up by FieldName, then by Name; null when there is none.
        public GridColumn this[string fieldName] =>
            this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public ColumnSortOrder SortOrder { get; }
    }
}
