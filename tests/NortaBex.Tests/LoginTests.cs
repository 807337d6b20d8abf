using DevExpress.XtraEditors;
using Xunit;

namespace NortaBex.Tests
{
    public class LoginTests
    {
        [Fact]
        public void EmptyPasswordIsRefusedWithItsMessage()
        {
            using (var login = new frmLoginAcc { UserName = "master" })
            {
                Ui.Get<TextEdit>(login, "txtbPassword").Text = "";
                Ui.Click(login, "btnLogin");
                Assert.Equal("Please enter a password.", Ui.Get<LabelControl>(login, "lblMessage").Text);
            }
        }
    }
}
