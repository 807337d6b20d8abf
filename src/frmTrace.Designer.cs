namespace NortaBex
{
    partial class frmTrace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrace));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcTrace = new DevExpress.XtraGrid.GridControl();
            this.bsGLTransactionsEx = new System.Windows.Forms.BindingSource(this.components);
            this.gvTrace = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntityType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntityReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnReverse = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGLTransactionsEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrace)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnReverse);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 234);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(866, 27);
            this.panelControl1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = (System.Drawing.Image)(resources.GetObject("btnClose.Image"));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcTrace
            // 
            this.gcTrace.DataSource = this.bsGLTransactionsEx;
            this.gcTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTrace.Location = new System.Drawing.Point(0, 0);
            this.gcTrace.MainView = this.gvTrace;
            this.gcTrace.Name = "gcTrace";
            this.gcTrace.Size = new System.Drawing.Size(866, 234);
            this.gcTrace.TabIndex = 2;
            this.gcTrace.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTrace});
            // 
            // bsGLTransactionsEx
            // 
            this.bsGLTransactionsEx.DataSource = typeof(NortaBex.Classes.GLAccounts.GLTransactionsEx);
            // 
            // gvTrace
            // 
            this.gvTrace.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTraceNumber,
            this.colAccountNumber,
            this.colAccountName,
            this.colEntityType,
            this.colEntityReference,
            this.colEntityName,
            this.colSourceType,
            this.colSourceReference,
            this.colReference,
            this.colTransDate,
            this.colDescription,
            this.colCurrency,
            this.colDebitAmount,
            this.colCreditAmount});
            this.gvTrace.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTrace.GridControl = this.gcTrace;
            this.gvTrace.Name = "gvTrace";
            this.gvTrace.OptionsPrint.PrintDetails = true;
            this.gvTrace.OptionsView.ColumnAutoWidth = false;
            this.gvTrace.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvTrace.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTrace.OptionsView.EnableAppearanceOddRow = true;
            this.gvTrace.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colTraceNumber
            // 
            this.colTraceNumber.FieldName = "TraceNumber";
            this.colTraceNumber.Name = "colTraceNumber";
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.Caption = "GL Acc";
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAccountNumber.Name = "colAccountNumber";
            this.colAccountNumber.OptionsColumn.AllowEdit = false;
            this.colAccountNumber.OptionsColumn.AllowFocus = false;
            this.colAccountNumber.OptionsColumn.AllowSize = false;
            this.colAccountNumber.OptionsColumn.FixedWidth = true;
            this.colAccountNumber.OptionsColumn.ReadOnly = true;
            this.colAccountNumber.Visible = true;
            this.colAccountNumber.VisibleIndex = 0;
            this.colAccountNumber.Width = 60;
            // 
            // colAccountName
            // 
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.OptionsColumn.AllowFocus = false;
            this.colAccountName.OptionsColumn.AllowSize = false;
            this.colAccountName.OptionsColumn.FixedWidth = true;
            this.colAccountName.OptionsColumn.ReadOnly = true;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            this.colAccountName.Width = 160;
            // 
            // colEntityType
            // 
            this.colEntityType.FieldName = "EntityType";
            this.colEntityType.Name = "colEntityType";
            this.colEntityType.OptionsColumn.FixedWidth = true;
            this.colEntityType.Visible = true;
            this.colEntityType.VisibleIndex = 6;
            this.colEntityType.Width = 60;
            // 
            // colEntityReference
            // 
            this.colEntityReference.FieldName = "EntityReference";
            this.colEntityReference.Name = "colEntityReference";
            this.colEntityReference.OptionsColumn.FixedWidth = true;
            this.colEntityReference.Visible = true;
            this.colEntityReference.VisibleIndex = 7;
            // 
            // colEntityName
            // 
            this.colEntityName.FieldName = "EntityName";
            this.colEntityName.Name = "colEntityName";
            this.colEntityName.OptionsColumn.FixedWidth = true;
            this.colEntityName.Visible = true;
            this.colEntityName.VisibleIndex = 8;
            // 
            // colSourceType
            // 
            this.colSourceType.FieldName = "SourceType";
            this.colSourceType.Name = "colSourceType";
            this.colSourceType.OptionsColumn.FixedWidth = true;
            this.colSourceType.Visible = true;
            this.colSourceType.VisibleIndex = 9;
            this.colSourceType.Width = 60;
            // 
            // colSourceReference
            // 
            this.colSourceReference.FieldName = "SourceReference";
            this.colSourceReference.Name = "colSourceReference";
            this.colSourceReference.OptionsColumn.FixedWidth = true;
            this.colSourceReference.Visible = true;
            this.colSourceReference.VisibleIndex = 10;
            // 
            // colReference
            // 
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.FixedWidth = true;
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 11;
            // 
            // colTransDate
            // 
            this.colTransDate.DisplayFormat.FormatString = "d";
            this.colTransDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.OptionsColumn.AllowEdit = false;
            this.colTransDate.OptionsColumn.AllowFocus = false;
            this.colTransDate.OptionsColumn.AllowSize = false;
            this.colTransDate.OptionsColumn.FixedWidth = true;
            this.colTransDate.OptionsColumn.ReadOnly = true;
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 2;
            this.colTransDate.Width = 65;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.FixedWidth = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 140;
            // 
            // colCurrency
            // 
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.Name = "colCurrency";
            // 
            // colDebitAmount
            // 
            this.colDebitAmount.Caption = "Debit";
            this.colDebitAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colDebitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebitAmount.FieldName = "DebitAmount";
            this.colDebitAmount.Name = "colDebitAmount";
            this.colDebitAmount.OptionsColumn.AllowEdit = false;
            this.colDebitAmount.OptionsColumn.AllowFocus = false;
            this.colDebitAmount.OptionsColumn.AllowSize = false;
            this.colDebitAmount.OptionsColumn.FixedWidth = true;
            this.colDebitAmount.OptionsColumn.ReadOnly = true;
            this.colDebitAmount.Visible = true;
            this.colDebitAmount.VisibleIndex = 4;
            // 
            // colCreditAmount
            // 
            this.colCreditAmount.Caption = "Credit";
            this.colCreditAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.AllowEdit = false;
            this.colCreditAmount.OptionsColumn.AllowFocus = false;
            this.colCreditAmount.OptionsColumn.AllowSize = false;
            this.colCreditAmount.OptionsColumn.FixedWidth = true;
            this.colCreditAmount.OptionsColumn.ReadOnly = true;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 5;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = (System.Drawing.Image)(resources.GetObject("btnPrint.Image"));
            this.btnPrint.Location = new System.Drawing.Point(772, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 23);
            this.btnPrint.TabIndex = 34;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReverse
            // 
            this.btnReverse.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReverse.Location = new System.Drawing.Point(702, 2);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(70, 23);
            this.btnReverse.TabIndex = 35;
            this.btnReverse.Text = "Reverse...";
            this.btnReverse.Click += new System.EventHandler(this.Reverse);
            // 
            // frmTrace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 261);
            this.ControlBox = false;
            this.Controls.Add(this.gcTrace);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmTrace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transactions Trace";
            this.Load += new System.EventHandler(this.frmTrace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTrace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGLTransactionsEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcTrace;
        private System.Windows.Forms.BindingSource bsGLTransactionsEx;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTrace;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colTraceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityType;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityReference;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityName;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceType;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnReverse;
    }
}
