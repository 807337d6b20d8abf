/*
 * Builds the form as a vertical split: the years grid with New year and Make current buttons on
 * top, and below it the periods grid, its Open, Lock, Close and Done buttons and a grey note on
 * what each status allows. It wires the buttons, the form's Load and the years grid's focus change
 * to handlers in the other half of the class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace NortaBex
{
    public partial class frmFinancialPeriods
    {
        private System.ComponentModel.IContainer components = null;
        private SplitContainerControl split;
        private GridControl gcYears;
        private GridView gvYears;
        private GridColumn colYearName, colYearStart, colYearEnd, colYearStatus;
        private FlowLayoutPanel flpYears;
        private SimpleButton btnNewYear, btnMakeCurrent;
        private GridControl gcPeriods;
        private GridView gvPeriods;
        private GridColumn colPeriodNo, colPeriodStart, colPeriodEnd, colPeriodStatus,
            colPeriodBatches, colChangedBy, colChangedOn;
        private FlowLayoutPanel flpPeriods;
        private SimpleButton btnOpen, btnLock, btnClose, btnDone;
        private LabelControl lblPeriodsNote;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are read-only, so a period's status changes only through the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            split = new SplitContainerControl();
            gcYears = new GridControl();
            gvYears = new GridView();
            colYearName = new GridColumn();
            colYearStart = new GridColumn();
            colYearEnd = new GridColumn();
            colYearStatus = new GridColumn();
            flpYears = new FlowLayoutPanel();
            btnNewYear = new SimpleButton();
            btnMakeCurrent = new SimpleButton();
            gcPeriods = new GridControl();
            gvPeriods = new GridView();
            colPeriodNo = new GridColumn();
            colPeriodStart = new GridColumn();
            colPeriodEnd = new GridColumn();
            colPeriodStatus = new GridColumn();
            colPeriodBatches = new GridColumn();
            colChangedBy = new GridColumn();
            colChangedOn = new GridColumn();
            flpPeriods = new FlowLayoutPanel();
            btnOpen = new SimpleButton();
            btnLock = new SimpleButton();
            btnClose = new SimpleButton();
            btnDone = new SimpleButton();
            lblPeriodsNote = new LabelControl();

            ((System.ComponentModel.ISupportInitialize)split).BeginInit();
            split.SuspendLayout();
            split.Panel1.SuspendLayout();
            split.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcYears).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvYears).BeginInit();
            flpYears.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcPeriods).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPeriods).BeginInit();
            flpPeriods.SuspendLayout();
            SuspendLayout();

            // split
            split.Dock = DockStyle.Fill;
            split.Horizontal = false;
            split.Location = new Point(0, 0);
            split.Name = "split";
            split.Panel1.Controls.Add(gcYears);
            split.Panel1.Controls.Add(flpYears);
            split.Panel2.Controls.Add(gcPeriods);
            split.Panel2.Controls.Add(flpPeriods);
            split.Panel2.Controls.Add(lblPeriodsNote);
            split.Size = new Size(884, 581);
            split.SplitterPosition = 190;
            split.TabIndex = 0;

            // gcYears / gvYears
            gcYears.Dock = DockStyle.Fill;
            gcYears.Location = new Point(0, 0);
            gcYears.MainView = gvYears;
            gcYears.Name = "gcYears";
            gcYears.Size = new Size(884, 150);
            gcYears.TabIndex = 0;
            gcYears.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvYears });
            gvYears.Columns.AddRange(new GridColumn[] { colYearName, colYearStart, colYearEnd, colYearStatus });
            gvYears.GridControl = gcYears;
            gvYears.Name = "gvYears";
            gvYears.OptionsBehavior.Editable = false;
            gvYears.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvYears.OptionsView.ShowGroupPanel = false;
            gvYears.FocusedRowChanged += gvYears_FocusedRowChanged;
            colYearName.Caption = "Year"; colYearName.FieldName = "Name"; colYearName.Name = "colYearName"; colYearName.Visible = true; colYearName.VisibleIndex = 0; colYearName.Width = 80;
            colYearStart.Caption = "Starts"; colYearStart.FieldName = "StartDate"; colYearStart.Name = "colYearStart"; colYearStart.DisplayFormat.FormatString = "yyyy-MM-dd"; colYearStart.DisplayFormat.FormatType = FormatType.DateTime; colYearStart.Visible = true; colYearStart.VisibleIndex = 1; colYearStart.Width = 100;
            colYearEnd.Caption = "Ends"; colYearEnd.FieldName = "EndDate"; colYearEnd.Name = "colYearEnd"; colYearEnd.DisplayFormat.FormatString = "yyyy-MM-dd"; colYearEnd.DisplayFormat.FormatType = FormatType.DateTime; colYearEnd.Visible = true; colYearEnd.VisibleIndex = 2; colYearEnd.Width = 100;
            colYearStatus.Caption = "Status"; colYearStatus.FieldName = "Status"; colYearStatus.Name = "colYearStatus"; colYearStatus.Visible = true; colYearStatus.VisibleIndex = 3; colYearStatus.Width = 80;

            // flpYears
            flpYears.Dock = DockStyle.Bottom;
            flpYears.Location = new Point(0, 150);
            flpYears.Name = "flpYears";
            flpYears.Padding = new Padding(6);
            flpYears.WrapContents = false;
            flpYears.Controls.Add(btnNewYear);
            flpYears.Controls.Add(btnMakeCurrent);
            flpYears.Size = new Size(884, 40);
            flpYears.TabIndex = 1;
            btnNewYear.Text = "New year..."; btnNewYear.Name = "btnNewYear"; btnNewYear.Location = new Point(9, 9); btnNewYear.Size = new Size(110, 26); btnNewYear.TabIndex = 0;
            btnNewYear.Click += NewYear;
            btnMakeCurrent.Text = "Make current Melvinix year"; btnMakeCurrent.Name = "btnMakeCurrent"; btnMakeCurrent.Location = new Point(125, 9); btnMakeCurrent.Size = new Size(180, 26); btnMakeCurrent.TabIndex = 1;
            btnMakeCurrent.Click += MakeCurrent;

            // gcPeriods / gvPeriods
            gcPeriods.Dock = DockStyle.Fill;
            gcPeriods.Location = new Point(0, 0);
            gcPeriods.MainView = gvPeriods;
            gcPeriods.Name = "gcPeriods";
            gcPeriods.Size = new Size(884, 308);
            gcPeriods.TabIndex = 0;
            gcPeriods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPeriods });
            gvPeriods.Columns.AddRange(new GridColumn[] { colPeriodNo, colPeriodStart, colPeriodEnd, colPeriodStatus,
                colPeriodBatches, colChangedBy, colChangedOn });
            gvPeriods.GridControl = gcPeriods;
            gvPeriods.Name = "gvPeriods";
            gvPeriods.OptionsBehavior.Editable = false;
            gvPeriods.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvPeriods.OptionsView.ShowGroupPanel = false;
            colPeriodNo.Caption = "Period"; colPeriodNo.FieldName = "PeriodNo"; colPeriodNo.Name = "colPeriodNo"; colPeriodNo.Visible = true; colPeriodNo.VisibleIndex = 0; colPeriodNo.Width = 60;
            colPeriodStart.Caption = "From"; colPeriodStart.FieldName = "StartDate"; colPeriodStart.Name = "colPeriodStart"; colPeriodStart.DisplayFormat.FormatString = "yyyy-MM-dd"; colPeriodStart.DisplayFormat.FormatType = FormatType.DateTime; colPeriodStart.Visible = true; colPeriodStart.VisibleIndex = 1; colPeriodStart.Width = 100;
            colPeriodEnd.Caption = "To"; colPeriodEnd.FieldName = "EndDate"; colPeriodEnd.Name = "colPeriodEnd"; colPeriodEnd.DisplayFormat.FormatString = "yyyy-MM-dd"; colPeriodEnd.DisplayFormat.FormatType = FormatType.DateTime; colPeriodEnd.Visible = true; colPeriodEnd.VisibleIndex = 2; colPeriodEnd.Width = 100;
            colPeriodStatus.Caption = "Status"; colPeriodStatus.FieldName = "Status"; colPeriodStatus.Name = "colPeriodStatus"; colPeriodStatus.Visible = true; colPeriodStatus.VisibleIndex = 3; colPeriodStatus.Width = 80;
            colPeriodBatches.Caption = "Batches"; colPeriodBatches.FieldName = "Batches"; colPeriodBatches.Name = "colPeriodBatches"; colPeriodBatches.Visible = true; colPeriodBatches.VisibleIndex = 4; colPeriodBatches.Width = 70;
            colChangedBy.Caption = "Changed by"; colChangedBy.FieldName = "StatusChangedBy"; colChangedBy.Name = "colChangedBy"; colChangedBy.Visible = true; colChangedBy.VisibleIndex = 5; colChangedBy.Width = 120;
            colChangedOn.Caption = "Changed on"; colChangedOn.FieldName = "StatusChangedOn"; colChangedOn.Name = "colChangedOn"; colChangedOn.Visible = true; colChangedOn.VisibleIndex = 6; colChangedOn.Width = 140;

            // flpPeriods
            flpPeriods.Dock = DockStyle.Bottom;
            flpPeriods.Location = new Point(0, 308);
            flpPeriods.Name = "flpPeriods";
            flpPeriods.Padding = new Padding(6);
            flpPeriods.WrapContents = false;
            flpPeriods.Controls.Add(btnOpen);
            flpPeriods.Controls.Add(btnLock);
            flpPeriods.Controls.Add(btnClose);
            flpPeriods.Controls.Add(btnDone);
            flpPeriods.Size = new Size(884, 40);
            flpPeriods.TabIndex = 1;
            btnOpen.Text = "Open"; btnOpen.Name = "btnOpen"; btnOpen.Location = new Point(9, 9); btnOpen.Size = new Size(110, 26); btnOpen.TabIndex = 0; btnOpen.Click += btnOpen_Click;
            btnLock.Text = "Lock"; btnLock.Name = "btnLock"; btnLock.Location = new Point(125, 9); btnLock.Size = new Size(110, 26); btnLock.TabIndex = 1; btnLock.Click += btnLock_Click;
            btnClose.Text = "Close"; btnClose.Name = "btnClose"; btnClose.Location = new Point(241, 9); btnClose.Size = new Size(110, 26); btnClose.TabIndex = 2; btnClose.Click += btnClose_Click;
            btnDone.Text = "Done"; btnDone.Name = "btnDone"; btnDone.Location = new Point(357, 9); btnDone.Size = new Size(110, 26); btnDone.TabIndex = 3; btnDone.Click += btnDone_Click;

            lblPeriodsNote.Appearance.ForeColor = SystemColors.GrayText;
            lblPeriodsNote.Appearance.Options.UseForeColor = true;
            lblPeriodsNote.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblPeriodsNote.Dock = DockStyle.Bottom;
            lblPeriodsNote.Location = new Point(0, 348);
            lblPeriodsNote.Name = "lblPeriodsNote";
            lblPeriodsNote.Padding = new Padding(8, 6, 8, 6);
            lblPeriodsNote.Size = new Size(884, 38);
            lblPeriodsNote.TabIndex = 2;
            lblPeriodsNote.Text = "Open: anyone with posting rights can post. Locked: only users with year-end rights. " +
                "Closed: nobody; Melvinix documents dated in it are rejected and listed until the period is reopened.";

            // Form
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(898, 588);
            Controls.Add(split);
            Name = "frmFinancialPeriods";
            StartPosition = FormStartPosition.CenterParent;
            Text = Title;
            Load += frmFinancialPeriods_Load;

            ((System.ComponentModel.ISupportInitialize)split).EndInit();
            split.Panel1.ResumeLayout(false);
            split.Panel2.ResumeLayout(false);
            split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcYears).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvYears).EndInit();
            flpYears.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcPeriods).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPeriods).EndInit();
            flpPeriods.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
