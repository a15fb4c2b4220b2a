/*
 * Starts PeltaRoUninstall.exe under mono with the given command line and reads back the installer
 * log, one line for each installer start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace PeltaRoUninstall.Tests
{
    // Runs the launcher as its users do; the Windows Installer stand-in (/msiexec.exe, from
    // stubs/msiexec) appends the arguments it was started with to MSIEXEC_LOG.
    public class UninstallTests
    {
        static string[] Run(string arguments, int expectedStarts)
        {
            // A new log name for every run keeps tests from reading each other's lines.
            var log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PeltaRoUninstall.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments) { UseShellExecute = false };
            psi.EnvironmentVariables["MSIEXEC_LOG"] = log;
            using (var p = Process.Start(psi)) p.WaitForExit();
            // The launcher can exit before the installer it started has written its line. The loop
            // polls up to 100 times at 100 ms, about 10 seconds, until the expected number of
            // lines appears; with 0 expected it does not wait.
            for (int i = 0; i < 100 && expectedStarts > 0 && (!File.Exists(log) || File.ReadAllLines(log).Length < expectedStarts); i++)
                Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        [Fact]
        public void UStartsWindowsInstallerWithTheProductCode()
        {
            Assert.Equal(new[] { "/i {90120000-0030-0000-0000-0000000FF1CE}" },
                Run("'/u=\"{90120000-0030-0000-0000-0000000FF1CE}\"'", 1));
        }

        [Fact]
        public void ArgumentsWithoutUStartNothing()
        {
            // A /u with no equals sign, and other switches, start nothing.
            Assert.Empty(Run("/x=abc /u plain", 0));
        }

        [Fact]
        public void EachUArgumentStartsOneUninstallAndKeepsTheTextUpToASecondEquals()
        {
            var started = Run("/U=A /u=B=C", 2);
            // Sorted because the two starts can log in either order; B=C keeps only the B before
            // the second equals sign.
            Array.Sort(started);
            Assert.Equal(new[] { "/i A", "/i B" }, started);
        }
    }
}
