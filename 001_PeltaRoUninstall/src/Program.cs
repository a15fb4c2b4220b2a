/*
 * Scans the command-line arguments for ones of the form /u=value and starts the system folder's
 * msiexec.exe with /i and that value for each one.
 */
using System;

namespace PeltaRo_Uninstall
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            string[] commandLineArgs = System.Environment.GetCommandLineArgs();
            foreach (string s in commandLineArgs)
            {
                string[] splitText = s.Split('=');
                // The prefix match ignores case, and an argument without '=' is skipped; with
                // "/u=a=b", only "a" is used.
                if (splitText[0].ToLower() == "/u" && splitText.Length > 1)
                {
                    string addinName = splitText[1];

                    string sysFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                    //C:\WINDOWS\system32

                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = sysFolder + "\\msiexec.exe";
                    // Quotes are stripped and one pair put back, so a path with spaces stays one
                    // argument.
                    process.StartInfo.Arguments = @" /i """ + addinName.Replace("\"", "") + @"""";
                    process.Start();
                }
            }
        }
    }
}
