using System;
using System.Windows.Forms;

namespace PeltaRo
{
    /// <summary>
    /// The package's own viewer (its autorun): lists the files exported into its folder.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmArchiveLoaded(new[] { AppDomain.CurrentDomain.BaseDirectory }));
        }
    }
}
