/*
 * Shows aged balances for customers or suppliers as at a chosen date in a read-only grid. The
 * constructor sets the kind and date before the form loads, and both Load and the Show button run
 * LoadRows, which queries AccAgeing and rebinds the grid. The RowCellStyle handler colours cells
 * from each bound row as the grid paints. The grid itself does the print preview and export.
 */
using DevExpress.XtraEditors;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NortaBex
{
    /// <summary>Aged analysis of outstanding customer or supplier balances.</summary>
    public partial class frmAgeAnalysis : XtraForm
    {
        public frmAgeAnalysis(bool suppliers)
        {
            InitializeComponent();
            // The radio items carry the values false for customers and true for suppliers, so the
            // flag selects an item directly; LoadRows reads it back with Convert.ToBoolean.
            rgKind.EditValue = suppliers;
            deAsAt.DateTime = DateTime.Today;
        }

        private void frmAgeAnalysis_Load(object sender, EventArgs e)
        {
            LoadRows();
        }

        // Over-limit totals show red, and amounts in the 90 and 120+ day columns amber
        private void gvAgeing_RowCellStyle(object sender,
            DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var row = gvAgeing.GetRow(e.RowHandle) as AccAgeingRow;
            // These field-name strings must match the designer's column FieldName values, or the
            // colouring silently stops.
            if (row != null && row.OverLimit && e.Column.FieldName == "Total")
            {
                e.Appearance.ForeColor = Color.Firebrick;
            }
            if (row != null
                && (e.Column.FieldName == "Days90" || e.Column.FieldName == "Days120"))
            {
                // A null cell converts to 0 and stays uncoloured; only positive amounts turn
                // amber, so negative amounts keep the default colour.
                if (Convert.ToDecimal(e.CellValue) > 0)
                {
                    e.Appearance.ForeColor = Color.DarkOrange;
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadRows();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            gcAgeing.ShowPrintPreview();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ----------------------------------------------------------- load

        private void LoadRows()
        {
            var suppliers = Convert.ToBoolean(rgKind.EditValue);
            Cursor = Cursors.WaitCursor;
            try
            {
                // Only the date part of the editor value is passed, so any time of day in it is
                // ignored.
                var rows = suppliers
                    ? AccAgeing.Suppliers(deAsAt.DateTime.Date, chkZero.Checked)
                    : AccAgeing.Customers(deAsAt.DateTime.Date, chkZero.Checked);
                gcAgeing.DataSource = rows;
                // The credit limit column is only shown for customers.
                colCreditLimit.Visible = !suppliers;
                // This caption is also the default file name offered by Export.
                Text = (suppliers ? "Supplier" : "Customer") + " Age Analysis at "
                    + deAsAt.DateTime.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                // DataSource and Text are set only after the query returns, so a failure leaves
                // the previous rows and caption on screen.
                AccUi.Error(this, "Age Analysis", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        // -------------------------------------------------------- export

        private void Export()
        {
            using (var dialog = new SaveFileDialog
            {
                Filter = "Excel workbook (*.xlsx)|*.xlsx|CSV file (*.csv)|*.csv",
                FileName = Text
            })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Any file name that does not end in .csv is written as an xlsx workbook.
                if (dialog.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                {
                    gcAgeing.ExportToCsv(dialog.FileName);
                }
                else
                {
                    gcAgeing.ExportToXlsx(dialog.FileName);
                }
            }
        }
    }
}
