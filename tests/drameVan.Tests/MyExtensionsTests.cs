/*
 * Exercises the drameVan MyExtensions helpers through xUnit: WinForms form hosting, event-log
 * writing, exception text, file and stream reading, text parsing checks, email checks, bool
 * conversion, SQL and XML safe text, base64, XML editing and reading, and XML serialization round
 * trips. Tests that touch disk each work in a new Guid-named temp folder, so runs do not see each
 * other's files. The shared Xml sample and Compact let XML results be compared regardless of
 * indentation.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using drameVan;
using Xunit;

namespace drameVan.Tests
{
    /// <summary>
    /// Gives the serialization round-trip test a simple type with one string and one int property.
    /// </summary>
    public class Note
    {
        public string Title { get; set; }
        public int Pages { get; set; }
    }

    public class MyExtensionsTests
    {
        /// <summary>
        /// The two identical b elements show whether a helper acts on every match, the first one or
        /// the last one; a carries the only attribute.
        /// </summary>
        const string Xml = "<r><a x=\"1\">one</a><b>two</b><b>two</b></r>";

        /// <summary>
        /// Re-serializes without indentation so a helper that returns indented XML still equals a
        /// one-line expectation; throws if the input is not well-formed.
        /// </summary>
        static string Compact(string xml)
        {
            return XElement.Parse(xml).ToString(SaveOptions.DisableFormatting);
        }

        [Fact]
        public void ShowFormInControlHostsTheFormInsideThePanel()
        {
            using (var panel = new Panel())
            using (var form = new Form())
            {
                panel.ShowFormInControl(form);
                Assert.Same(panel, form.Parent);
                Assert.False(form.TopLevel);
                Assert.Equal(DockStyle.Fill, form.Dock);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            }
        }

        [Fact]
        public void WriteEventLogWritesAnErrorEntry()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Under Mono this variable sends event-log writes to files below folder, so Single()
            // requires exactly one file to be written there.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            MyExtensions.WriteEventLog("disk full", "drameVanTests", false);
            var entry = File.ReadAllText(Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Single());
            Assert.Contains("disk full", entry);
            Assert.Contains("17864", entry);
        }

        [Fact]
        public void ErrorMessagesNameTheInnerException()
        {
            // The prefixed form adds the inner exception's message on a new line, while
            // GetErrorMessage2 returns only the outer message.
            Assert.Equal("Error: a", new Exception("a").GetErrorMessage());
            Assert.Equal("Error: a" + Environment.NewLine + "InnerException: b", new Exception("a", new Exception("b")).GetErrorMessage());
            Assert.Equal("a", new Exception("a", new Exception("b")).GetErrorMessage2());
        }

        [Fact]
        public void FileHelpersReadBytesAndMakeNamesSafeAndUnique()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var file = Path.Combine(dir, "a.txt");
            // A path that does not exist yet comes back unchanged.
            Assert.Equal(file, file.MakeFilePathUnique());
            File.WriteAllText(file, "abc");
            File.WriteAllText(Path.Combine(dir, "a1.txt"), "");
            // With a.txt and a1.txt both present, numbering moves on to 2; the expected value is
            // built with a backslash.
            Assert.Equal(dir + "\\a2.txt", file.MakeFilePathUnique());
            Assert.Equal(new byte[] { 97, 98, 99 }, file.FileToByteArray());
            Assert.Equal(new byte[] { 97, 98, 99 }, file.GetBytesFromFile());
            // On a missing file, FileToByteArray returns null but GetBytesFromFile throws.
            Assert.Null(Path.Combine(dir, "none").FileToByteArray());
            Assert.Throws<FileNotFoundException>(() => Path.Combine(dir, "none").GetBytesFromFile());
            Assert.Equal("a-b", "a/b".MakefileNameSafe());
        }

        [Fact]
        public void ReadFullyReadsFromTheCurrentPosition()
        {
            var stream = new MemoryStream(new byte[70000]) { Position = 5 };
            // 70000 bytes minus the 5 already passed gives 69995, so reading starts at Position
            // and not at zero.
            Assert.Equal(69995, stream.ReadFully().Length);
        }

        [Fact]
        public void ValueChecksRejectNullAndUnparsableText()
        {
            // IsFloat accepts a whole number as well as a decimal.
            Assert.True("-12".IsInt() && "12".IsNumber() && "1.5".IsDouble() && "1.5".IsDecimal() && "9".IsFloat() && "1.5".IsFloat());
            Assert.False("1.5".IsInt() || "x".IsNumber() || "x".IsDouble() || "x".IsDecimal() || "x".IsFloat());
            // Guid.Empty is passed as a Guid rather than a string. The 2020 leap day is a valid
            // date and the 2021 one is not. IsBool rejects "1", unlike ToBool.
            Assert.True(Guid.Empty.IsGuid() && "2020-02-29".IsDate() && "false".IsBool());
            Assert.False("x".IsGuid() || "2021-02-29".IsDate() || "1".IsBool());
            object none = null;
            Assert.False(none.IsInt() || none.IsNumber() || none.IsDouble() || none.IsDecimal() || none.IsFloat()
                         || none.IsGuid() || none.IsDate() || none.IsBool());
        }

        [Fact]
        public void EmailChecks()
        {
            // Dotted local parts and subdomains pass; doubled dots, a domain without a dot and
            // null fail.
            Assert.True("john.doe@mail.example.com".IsValidEmail());
            Assert.False("john..doe@example.com".IsValidEmail());
            Assert.False("john@example".IsValidEmail());
            Assert.False(((string)null).IsValidEmail());
            // In the two-argument overload, a full address passes and a bare word fails.
            Assert.True("john@example.com".IsValidEmail("John"));
            Assert.False("john".IsValidEmail("John"));
        }

        /// <summary>
        /// Cases cover mixed case, surrounding spaces, any nonzero digit including -1, and unknown
        /// words or null mapping to false.
        /// </summary>
        [Theory]
        [InlineData("Yes", true)]
        [InlineData("NO", false)]
        [InlineData("1", true)]
        [InlineData("-1", true)]
        [InlineData("0", false)]
        [InlineData(" TRUE ", true)]
        [InlineData("maybe", false)]
        [InlineData(null, false)]
        public void ToBoolReadsWordsAndDigits(string text, bool expected)
        {
            Assert.Equal(expected, text.ToBool());
        }

        [Fact]
        public void SafeTextConversions()
        {
            Assert.Equal("", ((object)null).ToStringSafe());
            // Trims the text and doubles each single quote.
            Assert.Equal("O''Neil", " O'Neil ".GetValueForSql());
            Assert.Equal("", ((object)null).GetValueForSql());
            Assert.Equal("", ((XElement)null).XmlSafeValue());
            Assert.Equal("v", new XElement("e", "v").XmlSafeValue());
        }

        [Fact]
        public void StreamAndBase64Helpers()
        {
            // StreamToString returns the whole text even though Position was moved to 2.
            var stream = "abc".StringToStream();
            stream.Position = 2;
            Assert.Equal("abc", stream.StreamToString());
            Assert.Equal("", ((Stream)null).StreamToString());
            Assert.Null(((string)null).StringToStream());
            Assert.Equal("aGVsbG8=", "hello".EncodeTo64());
            Assert.Equal("hello", "aGVsbG8=".DecodeFrom64());
        }

        [Fact]
        public void XmlEditingHelpers()
        {
            // Removes every b element, not just the first.
            Assert.Equal("<r><a x=\"1\">one</a></r>", Compact(Xml.RemoveXmlTagAndValues("b")));
            Assert.Equal("<r><a x=\"1\">one</a><b>two</b><b>two</b><c>3</c></r>", Compact(Xml.AddXmlElementWithValue("c", "3")));
            // Called on the root, it drops one b child whose value matches and keeps the other.
            Assert.Equal("<r><a x=\"1\">one</a><b>two</b></r>", Compact(Xml.FindXmlTagAndRemoveValue("r", "two")));
            // The new c child goes into the last b element.
            Assert.Equal("<r><a x=\"1\">one</a><b>two</b><b>two<c>3</c></b></r>", Compact(Xml.FindXmlTagAndAddValue("b", "c", "3")));
            Assert.Equal("<r><a x=\"9\">one</a><b>two</b><b>two</b></r>", Compact(Xml.UpdateXmlTagPropertyValue("a", "x", "9")));
            // When the b tags lack the attribute, the XML comes back unchanged.
            Assert.Equal(Xml, Compact(Xml.UpdateXmlTagPropertyValue("b", "x", "9")));
        }

        [Fact]
        public void XmlReadingHelpers()
        {
            Assert.True(Xml.IsValidXml());
            Assert.False("<r>".IsValidXml() || "".IsValidXml());
            Assert.Equal("1", Xml.GetXmlTagPropertyValue("a", "x"));
            // A null attribute name yields the element's text.
            Assert.Equal("one", Xml.GetXmlTagPropertyValue("a", null));
            // Invalid XML, a missing attribute and a missing tag all give an empty string rather
            // than throwing.
            Assert.Equal("", "<r>".GetXmlTagPropertyValue("a", "x"));
            Assert.Equal("", Xml.GetXmlTagPropertyValue("b", "x"));
            Assert.Equal("", Xml.GetXmlTagPropertyValue("z", null));
            // Editing helpers return invalid input as it stands.
            Assert.Equal("<r>", "<r>".RemoveXmlTagAndValues("a"));
            Assert.Equal("<r>", "<r>".AddXmlElementWithValue("a", "1"));
        }

        [Fact]
        public void XmlSerializationRoundTrips()
        {
            // Non-ASCII letters check that each round trip keeps the encoding intact.
            var note = new Note { Title = "Deed of Zoë Müller", Pages = 3 };
            Assert.Contains("<Title>Deed of Zoë Müller</Title>", note.SerializeToString());
            var back = (Note)note.SerializeToString().DeSerializeStringToObject(typeof(Note));
            Assert.Equal("Deed of Zoë Müller", back.Title);
            back = (Note)note.SerializeToBase64String().DeSerializeBase64StringToObject(typeof(Note));
            Assert.Equal("Deed of Zoë Müller", back.Title);
            Assert.Equal(3, back.Pages);
            // This variant is called on the Type and takes the XML text as its argument.
            back = (Note)typeof(Note).DeSerializeFromXMLString(note.SerializeToXMLString());
            Assert.Equal("Deed of Zoë Müller", back.Title);
        }
    }
}
