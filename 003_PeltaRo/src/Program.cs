using System;
using System.Text;
using System.Windows.Forms;

namespace PeltaRo
{
    static class Program
    {
        /// <summary>
        /// Every logged error, oldest first; the error log form shows it.
        /// </summary>
        public static readonly StringBuilder Errorlog = new StringBuilder();

        public static string Username = "";
        public static string Password = "";
        public static string MyVersion = "";
        public static string CurVersion = "";
        public static string DownloadLink = "";
        public static string UpdateInfo = "";
        public static bool UpdateRequired;
        public static bool UpdateAvailable;
        public static bool BurnComplete;

        /// <summary>
        /// How many more times a failed service call is tried; the setting of the same name
        /// replaces it when the form loads.
        /// </summary>
        public static int RetryAttemptsOnFailure = 3;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }

        public static void Debuglog(string message, Exception ex)
        {
            lock (Errorlog)
            {
                Errorlog.AppendLine(DateTime.Now + " " + message);
                Errorlog.AppendLine(ex == null ? "" : ex.ToString());
                Errorlog.AppendLine();
            }
        }
    }
}
