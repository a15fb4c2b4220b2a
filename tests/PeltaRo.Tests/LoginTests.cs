/*
 * Drives the main form's login page through Harness.Run and checks the page name, the wizard's
 * Next button and the lbl_login_info message after each attempt. A good login moves to the Search
 * page with no upgrade dialog. Empty or wrong passwords keep the Login page and change the
 * message, and enough wrong ones disable the login button.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PeltaRo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void StartsOnTheLoginPage()
        {
            Harness.Run(h =>
            {
                Assert.Equal("Login", h.Page);
                // Next stays disabled until a login succeeds, so the wizard cannot be moved past
                // this page by hand.
                Assert.False(h.Wizard.NextEnabled);
                Assert.Equal("Enter UserName and Password. Then click login.", h.Get<Label>("lbl_login_info").Text);
            });
        }

        [Fact]
        public void GoodCredentialsMoveOnToTheSearchPage()
        {
            Harness.Run(h =>
            {
                h.Login();
                Assert.Equal("Search", h.Page);
                Assert.Equal("Login Sucessful. Click Next to Continue.", h.Get<Label>("lbl_login_info").Text);
                Assert.Empty(h.DialogsOf("UpgradeAvailable"));
            });
        }

        [Fact]
        public void EmptyFieldsAndWrongPasswordsAreRefusedAndTheThirdFailureLocksTheButton()
        {
            Harness.Run(h =>
            {
                var info = h.Get<Label>("lbl_login_info");
                // An empty password is refused with its own message, separate from the
                // invalid-login message below.
                h.Login(Harness.User, "");
                Assert.Equal("You must enter a UserName and Password! Then click login.", info.Text);
                h.Login(Harness.User, "wrong");
                Assert.Equal("Error: Invalid login! Please try again.", info.Text);
                Assert.True(h.Get<Button>("bntlogin").Enabled);
                h.Login(Harness.User, "wrong");
                // The lock is checked only after the third wrong password: the message changes,
                // bntlogin is disabled and the page is still Login.
                h.Login(Harness.User, "wrong");
                Assert.Equal("You have tried to login too many times, please exit and try again.", info.Text);
                Assert.False(h.Get<Button>("bntlogin").Enabled);
                Assert.Equal("Login", h.Page);
            });
        }
    }
}
