/*
 * Drives the login window, the main accounting window and the Change Password dialog through their
 * controls, and checks the messages, dialog results, ribbon rights and signed-in session that
 * follow. Ui helpers find controls by name, set their text and click buttons, and Ui.Dialogs runs
 * an action and hands each window it opens to a callback, which answers the login and
 * change-password dialogs. TestDb.User seeds each test's users first.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NortaBex.Classes;
using Xunit;

namespace NortaBex.Tests
{
    public class LoginTests
    {
        /// <summary>Fills in the login window and presses Login; returns the message it shows.</summary>
        private static string Login(frmLoginAcc login, string user, string password)
        {
            Ui.Get<TextEdit>(login, "txtUserName").Text = user;
            Ui.Get<TextEdit>(login, "txtbPassword").Text = password;
            Ui.Click(login, "btnLogin");
            // The label is read after the click, so the text belongs to this attempt; callers
            // check DialogResult and AccSession themselves.
            return Ui.Get<LabelControl>(login, "lblMessage").Text;
        }

        [Fact]
        public void EmptyPasswordIsRefusedWithItsMessage()
        {
            // UserName is preset through the property, so only the password is empty when Login is
            // pressed.
            using (var login = new frmLoginAcc { UserName = "master" })
            {
                Ui.Get<TextEdit>(login, "txtbPassword").Text = "";
                Ui.Click(login, "btnLogin");
                Assert.Equal("Please enter a password.", Ui.Get<LabelControl>(login, "lblMessage").Text);
            }
        }

        [Theory]
        [InlineData("lgnobody", "secret", "This user has no access to Melvinix Accounting.")]
        [InlineData("lginactive", "secret", "This user is not active in Melvinix Accounting.")]
        [InlineData("lgactive", "wrong", "Incorrect password.")]
        [InlineData("lgactive", "secret ", "Incorrect password.")]
        public void RefusedSignInsShowTheirMessageAndLeaveTheSessionEmpty(string user, string password, string message)
        {
            // lgnobody is never created, which gives the unknown-user case; 'secret ' with its
            // trailing space is refused, so the password is compared without trimming.
            TestDb.User("lginactive", "secret", active: false);
            TestDb.User("lgactive", "secret");
            // Signing out first makes the SignedIn check below depend on this attempt alone.
            AccSession.SignOut();
            using (var login = new frmLoginAcc())
            {
                Assert.Equal(message, Login(login, user, password));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.False(AccSession.SignedIn);
            }
        }

        [Fact]
        public void SignInSetsTheTitleAndTheRibbonByRightsAndExitSignsOut()
        {
            // The user gets only the GLView and RepGL rights, matching the ribbon buttons expected
            // enabled below.
            TestDb.User("lgviewer", "view it", true, "GLView", "RepGL");
            using (var main = new frmMainAccountingN())
            {
                // Show opens the login, which the callback answers; the name typed in upper case
                // still signs in, and the title shows the stored lower-case name.
                Ui.Dialogs(main.Show, form => Login((frmLoginAcc)form, "LGVIEWER", "view it"));
                // Pending messages are processed so the title and ribbon set after sign-in are in
                // place before they are read.
                Application.DoEvents();

                Assert.Equal("Melvinix Accounting - lgviewer", main.Text);
                Assert.True(Ui.Get<BarButtonItem>(main, "btnGeneralLedger").Enabled);
                Assert.True(Ui.Get<BarButtonItem>(main, "bbtnReports").Enabled);
                Assert.False(Ui.Get<BarButtonItem>(main, "bbtnOptions").Enabled);
                Assert.False(Ui.Get<BarButtonItem>(main, "bbtnCashBook").Enabled);

                Ui.Click(Ui.Find<Button>(main, "Exit"));
                Assert.False(main.Visible);
                Assert.False(AccSession.SignedIn);
            }
        }

        [Fact]
        public void CancelOnTheLoginClosesTheMainWindow()
        {
            using (var main = new frmMainAccountingN())
            {
                Ui.Dialogs(main.Show, form => Ui.Click(form, "btnCancel"));
                Application.DoEvents();
                // Either outcome passes: the window may be disposed or only hidden after the
                // cancel.
                Assert.True(main.IsDisposed || !main.Visible);
            }
        }

        /// <summary>Opens Change Password from the login window, fills it in and presses Change.</summary>
        private static string ChangePassword(string user, string current, string next)
        {
            using (var login = new frmLoginAcc())
            {
                Ui.Get<TextEdit>(login, "txtUserName").Text = user;
                // Stays null if no dialog opens, so the caller's assertion fails.
                string shown = null;
                Ui.Dialogs(() => Ui.Click(login, "btnChangePassword"), form =>
                {
                    Ui.Get<TextEdit>(form, "txtCurrentPWD").Text = current;
                    Ui.Get<TextEdit>(form, "txtNewPWD").Text = next;
                    Ui.Get<TextEdit>(form, "txtConfirmPWD").Text = next;
                    // The inner Ui.Dialogs collects the message boxes raised by Change; Single
                    // requires exactly one.
                    shown = Ui.Dialogs(() => Ui.Click(form, "btnChangePWD")).Single();
                    form.Close();
                });
                return shown;
            }
        }

        [Fact]
        public void ChangedPasswordSignsInAndTheOldOneNoLonger()
        {
            TestDb.User("lgchanger", "first");
            Assert.Equal("Your password has been changed.", ChangePassword("lgchanger", "first", "second pass"));
            using (var login = new frmLoginAcc())
            {
                // The same window takes two attempts: the old password is refused, then the new
                // one, with its space, closes it with OK.
                Assert.Equal("Incorrect password.", Login(login, "lgchanger", "first"));
                Login(login, "lgchanger", "second pass");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        [Theory]
        [InlineData("lgnobody", "first", "'lgnobody' is not a Melvinix Accounting user.")]
        [InlineData("lgkeeper", "wrong", "The current password is not correct.")]
        [InlineData("lgkeeper", "first", "A password must be 4 to 50 characters.", "abc")]
        [InlineData("lgkeeper", "first", "A password must be 4 to 50 characters.", "123456789012345678901234567890123456789012345678901")]
        public void RefusedPasswordChangesKeepThePassword(string user, string current, string message, string next = "second")
        {
            // 'abc' has 3 characters and the long value 51, one either side of the 4-to-50 rule;
            // the default 'second' has 6.
            TestDb.User("lgkeeper", "first");
            Assert.Equal(message, ChangePassword(user, current, next));
            // Reading the column by SQL shows the refusal left the stored password as it was.
            Assert.Equal("first", TestDb.Scalar("SELECT Password FROM AccUserRights WHERE UserName = 'lgkeeper'"));
        }
    }
}
