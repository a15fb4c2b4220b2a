/*
 * A console program that makes six calls and writes each result through Print, which labels the
 * output with the call as written and then shows the fields one per line.
 */
using System;
using UpdateChecker;

namespace UpdateChecker.Example
{
    // Asks the update service (the stand-in in stubs/ here) through each GetUpdates overload,
    // once with input it accepts and once with input it refuses (which gives null).
    class Program
    {
        static void Main()
        {
            Print("GetUpdates(14)", Service.GetUpdates(14));
            Print("GetUpdates(999)", Service.GetUpdates(999));
            // Same numbers as the next call, which changes only the session id, so any difference
            // in output comes from the id alone.
            Print("GetUpdates(session, 14, 1000)", Service.GetUpdates("5d2c3a9e-2f61-4b8e-9a47-0c1e6b7d8f90", 14, 1000));
            Print("GetUpdates(unknown session, 14, 1000)", Service.GetUpdates("00000000-0000-0000-0000-000000000000", 14, 1000));
            // The next call changes only the password.
            Print("GetUpdates(jsmith, password, 7, 2000)", Service.GetUpdates("jsmith", "Closing#2024", 7, 2000));
            Print("GetUpdates(jsmith, wrong, 7, 2000)", Service.GetUpdates("jsmith", "wrong", 7, 2000));
        }

        static void Print(string call, ApplicationVersionInfo info)
        {
            // A refused call prints null after the label. An accepted one prints nothing after the
            // colon, followed by its fields.
            Console.WriteLine("{0}: {1}", call, info == null ? "null" : "");
            if (info == null) return;
            Console.WriteLine("  ApplicationName  {0}", info.ApplicationName);
            Console.WriteLine("  ItemId           {0}", info.ItemId);
            Console.WriteLine("  CurrentVersion   {0}", info.CurrentVersion);
            Console.WriteLine("  MinVersion       {0}", info.MinVersion);
            Console.WriteLine("  DateCreated      {0}", info.DateCreated);
            Console.WriteLine("  LastModifiedDate {0}", info.LastModifiedDate);
            Console.WriteLine("  Info             {0}", info.Info);
            Console.WriteLine("  InfoIsHtml       {0}", info.InfoIsHtml);
            Console.WriteLine("  SetupLink        {0}", info.SetupLink);
        }
    }
}
