/*
 * Posts the balances of gift cards that expired by a chosen date as one batch.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmGiftCardExpiryImport : XtraForm
    {

        public frmGiftCardExpiryImport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(640, 480);
            Name = "frmGiftCardExpiryImport";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import Expired Gift Cards";
            ResumeLayout(false);
        }
    }
}
