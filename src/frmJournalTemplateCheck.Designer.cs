using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace NortaBex
{
    partial class frmJournalTemplateCheck
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            if (disposing)
                boldFont?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcRows = new DevExpress.XtraGrid.GridControl();
            this.gvRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommonReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAccount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludesVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repVat = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.chkProblemsOnly = new DevExpress.XtraEditors.CheckEdit();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVat)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProblemsOnly.Properties)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // gcRows
            //
            this.gcRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRows.Location = new System.Drawing.Point(0, 76);
            this.gcRows.MainView = this.gvRows;
            this.gcRows.Name = "gcRows";
            this.gcRows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repAccount, this.repVat });
            this.gcRows.Size = new System.Drawing.Size(1084, 445);
            this.gcRows.TabIndex = 0;
            this.gcRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvRows });
            //
            // gvRows
            //
            this.gvRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJournalType, this.colDescription, this.colRows, this.colAmount, this.colLastDate, this.colCommonReason, this.colPostedBy, this.colProblem, this.colAccount, this.colAccountName, this.colIncludesVat });
            this.gvRows.GridControl = this.gcRows;
            this.gvRows.Name = "gvRows";
            this.gvRows.OptionsView.ShowGroupPanel = false;
            this.gvRows.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvRows_CellValueChanged);
            this.gvRows.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvRows_RowCellStyle);
            this.gvRows.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvRows_ShowingEditor);
            //
            // colJournalType
            //
            this.colJournalType.Caption = "For";
            this.colJournalType.FieldName = "JournalType";
            this.colJournalType.Name = "colJournalType";
            this.colJournalType.OptionsColumn.AllowEdit = false;
            this.colJournalType.OptionsColumn.ReadOnly = true;
            this.colJournalType.Visible = true;
            this.colJournalType.VisibleIndex = 0;
            this.colJournalType.Width = 45;
            //
            // colDescription
            //
            this.colDescription.Caption = "Journal description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 190;
            //
            // colRows
            //
            this.colRows.Caption = "Rows";
            this.colRows.FieldName = "Rows";
            this.colRows.Name = "colRows";
            this.colRows.OptionsColumn.AllowEdit = false;
            this.colRows.OptionsColumn.ReadOnly = true;
            this.colRows.Visible = true;
            this.colRows.VisibleIndex = 2;
            this.colRows.Width = 55;
            //
            // colAmount
            //
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "n2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 100;
            //
            // colLastDate
            //
            this.colLastDate.Caption = "Last used";
            this.colLastDate.DisplayFormat.FormatString = "d";
            this.colLastDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastDate.FieldName = "LastDate";
            this.colLastDate.Name = "colLastDate";
            this.colLastDate.OptionsColumn.AllowEdit = false;
            this.colLastDate.OptionsColumn.ReadOnly = true;
            this.colLastDate.Visible = true;
            this.colLastDate.VisibleIndex = 4;
            this.colLastDate.Width = 75;
            //
            // colCommonReason
            //
            this.colCommonReason.Caption = "Most common reason";
            this.colCommonReason.FieldName = "CommonReason";
            this.colCommonReason.Name = "colCommonReason";
            this.colCommonReason.OptionsColumn.AllowEdit = false;
            this.colCommonReason.OptionsColumn.ReadOnly = true;
            this.colCommonReason.Visible = true;
            this.colCommonReason.VisibleIndex = 5;
            this.colCommonReason.Width = 160;
            //
            // colPostedBy
            //
            this.colPostedBy.Caption = "Posted by";
            this.colPostedBy.FieldName = "PostedBy";
            this.colPostedBy.Name = "colPostedBy";
            this.colPostedBy.OptionsColumn.AllowEdit = false;
            this.colPostedBy.OptionsColumn.ReadOnly = true;
            this.colPostedBy.Visible = true;
            this.colPostedBy.VisibleIndex = 6;
            this.colPostedBy.Width = 150;
            //
            // colProblem
            //
            this.colProblem.Caption = "Problem";
            this.colProblem.FieldName = "Problem";
            this.colProblem.Name = "colProblem";
            this.colProblem.OptionsColumn.AllowEdit = false;
            this.colProblem.OptionsColumn.ReadOnly = true;
            this.colProblem.Visible = true;
            this.colProblem.VisibleIndex = 7;
            this.colProblem.Width = 130;
            //
            // colAccount
            //
            this.colAccount.Caption = "Contra account";
            this.colAccount.ColumnEdit = this.repAccount;
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 8;
            this.colAccount.Width = 95;
            //
            // repAccount
            //
            this.repAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repAccount.Name = "repAccount";
            this.repAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repAccount_ButtonClick);
            //
            // colAccountName
            //
            this.colAccountName.Caption = "Account name";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.OptionsColumn.ReadOnly = true;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 9;
            this.colAccountName.Width = 140;
            //
            // colIncludesVat
            //
            this.colIncludesVat.Caption = "Includes VAT";
            this.colIncludesVat.ColumnEdit = this.repVat;
            this.colIncludesVat.FieldName = "IncludesVat";
            this.colIncludesVat.Name = "colIncludesVat";
            this.colIncludesVat.Visible = true;
            this.colIncludesVat.VisibleIndex = 10;
            this.colIncludesVat.Width = 75;
            //
            // repVat
            //
            this.repVat.AutoHeight = false;
            this.repVat.Name = "repVat";
            //
            // lblNote
            //
            this.lblNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNote.Location = new System.Drawing.Point(0, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblNote.Size = new System.Drawing.Size(1084, 38);
            this.lblNote.TabIndex = 3;
            this.lblNote.Text = "Every journal description used since the date below and how GL Processing posts " +
    "it. Choose the contra account and whether the amount includes VAT, then save: t" +
    "he description gets its own template (or its template is changed), which is the" +
    "n used ahead of the lay-by deposits or Supplier Discount default. Descriptions p" +
    "osted by their document (invoices, payments, gift cards, CCVs, ...) never use a" +
    " template, so they are shown greyed out.";
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.lblFrom);
            this.pnlTop.Controls.Add(this.deFrom);
            this.pnlTop.Controls.Add(this.btnCheck);
            this.pnlTop.Controls.Add(this.chkProblemsOnly);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 38);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlTop.Size = new System.Drawing.Size(1084, 38);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.WrapContents = false;
            //
            // lblFrom
            //
            this.lblFrom.Location = new System.Drawing.Point(9, 13);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(98, 13);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "Journals dated from";
            //
            // deFrom
            //
            this.deFrom.EditValue = null;
            this.deFrom.Location = new System.Drawing.Point(113, 10);
            this.deFrom.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Size = new System.Drawing.Size(110, 20);
            this.deFrom.TabIndex = 1;
            //
            // btnCheck
            //
            this.btnCheck.Location = new System.Drawing.Point(229, 7);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(110, 26);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            //
            // chkProblemsOnly
            //
            this.chkProblemsOnly.EditValue = false;
            this.chkProblemsOnly.Location = new System.Drawing.Point(352, 10);
            this.chkProblemsOnly.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.chkProblemsOnly.Name = "chkProblemsOnly";
            this.chkProblemsOnly.Properties.Caption = "Only descriptions that cannot post";
            this.chkProblemsOnly.Size = new System.Drawing.Size(220, 20);
            this.chkProblemsOnly.TabIndex = 3;
            this.chkProblemsOnly.CheckedChanged += new System.EventHandler(this.chkProblemsOnly_CheckedChanged);
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.Location = new System.Drawing.Point(0, 521);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpButtons.Size = new System.Drawing.Size(1084, 40);
            this.flpButtons.TabIndex = 1;
            this.flpButtons.WrapContents = false;
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(9, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save changes";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(125, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // frmJournalTemplateCheck
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.gcRows);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.lblNote);
            this.Name = "frmJournalTemplateCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Check Journal Templates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJournalTemplateCheck_FormClosing);
            this.Load += new System.EventHandler(this.frmJournalTemplateCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVat)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProblemsOnly.Properties)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcRows;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRows;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colRows;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLastDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCommonReason;
        private DevExpress.XtraGrid.Columns.GridColumn colPostedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludesVat;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repVat;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraEditors.CheckEdit chkProblemsOnly;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
