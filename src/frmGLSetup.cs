/*
 * The chart of accounts: the account tree, an account's details and totals, adding and changing accounts.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmGLSetup : XtraForm
    {

        public frmGLSetup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(640, 480);
            Name = "frmGLSetup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Chart of Accounts";
            ResumeLayout(false);
        }
    }
}
