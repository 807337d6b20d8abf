/*
 * Lets the user pick a date range and an account category, tick accounts to leave out, and then
 * builds the report on a worker thread through AccGLData.Build. ShowResult is the one place where
 * a build reaches the screen. It stores it in result, binds the four amount grids, and captions or
 * hides their M1 to M12 columns to match the months returned. Print preview and the master-table
 * export read result, so they always act on the last figures shown rather than on the current
 * inputs. Horizontal scrolling of the four amount grids is mirrored so their month columns stay
 * aligned. Start must run first: it sets the default dates and fills the account list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using NortaBex.Classes;

using MelvinixDataLib.Accounting;

namespace NortaBex
{
  /// <summary>
  /// General Ledger Data (Build Data) Page: the selected accounts with
  /// their net amounts by period, and an expenses report (percentage of
  /// turnover and net profit).
  /// </summary>
  public class ctrlGLData : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Caption for every message box and the default name offered by the export dialog.
    /// </summary>
    private const string Title = "General Ledger Data";

    /// <summary>
    /// The last build shown, or null before the first View and after Start; print and master export
    /// return early while it is null.
    /// </summary>
    private AccGLDataResult result;

    /// <summary>
    /// Set while one grid's scroll position is being copied to the others, so the LeftCoordChanged
    /// events those copies raise do nothing.
    /// </summary>
    private bool syncingScroll;

    #region Declarations

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl pnlSelection;
    private System.Windows.Forms.FlowLayoutPanel flpDates;
    private DevExpress.XtraEditors.LabelControl lblFrom;
    private DevExpress.XtraEditors.DateEdit deFrom;
    private DevExpress.XtraEditors.LabelControl lblTo;
    private DevExpress.XtraEditors.DateEdit deTo;
    private DevExpress.XtraEditors.RadioGroup rgCategory;
    private DevExpress.XtraEditors.LabelControl lblLeaveOut;
    private System.Windows.Forms.FlowLayoutPanel flpView;
    private DevExpress.XtraEditors.SimpleButton btnView;
    private DevExpress.XtraGrid.Columns.GridColumn colSelAccount;
    private DevExpress.XtraGrid.Columns.GridColumn colSelName;
    private DevExpress.XtraGrid.GridControl gcSelAccounts;
    private DevExpress.XtraGrid.Views.Grid.GridView gvSelAccounts;
    private DevExpress.XtraEditors.PanelControl pnlData;
    private DevExpress.XtraEditors.PanelControl pnlProfit;
    private System.Windows.Forms.FlowLayoutPanel flpButtons;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.SimpleButton btnExport;
    private DevExpress.XtraEditors.SimpleButton btnExportMaster;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesAccount;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesName;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM1;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM2;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM3;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM4;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM5;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM6;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM7;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM8;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM9;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM10;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM11;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesM12;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesTotal;
    private DevExpress.XtraGrid.GridControl gcSales;
    private DevExpress.XtraGrid.Views.Grid.GridView gvSales;
    private DevExpress.XtraGrid.Columns.GridColumn colDataAccount;
    private DevExpress.XtraGrid.Columns.GridColumn colDataName;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM1;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM2;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM3;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM4;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM5;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM6;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM7;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM8;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM9;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM10;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM11;
    private DevExpress.XtraGrid.Columns.GridColumn colDataM12;
    private DevExpress.XtraGrid.Columns.GridColumn colDataTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colDataPercRevenue;
    private DevExpress.XtraGrid.Columns.GridColumn colDataPercTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colLinePeriod;
    private DevExpress.XtraGrid.Columns.GridColumn colLineDate;
    private DevExpress.XtraGrid.Columns.GridColumn colLineReference;
    private DevExpress.XtraGrid.Columns.GridColumn colLineDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colLineDebit;
    private DevExpress.XtraGrid.Columns.GridColumn colLineCredit;
    private DevExpress.XtraGrid.Columns.GridColumn colLineBatch;
    private DevExpress.XtraGrid.GridControl gcData;
    private DevExpress.XtraGrid.Views.Grid.GridView gvData;
    private DevExpress.XtraGrid.Views.Grid.GridView gvLines;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercAccount;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercName;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM1;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM2;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM3;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM4;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM5;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM6;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM7;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM8;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM9;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM10;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM11;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercM12;
    private DevExpress.XtraGrid.Columns.GridColumn colExpPercTotal;
    private DevExpress.XtraGrid.GridControl gcExpPerc;
    private DevExpress.XtraGrid.Views.Grid.GridView gvExpPerc;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLAccount;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLName;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM1;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM2;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM3;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM4;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM5;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM6;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM7;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM8;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM9;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM10;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM11;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLM12;
    private DevExpress.XtraGrid.Columns.GridColumn colNetPLTotal;
    private DevExpress.XtraGrid.GridControl gcNetPL;
    private DevExpress.XtraGrid.Views.Grid.GridView gvNetPL;

    #endregion

    public ctrlGLData()
    {
      InitializeComponent();
    }

    #region Startup

    /// <summary>Called when the MainForm loads this page.</summary>
    public void Start()
    {
      // Falls back to the first day of the current month when YearStart gives no year start.
      DateTime start = AccReports.YearStart(DateTime.Today) ?? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

      deFrom.DateTime = start;
      // One year less a day, so a start on the 1st of month 3 ends on the last day of month 2 of
      // the following year.
      deTo.DateTime = start.AddYears(1).AddDays(-1);

      // Hides the expense-only parts, disables the output buttons and empties the grids until data
      // is built.
      ShowResult(null);

      LoadAccounts();
    }

    /// <summary>The selected category (INC/EXP/AST/EQT/LIA).</summary>
    private string Category
    {
      // The EditValue of the checked radio item; the designer defaults it to INC.
      get { return Convert.ToString(rgCategory.EditValue); }
    }

    /// <summary>
    /// A different group of accounts is offered for different reports. The
    /// expense tick boxes are set up from the setup default: the cost of
    /// sales is already taken into account in the gross profit at the top.
    /// </summary>
    private void rgCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
      LoadAccounts();
    }

    private void LoadAccounts()
    {
      try
      {
        // Replacing the data source also drops the ticks, which are row selections of the old
        // list.
        gcSelAccounts.DataSource = AccGLData.ListAccounts(Category);

        gvSelAccounts.ClearSelection();

        if (Category == "EXP")
        {
          AccConfigInfo cfg = AccSetupDL.GetConfig();

          // Cost of sales and the service cost account from setup, trimmed and matched
          // case-insensitively. With no config or blank settings the set is empty and nothing is
          // ticked.
          HashSet<string> cos = new HashSet<string>(
            new string[] { cfg == null ? null : cfg.DefaultCOS, cfg == null ? null : cfg.ServiceCostAccount }
              .Where(a => !string.IsNullOrWhiteSpace(a))
              .Select(a => a.Trim()),
            StringComparer.OrdinalIgnoreCase);

          // Selection is by row handle, so this runs after binding; a ticked row means the account
          // is left out of the build.
          for (int r = 0; r < gvSelAccounts.DataRowCount; r++)
          {
            if (cos.Contains(Convert.ToString(gvSelAccounts.GetRowCellValue(r, colSelAccount))))
            {
              gvSelAccounts.SelectRow(r);
            }
          }
        }
      }
      catch (Exception ex)
      {
        AccUi.Error(FindForm(), Title, ex);
      }
    }

    #endregion

    #region Viewing the data

    private async void btnView_Click(object sender, EventArgs e)
    {
      // Every input is read here on the UI thread because the Task.Run body must not touch
      // controls.
      string category = Category;
      // Date drops the time part, so the range is whole days.
      DateTime from = deFrom.DateTime.Date;
      DateTime to = deTo.DateTime.Date;

      // Negative handles are group rows, which carry no account number.
      List<string> leaveOut = gvSelAccounts.GetSelectedRows()
        .Where(r => r >= 0)
        .Select(r => Convert.ToString(gvSelAccounts.GetRowCellValue(r, colSelAccount)))
        .ToList();

      // Stops a second build from starting while one is running; the finally block turns it back
      // on even when Build throws.
      btnView.Enabled = false;
      UseWaitCursor = true;

      try
      {
        // The await resumes on the UI thread, so ShowResult can set grid properties directly.
        AccGLDataResult data = await Task.Run(() => AccGLData.Build(category, from, to, leaveOut));

        ShowResult(data);
      }
      catch (Exception ex)
      {
        AccUi.Error(FindForm(), Title, ex);
      }
      finally
      {
        UseWaitCursor = false;
        btnView.Enabled = true;
      }
    }

    /// <summary>
    /// Income: the transactions and amounts by period (with printing and
    /// export to Excel). Expenses: the percentage of turnover and the net
    /// profit, which can be written back to the master report table.
    /// </summary>
    private void ShowResult(AccGLDataResult data)
    {
      result = data;

      // A null result is treated as income, so every expense-only part is hidden.
      bool expense = data != null && data.IsExpense;

      gcSales.Visible = pnlProfit.Visible = expense;
      // The % of sales column is only meaningful next to the sales grid.
      colDataPercRevenue.Visible = expense;

      if (expense)
      {
        // Hiding a column clears its visible index, so it needs one again when shown: 15 puts it
        // after Total at 14.
        colDataPercRevenue.VisibleIndex = 15;
      }

      btnPrint.Enabled = btnExport.Enabled = data != null;
      btnExportMaster.Enabled = expense;

      // All four views use the same M1 to M12 field names, so one loop can configure them
      // together.
      foreach (GridView view in new GridView[] { gvSales, gvData, gvExpPerc, gvNetPL })
      {
        for (int m = 0; m < 12; m++)
        {
          GridColumn col = view.Columns["M" + (m + 1)];
          // A column is shown only for months in the result. With 3 months, M1 to M3 get visible
          // indexes 2, 3 and 4, and M4 to M12 are hidden.
          bool visible = data != null && m < data.Months.Count;

          col.Visible = visible;

          if (visible)
          {
            // Month then year, unpadded, for example "3/" followed by the year.
            col.Caption = data.Months[m].Month + "/" + data.Months[m].Year;
            col.VisibleIndex = 2 + m;
          }
        }
      }

      // Account rows bind to gvData; their Lines relation fills the gvLines detail rows.
      gcData.DataSource = data == null ? null : data.Accounts;
      gcSales.DataSource = expense ? data.SalesAndGrossProfit : null;
      // The percentage of turnover is a single object, so it is wrapped in a one-item list for
      // binding.
      gcExpPerc.DataSource = expense ? new List<AccGLDataAmounts> { data.ExpensePercOfTurnover } : null;
      gcNetPL.DataSource = expense ? data.NetProfit : null;
    }

    /// <summary>
    /// The amounts by period are one table in several grids: they are kept
    /// scrolled together (monthly columns can be many).
    /// </summary>
    private void gvAmounts_LeftCoordChanged(object sender, EventArgs e)
    {
      if (syncingScroll)
      {
        return;
      }

      syncingScroll = true;

      try
      {
        // Only gvData shows a horizontal scroll bar, but any view whose left edge moves is copied
        // to the other three.
        int left = ((GridView)sender).LeftCoord;

        foreach (GridView view in new GridView[] { gvSales, gvData, gvExpPerc, gvNetPL })
        {
          if (view != sender)
          {
            view.LeftCoord = left;
          }
        }
      }
      finally
      {
        // Cleared in finally so that an exception part-way through does not leave syncing switched
        // off for good.
        syncingScroll = false;
      }
    }

    /// <summary>The transactions behind an account (G/L Inquiry).</summary>
    private void gvData_DoubleClick(object sender, EventArgs e)
    {
      AccGLDataRow row = gvData.GetFocusedRow() as AccGLDataRow;

      // Matches on the account number against the full account list fetched on each double-click.
      // No focused row, or no matching account, means no dialog.
      GLAccounts.GLMainAccounts account = row == null
        ? null
        : GLAccounts.ListAccounts().FirstOrDefault(a => a.GLAccountNo == row.AccountNumber);

      if (account == null)
      {
        return;
      }

      using (frmGLViewAccount dlg = new frmGLViewAccount())
      {
        dlg.SelAccount = account;
        dlg.ShowDialog(FindForm());
      }
    }

    /// <summary>A batch's transaction lines (the trace screen).</summary>
    private void gvLines_DoubleClick(object sender, EventArgs e)
    {
      // The sender is used because detail rows live in the view that raised the event, which is
      // not the gvLines field itself.
      AccGLDataLine line = (sender as GridView)?.GetFocusedRow() as AccGLDataLine;

      if (line == null)
      {
        return;
      }

      using (frmTrace dlg = new frmTrace())
      {
        // Only the trace number is filled in, taken from the batch id as text.
        dlg.Transaction = new GLAccounts.GLTransactions { TraceNumber = line.BatchId.ToString() };
        dlg.ShowDialog(FindForm());
      }
    }

    #endregion

    #region Printing and export

    private void btnPrint_Click(object sender, EventArgs e)
    {
      if (result == null)
      {
        return;
      }

      // Turns the stored category code into its display name from the AccGLData.Categories pairs.
      string category = AccGLData.Categories
        .First(c => c.Key == result.Category).Value;

      string heading = string.Format("General Ledger Data: {0}, {1:yyyy-MM-dd} to {2:yyyy-MM-dd}",
        category, result.From, result.To);

      using (PrintingSystem ps = new PrintingSystem())
      using (CompositeLink link = new CompositeLink(ps))
      {
        link.Landscape = true;
        link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        // Draws the heading in the page header area on every printed page.
        link.CreateMarginalHeaderArea += (s, args) =>
        {
          args.Graph.DrawString(heading, Color.Black,
            new RectangleF(0, 0, 900, 22), BorderSide.None);
        };

        // Same top-to-bottom order as on screen. Income prints only the account grid, with its
        // current expand state.
        GridControl[] grids = result.IsExpense
          ? new GridControl[] { gcSales, gcData, gcExpPerc, gcNetPL }
          : new GridControl[] { gcData };

        foreach (GridControl grid in grids)
        {
          link.Links.Add(new PrintableComponentLink { Component = grid });
        }

        link.CreateDocument();
        // Modal, so the link and printing system are disposed only after the preview is closed.
        link.ShowPreviewDialog();
      }
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
      using (SaveFileDialog dlg = new SaveFileDialog())
      {
        dlg.Filter = "Excel workbook (*.xlsx)|*.xlsx|CSV file (*.csv)|*.csv";
        dlg.FileName = Title;

        if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
        {
          return;
        }

        // The choice follows the file name's extension; any name not ending in .csv is written as
        // xlsx. Only the account grid is exported, even for expenses.
        if (dlg.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
        {
          gcData.ExportToCsv(dlg.FileName);
        }
        else
        {
          gcData.ExportToXlsx(dlg.FileName);
        }
      }
    }

    /// <summary>
    /// The expenses report is also the way to work out the year-end
    /// financial report figures: it can be written back to the master
    /// report table.
    /// </summary>
    private void btnExportMaster_Click(object sender, EventArgs e)
    {
      // The button is already disabled for non-expense results, but this check guards result
      // directly.
      if (result == null || !result.IsExpense)
      {
        return;
      }

      if (!AccUi.Confirm(FindForm(), Title, string.Format(
        "Write the figures from {0:yyyy-MM-dd} to {1:yyyy-MM-dd} to the master report table (AccFinReport)?",
        result.From, result.To)))
      {
        return;
      }

      try
      {
        Cursor = Cursors.WaitCursor;

        // Runs on the UI thread, so the screen waits until it finishes. Element 0 holds the rows
        // added and element 1 the rows changed.
        int[] counts = AccGLData.ExportToMaster(result);

        AccUi.Info(FindForm(), Title, string.Format("{0} rows added and {1} changed.", counts[0], counts[1]));
      }
      catch (Exception ex)
      {
        AccUi.Error(FindForm(), Title, ex);
      }
      finally
      {
        // Restored in finally so a failed write does not leave the wait cursor showing.
        Cursor = Cursors.Default;
      }
    }

    #endregion

    #region Form handling

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Lays out the selection panel on the left and the data panel on the right. The sales grid is
    /// docked at the top, the account grid fills the middle, and the percentage and net profit
    /// grids sit at the bottom above the buttons. In each amount grid the account and name columns
    /// are fixed left at widths 80 and 200, which keeps the monthly columns aligned across grids.
    /// The two bottom grids hide their headers so they read as footer rows. gcData's Lines level
    /// uses gvLines as the pattern for each account's transactions. The leave-out grid uses
    /// check-box multi-select, which is what btnView_Click reads.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      this.pnlSelection = new DevExpress.XtraEditors.PanelControl();
      this.flpDates = new System.Windows.Forms.FlowLayoutPanel();
      this.lblFrom = new DevExpress.XtraEditors.LabelControl();
      this.deFrom = new DevExpress.XtraEditors.DateEdit();
      this.lblTo = new DevExpress.XtraEditors.LabelControl();
      this.deTo = new DevExpress.XtraEditors.DateEdit();
      this.rgCategory = new DevExpress.XtraEditors.RadioGroup();
      this.lblLeaveOut = new DevExpress.XtraEditors.LabelControl();
      this.flpView = new System.Windows.Forms.FlowLayoutPanel();
      this.btnView = new DevExpress.XtraEditors.SimpleButton();
      this.colSelAccount = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSelName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcSelAccounts = new DevExpress.XtraGrid.GridControl();
      this.gvSelAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.pnlData = new DevExpress.XtraEditors.PanelControl();
      this.pnlProfit = new DevExpress.XtraEditors.PanelControl();
      this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
      this.btnExport = new DevExpress.XtraEditors.SimpleButton();
      this.btnExportMaster = new DevExpress.XtraEditors.SimpleButton();
      this.colSalesAccount = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM9 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesM12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSalesTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcSales = new DevExpress.XtraGrid.GridControl();
      this.gvSales = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDataAccount = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM9 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataM12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataPercRevenue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataPercTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLinePeriod = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLineDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLineReference = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLineDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLineDebit = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLineCredit = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLineBatch = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcData = new DevExpress.XtraGrid.GridControl();
      this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colExpPercAccount = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM9 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercM12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpPercTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcExpPerc = new DevExpress.XtraGrid.GridControl();
      this.gvExpPerc = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colNetPLAccount = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM9 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLM12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNetPLTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcNetPL = new DevExpress.XtraGrid.GridControl();
      this.gvNetPL = new DevExpress.XtraGrid.Views.Grid.GridView();

      ((System.ComponentModel.ISupportInitialize)(this.gcSelAccounts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvSelAccounts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgCategory.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlProfit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcSales)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvSales)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcExpPerc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvExpPerc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcNetPL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvNetPL)).BeginInit();
      this.pnlSelection.SuspendLayout();
      this.flpDates.SuspendLayout();
      this.flpView.SuspendLayout();
      this.pnlData.SuspendLayout();
      this.pnlProfit.SuspendLayout();
      this.flpButtons.SuspendLayout();
      this.SuspendLayout();

      this.colSelAccount.Caption = "Account";
      this.colSelAccount.FieldName = "AccountNumber";
      this.colSelAccount.Name = "colSelAccount";
      this.colSelAccount.Visible = true;
      this.colSelAccount.VisibleIndex = 1;
      this.colSelAccount.Width = 80;
      this.colSelName.Caption = "Name";
      this.colSelName.FieldName = "Name";
      this.colSelName.Name = "colSelName";
      this.colSelName.Visible = true;
      this.colSelName.VisibleIndex = 2;
      this.colSelName.Width = 170;

      this.gcSelAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcSelAccounts.Location = new System.Drawing.Point(0, 0);
      this.gcSelAccounts.MainView = this.gvSelAccounts;
      this.gcSelAccounts.Name = "gcSelAccounts";
      this.gcSelAccounts.Size = new System.Drawing.Size(800, 300);
      this.gcSelAccounts.TabIndex = 0;
      this.gcSelAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSelAccounts });

      this.gvSelAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSelAccount, this.colSelName });
      this.gvSelAccounts.GridControl = this.gcSelAccounts;
      this.gvSelAccounts.Name = "gvSelAccounts";
      this.gvSelAccounts.OptionsBehavior.Editable = false;
      this.gvSelAccounts.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvSelAccounts.OptionsView.ColumnAutoWidth = false;
      this.gvSelAccounts.OptionsView.ShowGroupPanel = false;
      this.gvSelAccounts.OptionsSelection.MultiSelect = true;
      this.gvSelAccounts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gvSelAccounts.OptionsView.ColumnAutoWidth = true;

      this.pnlSelection.Controls.Add(this.gcSelAccounts);
      this.pnlSelection.Controls.Add(this.flpView);
      this.pnlSelection.Controls.Add(this.lblLeaveOut);
      this.pnlSelection.Controls.Add(this.rgCategory);
      this.pnlSelection.Controls.Add(this.flpDates);
      this.pnlSelection.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlSelection.Location = new System.Drawing.Point(0, 0);
      this.pnlSelection.Name = "pnlSelection";
      this.pnlSelection.Size = new System.Drawing.Size(290, 600);
      this.pnlSelection.TabIndex = 0;

      this.flpDates.Controls.Add(this.lblFrom);
      this.flpDates.Controls.Add(this.deFrom);
      this.flpDates.Controls.Add(this.lblTo);
      this.flpDates.Controls.Add(this.deTo);
      this.flpDates.Dock = System.Windows.Forms.DockStyle.Top;
      this.flpDates.Location = new System.Drawing.Point(2, 2);
      this.flpDates.Name = "flpDates";
      this.flpDates.Padding = new System.Windows.Forms.Padding(6);
      this.flpDates.Size = new System.Drawing.Size(286, 70);
      this.flpDates.TabIndex = 0;

      this.lblFrom.Location = new System.Drawing.Point(9, 14);
      this.lblFrom.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.lblFrom.Name = "lblFrom";
      this.lblFrom.Size = new System.Drawing.Size(40, 13);
      this.lblFrom.TabIndex = 0;
      this.lblFrom.Text = "From";
      this.lblTo.Location = new System.Drawing.Point(9, 14);
      this.lblTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.lblTo.Name = "lblTo";
      this.lblTo.Size = new System.Drawing.Size(40, 13);
      this.lblTo.TabIndex = 2;
      this.lblTo.Text = "To";

      this.deFrom.EditValue = null;
      this.deFrom.Location = new System.Drawing.Point(60, 11);
      this.deFrom.Margin = new System.Windows.Forms.Padding(3, 5, 12, 3);
      this.deFrom.Name = "deFrom";
      this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.deFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.deFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deFrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
      this.deFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deFrom.Size = new System.Drawing.Size(110, 20);
      this.deFrom.TabIndex = 1;
      this.deTo.EditValue = null;
      this.deTo.Location = new System.Drawing.Point(60, 11);
      this.deTo.Margin = new System.Windows.Forms.Padding(3, 5, 12, 3);
      this.deTo.Name = "deTo";
      this.deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.deTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.deTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deTo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
      this.deTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deTo.Size = new System.Drawing.Size(110, 20);
      this.deTo.TabIndex = 3;

      this.rgCategory.Dock = System.Windows.Forms.DockStyle.Top;
      this.rgCategory.EditValue = "INC";
      this.rgCategory.Location = new System.Drawing.Point(2, 72);
      this.rgCategory.Name = "rgCategory";
      this.rgCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem("INC", "Income"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("EXP", "Expense"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("AST", "Asset"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("EQT", "Equity"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("LIA", "Liability")});
      this.rgCategory.Size = new System.Drawing.Size(286, 130);
      this.rgCategory.TabIndex = 1;
      this.rgCategory.SelectedIndexChanged += new System.EventHandler(this.rgCategory_SelectedIndexChanged);

      this.lblLeaveOut.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
      this.lblLeaveOut.Appearance.Options.UseForeColor = true;
      this.lblLeaveOut.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblLeaveOut.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblLeaveOut.Location = new System.Drawing.Point(2, 202);
      this.lblLeaveOut.Name = "lblLeaveOut";
      this.lblLeaveOut.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
      this.lblLeaveOut.Size = new System.Drawing.Size(286, 38);
      this.lblLeaveOut.TabIndex = 2;
      this.lblLeaveOut.Text = "Tick the accounts to leave out. For expenses, cost of sales is ticked: it is shown in the gross profit at the top.";

      this.flpView.Controls.Add(this.btnView);
      this.flpView.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.flpView.Location = new System.Drawing.Point(2, 558);
      this.flpView.Name = "flpView";
      this.flpView.Padding = new System.Windows.Forms.Padding(6);
      this.flpView.Size = new System.Drawing.Size(286, 40);
      this.flpView.TabIndex = 4;
      this.flpView.WrapContents = false;

      this.btnView.Location = new System.Drawing.Point(9, 9);
      this.btnView.Name = "btnView";
      this.btnView.Size = new System.Drawing.Size(130, 26);
      this.btnView.TabIndex = 0;
      this.btnView.Text = "View data";
      this.btnView.Click += new System.EventHandler(this.btnView_Click);

      this.colSalesAccount.Caption = "Code";
      this.colSalesAccount.FieldName = "AccountNumber";
      this.colSalesAccount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colSalesAccount.Name = "colSalesAccount";
      this.colSalesAccount.Visible = true;
      this.colSalesAccount.VisibleIndex = 0;
      this.colSalesAccount.Width = 80;
      this.colSalesName.Caption = "Sales and gross profit";
      this.colSalesName.FieldName = "AccountName";
      this.colSalesName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colSalesName.Name = "colSalesName";
      this.colSalesName.Visible = true;
      this.colSalesName.VisibleIndex = 1;
      this.colSalesName.Width = 200;
      this.colSalesM1.Caption = "M1";
      this.colSalesM1.DisplayFormat.FormatString = "N2";
      this.colSalesM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM1.FieldName = "M1";
      this.colSalesM1.Name = "colSalesM1";
      this.colSalesM1.Visible = true;
      this.colSalesM1.VisibleIndex = 2;
      this.colSalesM1.Width = 85;
      this.colSalesM2.Caption = "M2";
      this.colSalesM2.DisplayFormat.FormatString = "N2";
      this.colSalesM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM2.FieldName = "M2";
      this.colSalesM2.Name = "colSalesM2";
      this.colSalesM2.Visible = true;
      this.colSalesM2.VisibleIndex = 3;
      this.colSalesM2.Width = 85;
      this.colSalesM3.Caption = "M3";
      this.colSalesM3.DisplayFormat.FormatString = "N2";
      this.colSalesM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM3.FieldName = "M3";
      this.colSalesM3.Name = "colSalesM3";
      this.colSalesM3.Visible = true;
      this.colSalesM3.VisibleIndex = 4;
      this.colSalesM3.Width = 85;
      this.colSalesM4.Caption = "M4";
      this.colSalesM4.DisplayFormat.FormatString = "N2";
      this.colSalesM4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM4.FieldName = "M4";
      this.colSalesM4.Name = "colSalesM4";
      this.colSalesM4.Visible = true;
      this.colSalesM4.VisibleIndex = 5;
      this.colSalesM4.Width = 85;
      this.colSalesM5.Caption = "M5";
      this.colSalesM5.DisplayFormat.FormatString = "N2";
      this.colSalesM5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM5.FieldName = "M5";
      this.colSalesM5.Name = "colSalesM5";
      this.colSalesM5.Visible = true;
      this.colSalesM5.VisibleIndex = 6;
      this.colSalesM5.Width = 85;
      this.colSalesM6.Caption = "M6";
      this.colSalesM6.DisplayFormat.FormatString = "N2";
      this.colSalesM6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM6.FieldName = "M6";
      this.colSalesM6.Name = "colSalesM6";
      this.colSalesM6.Visible = true;
      this.colSalesM6.VisibleIndex = 7;
      this.colSalesM6.Width = 85;
      this.colSalesM7.Caption = "M7";
      this.colSalesM7.DisplayFormat.FormatString = "N2";
      this.colSalesM7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM7.FieldName = "M7";
      this.colSalesM7.Name = "colSalesM7";
      this.colSalesM7.Visible = true;
      this.colSalesM7.VisibleIndex = 8;
      this.colSalesM7.Width = 85;
      this.colSalesM8.Caption = "M8";
      this.colSalesM8.DisplayFormat.FormatString = "N2";
      this.colSalesM8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM8.FieldName = "M8";
      this.colSalesM8.Name = "colSalesM8";
      this.colSalesM8.Visible = true;
      this.colSalesM8.VisibleIndex = 9;
      this.colSalesM8.Width = 85;
      this.colSalesM9.Caption = "M9";
      this.colSalesM9.DisplayFormat.FormatString = "N2";
      this.colSalesM9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM9.FieldName = "M9";
      this.colSalesM9.Name = "colSalesM9";
      this.colSalesM9.Visible = true;
      this.colSalesM9.VisibleIndex = 10;
      this.colSalesM9.Width = 85;
      this.colSalesM10.Caption = "M10";
      this.colSalesM10.DisplayFormat.FormatString = "N2";
      this.colSalesM10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM10.FieldName = "M10";
      this.colSalesM10.Name = "colSalesM10";
      this.colSalesM10.Visible = true;
      this.colSalesM10.VisibleIndex = 11;
      this.colSalesM10.Width = 85;
      this.colSalesM11.Caption = "M11";
      this.colSalesM11.DisplayFormat.FormatString = "N2";
      this.colSalesM11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM11.FieldName = "M11";
      this.colSalesM11.Name = "colSalesM11";
      this.colSalesM11.Visible = true;
      this.colSalesM11.VisibleIndex = 12;
      this.colSalesM11.Width = 85;
      this.colSalesM12.Caption = "M12";
      this.colSalesM12.DisplayFormat.FormatString = "N2";
      this.colSalesM12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesM12.FieldName = "M12";
      this.colSalesM12.Name = "colSalesM12";
      this.colSalesM12.Visible = true;
      this.colSalesM12.VisibleIndex = 13;
      this.colSalesM12.Width = 85;
      this.colSalesTotal.Caption = "Total";
      this.colSalesTotal.DisplayFormat.FormatString = "N2";
      this.colSalesTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSalesTotal.FieldName = "Total";
      this.colSalesTotal.Name = "colSalesTotal";
      this.colSalesTotal.Visible = true;
      this.colSalesTotal.VisibleIndex = 14;
      this.colSalesTotal.Width = 100;

      this.gcSales.Dock = System.Windows.Forms.DockStyle.Top;
      this.gcSales.Location = new System.Drawing.Point(0, 0);
      this.gcSales.MainView = this.gvSales;
      this.gcSales.Name = "gcSales";
      this.gcSales.Size = new System.Drawing.Size(800, 110);
      this.gcSales.TabIndex = 1;
      this.gcSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSales });

      this.gvSales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colSalesAccount, this.colSalesName, this.colSalesM1, this.colSalesM2, this.colSalesM3, this.colSalesM4, this.colSalesM5, this.colSalesM6, this.colSalesM7, this.colSalesM8, this.colSalesM9, this.colSalesM10, this.colSalesM11, this.colSalesM12, this.colSalesTotal});
      this.gvSales.GridControl = this.gcSales;
      this.gvSales.Name = "gvSales";
      this.gvSales.OptionsBehavior.Editable = false;
      this.gvSales.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvSales.OptionsView.ColumnAutoWidth = false;
      this.gvSales.OptionsView.ShowGroupPanel = false;
      this.gvSales.OptionsDetail.EnableMasterViewMode = false;
      this.gvSales.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gvSales.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gvSales.LeftCoordChanged += new System.EventHandler(this.gvAmounts_LeftCoordChanged);

      this.colDataAccount.Caption = "Account";
      this.colDataAccount.FieldName = "AccountNumber";
      this.colDataAccount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colDataAccount.Name = "colDataAccount";
      this.colDataAccount.Visible = true;
      this.colDataAccount.VisibleIndex = 0;
      this.colDataAccount.Width = 80;
      this.colDataName.Caption = "Name";
      this.colDataName.FieldName = "AccountName";
      this.colDataName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colDataName.Name = "colDataName";
      this.colDataName.Visible = true;
      this.colDataName.VisibleIndex = 1;
      this.colDataName.Width = 200;
      this.colDataM1.Caption = "M1";
      this.colDataM1.DisplayFormat.FormatString = "N2";
      this.colDataM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM1.FieldName = "M1";
      this.colDataM1.Name = "colDataM1";
      this.colDataM1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M1", "{0:N2}") });
      this.colDataM1.Visible = true;
      this.colDataM1.VisibleIndex = 2;
      this.colDataM1.Width = 85;
      this.colDataM2.Caption = "M2";
      this.colDataM2.DisplayFormat.FormatString = "N2";
      this.colDataM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM2.FieldName = "M2";
      this.colDataM2.Name = "colDataM2";
      this.colDataM2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M2", "{0:N2}") });
      this.colDataM2.Visible = true;
      this.colDataM2.VisibleIndex = 3;
      this.colDataM2.Width = 85;
      this.colDataM3.Caption = "M3";
      this.colDataM3.DisplayFormat.FormatString = "N2";
      this.colDataM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM3.FieldName = "M3";
      this.colDataM3.Name = "colDataM3";
      this.colDataM3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M3", "{0:N2}") });
      this.colDataM3.Visible = true;
      this.colDataM3.VisibleIndex = 4;
      this.colDataM3.Width = 85;
      this.colDataM4.Caption = "M4";
      this.colDataM4.DisplayFormat.FormatString = "N2";
      this.colDataM4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM4.FieldName = "M4";
      this.colDataM4.Name = "colDataM4";
      this.colDataM4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M4", "{0:N2}") });
      this.colDataM4.Visible = true;
      this.colDataM4.VisibleIndex = 5;
      this.colDataM4.Width = 85;
      this.colDataM5.Caption = "M5";
      this.colDataM5.DisplayFormat.FormatString = "N2";
      this.colDataM5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM5.FieldName = "M5";
      this.colDataM5.Name = "colDataM5";
      this.colDataM5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M5", "{0:N2}") });
      this.colDataM5.Visible = true;
      this.colDataM5.VisibleIndex = 6;
      this.colDataM5.Width = 85;
      this.colDataM6.Caption = "M6";
      this.colDataM6.DisplayFormat.FormatString = "N2";
      this.colDataM6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM6.FieldName = "M6";
      this.colDataM6.Name = "colDataM6";
      this.colDataM6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M6", "{0:N2}") });
      this.colDataM6.Visible = true;
      this.colDataM6.VisibleIndex = 7;
      this.colDataM6.Width = 85;
      this.colDataM7.Caption = "M7";
      this.colDataM7.DisplayFormat.FormatString = "N2";
      this.colDataM7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM7.FieldName = "M7";
      this.colDataM7.Name = "colDataM7";
      this.colDataM7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M7", "{0:N2}") });
      this.colDataM7.Visible = true;
      this.colDataM7.VisibleIndex = 8;
      this.colDataM7.Width = 85;
      this.colDataM8.Caption = "M8";
      this.colDataM8.DisplayFormat.FormatString = "N2";
      this.colDataM8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM8.FieldName = "M8";
      this.colDataM8.Name = "colDataM8";
      this.colDataM8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M8", "{0:N2}") });
      this.colDataM8.Visible = true;
      this.colDataM8.VisibleIndex = 9;
      this.colDataM8.Width = 85;
      this.colDataM9.Caption = "M9";
      this.colDataM9.DisplayFormat.FormatString = "N2";
      this.colDataM9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM9.FieldName = "M9";
      this.colDataM9.Name = "colDataM9";
      this.colDataM9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M9", "{0:N2}") });
      this.colDataM9.Visible = true;
      this.colDataM9.VisibleIndex = 10;
      this.colDataM9.Width = 85;
      this.colDataM10.Caption = "M10";
      this.colDataM10.DisplayFormat.FormatString = "N2";
      this.colDataM10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM10.FieldName = "M10";
      this.colDataM10.Name = "colDataM10";
      this.colDataM10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M10", "{0:N2}") });
      this.colDataM10.Visible = true;
      this.colDataM10.VisibleIndex = 11;
      this.colDataM10.Width = 85;
      this.colDataM11.Caption = "M11";
      this.colDataM11.DisplayFormat.FormatString = "N2";
      this.colDataM11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM11.FieldName = "M11";
      this.colDataM11.Name = "colDataM11";
      this.colDataM11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M11", "{0:N2}") });
      this.colDataM11.Visible = true;
      this.colDataM11.VisibleIndex = 12;
      this.colDataM11.Width = 85;
      this.colDataM12.Caption = "M12";
      this.colDataM12.DisplayFormat.FormatString = "N2";
      this.colDataM12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataM12.FieldName = "M12";
      this.colDataM12.Name = "colDataM12";
      this.colDataM12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "M12", "{0:N2}") });
      this.colDataM12.Visible = true;
      this.colDataM12.VisibleIndex = 13;
      this.colDataM12.Width = 85;
      this.colDataTotal.Caption = "Total";
      this.colDataTotal.DisplayFormat.FormatString = "N2";
      this.colDataTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataTotal.FieldName = "Total";
      this.colDataTotal.Name = "colDataTotal";
      this.colDataTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}") });
      this.colDataTotal.Visible = true;
      this.colDataTotal.VisibleIndex = 14;
      this.colDataTotal.Width = 100;
      this.colDataPercRevenue.Caption = "% of sales";
      this.colDataPercRevenue.DisplayFormat.FormatString = "N2";
      this.colDataPercRevenue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataPercRevenue.FieldName = "PercOfRevenue";
      this.colDataPercRevenue.Name = "colDataPercRevenue";
      this.colDataPercRevenue.Visible = true;
      this.colDataPercRevenue.VisibleIndex = 15;
      this.colDataPercRevenue.Width = 80;
      this.colDataPercTotal.Caption = "% of total";
      this.colDataPercTotal.DisplayFormat.FormatString = "N2";
      this.colDataPercTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDataPercTotal.FieldName = "PercOfTotal";
      this.colDataPercTotal.Name = "colDataPercTotal";
      this.colDataPercTotal.Visible = true;
      this.colDataPercTotal.VisibleIndex = 16;
      this.colDataPercTotal.Width = 80;
      this.colLinePeriod.Caption = "Period";
      this.colLinePeriod.FieldName = "Period";
      this.colLinePeriod.Name = "colLinePeriod";
      this.colLinePeriod.Visible = true;
      this.colLinePeriod.VisibleIndex = 0;
      this.colLinePeriod.Width = 60;
      this.colLineDate.Caption = "Date";
      this.colLineDate.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.colLineDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colLineDate.FieldName = "TxDate";
      this.colLineDate.Name = "colLineDate";
      this.colLineDate.Visible = true;
      this.colLineDate.VisibleIndex = 1;
      this.colLineDate.Width = 85;
      this.colLineReference.Caption = "Reference";
      this.colLineReference.FieldName = "Reference";
      this.colLineReference.Name = "colLineReference";
      this.colLineReference.Visible = true;
      this.colLineReference.VisibleIndex = 2;
      this.colLineReference.Width = 120;
      this.colLineDescription.Caption = "Description";
      this.colLineDescription.FieldName = "Description";
      this.colLineDescription.Name = "colLineDescription";
      this.colLineDescription.Visible = true;
      this.colLineDescription.VisibleIndex = 3;
      this.colLineDescription.Width = 280;
      this.colLineDebit.Caption = "Debit";
      this.colLineDebit.DisplayFormat.FormatString = "N2";
      this.colLineDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colLineDebit.FieldName = "Debit";
      this.colLineDebit.Name = "colLineDebit";
      this.colLineDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N2}") });
      this.colLineDebit.Visible = true;
      this.colLineDebit.VisibleIndex = 4;
      this.colLineDebit.Width = 100;
      this.colLineCredit.Caption = "Credit";
      this.colLineCredit.DisplayFormat.FormatString = "N2";
      this.colLineCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colLineCredit.FieldName = "Credit";
      this.colLineCredit.Name = "colLineCredit";
      this.colLineCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N2}") });
      this.colLineCredit.Visible = true;
      this.colLineCredit.VisibleIndex = 5;
      this.colLineCredit.Width = 100;
      this.colLineBatch.Caption = "Batch";
      this.colLineBatch.FieldName = "BatchId";
      this.colLineBatch.Name = "colLineBatch";
      this.colLineBatch.Visible = true;
      this.colLineBatch.VisibleIndex = 6;
      this.colLineBatch.Width = 70;

      this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
      gridLevelNode1.LevelTemplate = this.gvLines;
      gridLevelNode1.RelationName = "Lines";
      this.gcData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
      this.gcData.Location = new System.Drawing.Point(0, 0);
      this.gcData.MainView = this.gvData;
      this.gcData.Name = "gcData";
      this.gcData.Size = new System.Drawing.Size(800, 300);
      this.gcData.TabIndex = 0;
      this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvData, this.gvLines });

      this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colDataAccount, this.colDataName, this.colDataM1, this.colDataM2, this.colDataM3, this.colDataM4, this.colDataM5, this.colDataM6, this.colDataM7, this.colDataM8, this.colDataM9, this.colDataM10, this.colDataM11, this.colDataM12, this.colDataTotal, this.colDataPercRevenue, this.colDataPercTotal});
      this.gvData.GridControl = this.gcData;
      this.gvData.Name = "gvData";
      this.gvData.OptionsBehavior.Editable = false;
      this.gvData.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvData.OptionsView.ColumnAutoWidth = false;
      this.gvData.OptionsView.ShowFooter = true;
      this.gvData.OptionsView.ShowGroupPanel = false;
      this.gvData.LeftCoordChanged += new System.EventHandler(this.gvAmounts_LeftCoordChanged);
      this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);

      this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colLinePeriod, this.colLineDate, this.colLineReference, this.colLineDescription, this.colLineDebit, this.colLineCredit, this.colLineBatch});
      this.gvLines.GridControl = this.gcData;
      this.gvLines.Name = "gvLines";
      this.gvLines.OptionsBehavior.Editable = false;
      this.gvLines.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvLines.OptionsView.ShowFooter = true;
      this.gvLines.OptionsView.ShowGroupPanel = false;
      this.gvLines.DoubleClick += new System.EventHandler(this.gvLines_DoubleClick);

      this.colExpPercAccount.Caption = "";
      this.colExpPercAccount.FieldName = "AccountNumber";
      this.colExpPercAccount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colExpPercAccount.Name = "colExpPercAccount";
      this.colExpPercAccount.Visible = true;
      this.colExpPercAccount.VisibleIndex = 0;
      this.colExpPercAccount.Width = 80;
      this.colExpPercName.Caption = "";
      this.colExpPercName.FieldName = "AccountName";
      this.colExpPercName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colExpPercName.Name = "colExpPercName";
      this.colExpPercName.Visible = true;
      this.colExpPercName.VisibleIndex = 1;
      this.colExpPercName.Width = 200;
      this.colExpPercM1.Caption = "M1";
      this.colExpPercM1.DisplayFormat.FormatString = "N2";
      this.colExpPercM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM1.FieldName = "M1";
      this.colExpPercM1.Name = "colExpPercM1";
      this.colExpPercM1.Visible = true;
      this.colExpPercM1.VisibleIndex = 2;
      this.colExpPercM1.Width = 85;
      this.colExpPercM2.Caption = "M2";
      this.colExpPercM2.DisplayFormat.FormatString = "N2";
      this.colExpPercM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM2.FieldName = "M2";
      this.colExpPercM2.Name = "colExpPercM2";
      this.colExpPercM2.Visible = true;
      this.colExpPercM2.VisibleIndex = 3;
      this.colExpPercM2.Width = 85;
      this.colExpPercM3.Caption = "M3";
      this.colExpPercM3.DisplayFormat.FormatString = "N2";
      this.colExpPercM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM3.FieldName = "M3";
      this.colExpPercM3.Name = "colExpPercM3";
      this.colExpPercM3.Visible = true;
      this.colExpPercM3.VisibleIndex = 4;
      this.colExpPercM3.Width = 85;
      this.colExpPercM4.Caption = "M4";
      this.colExpPercM4.DisplayFormat.FormatString = "N2";
      this.colExpPercM4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM4.FieldName = "M4";
      this.colExpPercM4.Name = "colExpPercM4";
      this.colExpPercM4.Visible = true;
      this.colExpPercM4.VisibleIndex = 5;
      this.colExpPercM4.Width = 85;
      this.colExpPercM5.Caption = "M5";
      this.colExpPercM5.DisplayFormat.FormatString = "N2";
      this.colExpPercM5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM5.FieldName = "M5";
      this.colExpPercM5.Name = "colExpPercM5";
      this.colExpPercM5.Visible = true;
      this.colExpPercM5.VisibleIndex = 6;
      this.colExpPercM5.Width = 85;
      this.colExpPercM6.Caption = "M6";
      this.colExpPercM6.DisplayFormat.FormatString = "N2";
      this.colExpPercM6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM6.FieldName = "M6";
      this.colExpPercM6.Name = "colExpPercM6";
      this.colExpPercM6.Visible = true;
      this.colExpPercM6.VisibleIndex = 7;
      this.colExpPercM6.Width = 85;
      this.colExpPercM7.Caption = "M7";
      this.colExpPercM7.DisplayFormat.FormatString = "N2";
      this.colExpPercM7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM7.FieldName = "M7";
      this.colExpPercM7.Name = "colExpPercM7";
      this.colExpPercM7.Visible = true;
      this.colExpPercM7.VisibleIndex = 8;
      this.colExpPercM7.Width = 85;
      this.colExpPercM8.Caption = "M8";
      this.colExpPercM8.DisplayFormat.FormatString = "N2";
      this.colExpPercM8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM8.FieldName = "M8";
      this.colExpPercM8.Name = "colExpPercM8";
      this.colExpPercM8.Visible = true;
      this.colExpPercM8.VisibleIndex = 9;
      this.colExpPercM8.Width = 85;
      this.colExpPercM9.Caption = "M9";
      this.colExpPercM9.DisplayFormat.FormatString = "N2";
      this.colExpPercM9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM9.FieldName = "M9";
      this.colExpPercM9.Name = "colExpPercM9";
      this.colExpPercM9.Visible = true;
      this.colExpPercM9.VisibleIndex = 10;
      this.colExpPercM9.Width = 85;
      this.colExpPercM10.Caption = "M10";
      this.colExpPercM10.DisplayFormat.FormatString = "N2";
      this.colExpPercM10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM10.FieldName = "M10";
      this.colExpPercM10.Name = "colExpPercM10";
      this.colExpPercM10.Visible = true;
      this.colExpPercM10.VisibleIndex = 11;
      this.colExpPercM10.Width = 85;
      this.colExpPercM11.Caption = "M11";
      this.colExpPercM11.DisplayFormat.FormatString = "N2";
      this.colExpPercM11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM11.FieldName = "M11";
      this.colExpPercM11.Name = "colExpPercM11";
      this.colExpPercM11.Visible = true;
      this.colExpPercM11.VisibleIndex = 12;
      this.colExpPercM11.Width = 85;
      this.colExpPercM12.Caption = "M12";
      this.colExpPercM12.DisplayFormat.FormatString = "N2";
      this.colExpPercM12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercM12.FieldName = "M12";
      this.colExpPercM12.Name = "colExpPercM12";
      this.colExpPercM12.Visible = true;
      this.colExpPercM12.VisibleIndex = 13;
      this.colExpPercM12.Width = 85;
      this.colExpPercTotal.Caption = "Total";
      this.colExpPercTotal.DisplayFormat.FormatString = "N2";
      this.colExpPercTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colExpPercTotal.FieldName = "Total";
      this.colExpPercTotal.Name = "colExpPercTotal";
      this.colExpPercTotal.Visible = true;
      this.colExpPercTotal.VisibleIndex = 14;
      this.colExpPercTotal.Width = 100;

      this.gcExpPerc.Dock = System.Windows.Forms.DockStyle.Top;
      this.gcExpPerc.Location = new System.Drawing.Point(0, 0);
      this.gcExpPerc.MainView = this.gvExpPerc;
      this.gcExpPerc.Name = "gcExpPerc";
      this.gcExpPerc.Size = new System.Drawing.Size(800, 24);
      this.gcExpPerc.TabIndex = 0;
      this.gcExpPerc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvExpPerc });

      this.gvExpPerc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colExpPercAccount, this.colExpPercName, this.colExpPercM1, this.colExpPercM2, this.colExpPercM3, this.colExpPercM4, this.colExpPercM5, this.colExpPercM6, this.colExpPercM7, this.colExpPercM8, this.colExpPercM9, this.colExpPercM10, this.colExpPercM11, this.colExpPercM12, this.colExpPercTotal});
      this.gvExpPerc.GridControl = this.gcExpPerc;
      this.gvExpPerc.Name = "gvExpPerc";
      this.gvExpPerc.OptionsBehavior.Editable = false;
      this.gvExpPerc.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvExpPerc.OptionsView.ColumnAutoWidth = false;
      this.gvExpPerc.OptionsView.ShowGroupPanel = false;
      this.gvExpPerc.OptionsView.ShowColumnHeaders = false;
      this.gvExpPerc.OptionsDetail.EnableMasterViewMode = false;
      this.gvExpPerc.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gvExpPerc.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gvExpPerc.LeftCoordChanged += new System.EventHandler(this.gvAmounts_LeftCoordChanged);
      this.gvExpPerc.OptionsView.ShowIndicator = true;

      this.colNetPLAccount.Caption = "";
      this.colNetPLAccount.FieldName = "AccountNumber";
      this.colNetPLAccount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colNetPLAccount.Name = "colNetPLAccount";
      this.colNetPLAccount.Visible = true;
      this.colNetPLAccount.VisibleIndex = 0;
      this.colNetPLAccount.Width = 80;
      this.colNetPLName.Caption = "";
      this.colNetPLName.FieldName = "AccountName";
      this.colNetPLName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colNetPLName.Name = "colNetPLName";
      this.colNetPLName.Visible = true;
      this.colNetPLName.VisibleIndex = 1;
      this.colNetPLName.Width = 200;
      this.colNetPLM1.Caption = "M1";
      this.colNetPLM1.DisplayFormat.FormatString = "N2";
      this.colNetPLM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM1.FieldName = "M1";
      this.colNetPLM1.Name = "colNetPLM1";
      this.colNetPLM1.Visible = true;
      this.colNetPLM1.VisibleIndex = 2;
      this.colNetPLM1.Width = 85;
      this.colNetPLM2.Caption = "M2";
      this.colNetPLM2.DisplayFormat.FormatString = "N2";
      this.colNetPLM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM2.FieldName = "M2";
      this.colNetPLM2.Name = "colNetPLM2";
      this.colNetPLM2.Visible = true;
      this.colNetPLM2.VisibleIndex = 3;
      this.colNetPLM2.Width = 85;
      this.colNetPLM3.Caption = "M3";
      this.colNetPLM3.DisplayFormat.FormatString = "N2";
      this.colNetPLM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM3.FieldName = "M3";
      this.colNetPLM3.Name = "colNetPLM3";
      this.colNetPLM3.Visible = true;
      this.colNetPLM3.VisibleIndex = 4;
      this.colNetPLM3.Width = 85;
      this.colNetPLM4.Caption = "M4";
      this.colNetPLM4.DisplayFormat.FormatString = "N2";
      this.colNetPLM4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM4.FieldName = "M4";
      this.colNetPLM4.Name = "colNetPLM4";
      this.colNetPLM4.Visible = true;
      this.colNetPLM4.VisibleIndex = 5;
      this.colNetPLM4.Width = 85;
      this.colNetPLM5.Caption = "M5";
      this.colNetPLM5.DisplayFormat.FormatString = "N2";
      this.colNetPLM5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM5.FieldName = "M5";
      this.colNetPLM5.Name = "colNetPLM5";
      this.colNetPLM5.Visible = true;
      this.colNetPLM5.VisibleIndex = 6;
      this.colNetPLM5.Width = 85;
      this.colNetPLM6.Caption = "M6";
      this.colNetPLM6.DisplayFormat.FormatString = "N2";
      this.colNetPLM6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM6.FieldName = "M6";
      this.colNetPLM6.Name = "colNetPLM6";
      this.colNetPLM6.Visible = true;
      this.colNetPLM6.VisibleIndex = 7;
      this.colNetPLM6.Width = 85;
      this.colNetPLM7.Caption = "M7";
      this.colNetPLM7.DisplayFormat.FormatString = "N2";
      this.colNetPLM7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM7.FieldName = "M7";
      this.colNetPLM7.Name = "colNetPLM7";
      this.colNetPLM7.Visible = true;
      this.colNetPLM7.VisibleIndex = 8;
      this.colNetPLM7.Width = 85;
      this.colNetPLM8.Caption = "M8";
      this.colNetPLM8.DisplayFormat.FormatString = "N2";
      this.colNetPLM8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM8.FieldName = "M8";
      this.colNetPLM8.Name = "colNetPLM8";
      this.colNetPLM8.Visible = true;
      this.colNetPLM8.VisibleIndex = 9;
      this.colNetPLM8.Width = 85;
      this.colNetPLM9.Caption = "M9";
      this.colNetPLM9.DisplayFormat.FormatString = "N2";
      this.colNetPLM9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM9.FieldName = "M9";
      this.colNetPLM9.Name = "colNetPLM9";
      this.colNetPLM9.Visible = true;
      this.colNetPLM9.VisibleIndex = 10;
      this.colNetPLM9.Width = 85;
      this.colNetPLM10.Caption = "M10";
      this.colNetPLM10.DisplayFormat.FormatString = "N2";
      this.colNetPLM10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM10.FieldName = "M10";
      this.colNetPLM10.Name = "colNetPLM10";
      this.colNetPLM10.Visible = true;
      this.colNetPLM10.VisibleIndex = 11;
      this.colNetPLM10.Width = 85;
      this.colNetPLM11.Caption = "M11";
      this.colNetPLM11.DisplayFormat.FormatString = "N2";
      this.colNetPLM11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM11.FieldName = "M11";
      this.colNetPLM11.Name = "colNetPLM11";
      this.colNetPLM11.Visible = true;
      this.colNetPLM11.VisibleIndex = 12;
      this.colNetPLM11.Width = 85;
      this.colNetPLM12.Caption = "M12";
      this.colNetPLM12.DisplayFormat.FormatString = "N2";
      this.colNetPLM12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLM12.FieldName = "M12";
      this.colNetPLM12.Name = "colNetPLM12";
      this.colNetPLM12.Visible = true;
      this.colNetPLM12.VisibleIndex = 13;
      this.colNetPLM12.Width = 85;
      this.colNetPLTotal.Caption = "Total";
      this.colNetPLTotal.DisplayFormat.FormatString = "N2";
      this.colNetPLTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNetPLTotal.FieldName = "Total";
      this.colNetPLTotal.Name = "colNetPLTotal";
      this.colNetPLTotal.Visible = true;
      this.colNetPLTotal.VisibleIndex = 14;
      this.colNetPLTotal.Width = 100;

      this.gcNetPL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcNetPL.Location = new System.Drawing.Point(0, 0);
      this.gcNetPL.MainView = this.gvNetPL;
      this.gcNetPL.Name = "gcNetPL";
      this.gcNetPL.Size = new System.Drawing.Size(800, 46);
      this.gcNetPL.TabIndex = 1;
      this.gcNetPL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvNetPL });

      this.gvNetPL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colNetPLAccount, this.colNetPLName, this.colNetPLM1, this.colNetPLM2, this.colNetPLM3, this.colNetPLM4, this.colNetPLM5, this.colNetPLM6, this.colNetPLM7, this.colNetPLM8, this.colNetPLM9, this.colNetPLM10, this.colNetPLM11, this.colNetPLM12, this.colNetPLTotal});
      this.gvNetPL.GridControl = this.gcNetPL;
      this.gvNetPL.Name = "gvNetPL";
      this.gvNetPL.OptionsBehavior.Editable = false;
      this.gvNetPL.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvNetPL.OptionsView.ColumnAutoWidth = false;
      this.gvNetPL.OptionsView.ShowGroupPanel = false;
      this.gvNetPL.OptionsView.ShowColumnHeaders = false;
      this.gvNetPL.OptionsDetail.EnableMasterViewMode = false;
      this.gvNetPL.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gvNetPL.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gvNetPL.LeftCoordChanged += new System.EventHandler(this.gvAmounts_LeftCoordChanged);

      this.pnlData.Controls.Add(this.gcData);
      this.pnlData.Controls.Add(this.pnlProfit);
      this.pnlData.Controls.Add(this.flpButtons);
      this.pnlData.Controls.Add(this.gcSales);
      this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlData.Location = new System.Drawing.Point(290, 0);
      this.pnlData.Name = "pnlData";
      this.pnlData.Size = new System.Drawing.Size(810, 600);
      this.pnlData.TabIndex = 1;

      this.pnlProfit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlProfit.Controls.Add(this.gcNetPL);
      this.pnlProfit.Controls.Add(this.gcExpPerc);
      this.pnlProfit.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlProfit.Location = new System.Drawing.Point(2, 488);
      this.pnlProfit.Name = "pnlProfit";
      this.pnlProfit.Size = new System.Drawing.Size(806, 70);
      this.pnlProfit.TabIndex = 2;

      this.flpButtons.Controls.Add(this.btnPrint);
      this.flpButtons.Controls.Add(this.btnExport);
      this.flpButtons.Controls.Add(this.btnExportMaster);
      this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.flpButtons.Location = new System.Drawing.Point(2, 558);
      this.flpButtons.Name = "flpButtons";
      this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
      this.flpButtons.Size = new System.Drawing.Size(806, 40);
      this.flpButtons.TabIndex = 4;
      this.flpButtons.WrapContents = false;

      this.btnPrint.Location = new System.Drawing.Point(9, 9);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(120, 26);
      this.btnPrint.TabIndex = 0;
      this.btnPrint.Text = "Print preview...";
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      this.btnExport.Location = new System.Drawing.Point(135, 9);
      this.btnExport.Name = "btnExport";
      this.btnExport.Size = new System.Drawing.Size(120, 26);
      this.btnExport.TabIndex = 1;
      this.btnExport.Text = "Export to Excel...";
      this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
      this.btnExportMaster.Location = new System.Drawing.Point(261, 9);
      this.btnExportMaster.Name = "btnExportMaster";
      this.btnExportMaster.Size = new System.Drawing.Size(120, 26);
      this.btnExportMaster.TabIndex = 2;
      this.btnExportMaster.Text = "Export to master";
      this.btnExportMaster.Click += new System.EventHandler(this.btnExportMaster_Click);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlData);
      this.Controls.Add(this.pnlSelection);
      this.Name = "ctrlGLData";
      this.Size = new System.Drawing.Size(1100, 600);
      ((System.ComponentModel.ISupportInitialize)(this.gcSelAccounts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvSelAccounts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgCategory.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlProfit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcSales)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvSales)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcExpPerc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvExpPerc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcNetPL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvNetPL)).EndInit();
      this.pnlSelection.ResumeLayout(false);
      this.flpDates.ResumeLayout(false);
      this.flpDates.PerformLayout();
      this.flpView.ResumeLayout(false);
      this.pnlData.ResumeLayout(false);
      this.pnlProfit.ResumeLayout(false);
      this.flpButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #endregion
  }
}
