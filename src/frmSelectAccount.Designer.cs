using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NortaBex
{
    partial class frmSelectAccount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlSearch = new PanelControl();
            this.lblSearch = new LabelControl();
            this.txtSearch = new TextEdit();
            this.gcAccounts = new GridControl();
            this.gvAccounts = new GridView();
            this.colNumber = new GridColumn();
            this.colName = new GridColumn();
            this.colType = new GridColumn();
            this.flpButtons = new FlowLayoutPanel();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlSearch
            //
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Dock = DockStyle.Top;
            this.pnlSearch.Location = new Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(524, 36);
            this.pnlSearch.TabIndex = 0;
            //
            // lblSearch
            //
            this.lblSearch.Location = new Point(10, 11);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(120, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Find (number or name)";
            //
            // txtSearch
            //
            this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.Location = new Point(140, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(374, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            //
            // gcAccounts
            //
            this.gcAccounts.Dock = DockStyle.Fill;
            this.gcAccounts.Location = new Point(0, 36);
            this.gcAccounts.MainView = this.gvAccounts;
            this.gcAccounts.Name = "gcAccounts";
            this.gcAccounts.Size = new Size(524, 344);
            this.gcAccounts.TabIndex = 1;
            this.gcAccounts.ViewCollection.AddRange(new BaseView[] { this.gvAccounts });
            //
            // gvAccounts
            //
            this.gvAccounts.Columns.AddRange(new GridColumn[] { this.colNumber, this.colName, this.colType });
            this.gvAccounts.GridControl = this.gcAccounts;
            this.gvAccounts.Name = "gvAccounts";
            this.gvAccounts.OptionsBehavior.Editable = false;
            this.gvAccounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAccounts.OptionsView.ShowGroupPanel = false;
            this.gvAccounts.DoubleClick += new System.EventHandler(this.btnOK_Click);
            //
            // colNumber
            //
            this.colNumber.Caption = "Account";
            this.colNumber.FieldName = "GLAccountNo";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 90;
            //
            // colName
            //
            this.colName.Caption = "Name";
            this.colName.FieldName = "GLAccountName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 250;
            //
            // colType
            //
            this.colType.Caption = "Type";
            this.colType.FieldName = "GLAccountType";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colType.Width = 100;
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnOK);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Location = new Point(0, 380);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new Size(524, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(405, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(110, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            //
            // btnOK
            //
            this.btnOK.Location = new Point(289, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(110, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // frmSelectAccount
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(524, 420);
            this.Controls.Add(this.gcAccounts);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.flpButtons);
            this.MinimizeBox = false;
            this.Name = "frmSelectAccount";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Account";
            this.Load += new System.EventHandler(this.frmSelectAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl pnlSearch;
        private LabelControl lblSearch;
        private TextEdit txtSearch;
        private GridControl gcAccounts;
        private GridView gvAccounts;
        private GridColumn colNumber;
        private GridColumn colName;
        private GridColumn colType;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
    }
}
