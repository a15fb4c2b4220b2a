/*
 * Runs the login while the update server reports a newer current or minimum version for item 14.
 * WithVersions swaps both version fields in data.json, runs the test, and writes the original text
 * back in finally, so a failing test still leaves the data unchanged.
 */
using System;
using System.IO;
using Xunit;

namespace PeltaRo.Tests
{
    // Changes the stand-in's data for item 14 (which it reads on every request) and puts it back.
    // The installed version is 1.0.0.0; versions with fewer parts are compared part by part.
    public class UpdateCheckTests
    {
        static void WithVersions(string current, string min, Action run)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "server", "data.json"))) dir = dir.Parent;
            var data = Path.Combine(dir.FullName, "stubs", "server", "data.json");
            var original = File.ReadAllText(data);
            const string versions = "\"CurrentVersion\": \"1.0.0.0\", \"MinVersion\": \"1.0.0.0\"";
            // The replacement depends on this exact text; asserting it first stops the test if
            // data.json no longer contains it.
            Assert.Contains(versions, original);
            try
            {
                File.WriteAllText(data, original.Replace(versions, "\"CurrentVersion\": \"" + current + "\", \"MinVersion\": \"" + min + "\""));
                run();
            }
            finally
            {
                File.WriteAllText(data, original);
            }
        }

        [Fact]
        public void ANewerVersionShowsTheUpgradeDialogAndLoginGoesOn()
        {
            // Only CurrentVersion is newer, so the upgrade dialog appears but the login still
            // reaches the Search page.
            WithVersions("1.0.1", "1.0.0.0", () => Harness.Run(h =>
            {
                h.Login();
                h.Pump(() => h.DialogsOf("UpgradeAvailable").Length > 0);
                Assert.Equal("Search", h.Page);
            }));
        }

        [Fact]
        public void ANewerMinimumVersionRequiresTheUpgradeAndClosesTheProgram()
        {
            WithVersions("1.1", "1.0.1", () => Harness.Run(h =>
            {
                h.Login();
                Assert.Equal(new[] { "You must upgrade to the latest version." }, h.DialogsOf("MessageBoxForm"));
                Assert.Single(h.DialogsOf("UpgradeAvailable"));
                Assert.True(h.Form.IsDisposed || !h.Form.Visible);
            }));
        }
    }
}
