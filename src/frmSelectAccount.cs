/*
 * Picks one active, postable account; OK sets SelectedAccount, Cancel leaves it unset. The search
 * box narrows the list to the accounts whose number or name holds the typed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmSelectAccount : XtraForm
    {
        private const string Title = "Select Account";

        /// <summary>The chosen account number; null until the user confirms a choice.</summary>
        public string SelectedAccount;

        // Read once on load; the search filters this list.
        private List<GLAccounts.GLMainAccounts> accounts = new List<GLAccounts.GLMainAccounts>();

        public frmSelectAccount()
        {
            InitializeComponent();
        }

        private void frmSelectAccount_Load(object sender, EventArgs e)
        {
            try
            {
                accounts = GLAccounts.ListAccounts().Where(a => a.GLActive && a.GLPostable)
                    .OrderBy(a => a.GLAccountNo).ToList();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            ApplySearch();
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            ApplySearch();
        }

        private void ApplySearch()
        {
            string text = txtSearch.Text.Trim();
            gcAccounts.DataSource = accounts.Where(a => text.Length == 0
                || a.GLAccountNo.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || (a.GLAccountName ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no row left by the search there is nothing to choose, so the dialog stays open.
            GLAccounts.GLMainAccounts row = gvAccounts.GetFocusedRow() as GLAccounts.GLMainAccounts;
            if (row == null) return;
            SelectedAccount = row.GLAccountNo;
            DialogResult = DialogResult.OK;
        }
    }
}
