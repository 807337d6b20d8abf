/*
 * Picks one active, postable account; OK sets SelectedAccount, Cancel leaves it unset.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmSelectAccount : XtraForm
    {
        /// <summary>The chosen account number; null until the user confirms a choice.</summary>
        public string SelectedAccount;

        public frmSelectAccount()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(640, 480);
            Name = "frmSelectAccount";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Account";
            ResumeLayout(false);
        }
    }
}
