/*
 * Shows the journal templates in a read-only grid and makes every change through modal dialogs,
 * reloading the grid from AccSetupDL after any dialog that reports a change. Add, Change and a
 * grid double-click all go through Edit, which checks the user's rights again. Remove deletes the
 * focused row after the user confirms. Errors from the data layer are shown with AccUi.Error and
 * are not thrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// The Journal templates setup screen. CLNT templates post customer Journal rows and SPLR
    /// templates post SupplierJournal rows. Rows are matched on their description, and the template
    /// supplies the contra account and whether the amount includes VAT.
    /// </summary>
    public partial class frmJournalTemplates : XtraForm
    {
        private const string Title = "Journal Templates";

        public frmJournalTemplates()
        {
            InitializeComponent();
            // Rights are read once, here, and nothing in this form sets the buttons' Enabled state
            // again.
            bool canMaintain = AccSession.Rights.OptionsAccounts || AccSession.Rights.IsMaster;
            btnAdd.Enabled = canMaintain;
            btnChange.Enabled = canMaintain;
            btnRemove.Enabled = canMaintain;
        }

        private void frmJournalTemplates_Load(object sender, EventArgs e)
        {
            LoadTemplates();
        }

        private void gvTemplates_DoubleClick(object sender, EventArgs e)
        {
            Edit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Edit(true);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            Edit(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Lets the user find the Journal and SupplierJournal descriptions that cannot post and choose
        // their account and VAT option. Reloads the grid when a template changed.
        private void btnCheckJournals_Click(object sender, EventArgs e)
        {
            using (frmJournalTemplateCheck check = new frmJournalTemplateCheck())
            {
                check.ShowDialog(this);
                // The grid reloads only when the check dialog reports a change, so closing it with
                // no change leaves the grid as it was.
                if (check.TemplatesChanged)
                {
                    LoadTemplates();
                }
            }
        }

        private void LoadTemplates()
        {
            try
            {
                // If the list cannot be loaded, the previous DataSource stays bound and the grid
                // keeps showing the last list that loaded.
                gcTemplates.DataSource = AccSetupDL.ListJournalTemplates();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        // Edits the focused template, or a new one when 'add' is set.
        private void Edit(bool add)
        {
            // A grid double-click reaches this method with no disabled button to stop it, so the
            // rights test is repeated here.
            if (!AccSession.Rights.OptionsAccounts && !AccSession.Rights.IsMaster)
            {
                return;
            }
            // A new row starts as SPLR. A change passes the focused row object itself, which the
            // edit form reads but never modifies, because saving builds a fresh row.
            AccJournalTemplateRow template = add
                ? new AccJournalTemplateRow { JournalType = "SPLR" }
                : gvTemplates.GetFocusedRow() as AccJournalTemplateRow;
            // This is null when the grid has no focused row, for example when the list is empty.
            if (template == null)
            {
                return;
            }
            using (frmJournalTemplateEdit form = new frmJournalTemplateEdit(template, add))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LoadTemplates();
                }
            }
        }

        private void Remove(object sender, EventArgs e)
        {
            AccJournalTemplateRow template = gvTemplates.GetFocusedRow() as AccJournalTemplateRow;
            // Nothing happens when no row is focused or when the user declines the confirmation.
            if (template == null || !AccUi.Confirm(this, Title,
                    $"Remove the {template.JournalType} template '{template.Description}'?"
                    + " Rows with that description will no longer post."))
            {
                return;
            }
            try
            {
                AccSetupDL.DeleteJournalTemplate(template.Id);
                // The reload is skipped when the delete throws, so the row stays in the grid after
                // the error is shown.
                LoadTemplates();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }
    }
}
