/*
 * Shows every ledger line of one batch, identified by Transaction.TraceNumber, so the caller must
 * set Transaction before the form loads. LoadLines binds the grid, enables Reverse only when the
 * batch can be reversed, and appends any reversal link to the title. Reverse asks for a date and
 * then a reason, posts the reversal through AccEngine.Reverse, and reloads so the button and title
 * reflect the new state.
 */
using System;
using System.Linq;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;
using DevExpress.XtraEditors;

namespace NortaBex
{
    public partial class frmTrace : XtraForm
    {
        /// <summary>
        /// Becomes true only after AccEngine.Reverse returns, so a caller can check it after the
        /// dialog closes.
        /// </summary>
        public bool Reversed { get; private set; }
        public GLAccounts.GLTransactions Transaction = new GLAccounts.GLTransactions();

        public frmTrace()
        {
            InitializeComponent();
        }

        private void frmTrace_Load(object sender, EventArgs e)
        {
            this.Text = "Batch " + Transaction.TraceNumber;
            LoadLines();
        }

        private void LoadLines()
        {
            bsGLTransactionsEx.DataSource =
                GLAccounts.ListTransactionsExtra(Transaction.TraceNumber);

            int batchId;
            // A non-numeric trace number yields null, which disables Reverse and leaves the title
            // unchanged; only the first line is read for batch-level fields.
            AccLedgerLine batch = int.TryParse(Transaction.TraceNumber, out batchId)
                ? AccQueries.ListBatchLines(batchId).FirstOrDefault()
                : null;
            // Needs journal rights and a batch that is neither already reversed nor itself a
            // reversal.
            btnReverse.Enabled = batch != null && AccSession.Rights.ProcJournals
                && !batch.ReversedByBatchId.HasValue
                && batch.BatchType != "REVERSAL";

            if (batch != null)
            {
                // Callers set only TraceNumber, so the reversal date offered is the batch's own.
                Transaction.TransDate = batch.TxDate;
                // Reversed-by is checked first, so a batch that both reverses and was reversed
                // shows only the reversed-by note.
                if (batch.ReversedByBatchId.HasValue)
                {
                    this.Text += string.Format(" (reversed by batch {0})",
                        batch.ReversedByBatchId.Value);
                }
                else if (batch.ReversesBatchId.HasValue)
                {
                    this.Text += string.Format(" (reverses batch {0})",
                        batch.ReversesBatchId.Value);
                }
            }
        }

        private void Reverse(object sender, EventArgs e)
        {
            // Relies on Reverse being enabled only when LoadLines parsed TraceNumber as an
            // integer.
            int batchId = int.Parse(Transaction.TraceNumber);

            string dateText = AccUi.Ask(this, "Reverse Batch",
                "Date of the reversal (yyyy-mm-dd); the batch's own date if it is still open:",
                Transaction.TransDate.ToString("yyyy-MM-dd"), false);
            // Null means the user cancelled the prompt.
            if (dateText == null) return;

            DateTime reversalDate;
            if (!DateTime.TryParseExact(dateText.Trim(), "yyyy-MM-dd", null,
                System.Globalization.DateTimeStyles.None, out reversalDate))
            {
                AccUi.Info(this, "Reverse Batch", "Type the date as yyyy-mm-dd.");
                return;
            }

            string reason = AccUi.Ask(this, "Reverse Batch",
                "Why is batch " + batchId + " being reversed?", "", false);
            // A blank reason cancels without a message.
            if (string.IsNullOrWhiteSpace(reason)) return;

            try
            {
                int reversalId = AccEngine.Reverse(batchId, reversalDate,
                    AccSession.UserName, reason, AccSession.Rights.ProcYEJournals);
                Reversed = true;
                AccUi.Info(this, "Reverse Batch",
                    string.Format("Batch {0} was reversed by batch {1}.", batchId, reversalId));
                // Reloading disables Reverse, because the batch now has ReversedByBatchId.
                LoadLines();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, "Reverse Batch", ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gcTrace.ShowPrintPreview();
        }
    }
}
