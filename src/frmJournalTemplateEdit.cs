/*
 * Edits one journal template in a modal dialog. The constructor copies the row into the controls,
 * and Save builds a new row from the controls and passes it to AccSetupDL.SaveJournalTemplate.
 * Only the Id is carried over from the row that was passed in, so the caller's object is left
 * unchanged. The dialog closes with OK only after the save returns; on an error it stays open with
 * the entries kept.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Single-record edit form for a journal template: the transaction type, the journal
    /// description, the contra account and whether the entered amount includes VAT.
    /// </summary>
    public partial class frmJournalTemplateEdit : XtraForm
    {
        private const string ErrorTitle = "Journal Templates";

        /// <summary>
        /// The two-argument constructor replaces this with the passed row. The parameterless
        /// constructor keeps this empty row, so a save from it sends its default Id.
        /// </summary>
        private readonly AccJournalTemplateRow current = new AccJournalTemplateRow();

        public frmJournalTemplateEdit()
        {
            InitializeComponent();
        }

        /// <summary>Creates the form, editing 'template' (with its Id kept for the update).</summary>
        public frmJournalTemplateEdit(AccJournalTemplateRow template, bool add)
            : this()
        {
            current = template;
            Text = add ? "Add journal template" : "Change journal template";
            cmbType.EditValue = template.JournalType;
            txtDescription.EditValue = template.Description;
            beAccount.EditValue = template.Account;
            chkVat.Checked = template.IncludesVat;
        }

        private void beAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (frmSelectAccount select = new frmSelectAccount())
            {
                if (select.ShowDialog(this) == DialogResult.OK)
                {
                    // Only an OK from the picker replaces the account; cancelling keeps the value
                    // that was already there.
                    beAccount.EditValue = select.SelectedAccount;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // cmbType lists only CLNT and SPLR and hides its text editor, so JournalType is
                // either one of those or the value the row came with.
                AccSetupDL.SaveJournalTemplate(new AccJournalTemplateRow
                {
                    Id = current.Id,
                    JournalType = Convert.ToString(cmbType.EditValue),
                    Description = Convert.ToString(txtDescription.EditValue),
                    Account = Convert.ToString(beAccount.EditValue),
                    IncludesVat = chkVat.Checked
                });
                // Setting DialogResult closes the modal form, and the OK result makes
                // frmJournalTemplates reload its grid.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                AccUi.Error(this, ErrorTitle, ex);
            }
        }
    }
}
