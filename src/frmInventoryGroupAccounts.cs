/*
 * Per inventory group its own sales, cost of sales and inventory accounts; an empty one uses the
 * default. The grid lists every group; the three editors below it show the focused group's
 * accounts, each picked with frmSelectAccount or cleared by hand, and Save stores that group.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmInventoryGroupAccounts : XtraForm
    {
        private const string Title = "Inventory Group Accounts";

        public frmInventoryGroupAccounts()
        {
            InitializeComponent();
            // btnSave_Click checks the same right again, so a save also needs it when the handler
            // is called with the button enabled.
            btnSave.Enabled = AccSession.Rights.EditInventoryGroupAccounts;
        }

        private void frmInventoryGroupAccounts_Load(object sender, EventArgs e)
        {
            // With null, FindIndex only matches a group whose code is null, so the grid normally
            // keeps its default focus.
            LoadGroups(null);
        }

        private void LoadGroups(string focusGroup)
        {
            try
            {
                var groups = AccSetupDL.ListInventoryGroupAccounts();
                gcGroups.DataSource = groups;
                int index = groups.FindIndex(g => g.GroupCode == focusGroup);
                // A code that is not found gives -1, which leaves the focus where the grid put it.
                if (index >= 0) gvGroups.FocusedRowHandle = index;
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            // Runs after a failed load as well, so the editors always match the focused row, or
            // are cleared when there is none.
            ShowGroup();
        }

        private void gvGroups_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowGroup();
        }

        private void ShowGroup()
        {
            // With no focused row, the label is emptied and all three editors are set to null.
            AccInventoryGroupAccountRow row = gvGroups.GetFocusedRow() as AccInventoryGroupAccountRow;
            lblGroup.Text = row == null ? "" : row.GroupCode + "  " + row.GroupName;
            beSales.EditValue = row?.SalesAccount;
            beCostOfSales.EditValue = row?.CostOfSalesAccount;
            beInventory.EditValue = row?.InventoryAccount;
        }

        /// <summary>
        /// A single handler serves all three editors; sender decides which one receives the
        /// account. Cancelling the dialog leaves the current value.
        /// </summary>
        private void beAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (frmSelectAccount select = new frmSelectAccount())
            {
                if (select.ShowDialog(this) == DialogResult.OK)
                    ((ButtonEdit)sender).EditValue = select.SelectedAccount;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The code and name come from the focused row, while the three accounts come from the
            // editors, including any value typed or cleared by hand.
            AccInventoryGroupAccountRow row = gvGroups.GetFocusedRow() as AccInventoryGroupAccountRow;
            if (row == null || !AccSession.Rights.EditInventoryGroupAccounts) return;
            // Convert.ToString turns a null editor value into an empty string, so a cleared editor
            // saves "", the empty account that stands for the default.
            try
            {
                // A new row, so the grid keeps the stored values when the save is refused.
                AccSetupDL.SaveInventoryGroupAccount(new AccInventoryGroupAccountRow
                {
                    GroupCode = row.GroupCode,
                    GroupName = row.GroupName,
                    SalesAccount = Convert.ToString(beSales.EditValue).Trim(),
                    CostOfSalesAccount = Convert.ToString(beCostOfSales.EditValue).Trim(),
                    InventoryAccount = Convert.ToString(beInventory.EditValue).Trim()
                });
                // Reloads from the store and focuses the saved group again, so its stored accounts
                // are shown.
                LoadGroups(row.GroupCode);
            }
            catch (Exception ex)
            {
                // On failure nothing is reloaded, so the editors keep the values the user entered.
                AccUi.Error(this, Title, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
