/*
 * The chart of accounts: the account tree, an account's details and totals, adding and changing accounts.
 * The tree comes from GLAccounts.GetGLAccounts, with the account types as roots. Choosing an
 * account fills the editors, its details and its totals to today; New empties the editors for an
 * account under the chosen one, and Save hands them to AccSetupDL.SaveAccount, which refuses bad
 * input. Adding needs the GLAdd right and changing the GLEdit right. Statement opens the chosen
 * account in frmGLViewAccount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib.Accounting;
using NortaBex.Classes;

namespace NortaBex
{
    public partial class frmGLSetup : XtraForm
    {
        private const string Title = "Chart of Accounts";

        private List<GLAccounts.GLMainAccounts> accounts = new List<GLAccounts.GLMainAccounts>();

        // The account in the editors; null while adding or when an account type is chosen.
        private GLAccounts.GLMainAccounts current;
        private bool adding;

        public frmGLSetup()
        {
            InitializeComponent();
        }

        private void frmGLSetup_Load(object sender, EventArgs e)
        {
            try
            {
                lueType.Properties.DataSource = GLAccounts.ListAccountTypes();
                lueCategory.Properties.DataSource = AccSetupDL.ListReportCategories().ToList();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            LoadTree(null);
        }

        /// <summary>Reads the chart again and chooses the account numbered select, if any.</summary>
        private void LoadTree(string select)
        {
            List<GLAccounts.GLMainAccountsList> rows;
            try
            {
                accounts = GLAccounts.ListAccounts();
                rows = GLAccounts.GetGLAccounts(accounts);
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
                return;
            }
            lueParent.Properties.DataSource = accounts.OrderBy(a => a.GLAccountNo).ToList();

            // A type root's tag is its id, an account's its number.
            List<TreeNode> nodes = rows.Select(r => r.ParentID == 0
                ? new TreeNode(r.GLAccountNo) { Tag = r.ID }
                : new TreeNode(r.GLAccountNo + "  " + r.GLAccountName) { Tag = r.GLAccountNo }).ToList();
            var byId = new Dictionary<int, TreeNode>();
            for (int i = 0; i < rows.Count; i++) byId[rows[i].ID] = nodes[i];

            tvAccounts.BeginUpdate();
            tvAccounts.Nodes.Clear();
            TreeNode selected = null;
            // Every node exists before any is placed, because a parent may sort after its child.
            // An account whose type is not a root (1 to 5) is placed at the top.
            for (int i = 0; i < rows.Count; i++)
            {
                TreeNode parent;
                if (byId.TryGetValue(rows[i].ParentID, out parent) && parent != nodes[i])
                    parent.Nodes.Add(nodes[i]);
                else
                    tvAccounts.Nodes.Add(nodes[i]);
                if (select != null && Equals(nodes[i].Tag, select)) selected = nodes[i];
            }
            foreach (TreeNode root in tvAccounts.Nodes) root.Expand();
            tvAccounts.EndUpdate();

            // Shown once here, whether or not the tree raises AfterSelect for a choice in code.
            tvAccounts.AfterSelect -= tvAccounts_AfterSelect;
            tvAccounts.SelectedNode = selected;
            tvAccounts.AfterSelect += tvAccounts_AfterSelect;
            ShowAccount(selected?.Tag as string);
        }

        private void tvAccounts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowAccount(e.Node?.Tag as string);
        }

        private void ShowAccount(string number)
        {
            adding = false;
            current = accounts.FirstOrDefault(a => a.GLAccountNo == number);
            txtNumber.ReadOnly = true;
            txtNumber.EditValue = current?.GLAccountNo;
            txtName.EditValue = current?.GLAccountName;
            lueParent.EditValue = string.IsNullOrEmpty(current?.GLParentAccount) ? null : current.GLParentAccount;
            lueType.EditValue = current?.GLAccountTypeID;
            lueCategory.EditValue = current?.GLReportCategoryID;
            cmbControl.EditValue = current?.GLControlType ?? "";
            chkBank.Checked = current?.GLFlags == "BANK";
            chkPostable.Checked = current?.GLPostable ?? false;
            chkActive.Checked = current?.GLActive ?? false;
            lblDetails.Text = "";
            lblTotals.Text = "";
            if (current != null)
            {
                try
                {
                    GLAccounts.AccountDetails d = GLAccounts.GetAccountDetails(current.GLAccountNo);
                    lblDetails.Text = d.GLAccountType + ", " + d.GLReportCategory
                        + (string.IsNullOrEmpty(d.GLSubType) ? "" : ", " + d.GLSubType)
                        + (d.GLActive ? "" : " (inactive)");
                    GLAccounts.AccountTotals t = GLAccounts.GetAccountTotals(current.GLAccountNo, null, DateTime.Today);
                    lblTotals.Text = string.Format("To {0:yyyy-MM-dd}: debit {1:N2}, credit {2:N2}, balance {3:N2}",
                        DateTime.Today, t.Debit, t.Credit, t.Balance);
                }
                catch (Exception ex)
                {
                    AccUi.Error(this, Title, ex);
                }
            }
            SetButtons();
        }

        private void SetButtons()
        {
            btnNew.Enabled = AccSession.Rights.GLAdd;
            btnSave.Enabled = adding ? AccSession.Rights.GLAdd : current != null && AccSession.Rights.GLEdit;
            btnStatement.Enabled = current != null;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!AccSession.Rights.GLAdd) return;
            // Under the chosen account with its type and category, or at the top of the chosen type.
            lueParent.EditValue = current?.GLAccountNo;
            lueType.EditValue = current != null ? current.GLAccountTypeID : tvAccounts.SelectedNode?.Tag as int?;
            lueCategory.EditValue = current?.GLReportCategoryID;
            adding = true;
            current = null;
            txtNumber.ReadOnly = false;
            txtNumber.EditValue = "";
            txtName.EditValue = "";
            cmbControl.EditValue = "";
            chkBank.Checked = false;
            chkPostable.Checked = true;
            chkActive.Checked = true;
            lblDetails.Text = "New account";
            lblTotals.Text = "";
            SetButtons();
            txtNumber.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (adding ? !AccSession.Rights.GLAdd : current == null || !AccSession.Rights.GLEdit) return;
            string control = Convert.ToString(cmbControl.EditValue);
            var account = new AccAccountRow
            {
                AccountNumber = Convert.ToString(txtNumber.EditValue),
                Name = Convert.ToString(txtName.EditValue),
                ParentAccount = lueParent.EditValue as string,
                AccountTypeId = lueType.EditValue as int? ?? 0,
                ReportCategoryId = lueCategory.EditValue as int? ?? 0,
                // The sub type has no editor; a change keeps it.
                SubType = current?.GLSubType ?? "",
                ControlType = control.Length == 0 ? null : control,
                Flags = chkBank.Checked ? "BANK" : "",
                Postable = chkPostable.Checked,
                Active = chkActive.Checked
            };
            try
            {
                AccSetupDL.SaveAccount(account, adding);
                LoadTree(account.AccountNumber.Trim());
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void btnStatement_Click(object sender, EventArgs e)
        {
            if (current == null) return;
            using (frmGLViewAccount frm = new frmGLViewAccount { SelAccount = current })
                frm.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
