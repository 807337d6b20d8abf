namespace NortaBex
{
    partial class frmAgeAnalysis
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gcAgeing;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAgeing;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colDays30;
        private DevExpress.XtraGrid.Columns.GridColumn colDays60;
        private DevExpress.XtraGrid.Columns.GridColumn colDays90;
        private DevExpress.XtraGrid.Columns.GridColumn colDays120;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
        private DevExpress.XtraEditors.LabelControl lblNote;

        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private DevExpress.XtraEditors.RadioGroup rgKind;
        private DevExpress.XtraEditors.LabelControl lblAsAt;
        private DevExpress.XtraEditors.DateEdit deAsAt;
        private DevExpress.XtraEditors.CheckEdit chkZero;
        private DevExpress.XtraEditors.SimpleButton btnShow;

        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraEditors.SimpleButton btnPrintPreview;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>Clean up any resources being used.</summary>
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
            this.gcAgeing = new DevExpress.XtraGrid.GridControl();
            this.gvAgeing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDays30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDays60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDays90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDays120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.rgKind = new DevExpress.XtraEditors.RadioGroup();
            this.lblAsAt = new DevExpress.XtraEditors.LabelControl();
            this.deAsAt = new DevExpress.XtraEditors.DateEdit();
            this.chkZero = new DevExpress.XtraEditors.CheckEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrintPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcAgeing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgeing)).BeginInit();
            this.flpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZero.Properties)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // gcAgeing
            //
            this.gcAgeing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAgeing.Location = new System.Drawing.Point(0, 40);
            this.gcAgeing.MainView = this.gvAgeing;
            this.gcAgeing.Name = "gcAgeing";
            this.gcAgeing.Size = new System.Drawing.Size(1034, 490);
            this.gcAgeing.TabIndex = 0;
            this.gcAgeing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAgeing});
            //
            // gvAgeing
            //
            this.gvAgeing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colName,
            this.colCurrent,
            this.colDays30,
            this.colDays60,
            this.colDays90,
            this.colDays120,
            this.colTotal,
            this.colCreditLimit});
            this.gvAgeing.GridControl = this.gcAgeing;
            this.gvAgeing.Name = "gvAgeing";
            this.gvAgeing.OptionsBehavior.Editable = false;
            this.gvAgeing.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAgeing.OptionsView.ShowFooter = true;
            this.gvAgeing.OptionsView.ShowGroupPanel = false;
            this.gvAgeing.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvAgeing_RowCellStyle);
            //
            // colNumber
            //
            this.colNumber.Caption = "Number";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 90;
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Count, "Number", "{0} account(s)")});
            //
            // colName
            //
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 260;
            //
            // colCurrent
            //
            this.colCurrent.Caption = "Current";
            this.colCurrent.DisplayFormat.FormatString = "N2";
            this.colCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrent.FieldName = "Current";
            this.colCurrent.Name = "colCurrent";
            this.colCurrent.Visible = true;
            this.colCurrent.VisibleIndex = 2;
            this.colCurrent.Width = 105;
            this.colCurrent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, "Current", "{0:N2}")});
            //
            // colDays30
            //
            this.colDays30.Caption = "30 days";
            this.colDays30.DisplayFormat.FormatString = "N2";
            this.colDays30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDays30.FieldName = "Days30";
            this.colDays30.Name = "colDays30";
            this.colDays30.Visible = true;
            this.colDays30.VisibleIndex = 3;
            this.colDays30.Width = 105;
            this.colDays30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, "Days30", "{0:N2}")});
            //
            // colDays60
            //
            this.colDays60.Caption = "60 days";
            this.colDays60.DisplayFormat.FormatString = "N2";
            this.colDays60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDays60.FieldName = "Days60";
            this.colDays60.Name = "colDays60";
            this.colDays60.Visible = true;
            this.colDays60.VisibleIndex = 4;
            this.colDays60.Width = 105;
            this.colDays60.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, "Days60", "{0:N2}")});
            //
            // colDays90
            //
            this.colDays90.Caption = "90 days";
            this.colDays90.DisplayFormat.FormatString = "N2";
            this.colDays90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDays90.FieldName = "Days90";
            this.colDays90.Name = "colDays90";
            this.colDays90.Visible = true;
            this.colDays90.VisibleIndex = 5;
            this.colDays90.Width = 105;
            this.colDays90.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, "Days90", "{0:N2}")});
            //
            // colDays120
            //
            this.colDays120.Caption = "120+ days";
            this.colDays120.DisplayFormat.FormatString = "N2";
            this.colDays120.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDays120.FieldName = "Days120";
            this.colDays120.Name = "colDays120";
            this.colDays120.Visible = true;
            this.colDays120.VisibleIndex = 6;
            this.colDays120.Width = 105;
            this.colDays120.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, "Days120", "{0:N2}")});
            //
            // colTotal
            //
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "N2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            this.colTotal.Width = 105;
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}")});
            //
            // colCreditLimit
            //
            this.colCreditLimit.Caption = "Credit limit";
            this.colCreditLimit.DisplayFormat.FormatString = "N2";
            this.colCreditLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.Name = "colCreditLimit";
            this.colCreditLimit.Visible = true;
            this.colCreditLimit.VisibleIndex = 8;
            this.colCreditLimit.Width = 105;
            //
            // lblNote
            //
            this.lblNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNote.Location = new System.Drawing.Point(0, 530);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.lblNote.Size = new System.Drawing.Size(1034, 41);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "Payments and credits settle the oldest amounts first. Months count like Melvinix\'s" +
    " statements: Current is the month of the date, 30 days the month before, and so" +
    " on. A credit balance shows as a negative current amount. Totals over the credi" +
    "t limit are red.";
            //
            // flpTop
            //
            this.flpTop.Controls.Add(this.rgKind);
            this.flpTop.Controls.Add(this.lblAsAt);
            this.flpTop.Controls.Add(this.deAsAt);
            this.flpTop.Controls.Add(this.chkZero);
            this.flpTop.Controls.Add(this.btnShow);
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Location = new System.Drawing.Point(0, 0);
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(6);
            this.flpTop.Size = new System.Drawing.Size(1034, 40);
            this.flpTop.TabIndex = 2;
            this.flpTop.WrapContents = false;
            //
            // rgKind
            //
            this.rgKind.Location = new System.Drawing.Point(12, 10);
            this.rgKind.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.rgKind.Name = "rgKind";
            this.rgKind.Properties.Columns = 2;
            this.rgKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Customers"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Suppliers")});
            this.rgKind.Size = new System.Drawing.Size(220, 28);
            this.rgKind.TabIndex = 0;
            //
            // lblAsAt
            //
            this.lblAsAt.Location = new System.Drawing.Point(243, 14);
            this.lblAsAt.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            this.lblAsAt.Name = "lblAsAt";
            this.lblAsAt.Size = new System.Drawing.Size(28, 13);
            this.lblAsAt.TabIndex = 1;
            this.lblAsAt.Text = "As at";
            //
            // deAsAt
            //
            this.deAsAt.EditValue = null;
            this.deAsAt.Location = new System.Drawing.Point(277, 11);
            this.deAsAt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.deAsAt.Name = "deAsAt";
            this.deAsAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAsAt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAsAt.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.deAsAt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deAsAt.Size = new System.Drawing.Size(110, 20);
            this.deAsAt.TabIndex = 2;
            //
            // chkZero
            //
            this.chkZero.Location = new System.Drawing.Point(402, 12);
            this.chkZero.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.chkZero.Name = "chkZero";
            this.chkZero.Properties.Caption = "Include zero balances";
            this.chkZero.Size = new System.Drawing.Size(170, 20);
            this.chkZero.TabIndex = 3;
            //
            // btnShow
            //
            this.btnShow.Location = new System.Drawing.Point(578, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 26);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnPrintPreview);
            this.flpButtons.Controls.Add(this.btnExport);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.Location = new System.Drawing.Point(0, 571);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
            this.flpButtons.Size = new System.Drawing.Size(1034, 40);
            this.flpButtons.TabIndex = 3;
            this.flpButtons.WrapContents = false;
            //
            // btnPrintPreview
            //
            this.btnPrintPreview.Location = new System.Drawing.Point(9, 9);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(120, 26);
            this.btnPrintPreview.TabIndex = 0;
            this.btnPrintPreview.Text = "Print preview...";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            //
            // btnExport
            //
            this.btnExport.Location = new System.Drawing.Point(135, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 26);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export to Excel...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(271, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // frmAgeAnalysis
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 618);
            this.Controls.Add(this.gcAgeing);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.flpTop);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmAgeAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Age Analysis";
            this.Load += new System.EventHandler(this.frmAgeAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAgeing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgeing)).EndInit();
            this.flpTop.ResumeLayout(false);
            this.flpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZero.Properties)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
