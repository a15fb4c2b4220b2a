/*
 * Covers the error log window, the cancel path and the closing of the main form. Confirmations are
 * answered through the Answer callback: "No" declines them, and null lets the action go on, as the
 * assertions that follow each one show. Closing the form, or finishing after a cancel, deletes the
 * folder named by the form's _tempSaveLocation field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PeltaRo.Tests
{
    public class SessionTests
    {
        [Fact]
        public void AltEAndADoubleClickOnTheLoginMessageShowTheErrorLog()
        {
            Harness.Run(h =>
            {
                var info = h.Get<Label>("lbl_login_info");
                // Before Alt+E, double-clicking the login message opens nothing. After Alt+E the
                // log opens once, and from then on the double-click opens it too.
                Harness.Raise(info, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Empty(h.DialogsOf("FrmErrorLog"));
                Harness.Raise(h.Form, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.E));
                Assert.Single(h.DialogsOf("FrmErrorLog"));

                h.Login(Harness.User, "wrong");
                Harness.Raise(info, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Equal(2, h.DialogsOf("FrmErrorLog").Length);
                // Reads the static Errorlog field of PeltaRo.Program by reflection; the failed
                // login has added its message there.
                var log = (string)typeof(FrmMain).Assembly.GetType("PeltaRo.Program").GetField("Errorlog").GetValue(null).ToString();
                Assert.Contains("Invalid login! Please try again.", log);
            });
        }

        [Fact]
        public void CancelAsksFirstAndStopsTheWork()
        {
            Harness.Run(h =>
            {
                h.Search(x => x.Get<TextBox>("txtState").Text = "TX");
                // Declining the exit question leaves the results page in place.
                h.Answer = (dialog, text) => text == "MessageBoxForm: Are you sure you want to exit?" ? "No" : null;
                h.Wizard.btnCancel.PerformClick();
                Assert.Equal("wp_Search_Results", h.Page);

                h.Answer = (dialog, text) => null;
                h.Wizard.btnCancel.PerformClick();
                // Confirming the cancel jumps to Finish with Back disabled and tells the user the
                // export was interrupted.
                Assert.Equal("Finish", h.Page);
                Assert.False(h.Wizard.BackEnabled);
                Assert.Equal("The export was interrupted before it finished. You need to restart the application to try again.", h.Get<Label>("lblcdcomplete").Text);
            });
        }

        [Fact]
        public void ClosingAsksToExitAndRemovesTheTempFolder()
        {
            Harness.Run(h =>
            {
                var temp = h.Get<string>("_tempSaveLocation");
                Assert.True(Directory.Exists(temp));
                h.Answer = (dialog, text) => text == "MessageBoxForm: Do You want to exit?" ? "No" : null;
                h.Form.Close();
                // Answering "No" cancels the close, so the form stays visible and the temp folder
                // stays too.
                Assert.True(h.Form.Visible);
                h.Answer = (dialog, text) => null;
                h.Form.Close();
                Assert.True(h.Form.IsDisposed || !h.Form.Visible);
                Assert.False(Directory.Exists(temp));
            });
        }

        [Fact]
        public void FinishRemovesTheTempFolderAndClosesWithoutAsking()
        {
            Harness.Run(h =>
            {
                var temp = h.Get<string>("_tempSaveLocation");
                h.Search(x => x.Get<TextBox>("txtState").Text = "TX");
                // Cancel asks once, and Next on Finish closes without a second question, so
                // exactly one message box text is recorded.
                h.Wizard.btnCancel.PerformClick();
                h.Wizard.btnNext.PerformClick();
                Assert.True(h.Form.IsDisposed || !h.Form.Visible);
                Assert.False(Directory.Exists(temp));
                Assert.Equal(new[] { "Are you sure you want to exit?" }, h.DialogsOf("MessageBoxForm"));
            });
        }
    }
}
