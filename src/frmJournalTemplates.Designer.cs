using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NortaBex
{
    partial class frmJournalTemplates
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
            this.gcTemplates = new GridControl();
            this.gvTemplates = new GridView();
            this.colJournalType = new GridColumn();
            this.colDescription = new GridColumn();
            this.colAccount = new GridColumn();
            this.colIncludesVat = new GridColumn();
            this.colCanRemove = new GridColumn();
            this.lblNote = new LabelControl();
            this.flpButtons = new FlowLayoutPanel();
            this.btnAdd = new SimpleButton();
            this.btnChange = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.btnCheckJournals = new SimpleButton();
            this.btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // gcTemplates
            //
            this.gcTemplates.Dock = DockStyle.Fill;
            this.gcTemplates.Location = new Point(0, 38);
            this.gcTemplates.MainView = this.gvTemplates;
            this.gcTemplates.Name = "gcTemplates";
            this.gcTemplates.Size = new Size(804, 443);
            this.gcTemplates.TabIndex = 0;
            this.gcTemplates.ViewCollection.AddRange(new BaseView[] { this.gvTemplates });
            //
            // gvTemplates
            //
            this.gvTemplates.Columns.AddRange(new GridColumn[] {
                this.colJournalType,
                this.colDescription,
                this.colAccount,
                this.colIncludesVat,
                this.colCanRemove });
            this.gvTemplates.GridControl = this.gcTemplates;
            this.gvTemplates.Name = "gvTemplates";
            this.gvTemplates.OptionsBehavior.Editable = false;
            this.gvTemplates.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplates.OptionsView.ShowGroupPanel = false;
            this.gvTemplates.DoubleClick += new System.EventHandler(this.gvTemplates_DoubleClick);
            //
            // colJournalType
            //
            this.colJournalType.Caption = "For";
            this.colJournalType.FieldName = "JournalType";
            this.colJournalType.Name = "colJournalType";
            this.colJournalType.Visible = true;
            this.colJournalType.VisibleIndex = 0;
            this.colJournalType.Width = 60;
            //
            // colDescription
            //
            this.colDescription.Caption = "Journal description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 260;
            //
            // colAccount
            //
            this.colAccount.Caption = "Contra account";
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 2;
            this.colAccount.Width = 110;
            //
            // colIncludesVat
            //
            this.colIncludesVat.Caption = "Includes VAT";
            this.colIncludesVat.FieldName = "IncludesVat";
            this.colIncludesVat.Name = "colIncludesVat";
            this.colIncludesVat.Visible = true;
            this.colIncludesVat.VisibleIndex = 3;
            this.colIncludesVat.Width = 90;
            //
            // colCanRemove
            //
            this.colCanRemove.Caption = "Can remove";
            this.colCanRemove.FieldName = "CanRemove";
            this.colCanRemove.Name = "colCanRemove";
            this.colCanRemove.Visible = true;
            this.colCanRemove.VisibleIndex = 4;
            this.colCanRemove.Width = 80;
            //
            // lblNote
            //
            this.lblNote.Appearance.ForeColor = SystemColors.GrayText;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblNote.Dock = DockStyle.Top;
            this.lblNote.Location = new Point(0, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new Padding(8, 6, 8, 6);
            this.lblNote.Size = new Size(804, 38);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "CLNT templates post customer Journal rows, SPLR templates SupplierJournal rows, matched on the description. The customer or supplier takes the amount; the contra account takes the other side, less VAT at the dated standard rate when the template includes VAT.";
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnAdd);
            this.flpButtons.Controls.Add(this.btnChange);
            this.flpButtons.Controls.Add(this.btnRemove);
            this.flpButtons.Controls.Add(this.btnCheckJournals);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.Location = new Point(0, 481);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new Size(804, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            //
            // btnAdd
            //
            this.btnAdd.Location = new Point(9, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(110, 26);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add...";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnChange
            //
            this.btnChange.Location = new Point(125, 9);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(110, 26);
            this.btnChange.TabIndex = 1;
            this.btnChange.Text = "Change...";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            //
            // btnRemove
            //
            this.btnRemove.Location = new Point(241, 9);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(110, 26);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.Remove);
            //
            // btnCheckJournals
            //
            this.btnCheckJournals.Location = new Point(357, 9);
            this.btnCheckJournals.Name = "btnCheckJournals";
            this.btnCheckJournals.Size = new Size(110, 26);
            this.btnCheckJournals.TabIndex = 3;
            this.btnCheckJournals.Text = "Check journals...";
            this.btnCheckJournals.ToolTip = "Find the Journal and SupplierJournal descriptions that cannot post and choose their account and VAT option";
            this.btnCheckJournals.Click += new System.EventHandler(this.btnCheckJournals_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new Point(473, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // frmJournalTemplates
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(818, 528);
            this.Controls.Add(this.gcTemplates);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmJournalTemplates";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Title;
            this.Load += new System.EventHandler(this.frmJournalTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GridControl gcTemplates;
        private GridView gvTemplates;
        private GridColumn colJournalType;
        private GridColumn colDescription;
        private GridColumn colAccount;
        private GridColumn colIncludesVat;
        private GridColumn colCanRemove;
        private LabelControl lblNote;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnAdd;
        private SimpleButton btnChange;
        private SimpleButton btnRemove;
        private SimpleButton btnCheckJournals;
        private SimpleButton btnClose;
    }
}
