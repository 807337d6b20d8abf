namespace NortaBex {
	partial class frmMonthEnd {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.gcItems = new DevExpress.XtraGrid.GridControl();
			this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDocument = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colParty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIssue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblNote = new DevExpress.XtraEditors.LabelControl();
			this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
			this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
			this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.btnLock = new DevExpress.XtraEditors.SimpleButton();
			this.btnClosePeriod = new DevExpress.XtraEditors.SimpleButton();
			this.btnGLProcessing = new DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.bgwCheck = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboPeriod.Properties)).BeginInit();
			this.flpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// gcItems
			// 
			this.gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcItems.Location = new System.Drawing.Point(0, 76);
			this.gcItems.MainView = this.gvItems;
			this.gcItems.Name = "gcItems";
			this.gcItems.Size = new System.Drawing.Size(1084, 445);
			this.gcItems.TabIndex = 0;
			this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvItems});
			// 
			// gvItems
			// 
			this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colArea,
			this.colDocument,
			this.colDate,
			this.colParty,
			this.colAmount,
			this.colIssue});
			this.gvItems.GridControl = this.gcItems;
			this.gvItems.GroupCount = 1;
			this.gvItems.Name = "gvItems";
			this.gvItems.OptionsBehavior.AutoExpandAllGroups = true;
			this.gvItems.OptionsBehavior.Editable = false;
			this.gvItems.OptionsBehavior.ReadOnly = true;
			this.gvItems.OptionsView.ShowGroupPanel = false;
			this.gvItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colArea, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colArea
			// 
			this.colArea.Caption = "Open item";
			this.colArea.FieldName = "Area";
			this.colArea.GroupIndex = 0;
			this.colArea.Name = "colArea";
			this.colArea.Width = 200;
			// 
			// colDocument
			// 
			this.colDocument.Caption = "Document";
			this.colDocument.FieldName = "Document";
			this.colDocument.Name = "colDocument";
			this.colDocument.Visible = true;
			this.colDocument.VisibleIndex = 0;
			this.colDocument.Width = 130;
			// 
			// colDate
			// 
			this.colDate.Caption = "Date";
			this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDate.FieldName = "Date";
			this.colDate.Name = "colDate";
			this.colDate.Visible = true;
			this.colDate.VisibleIndex = 1;
			this.colDate.Width = 85;
			// 
			// colParty
			// 
			this.colParty.Caption = "Customer / supplier";
			this.colParty.FieldName = "Party";
			this.colParty.Name = "colParty";
			this.colParty.Visible = true;
			this.colParty.VisibleIndex = 2;
			this.colParty.Width = 120;
			// 
			// colAmount
			// 
			this.colAmount.Caption = "Amount";
			this.colAmount.DisplayFormat.FormatString = "n2";
			this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 3;
			this.colAmount.Width = 100;
			// 
			// colIssue
			// 
			this.colIssue.Caption = "What is open";
			this.colIssue.FieldName = "Issue";
			this.colIssue.Name = "colIssue";
			this.colIssue.Visible = true;
			this.colIssue.VisibleIndex = 4;
			this.colIssue.Width = 520;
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
			this.lblNote.Text = "Month end lists everything still open up to the end of the period: CCVs not finalised, invoices, IBTs, credit exchanges and supplier documents not completed, documents GL Processing has not posted yet, posting errors, GL batches that do not balance and earlier periods still open. Clear what you can, run GL Processing, then lock the period. You may still lock or close it with items open; your reason and the list of open items are kept in the period log.";
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblPeriod);
			this.pnlTop.Controls.Add(this.cboPeriod);
			this.pnlTop.Controls.Add(this.btnCheck);
			this.pnlTop.Controls.Add(this.lblStatus);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 38);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
			this.pnlTop.Size = new System.Drawing.Size(1084, 38);
			this.pnlTop.TabIndex = 2;
			this.pnlTop.WrapContents = false;
			// 
			// lblPeriod
			// 
			this.lblPeriod.Location = new System.Drawing.Point(9, 13);
			this.lblPeriod.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(30, 13);
			this.lblPeriod.TabIndex = 0;
			this.lblPeriod.Text = "Period";
			// 
			// cboPeriod
			// 
			this.cboPeriod.Location = new System.Drawing.Point(45, 10);
			this.cboPeriod.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.cboPeriod.Name = "cboPeriod";
			this.cboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPeriod.Properties.DropDownRows = 14;
			this.cboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPeriod.Size = new System.Drawing.Size(300, 20);
			this.cboPeriod.TabIndex = 1;
			this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
			// 
			// btnCheck
			// 
			this.btnCheck.Location = new System.Drawing.Point(351, 7);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new System.Drawing.Size(110, 26);
			this.btnCheck.TabIndex = 2;
			this.btnCheck.Text = "Check again";
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblStatus.Appearance.Options.UseFont = true;
			this.lblStatus.Location = new System.Drawing.Point(474, 13);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(10, 9, 3, 3);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(0, 13);
			this.lblStatus.TabIndex = 3;
			// 
			// flpButtons
			// 
			this.flpButtons.Controls.Add(this.btnLock);
			this.flpButtons.Controls.Add(this.btnClosePeriod);
			this.flpButtons.Controls.Add(this.btnGLProcessing);
			this.flpButtons.Controls.Add(this.btnClose);
			this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flpButtons.Location = new System.Drawing.Point(0, 521);
			this.flpButtons.Name = "flpButtons";
			this.flpButtons.Padding = new System.Windows.Forms.Padding(6);
			this.flpButtons.Size = new System.Drawing.Size(1084, 40);
			this.flpButtons.TabIndex = 1;
			this.flpButtons.WrapContents = false;
			// 
			// btnLock
			// 
			this.btnLock.Location = new System.Drawing.Point(9, 9);
			this.btnLock.Name = "btnLock";
			this.btnLock.Size = new System.Drawing.Size(110, 26);
			this.btnLock.TabIndex = 0;
			this.btnLock.Text = "Lock period";
			this.btnLock.ToolTip = "Locked: only users allowed to post into locked periods can still post documents dated in it.";
			this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
			// 
			// btnClosePeriod
			// 
			this.btnClosePeriod.Location = new System.Drawing.Point(125, 9);
			this.btnClosePeriod.Name = "btnClosePeriod";
			this.btnClosePeriod.Size = new System.Drawing.Size(110, 26);
			this.btnClosePeriod.TabIndex = 1;
			this.btnClosePeriod.Text = "Close period";
			this.btnClosePeriod.ToolTip = "Closed: nothing more is posted into the period.";
			this.btnClosePeriod.Click += new System.EventHandler(this.btnClosePeriod_Click);
			// 
			// btnGLProcessing
			// 
			this.btnGLProcessing.Location = new System.Drawing.Point(241, 9);
			this.btnGLProcessing.Name = "btnGLProcessing";
			this.btnGLProcessing.Size = new System.Drawing.Size(110, 26);
			this.btnGLProcessing.TabIndex = 2;
			this.btnGLProcessing.Text = "GL Processing";
			this.btnGLProcessing.Click += new System.EventHandler(this.btnGLProcessing_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(357, 9);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(110, 26);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// bgwCheck
			// 
			this.bgwCheck.WorkerReportsProgress = true;
			this.bgwCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheck_DoWork);
			this.bgwCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCheck_ProgressChanged);
			this.bgwCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheck_RunWorkerCompleted);
			// 
			// frmMonthEnd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1084, 561);
			this.Controls.Add(this.gcItems);
			this.Controls.Add(this.flpButtons);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.lblNote);
			this.Name = "frmMonthEnd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = Title;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonthEnd_FormClosing);
			this.Load += new System.EventHandler(this.frmMonthEnd_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboPeriod.Properties)).EndInit();
			this.flpButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gcItems;
		private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
		private DevExpress.XtraGrid.Columns.GridColumn colArea;
		private DevExpress.XtraGrid.Columns.GridColumn colDocument;
		private DevExpress.XtraGrid.Columns.GridColumn colDate;
		private DevExpress.XtraGrid.Columns.GridColumn colParty;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colIssue;
		private DevExpress.XtraEditors.LabelControl lblNote;
		private System.Windows.Forms.FlowLayoutPanel pnlTop;
		private DevExpress.XtraEditors.LabelControl lblPeriod;
		private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
		private DevExpress.XtraEditors.SimpleButton btnCheck;
		private DevExpress.XtraEditors.LabelControl lblStatus;
		private System.Windows.Forms.FlowLayoutPanel flpButtons;
		private DevExpress.XtraEditors.SimpleButton btnLock;
		private DevExpress.XtraEditors.SimpleButton btnClosePeriod;
		private DevExpress.XtraEditors.SimpleButton btnGLProcessing;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private System.ComponentModel.BackgroundWorker bgwCheck;
	}
}
