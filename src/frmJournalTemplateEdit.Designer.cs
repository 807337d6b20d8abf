using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace NortaBex
{
    partial class frmJournalTemplateEdit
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
            this.tblFields = new TableLayoutPanel();
            this.lblType = new LabelControl();
            this.cmbType = new ComboBoxEdit();
            this.lblDescription = new LabelControl();
            this.txtDescription = new TextEdit();
            this.lblAccount = new LabelControl();
            this.beAccount = new ButtonEdit();
            this.chkVat = new CheckEdit();
            this.flpButtons = new FlowLayoutPanel();
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.tblFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // tblFields
            //
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblFields.Controls.Add(this.lblType, 0, 0);
            this.tblFields.Controls.Add(this.cmbType, 1, 0);
            this.tblFields.Controls.Add(this.lblDescription, 0, 1);
            this.tblFields.Controls.Add(this.txtDescription, 1, 1);
            this.tblFields.Controls.Add(this.lblAccount, 0, 2);
            this.tblFields.Controls.Add(this.beAccount, 1, 2);
            this.tblFields.Controls.Add(this.chkVat, 1, 3);
            this.tblFields.Dock = DockStyle.Fill;
            this.tblFields.Location = new Point(0, 0);
            this.tblFields.Name = "tblFields";
            this.tblFields.Padding = new Padding(10);
            this.tblFields.RowCount = 5;
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblFields.Size = new Size(444, 171);
            this.tblFields.TabIndex = 0;
            //
            // lblType
            //
            this.lblType.Location = new Point(13, 13);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(16, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "For";
            //
            // cmbType
            //
            this.cmbType.Dock = DockStyle.Fill;
            this.cmbType.Location = new Point(153, 13);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo) });
            this.cmbType.Properties.Items.AddRange(new object[] { "CLNT", "SPLR" });
            this.cmbType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cmbType.Size = new Size(278, 20);
            this.cmbType.TabIndex = 1;
            //
            // lblDescription
            //
            this.lblDescription.Location = new Point(13, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(95, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Journal description";
            //
            // txtDescription
            //
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Location = new Point(153, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 100;
            this.txtDescription.Size = new Size(278, 20);
            this.txtDescription.TabIndex = 3;
            //
            // lblAccount
            //
            this.lblAccount.Location = new Point(13, 69);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new Size(76, 13);
            this.lblAccount.TabIndex = 4;
            this.lblAccount.Text = "Contra account";
            //
            // beAccount
            //
            this.beAccount.Dock = DockStyle.Fill;
            this.beAccount.Location = new Point(153, 69);
            this.beAccount.Name = "beAccount";
            this.beAccount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beAccount.Size = new Size(278, 20);
            this.beAccount.TabIndex = 5;
            this.beAccount.ButtonClick += new ButtonPressedEventHandler(this.beAccount_ButtonClick);
            //
            // chkVat
            //
            this.chkVat.Dock = DockStyle.Fill;
            this.chkVat.Location = new Point(153, 97);
            this.chkVat.Name = "chkVat";
            this.chkVat.Properties.Caption = "The amount includes VAT";
            this.chkVat.Size = new Size(278, 20);
            this.chkVat.TabIndex = 6;
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Location = new Point(0, 171);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new Size(444, 40);
            this.flpButtons.TabIndex = 1;
            this.flpButtons.WrapContents = false;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(325, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(110, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            //
            // btnSave
            //
            this.btnSave.Location = new Point(209, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(110, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // frmJournalTemplateEdit
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(458, 218);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.flpButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJournalTemplateEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Journal template";
            this.tblFields.ResumeLayout(false);
            this.tblFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tblFields;
        private LabelControl lblType;
        private ComboBoxEdit cmbType;
        private LabelControl lblDescription;
        private TextEdit txtDescription;
        private LabelControl lblAccount;
        private ButtonEdit beAccount;
        private CheckEdit chkVat;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
    }
}
