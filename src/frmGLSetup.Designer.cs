using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace NortaBex
{
    partial class frmGLSetup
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
            this.tvAccounts = new TreeView();
            this.tblFields = new TableLayoutPanel();
            this.lblNumber = new LabelControl();
            this.txtNumber = new TextEdit();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.lblParent = new LabelControl();
            this.lueParent = new LookUpEdit();
            this.lblType = new LabelControl();
            this.lueType = new LookUpEdit();
            this.lblCategory = new LabelControl();
            this.lueCategory = new LookUpEdit();
            this.lblControl = new LabelControl();
            this.cmbControl = new ComboBoxEdit();
            this.chkBank = new CheckEdit();
            this.chkPostable = new CheckEdit();
            this.chkActive = new CheckEdit();
            this.lblDetails = new LabelControl();
            this.lblTotals = new LabelControl();
            this.flpButtons = new FlowLayoutPanel();
            this.btnNew = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnStatement = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.tblFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // tvAccounts
            //
            this.tvAccounts.Dock = DockStyle.Left;
            this.tvAccounts.HideSelection = false;
            this.tvAccounts.Location = new Point(0, 0);
            this.tvAccounts.Name = "tvAccounts";
            this.tvAccounts.Size = new Size(320, 380);
            this.tvAccounts.TabIndex = 0;
            this.tvAccounts.AfterSelect += new TreeViewEventHandler(this.tvAccounts_AfterSelect);
            //
            // tblFields
            //
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblFields.Controls.Add(this.lblNumber, 0, 0);
            this.tblFields.Controls.Add(this.txtNumber, 1, 0);
            this.tblFields.Controls.Add(this.lblName, 0, 1);
            this.tblFields.Controls.Add(this.txtName, 1, 1);
            this.tblFields.Controls.Add(this.lblParent, 0, 2);
            this.tblFields.Controls.Add(this.lueParent, 1, 2);
            this.tblFields.Controls.Add(this.lblType, 0, 3);
            this.tblFields.Controls.Add(this.lueType, 1, 3);
            this.tblFields.Controls.Add(this.lblCategory, 0, 4);
            this.tblFields.Controls.Add(this.lueCategory, 1, 4);
            this.tblFields.Controls.Add(this.lblControl, 0, 5);
            this.tblFields.Controls.Add(this.cmbControl, 1, 5);
            this.tblFields.Controls.Add(this.chkBank, 1, 6);
            this.tblFields.Controls.Add(this.chkPostable, 1, 7);
            this.tblFields.Controls.Add(this.chkActive, 1, 8);
            this.tblFields.Controls.Add(this.lblDetails, 0, 9);
            this.tblFields.Controls.Add(this.lblTotals, 0, 10);
            this.tblFields.SetColumnSpan(this.lblDetails, 2);
            this.tblFields.SetColumnSpan(this.lblTotals, 2);
            this.tblFields.Dock = DockStyle.Fill;
            this.tblFields.Location = new Point(320, 0);
            this.tblFields.Name = "tblFields";
            this.tblFields.Padding = new Padding(10);
            this.tblFields.RowCount = 12;
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblFields.Size = new Size(444, 380);
            this.tblFields.TabIndex = 1;
            //
            // lblNumber
            //
            this.lblNumber.Location = new Point(13, 13);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Size(110, 13);
            this.lblNumber.TabIndex = 0;
            this.lblNumber.Text = "Account number";
            //
            // txtNumber
            //
            this.txtNumber.Dock = DockStyle.Fill;
            this.txtNumber.Location = new Point(143, 13);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new Size(288, 20);
            this.txtNumber.TabIndex = 1;
            //
            // lblName
            //
            this.lblName.Location = new Point(13, 41);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(110, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            //
            // txtName
            //
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Location = new Point(143, 41);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(288, 20);
            this.txtName.TabIndex = 3;
            //
            // lblParent
            //
            this.lblParent.Location = new Point(13, 69);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new Size(110, 13);
            this.lblParent.TabIndex = 4;
            this.lblParent.Text = "Parent account";
            //
            // lueParent
            //
            this.lueParent.Dock = DockStyle.Fill;
            this.lueParent.Location = new Point(143, 69);
            this.lueParent.Name = "lueParent";
            this.lueParent.Properties.DisplayMember = "GLAccountNo";
            this.lueParent.Properties.ValueMember = "GLAccountNo";
            this.lueParent.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("GLAccountNo", "Account"),
                new LookUpColumnInfo("GLAccountName", "Name") });
            this.lueParent.Size = new Size(288, 20);
            this.lueParent.TabIndex = 5;
            //
            // lblType
            //
            this.lblType.Location = new Point(13, 97);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(110, 13);
            this.lblType.TabIndex = 6;
            this.lblType.Text = "Account type";
            //
            // lueType
            //
            this.lueType.Dock = DockStyle.Fill;
            this.lueType.Location = new Point(143, 97);
            this.lueType.Name = "lueType";
            this.lueType.Properties.DisplayMember = "Name";
            this.lueType.Properties.ValueMember = "ID";
            this.lueType.Size = new Size(288, 20);
            this.lueType.TabIndex = 7;
            //
            // lblCategory
            //
            this.lblCategory.Location = new Point(13, 125);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new Size(110, 13);
            this.lblCategory.TabIndex = 8;
            this.lblCategory.Text = "Report category";
            //
            // lueCategory
            //
            this.lueCategory.Dock = DockStyle.Fill;
            this.lueCategory.Location = new Point(143, 125);
            this.lueCategory.Name = "lueCategory";
            this.lueCategory.Properties.DisplayMember = "Name";
            this.lueCategory.Properties.ValueMember = "Id";
            this.lueCategory.Size = new Size(288, 20);
            this.lueCategory.TabIndex = 9;
            //
            // lblControl
            //
            this.lblControl.Location = new Point(13, 153);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new Size(110, 13);
            this.lblControl.TabIndex = 10;
            this.lblControl.Text = "Control account for";
            //
            // cmbControl
            //
            this.cmbControl.Dock = DockStyle.Fill;
            this.cmbControl.Location = new Point(143, 153);
            this.cmbControl.Name = "cmbControl";
            this.cmbControl.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo) });
            this.cmbControl.Properties.Items.AddRange(new object[] { "", "DEBTORS", "CREDITORS", "VAT", "INVENTORY" });
            this.cmbControl.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cmbControl.Size = new Size(288, 20);
            this.cmbControl.TabIndex = 11;
            //
            // chkBank
            //
            this.chkBank.Dock = DockStyle.Fill;
            this.chkBank.Location = new Point(143, 181);
            this.chkBank.Name = "chkBank";
            this.chkBank.Properties.Caption = "Bank account (bank and cash books post to it)";
            this.chkBank.Size = new Size(288, 20);
            this.chkBank.TabIndex = 13;
            //
            // chkPostable
            //
            this.chkPostable.Dock = DockStyle.Fill;
            this.chkPostable.Location = new Point(143, 209);
            this.chkPostable.Name = "chkPostable";
            this.chkPostable.Properties.Caption = "Postable";
            this.chkPostable.Size = new Size(288, 20);
            this.chkPostable.TabIndex = 15;
            //
            // chkActive
            //
            this.chkActive.Dock = DockStyle.Fill;
            this.chkActive.Location = new Point(143, 237);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Size = new Size(288, 20);
            this.chkActive.TabIndex = 17;
            //
            // lblDetails
            //
            this.lblDetails.Location = new Point(13, 265);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(400, 13);
            this.lblDetails.TabIndex = 18;
            //
            // lblTotals
            //
            this.lblTotals.Location = new Point(13, 289);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new Size(400, 13);
            this.lblTotals.TabIndex = 19;
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnNew);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnStatement);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.Location = new Point(0, 380);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new Size(764, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            //
            // btnNew
            //
            this.btnNew.Location = new Point(9, 9);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(110, 26);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New account";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            //
            // btnSave
            //
            this.btnSave.Location = new Point(125, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(110, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnStatement
            //
            this.btnStatement.Location = new Point(241, 9);
            this.btnStatement.Name = "btnStatement";
            this.btnStatement.Size = new Size(110, 26);
            this.btnStatement.TabIndex = 2;
            this.btnStatement.Text = "Statement...";
            this.btnStatement.Click += new System.EventHandler(this.btnStatement_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new Point(357, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // frmGLSetup
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(764, 420);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.tvAccounts);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmGLSetup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chart of Accounts";
            this.Load += new System.EventHandler(this.frmGLSetup_Load);
            this.tblFields.ResumeLayout(false);
            this.tblFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TreeView tvAccounts;
        private TableLayoutPanel tblFields;
        private LabelControl lblNumber;
        private TextEdit txtNumber;
        private LabelControl lblName;
        private TextEdit txtName;
        private LabelControl lblParent;
        private LookUpEdit lueParent;
        private LabelControl lblType;
        private LookUpEdit lueType;
        private LabelControl lblCategory;
        private LookUpEdit lueCategory;
        private LabelControl lblControl;
        private ComboBoxEdit cmbControl;
        private CheckEdit chkBank;
        private CheckEdit chkPostable;
        private CheckEdit chkActive;
        private LabelControl lblDetails;
        private LabelControl lblTotals;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnStatement;
        private SimpleButton btnClose;
    }
}
