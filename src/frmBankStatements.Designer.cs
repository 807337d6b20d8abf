using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace NortaBex
{
    partial class frmBankStatements
    {
        private System.ComponentModel.IContainer components = null;

        private GridControl gcLines;
        private GridView gvLines;
        private GridColumn colDate;
        private GridColumn colDescription;
        private GridColumn colReference;
        private GridColumn colMoneyIn;
        private GridColumn colMoneyOut;
        private GridColumn colStatus;
        private GridColumn colMappedTo;
        private GridColumn colBatch;
        private LabelControl lblSummary;
        private System.Windows.Forms.FlowLayoutPanel flpMap;
        private LabelControl lblMapTo;
        private SearchLookUpEdit leMapping;
        private GridView leMappingView;
        private GridColumn colMapKind;
        private GridColumn colMapNumber;
        private GridColumn colMapName;
        private CheckEdit chkRemember;
        private SimpleButton btnMap;
        private SimpleButton btnUnmap;
        private SimpleButton btnAutoMap;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private LabelControl lblBook;
        private LookUpEdit leBook;
        private LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit deTo;
        private SimpleButton btnShow;
        private SimpleButton btnImportFile;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private SimpleButton btnProcess;
        private SimpleButton btnExport;
        private SimpleButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gcLines = new DevExpress.XtraGrid.GridControl();
            gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colMoneyIn = new DevExpress.XtraGrid.Columns.GridColumn();
            colMoneyOut = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colMappedTo = new DevExpress.XtraGrid.Columns.GridColumn();
            colBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            lblSummary = new DevExpress.XtraEditors.LabelControl();
            flpMap = new System.Windows.Forms.FlowLayoutPanel();
            lblMapTo = new DevExpress.XtraEditors.LabelControl();
            leMapping = new DevExpress.XtraEditors.SearchLookUpEdit();
            leMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMapKind = new DevExpress.XtraGrid.Columns.GridColumn();
            colMapNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colMapName = new DevExpress.XtraGrid.Columns.GridColumn();
            chkRemember = new DevExpress.XtraEditors.CheckEdit();
            btnMap = new DevExpress.XtraEditors.SimpleButton();
            btnUnmap = new DevExpress.XtraEditors.SimpleButton();
            btnAutoMap = new DevExpress.XtraEditors.SimpleButton();
            flpTop = new System.Windows.Forms.FlowLayoutPanel();
            lblBook = new DevExpress.XtraEditors.LabelControl();
            leBook = new DevExpress.XtraEditors.LookUpEdit();
            lblFrom = new DevExpress.XtraEditors.LabelControl();
            deFrom = new DevExpress.XtraEditors.DateEdit();
            lblTo = new DevExpress.XtraEditors.LabelControl();
            deTo = new DevExpress.XtraEditors.DateEdit();
            btnShow = new DevExpress.XtraEditors.SimpleButton();
            btnImportFile = new DevExpress.XtraEditors.SimpleButton();
            flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            btnProcess = new DevExpress.XtraEditors.SimpleButton();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gcLines).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvLines).BeginInit();
            flpMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)leMapping.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)leMappingView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRemember.Properties).BeginInit();
            flpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)leBook.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deTo.Properties.CalendarTimeProperties).BeginInit();
            flpButtons.SuspendLayout();
            SuspendLayout();
            // gcLines / gvLines
            gcLines.Dock = System.Windows.Forms.DockStyle.Fill;
            gcLines.Location = new System.Drawing.Point(0, 105);
            gcLines.MainView = gvLines;
            gcLines.Name = "gcLines";
            gcLines.Size = new System.Drawing.Size(1134, 516);
            gcLines.TabIndex = 0;
            gcLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvLines });
            gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDate, colDescription, colReference, colMoneyIn, colMoneyOut, colStatus, colMappedTo, colBatch });
            gvLines.GridControl = gcLines;
            gvLines.Name = "gvLines";
            gvLines.OptionsBehavior.Editable = false;
            gvLines.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvLines.OptionsSelection.MultiSelect = true;
            gvLines.OptionsView.ShowFooter = true;
            gvLines.OptionsView.ShowGroupPanel = false;
            gvLines.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvLines_RowCellStyle);
            // colDate
            colDate.Caption = "Date";
            colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDate.FieldName = "TransactionDate";
            colDate.Name = "colDate";
            colDate.Visible = true;
            colDate.VisibleIndex = 0;
            colDate.Width = 85;
            // colDescription
            colDescription.Caption = "Description";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 1;
            colDescription.Width = 300;
            // colReference
            colReference.Caption = "Reference";
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            colReference.Visible = true;
            colReference.VisibleIndex = 2;
            colReference.Width = 100;
            // colMoneyIn
            colMoneyIn.Caption = "Money in";
            colMoneyIn.DisplayFormat.FormatString = "N2";
            colMoneyIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMoneyIn.FieldName = "MoneyIn";
            colMoneyIn.Name = "colMoneyIn";
            colMoneyIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoneyIn", "{0:N2}") });
            colMoneyIn.Visible = true;
            colMoneyIn.VisibleIndex = 3;
            colMoneyIn.Width = 100;
            // colMoneyOut
            colMoneyOut.Caption = "Money out";
            colMoneyOut.DisplayFormat.FormatString = "N2";
            colMoneyOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMoneyOut.FieldName = "MoneyOut";
            colMoneyOut.Name = "colMoneyOut";
            colMoneyOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoneyOut", "{0:N2}") });
            colMoneyOut.Visible = true;
            colMoneyOut.VisibleIndex = 4;
            colMoneyOut.Width = 100;
            // colStatus
            colStatus.Caption = "Status";
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.Visible = true;
            colStatus.VisibleIndex = 5;
            colStatus.Width = 90;
            // colMappedTo
            colMappedTo.Caption = "Mapped to";
            colMappedTo.FieldName = "MappedTo";
            colMappedTo.Name = "colMappedTo";
            colMappedTo.Visible = true;
            colMappedTo.VisibleIndex = 6;
            colMappedTo.Width = 240;
            // colBatch
            colBatch.Caption = "Batch";
            colBatch.FieldName = "BatchId";
            colBatch.Name = "colBatch";
            colBatch.Visible = true;
            colBatch.VisibleIndex = 7;
            colBatch.Width = 60;
            // lblSummary
            lblSummary.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            lblSummary.Appearance.Options.UseForeColor = true;
            lblSummary.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSummary.Dock = System.Windows.Forms.DockStyle.Top;
            lblSummary.Location = new System.Drawing.Point(0, 80);
            lblSummary.Name = "lblSummary";
            lblSummary.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            lblSummary.Size = new System.Drawing.Size(1134, 25);
            lblSummary.TabIndex = 1;
            // flpMap
            flpMap.Controls.Add(lblMapTo);
            flpMap.Controls.Add(leMapping);
            flpMap.Controls.Add(chkRemember);
            flpMap.Controls.Add(btnMap);
            flpMap.Controls.Add(btnUnmap);
            flpMap.Controls.Add(btnAutoMap);
            flpMap.Dock = System.Windows.Forms.DockStyle.Top;
            flpMap.Location = new System.Drawing.Point(0, 40);
            flpMap.Name = "flpMap";
            flpMap.Padding = new System.Windows.Forms.Padding(6);
            flpMap.Size = new System.Drawing.Size(1134, 40);
            flpMap.TabIndex = 2;
            flpMap.WrapContents = false;
            // lblMapTo
            lblMapTo.Location = new System.Drawing.Point(14, 14);
            lblMapTo.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            lblMapTo.Name = "lblMapTo";
            lblMapTo.Size = new System.Drawing.Size(106, 13);
            lblMapTo.TabIndex = 0;
            lblMapTo.Text = "Map selected lines to";
            // leMapping
            leMapping.Location = new System.Drawing.Point(126, 11);
            leMapping.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            leMapping.Name = "leMapping";
            leMapping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leMapping.Properties.DisplayMember = "Description";
            leMapping.Properties.NullText = "(customer, supplier or GL account)";
            leMapping.Properties.ValueMember = "Id";
            leMapping.Properties.View = leMappingView;
            leMapping.Size = new System.Drawing.Size(360, 20);
            leMapping.TabIndex = 1;
            // leMappingView
            leMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colMapKind, colMapNumber, colMapName });
            leMappingView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            leMappingView.Name = "leMappingView";
            leMappingView.OptionsSelection.EnableAppearanceFocusedCell = false;
            leMappingView.OptionsView.ShowGroupPanel = false;
            // colMapKind
            colMapKind.Caption = "Kind";
            colMapKind.FieldName = "Kind";
            colMapKind.Name = "colMapKind";
            colMapKind.Visible = true;
            colMapKind.VisibleIndex = 0;
            colMapKind.Width = 70;
            // colMapNumber
            colMapNumber.Caption = "Number";
            colMapNumber.FieldName = "EntityNumber";
            colMapNumber.Name = "colMapNumber";
            colMapNumber.Visible = true;
            colMapNumber.VisibleIndex = 1;
            colMapNumber.Width = 90;
            // colMapName
            colMapName.Caption = "Name";
            colMapName.FieldName = "Description";
            colMapName.Name = "colMapName";
            colMapName.Visible = true;
            colMapName.VisibleIndex = 2;
            colMapName.Width = 260;
            // chkRemember
            chkRemember.EditValue = true;
            chkRemember.Location = new System.Drawing.Point(497, 12);
            chkRemember.Margin = new System.Windows.Forms.Padding(8, 6, 3, 3);
            chkRemember.Name = "chkRemember";
            chkRemember.Properties.Caption = "Remember the description";
            chkRemember.Size = new System.Drawing.Size(190, 20);
            chkRemember.TabIndex = 2;
            // btnMap
            btnMap.Location = new System.Drawing.Point(693, 9);
            btnMap.Name = "btnMap";
            btnMap.Size = new System.Drawing.Size(70, 26);
            btnMap.TabIndex = 3;
            btnMap.Text = "Map";
            btnMap.Click += new System.EventHandler(btnMap_Click);
            // btnUnmap
            btnUnmap.Location = new System.Drawing.Point(769, 9);
            btnUnmap.Name = "btnUnmap";
            btnUnmap.Size = new System.Drawing.Size(70, 26);
            btnUnmap.TabIndex = 4;
            btnUnmap.Text = "Unmap";
            btnUnmap.Click += new System.EventHandler(btnUnmap_Click);
            // btnAutoMap
            btnAutoMap.Location = new System.Drawing.Point(845, 9);
            btnAutoMap.Name = "btnAutoMap";
            btnAutoMap.Size = new System.Drawing.Size(90, 26);
            btnAutoMap.TabIndex = 5;
            btnAutoMap.Text = "Auto-map";
            btnAutoMap.Click += new System.EventHandler(btnAutoMap_Click);
            // flpTop
            flpTop.Controls.Add(lblBook);
            flpTop.Controls.Add(leBook);
            flpTop.Controls.Add(lblFrom);
            flpTop.Controls.Add(deFrom);
            flpTop.Controls.Add(lblTo);
            flpTop.Controls.Add(deTo);
            flpTop.Controls.Add(btnShow);
            flpTop.Controls.Add(btnImportFile);
            flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            flpTop.Location = new System.Drawing.Point(0, 0);
            flpTop.Name = "flpTop";
            flpTop.Padding = new System.Windows.Forms.Padding(6);
            flpTop.Size = new System.Drawing.Size(1134, 40);
            flpTop.TabIndex = 3;
            flpTop.WrapContents = false;
            // lblBook
            lblBook.Location = new System.Drawing.Point(14, 14);
            lblBook.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            lblBook.Name = "lblBook";
            lblBook.Size = new System.Drawing.Size(23, 13);
            lblBook.TabIndex = 0;
            lblBook.Text = "Book";
            // leBook
            leBook.Location = new System.Drawing.Point(43, 11);
            leBook.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            leBook.Name = "leBook";
            leBook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leBook.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Book"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountNumber", "GL account") });
            leBook.Properties.DisplayMember = "Name";
            leBook.Properties.NullText = "";
            leBook.Properties.ValueMember = "Id";
            leBook.Size = new System.Drawing.Size(180, 20);
            leBook.TabIndex = 1;
            // lblFrom
            lblFrom.Location = new System.Drawing.Point(234, 14);
            lblFrom.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new System.Drawing.Size(24, 13);
            lblFrom.TabIndex = 2;
            lblFrom.Text = "From";
            // deFrom
            deFrom.EditValue = null;
            deFrom.Location = new System.Drawing.Point(264, 11);
            deFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            deFrom.Name = "deFrom";
            deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            deFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFrom.Size = new System.Drawing.Size(110, 20);
            deFrom.TabIndex = 3;
            // lblTo
            lblTo.Location = new System.Drawing.Point(385, 14);
            lblTo.Margin = new System.Windows.Forms.Padding(8, 8, 3, 3);
            lblTo.Name = "lblTo";
            lblTo.Size = new System.Drawing.Size(12, 13);
            lblTo.TabIndex = 4;
            lblTo.Text = "To";
            // deTo
            deTo.EditValue = null;
            deTo.Location = new System.Drawing.Point(403, 11);
            deTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            deTo.Name = "deTo";
            deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            deTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            deTo.Size = new System.Drawing.Size(110, 20);
            deTo.TabIndex = 5;
            // btnShow
            btnShow.Location = new System.Drawing.Point(519, 9);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(70, 26);
            btnShow.TabIndex = 6;
            btnShow.Text = "Show";
            btnShow.Click += new System.EventHandler(btnShow_Click);
            // btnImportFile
            btnImportFile.Location = new System.Drawing.Point(595, 9);
            btnImportFile.Name = "btnImportFile";
            btnImportFile.Size = new System.Drawing.Size(110, 26);
            btnImportFile.TabIndex = 7;
            btnImportFile.Text = "Import file...";
            btnImportFile.Click += new System.EventHandler(btnImportFile_Click);
            // flpButtons
            flpButtons.Controls.Add(btnProcess);
            flpButtons.Controls.Add(btnExport);
            flpButtons.Controls.Add(btnClose);
            flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flpButtons.Location = new System.Drawing.Point(0, 621);
            flpButtons.Name = "flpButtons";
            flpButtons.Padding = new System.Windows.Forms.Padding(6);
            flpButtons.Size = new System.Drawing.Size(1134, 40);
            flpButtons.TabIndex = 4;
            flpButtons.WrapContents = false;
            // btnProcess
            btnProcess.Location = new System.Drawing.Point(9, 9);
            btnProcess.Name = "btnProcess";
            btnProcess.Size = new System.Drawing.Size(160, 26);
            btnProcess.TabIndex = 0;
            btnProcess.Text = "Process mapped lines";
            btnProcess.Click += new System.EventHandler(btnProcess_Click);
            // btnExport
            btnExport.Location = new System.Drawing.Point(175, 9);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(130, 26);
            btnExport.TabIndex = 1;
            btnExport.Text = "Export to Excel...";
            btnExport.Click += new System.EventHandler(btnExport_Click);
            // btnClose
            btnClose.Location = new System.Drawing.Point(311, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(110, 26);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // frmBankStatements
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1148, 668);
            Controls.Add(gcLines);
            Controls.Add(lblSummary);
            Controls.Add(flpMap);
            Controls.Add(flpTop);
            Controls.Add(flpButtons);
            Name = "frmBankStatements";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Bank Statements";
            Load += new System.EventHandler(Form_Load);
            ((System.ComponentModel.ISupportInitialize)gcLines).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvLines).EndInit();
            flpMap.ResumeLayout(false);
            flpMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)leMapping.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)leMappingView).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRemember.Properties).EndInit();
            flpTop.ResumeLayout(false);
            flpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)leBook.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTo.Properties).EndInit();
            flpButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
