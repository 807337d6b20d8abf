/*
 * Loads the chart of accounts into a name lookup, then asks the data layer for one check row per
 * journal description used since the chosen date and binds those rows to the grid. Edits to the
 * contra account or VAT flag are collected in the changed set, which drives the bold styling, the
 * problems-only filter and the prompts about losing unsaved work. Saving writes one template per
 * changed row and keeps failed rows in the set. The list is reloaded only when every row saved.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NortaBex
{
    // Check Journal Templates: lists every distinct journal description used since the
    // date chosen and which journals cannot be posted. Choosing the contra account and
    // whether the amounts include VAT saves a template per description, or changes its
    // existing template. Descriptions that post from their document (invoices, payments,
    // gift cards, CCVs, ...) never use a template and are shown greyed out.
    public partial class frmJournalTemplateCheck : XtraForm
    {
        const string Title = "Check Journal Templates";

        /// <summary>
        /// Set once from the user's rights, this gates both grid editing and the Save button.
        /// </summary>
        readonly bool canEdit;
        // rows edited but not saved yet
        readonly HashSet<AccJournalDescriptionCheckRow> changed = new HashSet<AccJournalDescriptionCheckRow>();
        /// <summary>
        /// Always the full result of the last check, even when the grid shows a filtered copy, so
        /// the title counts cover every description.
        /// </summary>
        List<AccJournalDescriptionCheckRow> rows = new List<AccJournalDescriptionCheckRow>();
        /// <summary>
        /// Keyed by trimmed account number, ignoring case. It stays empty if loading fails, and
        /// account names then show blank.
        /// </summary>
        Dictionary<string, string> accountNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // made on the first paint of an edited cell and kept, so repaints make no new fonts
        Font boldFont;

        /// <summary>
        /// Becomes true once any template is saved and is never reset.
        /// </summary>
        public bool TemplatesChanged { get; private set; }

        public frmJournalTemplateCheck()
        {
            InitializeComponent();
            canEdit = AccSession.Rights.OptionsAccounts || AccSession.Rights.IsMaster;
            gvRows.OptionsBehavior.Editable = canEdit;
            btnSave.Enabled = canEdit;
            deFrom.DateTime = DateTime.Today.AddYears(-1);
        }

        private void frmJournalTemplateCheck_Load(object sender, EventArgs e)
        {
            try
            {
                // Grouping before ToDictionary keeps the first name when numbers differ only by
                // case or spaces, as "4000" and "4000 ", instead of throwing on a duplicate key.
                accountNames = AccSetupDL.ListAccounts()
                    .GroupBy(a => a.AccountNumber.Trim(), StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(g => g.Key, g => g.First().Name, StringComparer.OrdinalIgnoreCase);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            // Runs even when the account load failed.
            Check();
        }

        private void frmJournalTemplateCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits the cell being edited so its change is in the set before the count is
            // tested.
            gvRows.CloseEditor();
            if (changed.Count > 0 && !AccUi.Confirm(this, Title, "Close without saving your changes?"))
                e.Cancel = true;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            gvRows.CloseEditor();
            // Check clears the changed set, so the unsaved edits would be lost.
            if (changed.Count > 0 && !AccUi.Confirm(this, Title, "Check again and lose the changes you have not saved?"))
                return;
            Check();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkProblemsOnly_CheckedChanged(object sender, EventArgs e)
        {
            gvRows.CloseEditor();
            ShowRows();
        }

        private void gvRows_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            AccJournalDescriptionCheckRow row = gvRows.GetRow(e.RowHandle) as AccJournalDescriptionCheckRow;

            if (row == null || !row.CanEdit)
                return;

            if (e.Column == colAccount)
            {
                // A null value becomes an empty string, and trimming lets the lookup match. An
                // unknown number gives a blank name, and RefreshRow redraws that cell.
                row.Account = (Convert.ToString(e.Value) ?? "").Trim();
                row.AccountName = accountNames.TryGetValue(row.Account, out string name) ? name : "";
                gvRows.RefreshRow(e.RowHandle);
            }

            // Any edit marks the row, including the VAT box or setting a value back to what it
            // was.
            changed.Add(row);
        }

        private void repAccount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (frmSelectAccount frm = new frmSelectAccount())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ((ButtonEdit)sender).EditValue = frm.SelectedAccount;
                    gvRows.SetFocusedValue(frm.SelectedAccount);
                }
            }
        }

        // descriptions that never use a template cannot be edited
        private void gvRows_ShowingEditor(object sender, CancelEventArgs e)
        {
            AccJournalDescriptionCheckRow row = gvRows.GetFocusedRow() as AccJournalDescriptionCheckRow;

            if (row != null && !row.CanEdit)
                e.Cancel = true;
        }

        private void gvRows_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AccJournalDescriptionCheckRow row = gvRows.GetRow(e.RowHandle) as AccJournalDescriptionCheckRow;

            if (row == null)
                return;

            // Problem text stays red on greyed rows because that check comes later. Only edited
            // account and VAT cells turn bold.
            if (!row.CanEdit)
                e.Appearance.ForeColor = SystemColors.GrayText;
            if (e.Column == colProblem && row.HasProblem)
                e.Appearance.ForeColor = Color.Firebrick;
            if (changed.Contains(row) && (e.Column == colAccount || e.Column == colIncludesVat))
                e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gvRows.CloseEditor();
            // Pushes the focused row's pending values into its object before the changed set is
            // read.
            gvRows.UpdateCurrentRow();

            if (!canEdit || changed.Count == 0)
            {
                AccUi.Info(this, Title, "There are no changes to save.");
                return;
            }

            int saved = 0;
            StringBuilder skipped = new StringBuilder();

            // Iterates a copy because saved rows are removed from the set inside the loop.
            foreach (AccJournalDescriptionCheckRow row in changed.ToList())
            {
                try
                {
                    // Throwing sends a blank account to the catch below, so it is listed with the
                    // other skipped rows.
                    if (string.IsNullOrWhiteSpace(row.Account))
                        throw new AccSetupException("Choose a contra account.");

                    AccSetupDL.SaveJournalTemplate(new AccJournalTemplateRow
                    {
                        Id = row.TemplateId,
                        JournalType = row.JournalType,
                        Description = row.Description,
                        Account = row.Account,
                        IncludesVat = row.IncludesVat
                    });
                    changed.Remove(row);
                    saved++;
                    TemplatesChanged = true;
                }
                catch (Exception ex)
                {
                    // Produces one line per failure, e.g. type, 'description': Choose a contra
                    // account.
                    skipped.AppendLine(string.Format("{0} '{1}': {2}", row.JournalType, row.Description, ex.Message));
                }
            }

            if (skipped.Length > 0)
            {
                AccUi.Info(this, Title, string.Format("Saved {0} template(s). These were not saved:\r\n\r\n{1}", saved, skipped));
                // After a partial save the list is not reloaded, so failed rows stay marked and
                // bold while saved ones lose their bold.
                gvRows.RefreshData();
                return;
            }

            AccUi.Info(this, Title, string.Format("Saved {0} template(s).", saved));
            // After a full save the list is reloaded so problem flags reflect the new templates.
            Check();
        }

        void Check()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A cleared date reads as MinValue and falls back to one year back.
                rows = AccSetupDL.CheckJournalDescriptions(deFrom.DateTime == DateTime.MinValue ? DateTime.Today.AddYears(-1) : deFrom.DateTime);
                // Reached only after a successful load. If the load fails, the previous rows and
                // edits are kept.
                changed.Clear();
                ShowRows();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        void ShowRows()
        {
            // The filtered list is a snapshot built now, so rows stay visible until the next call
            // even after their problem is fixed.
            gcRows.DataSource = chkProblemsOnly.Checked
                ? rows.Where(r => r.HasProblem || changed.Contains(r)).ToList()
                : rows;

            // Counts all rows, not only the shown ones, e.g. "3 of 40 description(s) cannot post".
            int problems = rows.Count(r => r.HasProblem);
            Text = problems == 0
                ? Title + " - every description can post"
                : string.Format("{0} - {1} of {2} description(s) cannot post", Title, problems, rows.Count);
        }
    }
}
