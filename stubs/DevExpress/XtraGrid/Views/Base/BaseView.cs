// Stands in for DevExpress: the base of grid views, and the view events shared by all views.
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        // The grid control calls these when it shows this view or its data source changes.
        internal virtual void Attach(GridControl grid)
        {
        }

        internal virtual void Detach()
        {
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        // Rebuilds the shown columns and rows once the designer code has finished.
        internal virtual void Rebuild()
        {
        }
    }

    public enum ScrollVisibility
    {
        Auto,
        Always,
        Never
    }

    /// <summary>
    /// Carries only the new handle; DevExpress also passes PrevFocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Gives only the column and the two list indexes; DevExpress also passes the two cell values
    /// and the sort order.
    /// </summary>
    public class CustomColumnSortEventArgs : EventArgs
    {
        internal CustomColumnSortEventArgs(GridColumn column, int listSourceRowIndex1, int listSourceRowIndex2)
        {
            Column = column;
            ListSourceRowIndex1 = listSourceRowIndex1;
            ListSourceRowIndex2 = listSourceRowIndex2;
        }

        public GridColumn Column { get; }

        public int ListSourceRowIndex1 { get; }

        public int ListSourceRowIndex2 { get; }

        public int Result { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
}
