/*
 * Shows the company's bank and cash books in a read-only grid and lets users with the right
 * permissions add, change or remove them. Loading the form fills the grid through LoadBooks.
 * Double-click and the Add and Change buttons go to Edit, which opens frmBankAccountEdit on a new
 * or focused row, while Remove deletes the focused book. After a successful change the grid is
 * always reloaded from AccBank.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Lists the company's bank and cash books, each posting to its own GL account.
    /// </summary>
    public class frmBankAccounts : XtraForm
    {
        /// <summary>
        /// Serves as the window caption and the title of every error and confirm message.
        /// </summary>
        private const string Title = "Bank and Cash Books";

        private IContainer components;
        private GridControl gcBooks;
        private GridView gvBooks;
        private GridColumn colName;
        private GridColumn colCategory;
        private GridColumn colAccountNumber;
        private GridColumn colInstitution;
        private GridColumn colInstitutionAccount;
        private GridColumn colBranchCode;
        private GridColumn colActive;
        private GridColumn colIsDefault;
        private LabelControl lblNote;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnAdd;
        private SimpleButton btnChange;
        private SimpleButton btnRemove;
        private SimpleButton btnClose;

        public frmBankAccounts()
        {
            InitializeComponent();
            // Only the three editing buttons follow the rights, so Close stays enabled for
            // everyone.
            bool canAmend = AccSession.Rights.OptionsAccounts || AccSession.Rights.IsMaster;
            btnAdd.Enabled = canAmend;
            btnChange.Enabled = canAmend;
            btnRemove.Enabled = canAmend;
        }

        private void frmBankAccounts_Load(object sender, EventArgs e)
        {
            LoadBooks();
        }

        private void gvBooks_DoubleClick(object sender, EventArgs e)
        {
            Edit(add: false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Edit(add: true);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            Edit(add: false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadBooks()
        {
            // Only active books are requested, so a book set inactive drops out on the next
            // reload. On failure a message is shown and the previous data source stays bound.
            try { gcBooks.DataSource = AccBank.ListBankAccounts(includeInactive: false); }
            catch (Exception ex) { AccUi.Error(this, Title, ex); }
        }

        private void Edit(bool add)
        {
            // The rights are checked again here because a double-click on the grid reaches Edit
            // without using the disabled buttons.
            if (!AccSession.Rights.OptionsAccounts && !AccSession.Rights.IsMaster) return;
            AccBankAccountRow row;
            if (add)
            {
                // A new book starts as an active BANK book.
                row = new AccBankAccountRow();
                row.Category = "BANK";
                row.Active = true;
            }
            else
            {
                row = gvBooks.GetFocusedRow() as AccBankAccountRow;
            }
            // The row is null when Change or a double-click happens with no focused row, as in an
            // empty grid, so no dialog opens.
            if (row == null) return;
            using (frmBankAccountEdit dlg = new frmBankAccountEdit(row, add))
            {
                // The grid reloads only when the dialog returns OK, so Cancel leaves the list
                // unchanged.
                if (dlg.ShowDialog(this) == DialogResult.OK) LoadBooks();
            }
        }

        private void Remove(object sender, EventArgs e)
        {
            AccBankAccountRow row = gvBooks.GetFocusedRow() as AccBankAccountRow;
            if (row == null) return;
            if (!AccUi.Confirm(this, Title,
                    "Remove the " + row.Name
                    + " book? Its GL account and entries stay."))
                return;
            try
            {
                AccBank.DeleteBankAccount(row.Id);
                // The grid reloads only after the delete succeeds; if the delete throws, the row
                // stays visible and the error is shown.
                LoadBooks();
            }
            catch (Exception ex) { AccUi.Error(this, Title, ex); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first because in WinForms the last-added controls dock first. lblNote
        /// and flpButtons therefore take the top and bottom, and the filled grid gets the space
        /// between them.
        /// </summary>
        private void InitializeComponent()
        {
            gcBooks = new GridControl();
            gvBooks = new GridView();
            colName = new GridColumn();
            colCategory = new GridColumn();
            colAccountNumber = new GridColumn();
            colInstitution = new GridColumn();
            colInstitutionAccount = new GridColumn();
            colBranchCode = new GridColumn();
            colActive = new GridColumn();
            colIsDefault = new GridColumn();
            lblNote = new LabelControl();
            flpButtons = new FlowLayoutPanel();
            btnAdd = new SimpleButton();
            btnChange = new SimpleButton();
            btnRemove = new SimpleButton();
            btnClose = new SimpleButton();
            ((ISupportInitialize)gcBooks).BeginInit();
            ((ISupportInitialize)gvBooks).BeginInit();
            flpButtons.SuspendLayout();
            SuspendLayout();
            // gcBooks
            gcBooks.Dock = DockStyle.Fill;
            gcBooks.Location = new Point(0, 25);
            gcBooks.MainView = gvBooks;
            gcBooks.Name = "gcBooks";
            gcBooks.Size = new Size(884, 396);
            gcBooks.TabIndex = 0;
            gcBooks.ViewCollection.AddRange(new BaseView[] { gvBooks });
            // gvBooks
            gvBooks.Columns.AddRange(new GridColumn[] {
                colName, colCategory, colAccountNumber, colInstitution,
                colInstitutionAccount, colBranchCode, colActive, colIsDefault });
            gvBooks.GridControl = gcBooks;
            gvBooks.Name = "gvBooks";
            gvBooks.OptionsBehavior.Editable = false;
            gvBooks.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvBooks.OptionsView.ShowGroupPanel = false;
            gvBooks.DoubleClick += new EventHandler(gvBooks_DoubleClick);
            // colName
            colName.Caption = "Name";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 160;
            // colCategory
            colCategory.Caption = "Kind";
            colCategory.FieldName = "Category";
            colCategory.Name = "colCategory";
            colCategory.Visible = true;
            colCategory.VisibleIndex = 1;
            colCategory.Width = 60;
            // colAccountNumber
            colAccountNumber.Caption = "GL account";
            colAccountNumber.FieldName = "AccountNumber";
            colAccountNumber.Name = "colAccountNumber";
            colAccountNumber.Visible = true;
            colAccountNumber.VisibleIndex = 2;
            colAccountNumber.Width = 90;
            // colInstitution
            colInstitution.Caption = "Bank";
            colInstitution.FieldName = "Institution";
            colInstitution.Name = "colInstitution";
            colInstitution.Visible = true;
            colInstitution.VisibleIndex = 3;
            colInstitution.Width = 120;
            // colInstitutionAccount
            colInstitutionAccount.Caption = "Account number";
            colInstitutionAccount.FieldName = "InstitutionAccount";
            colInstitutionAccount.Name = "colInstitutionAccount";
            colInstitutionAccount.Visible = true;
            colInstitutionAccount.VisibleIndex = 4;
            colInstitutionAccount.Width = 120;
            // colBranchCode
            colBranchCode.Caption = "Branch code";
            colBranchCode.FieldName = "BranchCode";
            colBranchCode.Name = "colBranchCode";
            colBranchCode.Visible = true;
            colBranchCode.VisibleIndex = 5;
            colBranchCode.Width = 80;
            // colActive
            colActive.Caption = "Active";
            colActive.FieldName = "Active";
            colActive.Name = "colActive";
            colActive.Visible = true;
            colActive.VisibleIndex = 6;
            colActive.Width = 60;
            // colIsDefault
            colIsDefault.Caption = "Default";
            colIsDefault.FieldName = "IsDefault";
            colIsDefault.Name = "colIsDefault";
            colIsDefault.Visible = true;
            colIsDefault.VisibleIndex = 7;
            colIsDefault.Width = 60;
            // lblNote
            lblNote.Appearance.ForeColor = SystemColors.GrayText;
            lblNote.Appearance.Options.UseForeColor = true;
            lblNote.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblNote.Dock = DockStyle.Top;
            lblNote.Location = new Point(0, 0);
            lblNote.Name = "lblNote";
            lblNote.Padding = new Padding(8, 6, 8, 6);
            lblNote.Size = new Size(884, 25);
            lblNote.TabIndex = 1;
            lblNote.Text = "Each bank or cash book posts to its own GL account. Supplier payments in SupplierJournal find their bank by this name.";
            // flpButtons
            flpButtons.Controls.Add(btnAdd);
            flpButtons.Controls.Add(btnChange);
            flpButtons.Controls.Add(btnRemove);
            flpButtons.Controls.Add(btnClose);
            flpButtons.Dock = DockStyle.Bottom;
            flpButtons.Location = new Point(0, 421);
            flpButtons.Name = "flpButtons";
            flpButtons.Padding = new Padding(6);
            flpButtons.Size = new Size(884, 40);
            flpButtons.TabIndex = 2;
            flpButtons.WrapContents = false;
            // btnAdd
            btnAdd.Location = new Point(9, 9);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(110, 26);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "Add...";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // btnChange
            btnChange.Location = new Point(125, 9);
            btnChange.Name = "btnChange";
            btnChange.Size = new Size(110, 26);
            btnChange.TabIndex = 1;
            btnChange.Text = "Change...";
            btnChange.Click += new EventHandler(btnChange_Click);
            // btnRemove
            btnRemove.Location = new Point(241, 9);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(110, 26);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "Remove";
            btnRemove.Click += new EventHandler(Remove);
            // btnClose
            btnClose.Location = new Point(357, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 26);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            // frmBankAccounts
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(898, 468);
            Controls.Add(gcBooks);
            Controls.Add(lblNote);
            Controls.Add(flpButtons);
            Name = "frmBankAccounts";
            StartPosition = FormStartPosition.CenterParent;
            Text = Title;
            Load += new EventHandler(frmBankAccounts_Load);
            ((ISupportInitialize)gcBooks).EndInit();
            ((ISupportInitialize)gvBooks).EndInit();
            flpButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
