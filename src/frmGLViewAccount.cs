/*
 * An account's statement: its ledger lines for a date range with the opening and running balance.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmGLViewAccount : XtraForm
    {
        /// <summary>The account whose statement is shown; set before the form is shown.</summary>
        public GLAccounts.GLMainAccounts SelAccount;

        public frmGLViewAccount()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(640, 480);
            Name = "frmGLViewAccount";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Account Statement";
            ResumeLayout(false);
        }
    }
}
