/*
 * Per inventory group its own sales, cost of sales and inventory accounts; an empty one uses the default.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmInventoryGroupAccounts : XtraForm
    {

        public frmInventoryGroupAccounts()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(640, 480);
            Name = "frmInventoryGroupAccounts";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Inventory Group Accounts";
            ResumeLayout(false);
        }
    }
}
