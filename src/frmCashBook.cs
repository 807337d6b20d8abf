/*
 * Runs a cashbook entry screen: the user picks a bank or cash book, fills two grids of lines
 * (payments on the first tab, receipts on the second), and posts both together. Form_Load fills
 * the book list, tax types and the three number lookups, binds the grids, then offers any saved
 * drafts. Each grid's row events swap the Number editor, block the tax cell and reset dependent
 * cells as the line type changes. Post turns the filled rows into cashbook lines, posts them,
 * refreshes sub-ledger balances and resets both tabs. Closing_SaveDraft saves or deletes one draft
 * per tab for the current user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;

namespace NortaBex
{
   public class frmCashBook : XtraForm
   {
      private const string Title = "Cashbook";
      /// <summary>
      /// Draft type keys, always paired with the current user name, used by LoadDrafts,
      /// Closing_SaveDraft and DeleteDrafts.
      /// </summary>
      private const string DraftPayments = "CBPAY";
      private const string DraftReceipts = "CBRCPT";

      /// <summary>
      /// One grid line, used by both tabs. Whether it is a payment or a receipt comes from the list
      /// it sits in, not from any field. Amounts are entered including VAT.
      /// </summary>
      public sealed class CashbookRow
      {
         public DateTime Date { get; set; }
         public string LineType { get; set; }
         public string Number { get; set; }
         public string Reference { get; set; }
         public string Description { get; set; }
         public int? TaxTypeId { get; set; }
         public decimal AmountIncl { get; set; }
         /// <summary>
         /// VAT carried by the amount. Only account lines with a standard-rated
         /// tax type carry VAT.
         /// </summary>
         public decimal Vat
         {
            get
            {
               // Recomputed on every read, so the grid shows the effect of a new tax type as soon
               // as the row is refreshed. An unknown tax id or a rate of zero or less also gives
               // zero. Until Form_Load fills TaxTypes, every line gives zero.
               decimal excl, vat;
               AccTaxTypeRow taxType;
               if (LineType != "Account" || !TaxTypeId.HasValue || !TaxTypes.TryGetValue(TaxTypeId.Value, out taxType)
                  || taxType.VatReportClass != "STANDARD" || taxType.Rate <= 0)
                  return 0;
               AccMoney.SplitInclusive(AmountIncl, taxType.Rate, out excl, out vat);
               return vat;
            }
         }
         /// <summary>
         /// Because this subtracts the same Vat from the rounded amount, Vat plus AmountExcl always
         /// equals the rounded AmountIncl, so the footer sums agree.
         /// </summary>
         public decimal AmountExcl { get { return AccMoney.Round(AmountIncl) - Vat; } }

         /// <summary>
         /// Static, so it is shared by every row and every open cashbook screen. Form_Load replaces
         /// it as a whole, and BindTab copies its values into the tax lookups.
         /// </summary>
         internal static Dictionary<int, AccTaxTypeRow> TaxTypes = new Dictionary<int, AccTaxTypeRow>();
      }

      /// <summary>
      /// The rows bound to the payments grid. The rows of receipts are posted with IsReceipt set.
      /// </summary>
      private readonly BindingList<CashbookRow> payments = new BindingList<CashbookRow>();
      private readonly BindingList<CashbookRow> receipts = new BindingList<CashbookRow>();
      private List<AccBankAccountRow> books = new List<AccBankAccountRow>();
      /// <summary>
      /// Created once in Form_Load and added to both grids, so each instance serves whichever tab
      /// is active.
      /// </summary>
      private RepositoryItemLookUpEdit leAccount, leCustomer, leSupplier;
      /// <summary>
      /// Closing_SaveDraft does nothing while posted is true or before loaded is set, so a screen
      /// whose load stopped early never prompts about drafts or touches them.
      /// </summary>
      private bool posted, loaded;

      public frmCashBook()
      {
         InitializeComponent();
         // Posting is allowed only with the journal-processing right. Drafts can still be saved
         // without it.
         btnPost.Enabled = AccSession.Rights.ProcJournals;
      }

      private void leBook_EditValueChanged(object sender, EventArgs e)
      {
         ShowBalance();
      }

      private void btnAddLine_Click(object sender, EventArgs e)
      {
         AddLine();
      }

      private void btnRemoveLine_Click(object sender, EventArgs e)
      {
         RemoveLine();
      }

      private void btnPrintPreview_Click(object sender, EventArgs e)
      {
         // Prints only the tab it is on.
         CurrentView().GridControl.ShowPrintPreview();
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void Form_Load(object sender, EventArgs e)
      {
         try
         {
            books = AccBank.ListBankAccounts(true);
            if (books.Count == 0)
            {
               AccUi.Info(this, Title, "There are no bank or cash books yet. Add them under Maintain Bank Accounts (they come with the phase 4 script).");
               // The close is queued to run after Load returns. Because loaded is still false,
               // closing does not offer to save a draft.
               BeginInvoke(new Action(Close));
               return;
            }
            leBook.Properties.DataSource = books;
            // Picks the default book, or the first one if none is marked default. Setting
            // EditValue raises leBook_EditValueChanged, which shows that book's balance.
            leBook.EditValue = (books.FirstOrDefault(b => b.IsDefault) != null
               ? books.First(b => b.IsDefault) : books[0]).Id;

            // This must come before BindTab, which copies these values into the tax lookups. A
            // duplicate Id makes ToDictionary throw, and the catch below reports it.
            CashbookRow.TaxTypes = AccSetupDL.ListTaxTypes().ToDictionary(t => t.Id);

            // Control accounts are reached through the customer and supplier lines.
            List<GLAccounts.GLMainAccounts> glAccounts = GLAccounts.ListAccounts()
               .Where(a => a.GLActive && a.GLPostable
                  && a.GLControlType != "DEBTORS"
                  && a.GLControlType != "CREDITORS"
                  && a.GLControlType != "INVENTORY").ToList();
            // Accounts are mapped into the same number-and-name shape as customers and suppliers,
            // so one Lookup builder serves all three.
            leAccount = Lookup(glAccounts.Select(a => new AccPartyInfo
            { Number = a.GLAccountNo, Name = a.GLAccountName }).ToList(), "Account");
            leCustomer = Lookup(AccQueries.ListCustomers(), "Customer");
            leSupplier = Lookup(AccQueries.ListSuppliers(), "Supplier");

            BindTab(gcPayments, repPayTax, payments);
            BindTab(gcReceipts, repRecTax, receipts);

            // Drafts load before the blank rows are seeded, so a restored tab has no leading empty
            // line. A tab that stays empty gets exactly one blank row.
            LoadDrafts();
            if (payments.Count == 0) payments.Add(NewRow(null));
            if (receipts.Count == 0) receipts.Add(NewRow(null));
            // Set once both grids are bound and the drafts are loaded. From here on, closing the
            // screen goes through the draft prompt.
            loaded = true;
         }
         catch (Exception ex) { AccUi.Error(this, Title, ex); }
      }

      private RepositoryItemLookUpEdit Lookup(List<AccPartyInfo> items, string label)
      {
         // Number is both the display and the value member, so the cell stores the number itself.
         // Typing filters on the second column, the name.
         RepositoryItemLookUpEdit item = new RepositoryItemLookUpEdit();
         item.DataSource = items;
         item.DisplayMember = "Number";
         item.ValueMember = "Number";
         item.NullText = "";
         item.DropDownRows = 20;
         item.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
         item.AutoSearchColumnIndex = 1;
         item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
         item.PopupWidth = 420;
         item.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", label, 90));
         item.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 300));
         // On close-up, the party's name fills Description only when Description is blank, so text
         // the user typed is kept. An unmatched or cleared value changes nothing.
         item.CloseUp += (s, e) =>
         {
            string number = e.Value == null ? null : e.Value.ToString();
            AccPartyInfo party = items.FirstOrDefault(i => i.Number == number);
            // The same repository item serves both grids, so the row being edited is found through
            // the active tab.
            DevExpress.XtraGrid.Views.Grid.GridView view = CurrentView();
            CashbookRow row = view.GetFocusedRow() as CashbookRow;
            if (party != null && row != null && string.IsNullOrWhiteSpace(row.Description))
               view.SetFocusedRowCellValue("Description", party.Name);
         };
         return item;
      }

      private void BindTab(DevExpress.XtraGrid.GridControl grid, RepositoryItemLookUpEdit tax, BindingList<CashbookRow> rows)
      {
         // The same three lookup instances are registered in each grid. The tax lookup gets its
         // own copy of the tax-type list.
         grid.RepositoryItems.AddRange(new RepositoryItem[] { leAccount, leCustomer, leSupplier });
         tax.DataSource = CashbookRow.TaxTypes.Values.ToList();
         grid.DataSource = rows;
      }

      /// <summary>
      /// The Number column holds an account, a customer or a supplier depending on
      /// the line type, so each row gets its own lookup, resolved while editing.
      /// </summary>
      private void gvLines_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
      {
         GridView view = (GridView)sender;
         if (e.Column.FieldName != "Number") return;
         string type = Convert.ToString(view.GetRowCellValue(e.RowHandle, "LineType"));
         // Any type other than Customer or Supplier, including a blank or null one, gets the
         // account lookup.
         e.RepositoryItem = type == "Customer" ? leCustomer
            : type == "Supplier" ? leSupplier : leAccount;
      }

      /// <summary>
      /// VAT belongs to account lines only, so the tax cell of a customer or
      /// supplier line cannot be edited.
      /// </summary>
      private void gvLines_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
      {
         GridView view = (GridView)sender;
         e.Cancel = view.FocusedColumn.FieldName == "TaxTypeId"
            && Convert.ToString(view.GetFocusedRowCellValue("LineType")) != "Account";
      }

      private void gvLines_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
      {
         GridView view = (GridView)sender;
         if (e.Column.FieldName == "LineType")
         {
            // The old number belongs to the other list, so it is cleared. Without this, an account
            // number could stay on a customer line.
            view.SetRowCellValue(e.RowHandle, "Number", "");
            if (Convert.ToString(e.Value) != "Account")
               view.SetRowCellValue(e.RowHandle, "TaxTypeId", null);
         }
         // Vat and AmountExcl are read-only computed cells, so the row is redrawn to show their
         // new values after any edit.
         view.RefreshRow(e.RowHandle);
      }

      // ------------------------------------------------------------------
      // Lines
      // ------------------------------------------------------------------

      private DevExpress.XtraGrid.Views.Grid.GridView CurrentView()
      {
         // Tab index 0 is payments. Every other index falls to receipts, and CurrentRows follows
         // the same rule.
         return tabs.SelectedTabPageIndex == 0 ? gvPayments : gvReceipts;
      }

      private BindingList<CashbookRow> CurrentRows()
      {
         return tabs.SelectedTabPageIndex == 0 ? payments : receipts;
      }

      /// <summary>
      /// Carries the date and reference forward from the previous line. For example, if the last
      /// line is dated 3 March with reference R1, the new line gets that date, R1, type Account and
      /// an empty number. With no previous line it gets today and an empty reference.
      /// </summary>
      private static CashbookRow NewRow(CashbookRow last)
      {
         return new CashbookRow
         {
            Date = last == null ? DateTime.Today : last.Date,
            LineType = "Account", Number = "",
            Reference = last == null ? "" : last.Reference,
            Description = ""
         };
      }

      private void AddLine()
      {
         BindingList<CashbookRow> rows = CurrentRows();
         rows.Add(NewRow(rows.LastOrDefault()));
         CurrentView().FocusedRowHandle = rows.Count - 1;
      }

      private void RemoveLine()
      {
         CashbookRow row = CurrentView().GetFocusedRow() as CashbookRow;
         // Does nothing when no row is focused. A tab may be left with no rows at all, and Post
         // then skips it.
         if (row != null) CurrentRows().Remove(row);
      }

      private AccBankAccountRow SelectedBook()
      {
         // EditValue holds a book Id, because ValueMember is Id. Returns null when nothing is
         // selected.
         return leBook.EditValue == null ? null
            : books.FirstOrDefault(b => b.Id == Convert.ToInt32(leBook.EditValue));
      }

      private void ShowBalance()
      {
         AccBankAccountRow book = SelectedBook();
         if (book == null) return;
         try
         {
            // Errors are shown in the balance label rather than in a dialog, so changing the book
            // never pops up a message.
            AccTotals totals = AccQueries.GetAccountTotals(book.AccountNumber, null, DateTime.Today);
            lblBalance.Text = string.Format("GL account {0}, balance today {1:N2}", book.AccountNumber, totals.Balance);
         }
         catch (Exception ex) { lblBalance.Text = ex.Message; }
      }

      /// <summary>
      /// Empty lines are ignored; only rows with an amount or a number count.
      /// </summary>
      private static IEnumerable<CashbookRow> Filled(IEnumerable<CashbookRow> rows)
      {
         // A line with amount 0 and a blank number is dropped. A line with amount 0 but number
         // 4000 is kept and will be posted.
         return rows.Where(r => r != null && (r.AmountIncl != 0 || !string.IsNullOrWhiteSpace(r.Number)));
      }

      // ------------------------------------------------------------------
      // Posting
      // ------------------------------------------------------------------

      private void Post(object sender, EventArgs e)
      {
         // Commits a cell still being edited in either tab, so a value typed but not yet confirmed
         // is included in the post.
         gvPayments.CloseEditor(); gvReceipts.CloseEditor();
         gvPayments.UpdateCurrentRow(); gvReceipts.UpdateCurrentRow();

         AccBankAccountRow book = SelectedBook();
         if (book == null) { AccUi.Info(this, Title, "Choose the bank or cash book."); return; }

         // Payments come first, mapped with IsReceipt false, then receipts with IsReceipt true.
         List<AccCashbookLine> lines = Filled(payments).Select(r => ToLine(r, false))
            .Concat(Filled(receipts).Select(r => ToLine(r, true))).ToList();
         if (lines.Count == 0) { AccUi.Info(this, Title, "There are no lines to post."); return; }

         // For example, payments of 100 and 50 and one receipt of 20 ask "Post 2 payment(s) of
         // 150.00 and 1 receipt(s) of 20.00 on" followed by the book name.
         if (!AccUi.Confirm(this, Title, string.Format(
            "Post {0} payment(s) of {1:N2} and {2} receipt(s) of {3:N2} on {4}?",
            lines.Count(l => !l.IsReceipt), lines.Where(l => !l.IsReceipt).Sum(l => l.AmountIncl),
            lines.Count(l => l.IsReceipt), lines.Where(l => l.IsReceipt).Sum(l => l.AmountIncl),
            book.Name))) return;

         AccJournalPostResult result;
         try
         {
            // If posting throws, the error is shown and the lines stay on screen unchanged.
            result = AccBank.PostCashbook(book.Id, lines, AccSession.UserName, AccSession.Rights.ProcYEJournals);
         }
         catch (Exception ex) { AccUi.Error(this, Title, ex); return; }
         // This runs after the ledger post has succeeded. Names that fail to refresh are only
         // listed in the message, and the posting stands.
         List<string> failed = AccJournalPosting.RefreshMelvinixBalances(result.SubLedgerRows);

         posted = true;
         // After a successful post, both tabs restart with one blank line each and both drafts are
         // removed.
         payments.Clear(); receipts.Clear();
         payments.Add(NewRow(null)); receipts.Add(NewRow(null));
         DeleteDrafts();
         ShowBalance();
         AccUi.Info(this, Title, string.Format("Posted as batch {0}.{1}",
            string.Join(", ", result.BatchIds),
            failed.Count == 0 ? "" : "\n\nThe ledger is posted, but these Ferox balances could not be updated:\n" + string.Join("\n", failed)));
         posted = false;
      }

      /// <summary>
      /// A blank line type is posted as Account, the time of day is dropped from the date, and any
      /// tax type on a customer or supplier line is not sent.
      /// </summary>
      private static AccCashbookLine ToLine(CashbookRow r, bool receipt)
      {
         return new AccCashbookLine
         {
            Date = r.Date.Date,
            LineType = string.IsNullOrWhiteSpace(r.LineType) ? "Account" : r.LineType,
            Number = r.Number, IsReceipt = receipt,
            Reference = r.Reference, Description = r.Description,
            TaxTypeId = r.LineType == "Account" ? r.TaxTypeId : null,
            AmountIncl = r.AmountIncl
         };
      }

      // ------------------------------------------------------------------
      // Drafts: one per tab, so a closed screen can bring both back.
      // ------------------------------------------------------------------

      private void LoadDrafts()
      {
         // Drafts are kept per user, one per tab.
         AccDraftInfo paymentsDraft = AccQueries.GetDraft(DraftPayments, AccSession.UserName);
         AccDraftInfo receiptsDraft = AccQueries.GetDraft(DraftReceipts, AccSession.UserName);
         // The user is asked only when at least one of the two drafts holds lines.
         if ((paymentsDraft == null || paymentsDraft.Lines.Count == 0) && (receiptsDraft == null || receiptsDraft.Lines.Count == 0)) return;
         if (!AccUi.Confirm(this, Title, "You have unposted cashbook lines saved. Load them?")) return;

         foreach (var pair in new[] { Tuple.Create(paymentsDraft, payments), Tuple.Create(receiptsDraft, receipts) })
            if (pair.Item1 != null)
            {
               // The book is matched by name. Receipts are handled after payments, so if both
               // drafts name a book, the receipts draft's book ends up selected. A name with no
               // match leaves the selection unchanged.
               AccBankAccountRow book = books.FirstOrDefault(b => b.Name == pair.Item1.BankAccount);
               if (book != null) leBook.EditValue = book.Id;
               foreach (AccDraftLineInfo line in pair.Item1.Lines)
                  pair.Item2.Add(new CashbookRow
                  {
                     Date = line.TxDate ?? DateTime.Today,
                     LineType = line.EntityType == "C" ? "Customer"
                        : line.EntityType == "S" ? "Supplier" : "Account",
                     Number = string.IsNullOrWhiteSpace(line.EntityType) ? line.AccountNumber : line.EntityCode,
                     Reference = line.Reference, Description = line.Description,
                     TaxTypeId = line.TaxTypeId,
                     AmountIncl = (line.Debit + line.Credit)
                  });
            }
      }

      private void Closing_SaveDraft(object sender, FormClosingEventArgs e)
      {
         // Yes saves each tab's draft, No deletes both, and Cancel keeps the screen open. If
         // nothing is filled, both drafts are deleted without asking.
         if (posted || !loaded) return;

         gvPayments.CloseEditor(); gvReceipts.CloseEditor();
         bool any = Filled(payments).Any() || Filled(receipts).Any();
         if (!any) { DeleteDrafts(); return; }

         DialogResult answer = DevExpress.XtraEditors.XtraMessageBox.Show(this,
            "The cashbook lines are not posted. Keep them as a draft for later?", Title,
            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
         if (answer == DialogResult.Cancel) { e.Cancel = true; return; }
         if (answer == DialogResult.No) { DeleteDrafts(); return; }

         try
         {
            AccBankAccountRow book = SelectedBook();
            // Both drafts record the same selected book name, or an empty name if none is
            // selected.
            foreach (var pair in new[] { Tuple.Create(DraftPayments, payments), Tuple.Create(DraftReceipts, receipts) })
            {
               AccDraftInfo draft = new AccDraftInfo
               {
                  DraftType = pair.Item1, CreatedBy = AccSession.UserName,
                  Reference = "", Description = Title,
                  BankAccount = book == null ? "" : book.Name
               };
               draft.Lines.AddRange(Filled(pair.Item2).Select(r => new AccDraftLineInfo
               {
                  TxDate = r.Date.Date,
                  AccountNumber = r.LineType == "Account" ? r.Number : null,
                  EntityType = r.LineType == "Customer" ? "C"
                     : r.LineType == "Supplier" ? "S" : null,
                  EntityCode = r.LineType == "Account" ? null : r.Number,
                  Reference = r.Reference, Description = r.Description,
                  TaxTypeId = r.TaxTypeId, Debit = r.AmountIncl
               }));
               // A tab with no filled lines has its stale draft deleted instead of saved as empty.
               if (draft.Lines.Count > 0) AccQueries.SaveDraft(draft);
               else AccQueries.DeleteDraft(pair.Item1, AccSession.UserName);
            }
         }
         catch (Exception ex) { AccUi.Error(this, Title, ex); e.Cancel = true; }
      }

      private static void DeleteDrafts()
      {
         AccQueries.DeleteDraft(DraftPayments, AccSession.UserName);
         AccQueries.DeleteDraft(DraftReceipts, AccSession.UserName);
      }

      // ------------------------------------------------------------------
      // Designer
      // ------------------------------------------------------------------

      private IContainer components;
      private XtraTabControl tabs;
      private XtraTabPage pagePayments;
      private DevExpress.XtraGrid.GridControl gcPayments;
      private GridView gvPayments;
      private GridColumn colPayDate;
      private GridColumn colPayLineType;
      private RepositoryItemComboBox repPayType;
      private GridColumn colPayNumber;
      private GridColumn colPayReference;
      private GridColumn colPayDescription;
      private GridColumn colPayTaxType;
      private RepositoryItemLookUpEdit repPayTax;
      private GridColumn colPayAmountIncl;
      private GridColumn colPayVat;
      private GridColumn colPayAmountExcl;
      private XtraTabPage pageReceipts;
      private DevExpress.XtraGrid.GridControl gcReceipts;
      private GridView gvReceipts;
      private GridColumn colRecDate;
      private GridColumn colRecLineType;
      private RepositoryItemComboBox repRecType;
      private GridColumn colRecNumber;
      private GridColumn colRecReference;
      private GridColumn colRecDescription;
      private GridColumn colRecTaxType;
      private RepositoryItemLookUpEdit repRecTax;
      private GridColumn colRecAmountIncl;
      private GridColumn colRecVat;
      private GridColumn colRecAmountExcl;
      private FlowLayoutPanel flpTop;
      private LabelControl lblBook;
      private LookUpEdit leBook;
      private LabelControl lblBalance;
      private FlowLayoutPanel flpButtons;
      private SimpleButton btnAddLine;
      private SimpleButton btnRemoveLine;
      private SimpleButton btnPost;
      private SimpleButton btnPrintPreview;
      private SimpleButton btnClose;

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
            components.Dispose();
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCashBook));
         tabs = new XtraTabControl();
         pagePayments = new XtraTabPage();
         gcPayments = new DevExpress.XtraGrid.GridControl();
         gvPayments = new GridView();
         colPayDate = new GridColumn();
         colPayLineType = new GridColumn();
         repPayType = new RepositoryItemComboBox();
         colPayNumber = new GridColumn();
         colPayReference = new GridColumn();
         colPayDescription = new GridColumn();
         colPayTaxType = new GridColumn();
         repPayTax = new RepositoryItemLookUpEdit();
         colPayAmountIncl = new GridColumn();
         colPayVat = new GridColumn();
         colPayAmountExcl = new GridColumn();
         pageReceipts = new XtraTabPage();
         gcReceipts = new DevExpress.XtraGrid.GridControl();
         gvReceipts = new GridView();
         colRecDate = new GridColumn();
         colRecLineType = new GridColumn();
         repRecType = new RepositoryItemComboBox();
         colRecNumber = new GridColumn();
         colRecReference = new GridColumn();
         colRecDescription = new GridColumn();
         colRecTaxType = new GridColumn();
         repRecTax = new RepositoryItemLookUpEdit();
         colRecAmountIncl = new GridColumn();
         colRecVat = new GridColumn();
         colRecAmountExcl = new GridColumn();
         flpTop = new FlowLayoutPanel();
         lblBook = new LabelControl();
         leBook = new LookUpEdit();
         lblBalance = new LabelControl();
         flpButtons = new FlowLayoutPanel();
         btnAddLine = new SimpleButton();
         btnRemoveLine = new SimpleButton();
         btnPost = new SimpleButton();
         btnPrintPreview = new SimpleButton();
         btnClose = new SimpleButton();
         ((ISupportInitialize)tabs).BeginInit();
         tabs.SuspendLayout();
         pagePayments.SuspendLayout();
         ((ISupportInitialize)gcPayments).BeginInit();
         ((ISupportInitialize)gvPayments).BeginInit();
         ((ISupportInitialize)repPayType).BeginInit();
         ((ISupportInitialize)repPayTax).BeginInit();
         pageReceipts.SuspendLayout();
         ((ISupportInitialize)gcReceipts).BeginInit();
         ((ISupportInitialize)gvReceipts).BeginInit();
         ((ISupportInitialize)repRecType).BeginInit();
         ((ISupportInitialize)repRecTax).BeginInit();
         flpTop.SuspendLayout();
         ((ISupportInitialize)leBook.Properties).BeginInit();
         flpButtons.SuspendLayout();
         SuspendLayout();
         //
         // tabs
         //
         tabs.Dock = DockStyle.Fill;
         tabs.Location = new System.Drawing.Point(0, 40);
         tabs.Name = "tabs";
         tabs.SelectedTabPage = pagePayments;
         tabs.Size = new System.Drawing.Size(1148, 538);
         tabs.TabIndex = 0;
         tabs.TabPages.AddRange(new XtraTabPage[] { pagePayments, pageReceipts });
         //
         // pagePayments
         //
         pagePayments.Controls.Add(gcPayments);
         pagePayments.Name = "pagePayments";
         pagePayments.Size = new System.Drawing.Size(1146, 513);
         pagePayments.Text = "Payments (money out)";
         //
         // gcPayments
         //
         gcPayments.Dock = DockStyle.Fill;
         gcPayments.Location = new System.Drawing.Point(0, 0);
         gcPayments.MainView = gvPayments;
         gcPayments.Name = "gcPayments";
         gcPayments.RepositoryItems.AddRange(new RepositoryItem[] { repPayType, repPayTax });
         gcPayments.Size = new System.Drawing.Size(1146, 513);
         gcPayments.TabIndex = 0;
         gcPayments.ViewCollection.AddRange(new BaseView[] { gvPayments });
         //
         // gvPayments
         //
         gvPayments.Columns.AddRange(new GridColumn[] { colPayDate, colPayLineType, colPayNumber, colPayReference, colPayDescription, colPayTaxType, colPayAmountIncl, colPayVat, colPayAmountExcl });
         gvPayments.GridControl = gcPayments;
         gvPayments.Name = "gvPayments";
         gvPayments.OptionsView.ShowFooter = true;
         gvPayments.OptionsView.ShowGroupPanel = false;
         gvPayments.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvLines_CustomRowCellEdit);
         gvPayments.ShowingEditor += new CancelEventHandler(gvLines_ShowingEditor);
         gvPayments.CellValueChanged += new CellValueChangedEventHandler(gvLines_CellValueChanged);
         //
         // colPayDate
         //
         colPayDate.Caption = "Date";
         colPayDate.DisplayFormat.FormatString = "yyyy-MM-dd";
         colPayDate.FieldName = "Date";
         colPayDate.Name = "colPayDate";
         colPayDate.Visible = true;
         colPayDate.VisibleIndex = 0;
         colPayDate.Width = 90;
         //
         // colPayLineType
         //
         colPayLineType.Caption = "Type";
         colPayLineType.ColumnEdit = repPayType;
         colPayLineType.FieldName = "LineType";
         colPayLineType.Name = "colPayLineType";
         colPayLineType.Visible = true;
         colPayLineType.VisibleIndex = 1;
         colPayLineType.Width = 90;
         //
         // repPayType
         //
         repPayType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
         repPayType.Items.AddRange(new object[] { "Account", "Customer", "Supplier" });
         repPayType.Name = "repPayType";
         repPayType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         //
         // colPayNumber
         //
         colPayNumber.Caption = "Account / customer / supplier";
         colPayNumber.FieldName = "Number";
         colPayNumber.Name = "colPayNumber";
         colPayNumber.Visible = true;
         colPayNumber.VisibleIndex = 2;
         colPayNumber.Width = 160;
         //
         // colPayReference
         //
         colPayReference.Caption = "Reference";
         colPayReference.FieldName = "Reference";
         colPayReference.Name = "colPayReference";
         colPayReference.Visible = true;
         colPayReference.VisibleIndex = 3;
         colPayReference.Width = 110;
         //
         // colPayDescription
         //
         colPayDescription.Caption = "Description";
         colPayDescription.FieldName = "Description";
         colPayDescription.Name = "colPayDescription";
         colPayDescription.Visible = true;
         colPayDescription.VisibleIndex = 4;
         colPayDescription.Width = 240;
         //
         // colPayTaxType
         //
         colPayTaxType.Caption = "Tax type";
         colPayTaxType.ColumnEdit = repPayTax;
         colPayTaxType.FieldName = "TaxTypeId";
         colPayTaxType.Name = "colPayTaxType";
         colPayTaxType.Visible = true;
         colPayTaxType.VisibleIndex = 5;
         colPayTaxType.Width = 100;
         //
         // repPayTax
         //
         repPayTax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
         repPayTax.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tax type"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Rate", "Rate") });
         repPayTax.DisplayMember = "Name";
         repPayTax.Name = "repPayTax";
         repPayTax.NullText = "(no VAT)";
         repPayTax.ValueMember = "Id";
         //
         // colPayAmountIncl
         //
         colPayAmountIncl.Caption = "Amount incl";
         colPayAmountIncl.DisplayFormat.FormatString = "N2";
         colPayAmountIncl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         colPayAmountIncl.FieldName = "AmountIncl";
         colPayAmountIncl.Name = "colPayAmountIncl";
         colPayAmountIncl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountIncl", "{0:N2}") });
         colPayAmountIncl.Visible = true;
         colPayAmountIncl.VisibleIndex = 6;
         colPayAmountIncl.Width = 110;
         //
         // colPayVat
         //
         colPayVat.Caption = "VAT";
         colPayVat.DisplayFormat.FormatString = "N2";
         colPayVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         colPayVat.FieldName = "Vat";
         colPayVat.Name = "colPayVat";
         colPayVat.OptionsColumn.AllowEdit = false;
         colPayVat.OptionsColumn.ReadOnly = true;
         colPayVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vat", "{0:N2}") });
         colPayVat.Visible = true;
         colPayVat.VisibleIndex = 7;
         colPayVat.Width = 110;
         //
         // colPayAmountExcl
         //
         colPayAmountExcl.Caption = "Excl";
         colPayAmountExcl.DisplayFormat.FormatString = "N2";
         colPayAmountExcl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         colPayAmountExcl.FieldName = "AmountExcl";
         colPayAmountExcl.Name = "colPayAmountExcl";
         colPayAmountExcl.OptionsColumn.AllowEdit = false;
         colPayAmountExcl.OptionsColumn.ReadOnly = true;
         colPayAmountExcl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountExcl", "{0:N2}") });
         colPayAmountExcl.Visible = true;
         colPayAmountExcl.VisibleIndex = 8;
         colPayAmountExcl.Width = 110;
         //
         // pageReceipts
         //
         pageReceipts.Controls.Add(gcReceipts);
         pageReceipts.Name = "pageReceipts";
         pageReceipts.Size = new System.Drawing.Size(1132, 506);
         pageReceipts.Text = "Receipts (money in)";
         //
         // gcReceipts
         //
         gcReceipts.Dock = DockStyle.Fill;
         gcReceipts.Location = new System.Drawing.Point(0, 0);
         gcReceipts.MainView = gvReceipts;
         gcReceipts.Name = "gcReceipts";
         gcReceipts.RepositoryItems.AddRange(new RepositoryItem[] { repRecType, repRecTax });
         gcReceipts.Size = new System.Drawing.Size(1132, 506);
         gcReceipts.TabIndex = 0;
         gcReceipts.ViewCollection.AddRange(new BaseView[] { gvReceipts });
         //
         // gvReceipts
         //
         gvReceipts.Columns.AddRange(new GridColumn[] { colRecDate, colRecLineType, colRecNumber, colRecReference, colRecDescription, colRecTaxType, colRecAmountIncl, colRecVat, colRecAmountExcl });
         gvReceipts.GridControl = gcReceipts;
         gvReceipts.Name = "gvReceipts";
         gvReceipts.OptionsView.ShowFooter = true;
         gvReceipts.OptionsView.ShowGroupPanel = false;
         gvReceipts.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvLines_CustomRowCellEdit);
         gvReceipts.ShowingEditor += new CancelEventHandler(gvLines_ShowingEditor);
         gvReceipts.CellValueChanged += new CellValueChangedEventHandler(gvLines_CellValueChanged);
         //
         // colRecDate
         //
         colRecDate.Caption = "Date";
         colRecDate.DisplayFormat.FormatString = "yyyy-MM-dd";
         colRecDate.FieldName = "Date";
         colRecDate.Name = "colRecDate";
         colRecDate.Visible = true;
         colRecDate.VisibleIndex = 0;
         colRecDate.Width = 90;
         //
         // colRecLineType
         //
         colRecLineType.Caption = "Type";
         colRecLineType.ColumnEdit = repRecType;
         colRecLineType.FieldName = "LineType";
         colRecLineType.Name = "colRecLineType";
         colRecLineType.Visible = true;
         colRecLineType.VisibleIndex = 1;
         colRecLineType.Width = 90;
         //
         // repRecType
         //
         repRecType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
         repRecType.Items.AddRange(new object[] { "Account", "Customer", "Supplier" });
         repRecType.Name = "repRecType";
         repRecType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         //
         // colRecNumber
         //
         colRecNumber.Caption = "Account / customer / supplier";
         colRecNumber.FieldName = "Number";
         colRecNumber.Name = "colRecNumber";
         colRecNumber.Visible = true;
         colRecNumber.VisibleIndex = 2;
         colRecNumber.Width = 160;
         //
         // colRecReference
         //
         colRecReference.Caption = "Reference";
         colRecReference.FieldName = "Reference";
         colRecReference.Name = "colRecReference";
         colRecReference.Visible = true;
         colRecReference.VisibleIndex = 3;
         colRecReference.Width = 110;
         //
         // colRecDescription
         //
         colRecDescription.Caption = "Description";
         colRecDescription.FieldName = "Description";
         colRecDescription.Name = "colRecDescription";
         colRecDescription.Visible = true;
         colRecDescription.VisibleIndex = 4;
         colRecDescription.Width = 240;
         //
         // colRecTaxType
         //
         colRecTaxType.Caption = "Tax type";
         colRecTaxType.ColumnEdit = repRecTax;
         colRecTaxType.FieldName = "TaxTypeId";
         colRecTaxType.Name = "colRecTaxType";
         colRecTaxType.Visible = true;
         colRecTaxType.VisibleIndex = 5;
         colRecTaxType.Width = 100;
         //
         // repRecTax
         //
         repRecTax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
         repRecTax.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tax type"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Rate", "Rate") });
         repRecTax.DisplayMember = "Name";
         repRecTax.Name = "repRecTax";
         repRecTax.NullText = "(no VAT)";
         repRecTax.ValueMember = "Id";
         //
         // colRecAmountIncl
         //
         colRecAmountIncl.Caption = "Amount incl";
         colRecAmountIncl.DisplayFormat.FormatString = "N2";
         colRecAmountIncl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         colRecAmountIncl.FieldName = "AmountIncl";
         colRecAmountIncl.Name = "colRecAmountIncl";
         colRecAmountIncl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountIncl", "{0:N2}") });
         colRecAmountIncl.Visible = true;
         colRecAmountIncl.VisibleIndex = 6;
         colRecAmountIncl.Width = 110;
         //
         // colRecVat
         //
         colRecVat.Caption = "VAT";
         colRecVat.DisplayFormat.FormatString = "N2";
         colRecVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         colRecVat.FieldName = "Vat";
         colRecVat.Name = "colRecVat";
         colRecVat.OptionsColumn.AllowEdit = false;
         colRecVat.OptionsColumn.ReadOnly = true;
         colRecVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vat", "{0:N2}") });
         colRecVat.Visible = true;
         colRecVat.VisibleIndex = 7;
         colRecVat.Width = 110;
         //
         // colRecAmountExcl
         //
         colRecAmountExcl.Caption = "Excl";
         colRecAmountExcl.DisplayFormat.FormatString = "N2";
         colRecAmountExcl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         colRecAmountExcl.FieldName = "AmountExcl";
         colRecAmountExcl.Name = "colRecAmountExcl";
         colRecAmountExcl.OptionsColumn.AllowEdit = false;
         colRecAmountExcl.OptionsColumn.ReadOnly = true;
         colRecAmountExcl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountExcl", "{0:N2}") });
         colRecAmountExcl.Visible = true;
         colRecAmountExcl.VisibleIndex = 8;
         colRecAmountExcl.Width = 110;
         //
         // flpTop
         //
         flpTop.Controls.Add(lblBook);
         flpTop.Controls.Add(leBook);
         flpTop.Controls.Add(lblBalance);
         flpTop.Dock = DockStyle.Top;
         flpTop.Location = new System.Drawing.Point(0, 0);
         flpTop.Name = "flpTop";
         flpTop.Padding = new Padding(6);
         flpTop.Size = new System.Drawing.Size(1148, 40);
         flpTop.TabIndex = 1;
         flpTop.WrapContents = false;
         //
         // lblBook
         //
         lblBook.Location = new System.Drawing.Point(14, 14);
         lblBook.Margin = new Padding(8, 8, 3, 3);
         lblBook.Name = "lblBook";
         lblBook.Size = new System.Drawing.Size(87, 13);
         lblBook.TabIndex = 0;
         lblBook.Text = "Bank or cash book";
         //
         // leBook
         //
         leBook.Location = new System.Drawing.Point(107, 11);
         leBook.Margin = new Padding(3, 5, 3, 3);
         leBook.Name = "leBook";
         leBook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
         leBook.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Book"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountNumber", "GL account") });
         leBook.Properties.DisplayMember = "Name";
         leBook.Properties.NullText = "";
         leBook.Properties.ValueMember = "Id";
         leBook.Size = new System.Drawing.Size(200, 20);
         leBook.TabIndex = 1;
         leBook.EditValueChanged += new EventHandler(leBook_EditValueChanged);
         //
         // lblBalance
         //
         lblBalance.Location = new System.Drawing.Point(326, 14);
         lblBalance.Margin = new Padding(16, 8, 3, 3);
         lblBalance.Name = "lblBalance";
         lblBalance.Size = new System.Drawing.Size(0, 13);
         lblBalance.TabIndex = 2;
         //
         // flpButtons
         //
         flpButtons.Controls.Add(btnAddLine);
         flpButtons.Controls.Add(btnRemoveLine);
         flpButtons.Controls.Add(btnPost);
         flpButtons.Controls.Add(btnPrintPreview);
         flpButtons.Controls.Add(btnClose);
         flpButtons.Dock = DockStyle.Bottom;
         flpButtons.Location = new System.Drawing.Point(0, 578);
         flpButtons.Name = "flpButtons";
         flpButtons.Padding = new Padding(6);
         flpButtons.Size = new System.Drawing.Size(1148, 40);
         flpButtons.TabIndex = 2;
         flpButtons.WrapContents = false;
         //
         // btnAddLine
         //
         btnAddLine.Location = new System.Drawing.Point(9, 9);
         btnAddLine.Name = "btnAddLine";
         btnAddLine.Size = new System.Drawing.Size(110, 26);
         btnAddLine.TabIndex = 0;
         btnAddLine.Text = "Add line";
         btnAddLine.Click += new EventHandler(btnAddLine_Click);
         //
         // btnRemoveLine
         //
         btnRemoveLine.Location = new System.Drawing.Point(125, 9);
         btnRemoveLine.Name = "btnRemoveLine";
         btnRemoveLine.Size = new System.Drawing.Size(110, 26);
         btnRemoveLine.TabIndex = 1;
         btnRemoveLine.Text = "Remove line";
         btnRemoveLine.Click += new EventHandler(btnRemoveLine_Click);
         //
         // btnPost
         //
         btnPost.Location = new System.Drawing.Point(241, 9);
         btnPost.Name = "btnPost";
         btnPost.Size = new System.Drawing.Size(110, 26);
         btnPost.TabIndex = 2;
         btnPost.Text = "Post";
         btnPost.Click += new EventHandler(Post);
         //
         // btnPrintPreview
         //
         btnPrintPreview.Location = new System.Drawing.Point(357, 9);
         btnPrintPreview.Name = "btnPrintPreview";
         btnPrintPreview.Size = new System.Drawing.Size(120, 26);
         btnPrintPreview.TabIndex = 3;
         btnPrintPreview.Text = "Print preview...";
         btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);
         //
         // btnClose
         //
         btnClose.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClose.ImageOptions.Image");
         btnClose.Location = new System.Drawing.Point(483, 9);
         btnClose.Name = "btnClose";
         btnClose.Size = new System.Drawing.Size(110, 26);
         btnClose.TabIndex = 4;
         btnClose.Text = "Close";
         btnClose.Click += new EventHandler(btnClose_Click);
         //
         // frmCashBook
         //
         AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
         AutoScaleMode = AutoScaleMode.Font;
         ClientSize = new System.Drawing.Size(1148, 618);
         Controls.Add(tabs);
         Controls.Add(flpTop);
         Controls.Add(flpButtons);
         Name = "frmCashBook";
         StartPosition = FormStartPosition.CenterParent;
         Text = Title;
         FormClosing += new FormClosingEventHandler(Closing_SaveDraft);
         Load += new EventHandler(Form_Load);
         ((ISupportInitialize)tabs).EndInit();
         tabs.ResumeLayout(false);
         pagePayments.ResumeLayout(false);
         ((ISupportInitialize)gcPayments).EndInit();
         ((ISupportInitialize)gvPayments).EndInit();
         ((ISupportInitialize)repPayType).EndInit();
         ((ISupportInitialize)repPayTax).EndInit();
         pageReceipts.ResumeLayout(false);
         ((ISupportInitialize)gcReceipts).EndInit();
         ((ISupportInitialize)gvReceipts).EndInit();
         ((ISupportInitialize)repRecType).EndInit();
         ((ISupportInitialize)repRecTax).EndInit();
         flpTop.ResumeLayout(false);
         flpTop.PerformLayout();
         ((ISupportInitialize)leBook.Properties).EndInit();
         flpButtons.ResumeLayout(false);
         ResumeLayout(false);
      }
   }
}
