/*
 * Runs the dialog that changes a user's password. The caller sets UserName before showing it, and
 * Load puts that name in a read-only box. On submit, all three password boxes must be non-empty
 * and the new password must equal its confirmation before AccSetupDL.ChangePassword is called.
 * Success clears the boxes and relabels Cancel as Close; an AccSetupException is shown as a
 * warning. The show-password checkbox unmasks or masks all three boxes together.
 */
#region Using Directives

using DevExpress.XtraEditors;
using MelvinixDataLib.Accounting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace NortaBex {
	public class frmChangePasswordAcc : XtraForm {
		#region Public Properties
		public string UserName;
		#endregion

		#region Designer Fields
		private IContainer components;
		private TextEdit txtCurrentPWD;
		private TextEdit txtUserName;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private TextEdit txtNewPWD;
		private LabelControl labelControl1;
		private TextEdit txtConfirmPWD;
		private LabelControl labelControl4;
		private CheckEdit chkShowPassword;
		private SimpleButton btnGetPWD;
		private PanelControl panelControl1;
		private SimpleButton btnChangePWD;
		private SimpleButton btnCancel;
		#endregion

		public frmChangePasswordAcc() { InitializeComponent(); }
		#region Private Event Handlers
		private void frmChangePasswordAcc_Load(object sender, EventArgs e) {
			txtUserName.Text = UserName;
			txtUserName.ReadOnly = true;
			//hide the get password button
			btnGetPWD.Visible = false;
		}
		private void chkShowPassword_CheckedChanged(object sender, EventArgs e) {
			bool zHideIt = !chkShowPassword.Checked;
			txtCurrentPWD.Properties.UseSystemPasswordChar = zHideIt;
			// '\0' as PasswordChar means no masking. Both properties are switched because either
			// one alone would still mask the text.
			txtCurrentPWD.Properties.PasswordChar = zHideIt ? '●' : '\0';
			txtNewPWD.Properties.UseSystemPasswordChar = zHideIt;
			txtNewPWD.Properties.PasswordChar = zHideIt ? '●' : '\0';
			txtConfirmPWD.Properties.UseSystemPasswordChar = zHideIt;
			txtConfirmPWD.Properties.PasswordChar = zHideIt ? '●' : '\0';
		}
		private void btnChangePWD_Click(object sender, EventArgs e) {
			//simple data validation
			if (txtCurrentPWD.Text == "" || txtNewPWD.Text == "" || txtConfirmPWD.Text == "") {
				XtraMessageBox.Show("Please fill in the current password, the new password and its confirmation.", "Change Password",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (txtNewPWD.Text != txtConfirmPWD.Text) {
				XtraMessageBox.Show("The new password and its confirmation do not match. Please try again.", "Change Password",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try {
				// The username is trimmed and the passwords are passed as typed. Only
				// AccSetupException is caught here; any other exception escapes this handler.
				AccSetupDL.ChangePassword(txtUserName.Text.Trim(), txtCurrentPWD.Text, txtNewPWD.Text);
				// The dialog stays open after success, and the button now reads Close because
				// there is nothing left to cancel.
				btnCancel.Text = "Close";
				txtCurrentPWD.Text = txtNewPWD.Text = txtConfirmPWD.Text = "";
				XtraMessageBox.Show("Your password has been changed.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (AccSetupException ex) { XtraMessageBox.Show(ex.Message, "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
		}
		/// <summary>
		/// DialogResult is not set, and the login form ignores the result of ShowDialog anyway.
		/// </summary>
		private void btnCancel_Click_1(object sender, EventArgs e) {
			Close();
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmChangePasswordAcc));
			txtCurrentPWD = new TextEdit();
			txtUserName = new TextEdit();
			labelControl3 = new LabelControl();
			labelControl2 = new LabelControl();
			txtNewPWD = new TextEdit();
			labelControl1 = new LabelControl();
			txtConfirmPWD = new TextEdit();
			labelControl4 = new LabelControl();
			chkShowPassword = new CheckEdit();
			btnGetPWD = new SimpleButton();
			panelControl1 = new PanelControl();
			btnChangePWD = new SimpleButton();
			btnCancel = new SimpleButton();
			((ISupportInitialize)txtCurrentPWD.Properties).BeginInit();
			((ISupportInitialize)txtUserName.Properties).BeginInit();
			((ISupportInitialize)txtNewPWD.Properties).BeginInit();
			((ISupportInitialize)txtConfirmPWD.Properties).BeginInit();
			((ISupportInitialize)chkShowPassword.Properties).BeginInit();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			SuspendLayout();
			// txtCurrentPWD
			txtCurrentPWD.Location = new Point(103, 38);
			txtCurrentPWD.Name = "txtCurrentPWD";
			txtCurrentPWD.Properties.PasswordChar = '●';
			txtCurrentPWD.Size = new Size(113, 20);
			txtCurrentPWD.TabIndex = 12;
			// txtUserName
			txtUserName.Location = new Point(103, 12);
			txtUserName.Name = "txtUserName";
			txtUserName.Properties.ReadOnly = true;
			txtUserName.Size = new Size(113, 20);
			txtUserName.TabIndex = 11;
			// labelControl3
			labelControl3.Location = new Point(7, 41);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(90, 13);
			labelControl3.TabIndex = 10;
			labelControl3.Text = "Current Password:";
			// labelControl2
			labelControl2.Location = new Point(45, 15);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(52, 13);
			labelControl2.TabIndex = 9;
			labelControl2.Text = "Username:";
			// txtNewPWD
			txtNewPWD.Location = new Point(103, 64);
			txtNewPWD.Name = "txtNewPWD";
			txtNewPWD.Properties.PasswordChar = '●';
			txtNewPWD.Size = new Size(113, 20);
			txtNewPWD.TabIndex = 14;
			// labelControl1
			labelControl1.Location = new Point(23, 67);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(74, 13);
			labelControl1.TabIndex = 13;
			labelControl1.Text = "New Password:";
			// txtConfirmPWD
			txtConfirmPWD.Location = new Point(103, 90);
			txtConfirmPWD.Name = "txtConfirmPWD";
			txtConfirmPWD.Properties.PasswordChar = '●';
			txtConfirmPWD.Size = new Size(113, 20);
			txtConfirmPWD.TabIndex = 16;
			// labelControl4
			labelControl4.Location = new Point(7, 93);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new Size(90, 13);
			labelControl4.TabIndex = 15;
			labelControl4.Text = "Confirm Password:";
			// chkShowPassword
			chkShowPassword.Location = new Point(103, 116);
			chkShowPassword.Name = "chkShowPassword";
			chkShowPassword.Properties.Caption = "Show Password";
			chkShowPassword.Size = new Size(113, 19);
			chkShowPassword.TabIndex = 17;
			chkShowPassword.CheckedChanged += new EventHandler(chkShowPassword_CheckedChanged);
			// btnGetPWD
			btnGetPWD.Image = (Image)resources.GetObject("btnGetPWD.Image");
			btnGetPWD.Location = new Point(222, 38);
			btnGetPWD.Name = "btnGetPWD";
			btnGetPWD.Size = new Size(28, 23);
			btnGetPWD.TabIndex = 20;
			btnGetPWD.Visible = false;
			// panelControl1
			panelControl1.Controls.Add(btnChangePWD);
			panelControl1.Controls.Add(btnCancel);
			panelControl1.Dock = DockStyle.Bottom;
			panelControl1.Location = new Point(0, 145);
			panelControl1.Name = "panelControl1";
			panelControl1.Padding = new Padding(1);
			panelControl1.Size = new Size(257, 26);
			panelControl1.TabIndex = 21;
			// btnChangePWD
			btnChangePWD.Dock = DockStyle.Right;
			btnChangePWD.Image = (Image)resources.GetObject("btnChangePWD.Image");
			btnChangePWD.Location = new Point(135, 3);
			btnChangePWD.Name = "btnChangePWD";
			btnChangePWD.Size = new Size(119, 20);
			btnChangePWD.TabIndex = 1;
			btnChangePWD.Text = "Change Password";
			btnChangePWD.Click += new EventHandler(btnChangePWD_Click);
			// btnCancel
			btnCancel.Dock = DockStyle.Left;
			btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
			btnCancel.Location = new Point(3, 3);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 20);
			btnCancel.TabIndex = 0;
			btnCancel.Text = "Cancel";
			btnCancel.Click += new EventHandler(btnCancel_Click_1);
			// frmChangePasswordAcc
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(257, 171);
			ControlBox = false;
			Controls.Add(panelControl1);
			Controls.Add(btnGetPWD);
			Controls.Add(chkShowPassword);
			Controls.Add(txtConfirmPWD);
			Controls.Add(labelControl4);
			Controls.Add(txtNewPWD);
			Controls.Add(labelControl1);
			Controls.Add(txtCurrentPWD);
			Controls.Add(txtUserName);
			Controls.Add(labelControl3);
			Controls.Add(labelControl2);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "frmChangePasswordAcc";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Change Password";
			Load += new EventHandler(frmChangePasswordAcc_Load);
			((ISupportInitialize)txtCurrentPWD.Properties).EndInit();
			((ISupportInitialize)txtUserName.Properties).EndInit();
			((ISupportInitialize)txtNewPWD.Properties).EndInit();
			((ISupportInitialize)txtConfirmPWD.Properties).EndInit();
			((ISupportInitialize)chkShowPassword.Properties).EndInit();
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
