// Stand-in for Windows Installer (msiexec.exe), a host program that can't be had here.
// It installs and removes nothing: it appends the arguments it was started with, one line per
// start, to the file named by MSIEXEC_LOG (default /tmp/msiexec.log).
using System;
using System.IO;

namespace MsiexecStub
{
    class Program
    {
        static void Main(string[] args)
        {
            var log = Environment.GetEnvironmentVariable("MSIEXEC_LOG");
            if (string.IsNullOrEmpty(log)) log = "/tmp/msiexec.log";
            File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
        }
    }
}
