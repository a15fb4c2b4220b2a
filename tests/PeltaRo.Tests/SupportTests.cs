/*
 * Tests the helpers the form relies on. These cover state codes and date extensions, HTML-to-text
 * conversion and file-name cleaning. They also cover folder copying with numbered names for
 * clashing folders, merging downloaded PDFs into one file with outlines, and the service client's
 * paged search and document download. The PDF test finds its documents under
 * stubs/server/documents by going five levels up from the test binary folder, and it reads the
 * result with PdfSharp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf.IO;
using PeltaRo.Support;
using WebServices.ZenreZo;
using Xunit;

namespace PeltaRo.Tests
{
    // The rules that the search, the tree and the export rest on.
    public class SupportTests
    {
        [Fact]
        public void StateCodesDatesAndTimes()
        {
            // Codes are accepted in any case and with surrounding spaces. Full state names,
            // unknown codes and null are rejected without throwing.
            Assert.True("tx".IsState() && "DC".IsState() && " WY ".IsState());
            Assert.False("ZZ".IsState() || "Texas".IsState() || ((string)null).IsState());
            var day = new DateTime(2013, 3, 5, 14, 30, 0);
            // Settime keeps the date and replaces the time of day, so 14:30 on the day becomes
            // 23:59:59 on the same day.
            Assert.Equal(new DateTime(2013, 3, 5, 23, 59, 59), day.Settime("23:59:59"));
            // One second apart already counts as greater; equal values do not.
            Assert.True(day.Settime("00:00:01").Date1GreaterThanDate2(day.Settime("00:00:00")));
            Assert.False(day.Date1GreaterThanDate2(day));
            // A null date gives an empty string rather than throwing.
            Assert.Equal("", Helpers.ToShortDateString(null));
            Assert.Equal(day.ToShortDateString(), Helpers.ToShortDateString(day));
        }

        [Fact]
        public void HtmlToTextKeepsLineBreaksAndDecodesEntities()
        {
            var convert = new HtmlToText();
            // br becomes a newline and inline tags such as b are dropped while their text is kept.
            // The closing p adds no trailing break.
            Assert.Equal("Inspector arrives.\nSeller to leave keys.", convert.Convert("<p>Inspector <b>arrives</b>.<br/>Seller to leave keys.</p>"));
            Assert.Equal("Appraisal ordered & paid.", convert.Convert("Appraisal ordered &amp; paid."));
            // A style element's rules are removed with it and do not appear as text.
            Assert.Equal("Hi", convert.Convert("<style>p { color: red }</style>Hi"));
            Assert.Equal("", convert.Convert(null));
        }

        [Fact]
        public void CleanFileNameDropsWhatAFileNameCannotHold()
        {
            // Invalid characters are dropped, not replaced: the slash leaves "ab.pdf" and the null
            // character leaves "Deed".
            Assert.Equal("ab.pdf", "a/b.pdf".CleanFileName());
            Assert.Equal("Deed", PathValidation.CleanFileName("De\0ed"));
        }

        [Fact]
        public void CopyAllNumbersClashingFoldersButSharesImages()
        {
            var source = Harness.TempFolder();
            Directory.CreateDirectory(Path.Combine(source, "Offer", "Images"));
            File.WriteAllText(Path.Combine(source, "Offer", "Images", "a.gif"), "");
            File.WriteAllText(Path.Combine(source, "ReadMe.txt"), "new");
            var target = Harness.TempFolder();
            Directory.CreateDirectory(Path.Combine(target, "Offer"));
            File.WriteAllText(Path.Combine(target, "ReadMe.txt"), "old");
            // Copying twice shows the naming. Offer already exists, so the first copy goes to
            // "Offer - 2" and the second to "Offer - 3". Images keeps its name inside the new
            // folder, and ReadMe.txt is overwritten, not numbered.
            FrmMain.CopyAll(new DirectoryInfo(source), new DirectoryInfo(target));
            FrmMain.CopyAll(new DirectoryInfo(source), new DirectoryInfo(target));
            Assert.Equal(new[] { "Offer", "Offer - 2", "Offer - 3" }, Directory.GetDirectories(target).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "Images" }, Directory.GetDirectories(Path.Combine(target, "Offer - 2")).Select(Path.GetFileName));
            Assert.Equal("new", File.ReadAllText(Path.Combine(target, "ReadMe.txt")));
        }

        [Fact]
        public void FlattenTakesEveryPageOfTheDownloadedPdfsDividerByDivider()
        {
            var documents = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "server", "documents");
            // Builds one entry for a file in the documents folder; ok becomes DownloadSuccessful.
            Func<string, string, bool, Flatteninfo> doc = (divider, file, ok) => new Flatteninfo
            {
                DividerName = divider, PlaceHolderName = file, FileSaveLocation = Path.Combine(documents, file),
                FileExt = Path.GetExtension(file), DownloadSuccessful = ok
            };
            var dividers = new Dictionary<string, List<Flatteninfo>>
            {
                { "a", new List<Flatteninfo> { doc("Contract", "purchase-agreement.pdf", true), doc("Contract", "listing-agreement.pdf", false) } },
                { "b", new List<Flatteninfo> { doc("Title", "warranty-deed.pdf", true), doc("Title", "settlement-statement.pdf", true) } }
            };
            // The flattened result is opened in Import mode only to count its pages and read its
            // outline tree.
            using (var merged = PdfReader.Open(new FlattenPDFCreator().FlattenDocsIntoSinglePDF(dividers, true, "123 Main St"), PdfDocumentOpenMode.Import))
            {
                Assert.Equal(3, merged.PageCount);
                Assert.Equal(new[] { "Contract", "Title" }, merged.Outlines.Select(o => o.Title));
                // Each divider's outline entry holds one child per document, titled with the
                // document's placeholder name.
                Assert.Equal(new[] { "warranty-deed.pdf", "settlement-statement.pdf" }, merged.Outlines[1].Outlines.Select(o => o.Title));
            }
        }

        [Fact]
        public void ServiceClientReturnsThePagesOfASearchAndNullWhenRefused()
        {
            // The search comes back as a list of pages, and the five TX files are counted across
            // all of them.
            var pages = SCWServiceClient.ExportFileList(Harness.User, Harness.Password, new ExportFileListRequest2 { State = "TX" }, 0);
            Assert.Equal(5, pages.Sum(p => p.FileLists.Length));
            // A wrong password gives null instead of an empty list.
            Assert.Null(SCWServiceClient.ExportFileList(Harness.User, "wrong", new ExportFileListRequest2(), 0));
            Stream document;
            // The document content comes back through the out parameter; this placeholder holds an
            // FDF file, not a PDF.
            var reply = SCWServiceClient.ExportDocument(Harness.User, Harness.Password, new Guid("6a1d0c3e-0001-4f00-8000-000000000104"), out document);
            Assert.Equal(".fdf", reply.Extension);
            Assert.StartsWith("%FDF", new StreamReader(document).ReadToEnd());
        }
    }
}
