using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NortaBex
{
    partial class frmGLViewAccount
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
            this.pnlTop = new PanelControl();
            this.lblAccount = new LabelControl();
            this.lblFrom = new LabelControl();
            this.dteFrom = new DateEdit();
            this.lblTo = new LabelControl();
            this.dteTo = new DateEdit();
            this.btnRefresh = new SimpleButton();
            this.gcLines = new GridControl();
            this.gvLines = new GridView();
            this.colTransDate = new GridColumn();
            this.colReference = new GridColumn();
            this.colDescription = new GridColumn();
            this.colSourceType = new GridColumn();
            this.colDebitAmount = new GridColumn();
            this.colCreditAmount = new GridColumn();
            this.colRunningBalance = new GridColumn();
            this.flpButtons = new FlowLayoutPanel();
            this.btnClose = new SimpleButton();
            this.btnTrace = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.lblAccount);
            this.pnlTop.Controls.Add(this.lblFrom);
            this.pnlTop.Controls.Add(this.dteFrom);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dteTo);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(884, 40);
            this.pnlTop.TabIndex = 0;
            //
            // lblAccount
            //
            this.lblAccount.Location = new Point(10, 13);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new Size(330, 13);
            this.lblAccount.TabIndex = 0;
            //
            // lblFrom
            //
            this.lblFrom.Location = new Point(350, 13);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "From";
            //
            // dteFrom
            //
            this.dteFrom.Location = new Point(385, 10);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Size = new Size(110, 20);
            this.dteFrom.TabIndex = 2;
            //
            // lblTo
            //
            this.lblTo.Location = new Point(505, 13);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(15, 13);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "To";
            //
            // dteTo
            //
            this.dteTo.Location = new Point(525, 10);
            this.dteTo.Name = "dteTo";
            this.dteTo.Size = new Size(110, 20);
            this.dteTo.TabIndex = 4;
            //
            // btnRefresh
            //
            this.btnRefresh.Location = new Point(645, 7);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(90, 26);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // gcLines
            //
            this.gcLines.Dock = DockStyle.Fill;
            this.gcLines.Location = new Point(0, 40);
            this.gcLines.MainView = this.gvLines;
            this.gcLines.Name = "gcLines";
            this.gcLines.Size = new Size(884, 380);
            this.gcLines.TabIndex = 1;
            this.gcLines.ViewCollection.AddRange(new BaseView[] { this.gvLines });
            //
            // gvLines
            //
            this.gvLines.Columns.AddRange(new GridColumn[] {
                this.colTransDate, this.colReference, this.colDescription, this.colSourceType,
                this.colDebitAmount, this.colCreditAmount, this.colRunningBalance });
            this.gvLines.GridControl = this.gcLines;
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsBehavior.Editable = false;
            this.gvLines.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLines.OptionsView.ShowGroupPanel = false;
            this.gvLines.DoubleClick += new System.EventHandler(this.OpenBatch);
            //
            // colTransDate
            //
            this.colTransDate.Caption = "Date";
            this.colTransDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colTransDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 0;
            this.colTransDate.Width = 80;
            //
            // colReference
            //
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 1;
            this.colReference.Width = 90;
            //
            // colDescription
            //
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 260;
            //
            // colSourceType
            //
            this.colSourceType.Caption = "Source";
            this.colSourceType.FieldName = "SourceType";
            this.colSourceType.Name = "colSourceType";
            this.colSourceType.Visible = true;
            this.colSourceType.VisibleIndex = 3;
            this.colSourceType.Width = 90;
            //
            // colDebitAmount
            //
            this.colDebitAmount.Caption = "Debit";
            this.colDebitAmount.DisplayFormat.FormatString = "N2";
            this.colDebitAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colDebitAmount.FieldName = "DebitAmount";
            this.colDebitAmount.Name = "colDebitAmount";
            this.colDebitAmount.Visible = true;
            this.colDebitAmount.VisibleIndex = 4;
            this.colDebitAmount.Width = 90;
            //
            // colCreditAmount
            //
            this.colCreditAmount.Caption = "Credit";
            this.colCreditAmount.DisplayFormat.FormatString = "N2";
            this.colCreditAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 5;
            this.colCreditAmount.Width = 90;
            //
            // colRunningBalance
            //
            this.colRunningBalance.Caption = "Balance";
            this.colRunningBalance.DisplayFormat.FormatString = "N2";
            this.colRunningBalance.DisplayFormat.FormatType = FormatType.Numeric;
            this.colRunningBalance.FieldName = "RunningBalance";
            this.colRunningBalance.Name = "colRunningBalance";
            this.colRunningBalance.Visible = true;
            this.colRunningBalance.VisibleIndex = 6;
            this.colRunningBalance.Width = 100;
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Controls.Add(this.btnTrace);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Location = new Point(0, 420);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new Size(884, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            //
            // btnClose
            //
            this.btnClose.Location = new Point(765, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // btnTrace
            //
            this.btnTrace.Location = new Point(649, 9);
            this.btnTrace.Name = "btnTrace";
            this.btnTrace.Size = new Size(110, 26);
            this.btnTrace.TabIndex = 0;
            this.btnTrace.Text = "Open batch...";
            this.btnTrace.Click += new System.EventHandler(this.OpenBatch);
            //
            // frmGLViewAccount
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(884, 460);
            this.Controls.Add(this.gcLines);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmGLViewAccount";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Account Statement";
            this.Load += new System.EventHandler(this.frmGLViewAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl pnlTop;
        private LabelControl lblAccount;
        private LabelControl lblFrom;
        private DateEdit dteFrom;
        private LabelControl lblTo;
        private DateEdit dteTo;
        private SimpleButton btnRefresh;
        private GridControl gcLines;
        private GridView gvLines;
        private GridColumn colTransDate;
        private GridColumn colReference;
        private GridColumn colDescription;
        private GridColumn colSourceType;
        private GridColumn colDebitAmount;
        private GridColumn colCreditAmount;
        private GridColumn colRunningBalance;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnClose;
        private SimpleButton btnTrace;
    }
}
