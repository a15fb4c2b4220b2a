// Stand-in for the CD extractor program (CDExportExtractor.exe), outside code that can't be had
// here. It asks for the password and extracts CDArchive.zip, which lies beside it, into the
// folder given as its argument (default: its own folder), through extract.dll.
using System;
using System.IO;
using Extract;

namespace CDExportExtractor
{
    class Program
    {
        static int Main(string[] args)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var destination = args.Length > 0 ? args[0] : folder;
            Console.Write("Password: ");
            var password = Console.ReadLine();
            try
            {
                Extractor.ExtractAll(Path.Combine(folder, "CDArchive.zip"), password, destination);
                Console.WriteLine("Extracted to " + destination);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
