// Stand-in for Windows Installer (msiexec.exe), a host program that can't be had here.
// It installs and removes nothing: it appends the arguments it was started with, one line per
// start, to the file named by MSIEXEC_LOG (default /tmp/msiexec.log).
using System;
using System.IO;
using System.Threading;

namespace MsiexecStub
{
    class Program
    {
        static void Main(string[] args)
        {
            var log = Environment.GetEnvironmentVariable("MSIEXEC_LOG");
            if (string.IsNullOrEmpty(log)) log = "/tmp/msiexec.log";
            // Several starts may write at once: each takes the lock file (created only if absent,
            // so one at a time), appends its line and gives the lock back.
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    using (new FileStream(log + ".lock", FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                        File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
                    return;
                }
                catch (IOException) when (attempt < 200)
                {
                    Thread.Sleep(25);
                }
            }
        }
    }
}
