/*
 * An account's statement: its ledger lines for a date range with the opening and running balance.
 * The range starts on 1 January of this year and ends today; Refresh reads it again. A line's
 * batch opens in frmTrace, and the statement is read again after that batch was reversed there.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmGLViewAccount : XtraForm
    {
        private const string Title = "Account Statement";

        /// <summary>The account whose statement is shown; set before the form is shown.</summary>
        public GLAccounts.GLMainAccounts SelAccount;

        public frmGLViewAccount()
        {
            InitializeComponent();
        }

        private void frmGLViewAccount_Load(object sender, EventArgs e)
        {
            if (SelAccount == null) return;
            Text = Title + " - " + SelAccount.GLAccountNo + " " + SelAccount.GLAccountName;
            lblAccount.Text = SelAccount.GLAccountNo + "  " + SelAccount.GLAccountName;
            dteFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dteTo.DateTime = DateTime.Today;
            LoadLines();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadLines();
        }

        private void LoadLines()
        {
            if (SelAccount == null) return;
            try
            {
                gcLines.DataSource = GLAccounts.ListTransactions(SelAccount.GLAccountNo,
                    dteFrom.DateTime.Date, dteTo.DateTime.Date);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void OpenBatch(object sender, EventArgs e)
        {
            // The brought-forward row has no batch.
            GLAccounts.GLTransactions line = gvLines.GetFocusedRow() as GLAccounts.GLTransactions;
            if (line == null || string.IsNullOrEmpty(line.TraceNumber)) return;
            using (frmTrace trace = new frmTrace())
            {
                // The whole line, so the trace offers its date for a reversal.
                trace.Transaction = line;
                trace.ShowDialog(this);
                if (trace.Reversed) LoadLines();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
