/*
 * Shows a modal dialog that loads one bank or cash book row into editors, lets the user change it,
 * and saves a new row built from the editors. The GL account box is filled from a separate account
 * picker. Save closes the dialog with OK only when saving succeeds; Cancel or Escape closes it
 * with Cancel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NortaBex
{
	public class frmBankAccountEdit : XtraForm
	{
		private const string ErrorTitle = "Bank and Cash Books";

		/// <summary>
		/// Only its Id is read back on save, so the parameterless constructor saves with a fresh
		/// row's default Id.
		/// </summary>
		private readonly AccBankAccountRow current = new AccBankAccountRow();

		private IContainer components;

		private TableLayoutPanel tblFields;

		private LabelControl lblName;

		private TextEdit txtName;

		private LabelControl lblKind;

		private ComboBoxEdit cmbKind;

		private LabelControl lblAccount;

		private ButtonEdit beAccount;

		private LabelControl lblInstitution;

		private TextEdit txtInstitution;

		private LabelControl lblInstitutionAccount;

		private TextEdit txtInstitutionAccount;

		private LabelControl lblBranchName;

		private TextEdit txtBranchName;

		private LabelControl lblBranchCode;

		private TextEdit txtBranchCode;

		private LabelControl lblDescription;

		private TextEdit txtDescription;

		private CheckEdit chkActive;

		private CheckEdit chkDefault;

		private FlowLayoutPanel flpButtons;

		private SimpleButton btnCancel;

		private SimpleButton btnSave;

		public frmBankAccountEdit()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Chains to this() so the controls exist before the row's values are copied in; add only
		/// picks the caption.
		/// </summary>
		public frmBankAccountEdit(AccBankAccountRow book, bool add) : this()
		{
			this.current = book;
			this.Text = add ? "Add bank or cash book" : "Change bank or cash book";
			this.txtName.EditValue = book.Name;
			this.cmbKind.EditValue = book.Category;
			this.beAccount.EditValue = book.AccountNumber;
			this.txtInstitution.EditValue = book.Institution;
			this.txtInstitutionAccount.EditValue = book.InstitutionAccount;
			this.txtBranchName.EditValue = book.BranchName;
			this.txtBranchCode.EditValue = book.BranchCode;
			this.txtDescription.EditValue = book.Description;
			this.chkActive.Checked = book.Active;
			this.chkDefault.Checked = book.IsDefault;
		}

		/// <summary>
		/// The account changes only when the picker returns OK; cancelling keeps the current value.
		/// </summary>
		private void beAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (frmSelectAccount picker = new frmSelectAccount())
			{
				if (picker.ShowDialog(this) == DialogResult.OK)
				{
					this.beAccount.EditValue = picker.SelectedAccount;
				}
			}
		}

		/// <summary>
		/// Builds a new row from the editors instead of changing current; an empty (null) editor
		/// becomes an empty string through Convert.ToString.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				AccBank.SaveBankAccount(new AccBankAccountRow
				{
					Id = this.current.Id,
					Name = Convert.ToString(this.txtName.EditValue),
					Category = Convert.ToString(this.cmbKind.EditValue),
					AccountNumber = Convert.ToString(this.beAccount.EditValue),
					Institution = Convert.ToString(this.txtInstitution.EditValue),
					InstitutionAccount = Convert.ToString(this.txtInstitutionAccount.EditValue),
					BranchName = Convert.ToString(this.txtBranchName.EditValue),
					BranchCode = Convert.ToString(this.txtBranchCode.EditValue),
					Description = Convert.ToString(this.txtDescription.EditValue),
					Active = this.chkActive.Checked,
					IsDefault = this.chkDefault.Checked
				});
				// Closes the dialog with OK; if saving throws, the error is shown and the form
				// stays open with the entered values.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				AccUi.Error(this, ErrorTitle, ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cancel is added first to a right-to-left flow, so it sits rightmost, with Save to its
		/// left.
		/// </summary>
		private void InitializeComponent()
		{
			this.tblFields = new TableLayoutPanel();
			this.lblName = new LabelControl();
			this.txtName = new TextEdit();
			this.lblKind = new LabelControl();
			this.cmbKind = new ComboBoxEdit();
			this.lblAccount = new LabelControl();
			this.beAccount = new ButtonEdit();
			this.lblInstitution = new LabelControl();
			this.txtInstitution = new TextEdit();
			this.lblInstitutionAccount = new LabelControl();
			this.txtInstitutionAccount = new TextEdit();
			this.lblBranchName = new LabelControl();
			this.txtBranchName = new TextEdit();
			this.lblBranchCode = new LabelControl();
			this.txtBranchCode = new TextEdit();
			this.lblDescription = new LabelControl();
			this.txtDescription = new TextEdit();
			this.chkActive = new CheckEdit();
			this.chkDefault = new CheckEdit();
			this.flpButtons = new FlowLayoutPanel();
			this.btnCancel = new SimpleButton();
			this.btnSave = new SimpleButton();
			this.tblFields.SuspendLayout();
			this.txtName.Properties.BeginInit();
			this.cmbKind.Properties.BeginInit();
			this.beAccount.Properties.BeginInit();
			this.txtInstitution.Properties.BeginInit();
			this.txtInstitutionAccount.Properties.BeginInit();
			this.txtBranchName.Properties.BeginInit();
			this.txtBranchCode.Properties.BeginInit();
			this.txtDescription.Properties.BeginInit();
			this.chkActive.Properties.BeginInit();
			this.chkDefault.Properties.BeginInit();
			this.flpButtons.SuspendLayout();
			base.SuspendLayout();
			this.tblFields.ColumnCount = 2;
			this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
			this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tblFields.Controls.Add(this.lblName, 0, 0);
			this.tblFields.Controls.Add(this.txtName, 1, 0);
			this.tblFields.Controls.Add(this.lblKind, 0, 1);
			this.tblFields.Controls.Add(this.cmbKind, 1, 1);
			this.tblFields.Controls.Add(this.lblAccount, 0, 2);
			this.tblFields.Controls.Add(this.beAccount, 1, 2);
			this.tblFields.Controls.Add(this.lblInstitution, 0, 3);
			this.tblFields.Controls.Add(this.txtInstitution, 1, 3);
			this.tblFields.Controls.Add(this.lblInstitutionAccount, 0, 4);
			this.tblFields.Controls.Add(this.txtInstitutionAccount, 1, 4);
			this.tblFields.Controls.Add(this.lblBranchName, 0, 5);
			this.tblFields.Controls.Add(this.txtBranchName, 1, 5);
			this.tblFields.Controls.Add(this.lblBranchCode, 0, 6);
			this.tblFields.Controls.Add(this.txtBranchCode, 1, 6);
			this.tblFields.Controls.Add(this.lblDescription, 0, 7);
			this.tblFields.Controls.Add(this.txtDescription, 1, 7);
			this.tblFields.Controls.Add(this.chkActive, 1, 8);
			this.tblFields.Controls.Add(this.chkDefault, 1, 9);
			this.tblFields.Dock = DockStyle.Fill;
			this.tblFields.Location = new System.Drawing.Point(0, 0);
			this.tblFields.Name = "tblFields";
			this.tblFields.Padding = new Padding(10);
			this.tblFields.RowCount = 11;
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tblFields.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tblFields.Size = new System.Drawing.Size(464, 321);
			this.tblFields.TabIndex = 0;
			this.lblName.Location = new System.Drawing.Point(13, 13);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(80, 13);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name";
			this.txtName.Dock = DockStyle.Fill;
			this.txtName.Location = new System.Drawing.Point(143, 13);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(308, 20);
			this.txtName.TabIndex = 1;
			this.lblKind.Location = new System.Drawing.Point(13, 41);
			this.lblKind.Name = "lblKind";
			this.lblKind.Size = new System.Drawing.Size(80, 13);
			this.lblKind.TabIndex = 2;
			this.lblKind.Text = "Kind";
			this.cmbKind.Dock = DockStyle.Fill;
			this.cmbKind.Location = new System.Drawing.Point(143, 41);
			this.cmbKind.Name = "cmbKind";
			this.cmbKind.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbKind.Properties.Items.AddRange(new object[]
			{
				"BANK",
				"CASH"
			});
			this.cmbKind.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cmbKind.Size = new System.Drawing.Size(308, 20);
			this.cmbKind.TabIndex = 3;
			this.lblAccount.Location = new System.Drawing.Point(13, 69);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(80, 13);
			this.lblAccount.TabIndex = 4;
			this.lblAccount.Text = "GL account";
			this.beAccount.Dock = DockStyle.Fill;
			this.beAccount.Location = new System.Drawing.Point(143, 69);
			this.beAccount.Name = "beAccount";
			this.beAccount.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.beAccount.Size = new System.Drawing.Size(308, 20);
			this.beAccount.TabIndex = 5;
			this.beAccount.ButtonClick += new ButtonPressedEventHandler(this.beAccount_ButtonClick);
			this.lblInstitution.Location = new System.Drawing.Point(13, 97);
			this.lblInstitution.Name = "lblInstitution";
			this.lblInstitution.Size = new System.Drawing.Size(80, 13);
			this.lblInstitution.TabIndex = 6;
			this.lblInstitution.Text = "Bank";
			this.txtInstitution.Dock = DockStyle.Fill;
			this.txtInstitution.Location = new System.Drawing.Point(143, 97);
			this.txtInstitution.Name = "txtInstitution";
			this.txtInstitution.Size = new System.Drawing.Size(308, 20);
			this.txtInstitution.TabIndex = 7;
			this.lblInstitutionAccount.Location = new System.Drawing.Point(13, 125);
			this.lblInstitutionAccount.Name = "lblInstitutionAccount";
			this.lblInstitutionAccount.Size = new System.Drawing.Size(80, 13);
			this.lblInstitutionAccount.TabIndex = 8;
			this.lblInstitutionAccount.Text = "Account number";
			this.txtInstitutionAccount.Dock = DockStyle.Fill;
			this.txtInstitutionAccount.Location = new System.Drawing.Point(143, 125);
			this.txtInstitutionAccount.Name = "txtInstitutionAccount";
			this.txtInstitutionAccount.Size = new System.Drawing.Size(308, 20);
			this.txtInstitutionAccount.TabIndex = 9;
			this.lblBranchName.Location = new System.Drawing.Point(13, 153);
			this.lblBranchName.Name = "lblBranchName";
			this.lblBranchName.Size = new System.Drawing.Size(80, 13);
			this.lblBranchName.TabIndex = 10;
			this.lblBranchName.Text = "Branch name";
			this.txtBranchName.Dock = DockStyle.Fill;
			this.txtBranchName.Location = new System.Drawing.Point(143, 153);
			this.txtBranchName.Name = "txtBranchName";
			this.txtBranchName.Size = new System.Drawing.Size(308, 20);
			this.txtBranchName.TabIndex = 11;
			this.lblBranchCode.Location = new System.Drawing.Point(13, 181);
			this.lblBranchCode.Name = "lblBranchCode";
			this.lblBranchCode.Size = new System.Drawing.Size(80, 13);
			this.lblBranchCode.TabIndex = 12;
			this.lblBranchCode.Text = "Branch code";
			this.txtBranchCode.Dock = DockStyle.Fill;
			this.txtBranchCode.Location = new System.Drawing.Point(143, 181);
			this.txtBranchCode.Name = "txtBranchCode";
			this.txtBranchCode.Size = new System.Drawing.Size(308, 20);
			this.txtBranchCode.TabIndex = 13;
			this.lblDescription.Location = new System.Drawing.Point(13, 209);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(80, 13);
			this.lblDescription.TabIndex = 14;
			this.lblDescription.Text = "Description";
			this.txtDescription.Dock = DockStyle.Fill;
			this.txtDescription.Location = new System.Drawing.Point(143, 209);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(308, 20);
			this.txtDescription.TabIndex = 15;
			this.chkActive.Dock = DockStyle.Fill;
			this.chkActive.Location = new System.Drawing.Point(143, 237);
			this.chkActive.Name = "chkActive";
			this.chkActive.Properties.Caption = "Active";
			this.chkActive.Size = new System.Drawing.Size(308, 20);
			this.chkActive.TabIndex = 16;
			this.chkDefault.Dock = DockStyle.Fill;
			this.chkDefault.Location = new System.Drawing.Point(143, 265);
			this.chkDefault.Name = "chkDefault";
			this.chkDefault.Properties.Caption = "Default book";
			this.chkDefault.Size = new System.Drawing.Size(308, 20);
			this.chkDefault.TabIndex = 17;
			this.flpButtons.Controls.Add(this.btnCancel);
			this.flpButtons.Controls.Add(this.btnSave);
			this.flpButtons.Dock = DockStyle.Bottom;
			this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
			this.flpButtons.Location = new System.Drawing.Point(0, 321);
			this.flpButtons.Name = "flpButtons";
			this.flpButtons.Padding = new Padding(6);
			this.flpButtons.Size = new System.Drawing.Size(464, 40);
			this.flpButtons.TabIndex = 1;
			this.flpButtons.WrapContents = false;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(345, 9);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(110, 26);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnSave.Location = new System.Drawing.Point(229, 9);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(110, 26);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(478, 368);
			base.Controls.Add(this.tblFields);
			base.Controls.Add(this.flpButtons);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmBankAccountEdit";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Bank or cash book";
			this.tblFields.ResumeLayout(false);
			this.tblFields.PerformLayout();
			this.txtName.Properties.EndInit();
			this.cmbKind.Properties.EndInit();
			this.beAccount.Properties.EndInit();
			this.txtInstitution.Properties.EndInit();
			this.txtInstitutionAccount.Properties.EndInit();
			this.txtBranchName.Properties.EndInit();
			this.txtBranchCode.Properties.EndInit();
			this.txtDescription.Properties.EndInit();
			this.chkActive.Properties.EndInit();
			this.chkDefault.Properties.EndInit();
			this.flpButtons.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
