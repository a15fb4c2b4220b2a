/*
 * Exercises the drameVan extension methods in turn and prints each result to the console. It
 * covers embedding a form in a panel, event logging, exception messages, file and stream helpers,
 * string checks and conversions, XML editing, Base64, and serializing a Note. The file helpers
 * share the temporary file written at the start of their section. Nothing is compared with an
 * expected value, so a reader checks the printed output.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using drameVan;

namespace drameVan.Example
{
    /// <summary>
    /// Sample type for the serialization round trips. It is public, with public read/write
    /// properties and the implicit parameterless constructor, so the Title and Pages printed after
    /// each round trip show whether both values came back.
    /// </summary>
    public class Note
    {
        public string Title { get; set; }
        public int Pages { get; set; }
    }

    class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var host = new Form { Text = "host" };
            var panel = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            var inner = new Form { Text = "inner" };
            panel.ShowFormInControl(inner);
            // A Form can sit in another control's Controls only when TopLevel is false, so these
            // two values together show whether the embedding happened. Neither form is ever shown.
            Console.WriteLine("form in panel: {0}, top level {1}", panel.Controls.Contains(inner), inner.TopLevel);

            MyExtensions.WriteEventLog("example entry", "drameVanExample", false);
            Console.WriteLine("event log entry written (see MONO_EVENTLOG_TYPE)");

            var ex = new Exception("outer", new InvalidOperationException("inner"));
            Console.WriteLine(ex.GetErrorMessage());
            Console.WriteLine(ex.GetErrorMessage2());

            var dir = Path.Combine(Path.GetTempPath(), "drameVanExample");
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "a.txt");
            // File.WriteAllText writes UTF-8 without a byte order mark, so "hello" gives a 5-byte
            // file, and a.txt already exists when the path helper below runs.
            File.WriteAllText(file, "hello");
            Console.WriteLine("FileToByteArray: {0} bytes", file.FileToByteArray().Length);
            Console.WriteLine("GetBytesFromFile: {0} bytes", file.GetBytesFromFile().Length);
            Console.WriteLine("MakeFilePathUnique: {0}", file.MakeFilePathUnique());
            Console.WriteLine("MakefileNameSafe: {0}", "a:b?.txt".MakefileNameSafe());
            using (var s = File.OpenRead(file))
                Console.WriteLine("ReadFully: {0} bytes", s.ReadFully().Length);

            Console.WriteLine("IsValidEmail: {0} {1}", "me@example.com".IsValidEmail(), "me@".IsValidEmail("Me"));
            Console.WriteLine("IsInt {0} IsNumber {1} IsDouble {2} IsDecimal {3} IsFloat {4}",
                "12".IsInt(), "x".IsNumber(), "1.5".IsDouble(), "2.25".IsDecimal(), "7".IsFloat());
            Console.WriteLine("IsGuid {0} IsDate {1} IsBool {2}", Guid.NewGuid().IsGuid(), "2020-01-31".IsDate(), "True".IsBool());
            Console.WriteLine("ToBool yes={0} -1={1} x={2}", "yes".ToBool(), "-1".ToBool(), "x".ToBool());
            // The cast selects the object overload, and an extension method called on a null
            // reference receives null as its argument instead of failing at the call.
            Console.WriteLine("ToStringSafe null=[{0}] GetValueForSql=[{1}]", ((object)null).ToStringSafe(), " O'Neil ".GetValueForSql());

            var xml = "<r><a x=\"1\">one</a><b>two</b></r>";
            // The second input is an unclosed element, so it is not well-formed XML.
            Console.WriteLine("IsValidXml: {0} {1}", xml.IsValidXml(), "<r>".IsValidXml());
            Console.WriteLine("RemoveXmlTagAndValues: {0}", xml.RemoveXmlTagAndValues("b"));
            Console.WriteLine("AddXmlElementWithValue: {0}", xml.AddXmlElementWithValue("c", "three"));
            Console.WriteLine("FindXmlTagAndRemoveValue: {0}", xml.FindXmlTagAndRemoveValue("r", "two"));
            Console.WriteLine("FindXmlTagAndAddValue: {0}", xml.FindXmlTagAndAddValue("r", "d", "four"));
            Console.WriteLine("UpdateXmlTagPropertyValue: {0}", xml.UpdateXmlTagPropertyValue("a", "x", "9"));
            Console.WriteLine("GetXmlTagPropertyValue: {0} {1}", xml.GetXmlTagPropertyValue("a", "x"), xml.GetXmlTagPropertyValue("b", null));
            // Element returns null when no child has that name, so the second call passes null to
            // XmlSafeValue.
            Console.WriteLine("XmlSafeValue: [{0}] [{1}]", XElement.Parse(xml).Element("b").XmlSafeValue(), XElement.Parse(xml).Element("z").XmlSafeValue());

            Console.WriteLine("StringToStream/StreamToString: {0}", "text".StringToStream().StreamToString());
            var b64 = "hello".EncodeTo64();
            Console.WriteLine("EncodeTo64: {0} DecodeFrom64: {1}", b64, b64.DecodeFrom64());

            var note = new Note { Title = "Deed", Pages = 3 };
            Console.WriteLine("SerializeToByteArray: {0} bytes", note.SerializeToByteArray().Length);
            var back = (Note)note.SerializeToString().DeSerializeStringToObject(typeof(Note));
            Console.WriteLine("string round trip: {0} {1}", back.Title, back.Pages);
            back = (Note)note.SerializeToBase64String().DeSerializeBase64StringToObject(typeof(Note));
            Console.WriteLine("base64 round trip: {0} {1}", back.Title, back.Pages);
            back = (Note)typeof(Note).DeSerializeFromXMLString(note.SerializeToXMLString());
            Console.WriteLine("XML string round trip: {0} {1}", back.Title, back.Pages);
        }
    }
}
