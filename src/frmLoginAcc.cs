/*
 * Runs the login dialog that starts an accounting session. The caller may preset UserName, which
 * is copied into the username box on Load. Pressing Login, or Enter in the password box, runs one
 * chain of checks: the password is not empty, the user exists, the user is active, and the
 * password matches. Each failure writes to the message label and keeps the dialog open. Only full
 * success signs the user in, sets DialogResult to OK and closes. The side button opens
 * frmChangePasswordAcc for whatever username is typed.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace NortaBex {
	public class frmLoginAcc : XtraForm {
		#region Public Properties
		/// <summary>
		/// Read only in the Load handler, so it must be assigned before the form is shown.
		/// </summary>
		public string UserName;
		#endregion

		#region Designer Fields
		private IContainer components;
		private PictureEdit picLogin;
		private SimpleButton btnLogin;
		private SimpleButton btnCancel;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private TextEdit txtUserName;
		private TextEdit txtbPassword;
		private LabelControl lblMessage;
		private SimpleButton btnChangePassword;
		#endregion

		public frmLoginAcc() {
			InitializeComponent();
		}
		#region Private Event Handlers
		private void frmLoginNew_Load(object sender, EventArgs e) {
			txtUserName.Text = UserName;
		}
		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// Passes null sender and args, which btnLogin_Click never reads.
		/// </summary>
		private void txtbPassword_KeyPress(object sender, KeyPressEventArgs e) {
			//if user presses enter, click the login button
			if (e.KeyChar == (char)Keys.Return)
				btnLogin_Click(null, null);
		}
		private void btnLogin_Click(object sender, EventArgs e) {
			// The username is trimmed but the password is used exactly as typed, so spaces inside
			// it count.
			string zUserName = txtUserName.Text.Trim();

			//simple client validation
			if (txtbPassword.Text == "") {
				ShowMessage("Please enter a password.");
				return;
			}

			try {
				//first check if this username exists in our Accounting Users and load it.  If the username does not
				//exist, return now.  The user does not have permission to use this Melvinix Accounting application.
				var zInfo = AccSetupDL.GetUser(zUserName);
				if (zInfo == null) {
					ShowMessage("This user has no access to Melvinix Accounting.");
					return;
				}

				// Also verify the user's state.
				if (!zInfo.IsActive) {
					ShowMessage("This user is not active in Melvinix Accounting.");
					return;
				}

				// Verify the entered password for that user.
				if (!AccSetupDL.CheckPassword(zUserName, txtbPassword.Text)) {
					ShowMessage("Incorrect password.");
					// The password is cleared only after a mismatch, and focus returns so the user
					// can type again at once.
					txtbPassword.Text = "";
					txtbPassword.Focus();
					return;
				}

				//sign in the user for session
				AccSession.SignIn(zInfo);

				//clear the password in the text box
				txtbPassword.Text = "";

				//return a DialogResult of OK
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex) { ShowMessage("Could not check the password: " + ex.Message); }
		}
		/// <summary>
		/// One label serves every failure, so each new message replaces the last one.
		/// </summary>
		private void ShowMessage(string message) {
			lblMessage.Text = message;
			lblMessage.Visible = true;
		}
		private void btnChangePassword_Click(object sender, EventArgs e) {
			// The using block disposes the child dialog once it closes. The username is passed
			// untrimmed and may be empty.
			using (frmChangePasswordAcc zfrm = new frmChangePasswordAcc()) {
				zfrm.UserName = txtUserName.Text;
				zfrm.ShowDialog(this);
			}
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLoginAcc));
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			picLogin = new PictureEdit();
			btnLogin = new SimpleButton();
			btnCancel = new SimpleButton();
			labelControl2 = new LabelControl();
			labelControl3 = new LabelControl();
			txtUserName = new TextEdit();
			txtbPassword = new TextEdit();
			lblMessage = new LabelControl();
			btnChangePassword = new SimpleButton();
			((ISupportInitialize)picLogin.Properties).BeginInit();
			((ISupportInitialize)txtUserName.Properties).BeginInit();
			((ISupportInitialize)txtbPassword.Properties).BeginInit();
			SuspendLayout();
			// picLogin
			picLogin.EditValue = resources.GetObject("picLogin.EditValue");
			picLogin.Location = new Point(6, 12);
			picLogin.Name = "picLogin";
			picLogin.Properties.Appearance.BackColor = Color.Transparent;
			picLogin.Properties.Appearance.Options.UseBackColor = true;
			picLogin.Properties.BorderStyle = BorderStyles.NoBorder;
			picLogin.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
			picLogin.Size = new Size(38, 39);
			picLogin.TabIndex = 1;
			// btnLogin
			btnLogin.Image = (Image)resources.GetObject("btnLogin.Image");
			btnLogin.Location = new Point(151, 86);
			btnLogin.Name = "btnLogin";
			btnLogin.Size = new Size(70, 23);
			btnLogin.TabIndex = 2;
			btnLogin.Text = "Login";
			btnLogin.Click += new EventHandler(btnLogin_Click);
			// btnCancel
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
			btnCancel.Location = new Point(19, 86);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(83, 23);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "Cancel";
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// labelControl2
			labelControl2.Location = new Point(50, 15);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(52, 13);
			labelControl2.TabIndex = 4;
			labelControl2.Text = "Username:";
			// labelControl3
			labelControl3.Location = new Point(50, 48);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(50, 13);
			labelControl3.TabIndex = 5;
			labelControl3.Text = "Password:";
			// txtUserName
			txtUserName.Location = new Point(108, 12);
			txtUserName.Name = "txtUserName";
			txtUserName.Size = new Size(113, 20);
			txtUserName.TabIndex = 7;
			// txtbPassword
			txtbPassword.Location = new Point(108, 45);
			txtbPassword.Name = "txtbPassword";
			txtbPassword.Properties.PasswordChar = '●';
			txtbPassword.Size = new Size(113, 20);
			txtbPassword.TabIndex = 8;
			txtbPassword.KeyPress += new KeyPressEventHandler(txtbPassword_KeyPress);
			// lblMessage
			lblMessage.Appearance.ForeColor = Color.Maroon;
			lblMessage.Location = new Point(12, 67);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(12, 13);
			lblMessage.TabIndex = 11;
			lblMessage.Text = "...";
			// btnChangePassword
			btnChangePassword.Image = (Image)resources.GetObject("btnChangePassword.Image");
			btnChangePassword.Location = new Point(227, 43);
			btnChangePassword.Name = "btnChangePassword";
			btnChangePassword.Size = new Size(32, 23);
			toolTipTitleItem1.Text = "Change Password";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Select this button to change your password. You need to know your current password if you are not an Accounting Master user.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			btnChangePassword.SuperTip = superToolTip1;
			btnChangePassword.TabIndex = 12;
			btnChangePassword.Click += new EventHandler(btnChangePassword_Click);
			// frmLoginAcc
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(266, 118);
			ControlBox = false;
			Controls.Add(btnChangePassword);
			Controls.Add(lblMessage);
			Controls.Add(txtbPassword);
			Controls.Add(txtUserName);
			Controls.Add(labelControl3);
			Controls.Add(labelControl2);
			Controls.Add(btnCancel);
			Controls.Add(btnLogin);
			Controls.Add(picLogin);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "frmLoginAcc";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Login";
			Load += new EventHandler(frmLoginNew_Load);
			((ISupportInitialize)picLogin.Properties).EndInit();
			((ISupportInitialize)txtUserName.Properties).EndInit();
			((ISupportInitialize)txtbPassword.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
