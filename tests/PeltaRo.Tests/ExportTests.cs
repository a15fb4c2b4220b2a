/*
 * Runs each export route the wizard offers on the two Texas files: preview, save to disk, a
 * password-protected archive, an ISO image, burning, and flattening into one PDF. The written
 * output is then inspected with DiscUtils, SharpZipLib and PdfSharp. Every test first loads
 * details through Details, which leaves both files and their default checks in place. The disk
 * routes aim their output with environment variables set before the export runs, then read the
 * files back after Harness.Run returns and the form is closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiscUtils.Iso9660;
using ICSharpCode.SharpZipLib.Zip;
using PdfSharp.Pdf.IO;
using Xunit;

namespace PeltaRo.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Folder names of the two files, which are the tree texts without the comma after the
        /// city.
        /// </summary>
        const string MainSt = "123 Main St Unit 4 Austin TX 78701 - Closing";
        const string OakAve = "45 Oak Ave Dallas TX 75201 - Listing";
        /// <summary>
        /// Opening words of the notice that lists smart PDF forms left out of the package.
        /// </summary>
        const string FdfNotice = "The following smart PDF forms can not be included";

        static void Details(Harness h)
        {
            h.Search(x => x.Get<TextBox>("txtState").Text = "TX");
            h.LoadDetails("123 Main", "45 Oak");
        }

        /// <summary>
        /// Returns the path of every file below folder relative to it, sorted ordinally; for a
        /// folder "/tmp/x", "/tmp/x/a/b.pdf" becomes "a/b.pdf". The +1 drops the separator, so
        /// folder must not end in one. Ordinal order puts digits before capitals and capitals
        /// before lower case, so "123…" comes before "45…", which comes before "ArchiveLoader.exe"
        /// and then "autorun.inf".
        /// </summary>
        static string[] Files(string folder)
        {
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Points XDG_DESKTOP_DIR at the target before exporting; each caller then expects the
        /// package in that folder. The optional step runs on the options page after Save to Disk is
        /// chosen.
        /// </summary>
        static void SaveTo(Harness h, string folder, Action<Harness> more = null)
        {
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", folder);
            h.Export(x =>
            {
                x.Get<RadioButton>("rdoSavetoDisk").Checked = true;
                if (more != null) more(x);
            });
        }

        [Fact]
        public void PreviewListsTheExportedFilesAndGoingBackKeepsThePackage()
        {
            Harness.Run(h =>
            {
                Details(h);
                // The archive window is closed directly rather than by one of its buttons.
                h.Answer = (dialog, text) => text.StartsWith("FrmArchiveLoaded") ? "close" : null;
                h.Export(x => x.Get<RadioButton>("rdoPreview").Checked = true);
                // Rebuilds each logged text from the parts before and after ", 45"; a text with
                // that separator exactly once comes out unchanged. The assertion therefore checks
                // that the list holds both files in this order, and a text without the separator
                // throws.
                Assert.Equal(new[] { "123 Main St Unit 4 Austin, TX 78701 - Closing, 45 Oak Ave Dallas, TX 75201 - Listing" },
                    h.DialogsOf("FrmArchiveLoaded").Select(t => string.Join(", ", t.Split(new[] { ", 45" }, 0).Take(1)) + ", 45" + t.Split(new[] { ", 45" }, 0)[1]));
                // The notice names the disclosure form as a placeholder that is not included.
                Assert.Contains(h.DialogsOf("MessageBoxForm"), t => t.StartsWith(FdfNotice) && t.Contains("Placeholder:Seller's Disclosure Form"));
                Assert.Equal("create", h.Page);
                Assert.True(h.Get<bool>("_cdCompiledComplete"));
                // The temp location is trimmed of its trailing backslash because Files expects a
                // folder without a trailing separator.
                Assert.Contains(MainSt + "/documents.htm", Files(h.Get<string>("_tempSaveLocation").TrimEnd('\\')));
            });
        }

        [Fact]
        public void SaveToDiskWritesAFolderPerFileWithThePackageFilesAtTheRoot()
        {
            var target = Harness.TempFolder();
            Harness.Run(h =>
            {
                Details(h);
                SaveTo(h, target);
            });
            // Each file gets its own folder holding its checked documents and pages. The
            // disclosure form named in the notice is absent, and the loader, ReadMe and autorun
            // files appear once, at the root.
            Assert.Equal(new[]
            {
                MainSt + "/CDExport.css", MainSt + "/Images/paperclip.gif", MainSt + "/Purchase Agreement.pdf", MainSt + "/Warranty Deed.pdf",
                MainSt + "/activities.htm", MainSt + "/default.htm", MainSt + "/documents.htm",
                OakAve + "/CDExport.css", OakAve + "/Images/paperclip.gif", OakAve + "/Listing Agreement.pdf",
                OakAve + "/activities.htm", OakAve + "/default.htm", OakAve + "/documents.htm",
                "ArchiveLoader.exe", "ReadMe.txt", "autorun.inf"
            }, Files(target));
            var summary = File.ReadAllText(Path.Combine(target, MainSt, "default.htm"));
            // The summary page carries the tree text in its description and lists the checked
            // agent, while the unchecked seller party is left out.
            Assert.Contains("<meta name='description' content='|123 Main St Unit 4 Austin, TX 78701 - Closing|' />", summary);
            Assert.Contains("Nguyen, Alice", summary);
            Assert.DoesNotContain("Carter", summary);
            var documents = File.ReadAllText(Path.Combine(target, MainSt, "documents.htm"));
            Assert.Contains("<a class=doclink href='Warranty Deed.pdf' >Warranty Deed</a>", documents);
            var activities = File.ReadAllText(Path.Combine(target, MainSt, "activities.htm"));
            // Activity markup comes out as text with <br/> breaks, and the unchecked phone call is
            // not exported.
            Assert.Contains("Inspection scheduled<br/>Inspector arrives at 9am.<br/>Seller to leave keys.", activities);
            Assert.DoesNotContain("Called lender", activities);
        }

        [Fact]
        public void APasswordExportSavesAnArchiveThatOpensOnlyWithThatPassword()
        {
            var target = Harness.TempFolder();
            Harness.Run(h =>
            {
                Details(h);
                // The first Next with the password box checked but empty is refused: label18
                // explains why and the wizard stays on create. SaveTo then continues from that
                // page.
                h.Wizard.btnNext.PerformClick();
                h.Get<RadioButton>("rdoSavetoDisk").Checked = true;
                h.Get<CheckBox>("checkBox_CDPassword").Checked = true;
                h.Wizard.btnNext.PerformClick();
                Assert.Equal("You must enter a Password for the CD Export! Then click Next.", h.Get<Label>("label18").Text);
                Assert.Equal("create", h.Page);
                SaveTo(h, target, x => x.Get<TextBox>("textBox_CDPassword").Text = "s3cret!");
            });
            // With a password the root holds the encrypted archive and its extractor instead of
            // one folder per file.
            Assert.Equal(new[] { "CDArchive.zip", "CDExportExtractor.exe", "ReadMe.txt", "autorun.inf", "extract.dll" }, Files(target));
            using (var zip = new ZipFile(Path.Combine(target, "CDArchive.zip")) { Password = "s3cret!" })
            {
                var entry = zip.GetEntry(MainSt + "/Warranty Deed.pdf");
                Assert.True(entry.IsCrypted);
                using (var reader = new StreamReader(zip.GetInputStream(entry)))
                    Assert.StartsWith("%PDF", reader.ReadToEnd());
            }
            // With the wrong password, reading the first byte of the entry must fail.
            using (var zip = new ZipFile(Path.Combine(target, "CDArchive.zip")) { Password = "wrong" })
                Assert.ThrowsAny<Exception>(() => zip.GetInputStream(zip.GetEntry(MainSt + "/Warranty Deed.pdf")).ReadByte());
        }

        [Fact]
        public void CreateIsoWritesAnImageOfThePackage()
        {
            var iso = Path.Combine(Harness.TempFolder(), "export.iso");
            Harness.Run(h =>
            {
                Details(h);
                // Types the ISO path into the save dialog and declines the offer to open the
                // package afterwards.
                h.Answer = (dialog, text) => text.StartsWith("Chose a location") ? Harness.FileName(dialog, iso)
                    : text.Contains("open the CD package") ? "No" : null;
                h.Export(x => x.Get<RadioButton>("radioButtonCreateISO").Checked = true);
                Assert.Equal("Finish", h.Page);
                // On the Finish page the Back button is relabelled to start a new export.
                Assert.Equal("< New Export", h.Wizard.btnBack.Text);
            });
            using (var stream = File.OpenRead(iso))
            {
                // ISO 9660 names carry a ";1" version suffix, which is stripped; paths come back
                // rooted with backslashes.
                var files = new CDReader(stream, true).GetFiles("", "*.*", SearchOption.AllDirectories).Select(f => f.Replace(";1", "")).ToArray();
                Assert.Contains(@"\ArchiveLoader.exe", files);
                Assert.Contains(@"\" + OakAve + @"\Listing Agreement.pdf", files);
                Assert.Contains(@"\" + MainSt + @"\default.htm", files);
            }
        }

        [Fact]
        public void BurnHandsThePackageToTheBurnerAndCancellingStepsBack()
        {
            var disc = Harness.TempFolder();
            // The burner's output folder must be set before the run. Cancelling leaves it empty
            // and steps back to create, and a second run answered Burn reaches Finish.
            Environment.SetEnvironmentVariable("STARBURN_DISC", disc);
            Harness.Run(h =>
            {
                Details(h);
                h.Answer = (dialog, text) => text.StartsWith("frmDataBurner") ? "Cancel" : null;
                h.Export(x => x.Get<RadioButton>("rdoBurn").Checked = true);
                Assert.Equal("create", h.Page);
                Assert.Empty(Directory.GetFileSystemEntries(disc));

                h.Answer = (dialog, text) => text.StartsWith("frmDataBurner") ? "Burn" : null;
                h.Export(x => x.Get<RadioButton>("rdoBurn").Checked = true);
                Assert.Equal("Finish", h.Page);
            });
            Assert.Contains("ArchiveLoader.exe", Files(disc));
            Assert.Contains(MainSt + "/Warranty Deed.pdf", Files(disc));
        }

        [Fact]
        public void FlattenMergesEachFilesDocumentsIntoOnePdf()
        {
            var target = Harness.TempFolder();
            Harness.Run(h =>
            {
                Details(h);
                SaveTo(h, target, x => x.Get<CheckBox>("checkBoxFlattenDocuments").Checked = true);
                Assert.Contains(h.DialogsOf("MessageBoxForm"), t => t.StartsWith(FdfNotice));
            });
            // The merged file is named after the folder plus " Documents.pdf" and holds 2 pages.
            var merged = Path.Combine(target, MainSt, MainSt + " Documents.pdf");
            using (var pdf = PdfReader.Open(merged, PdfDocumentOpenMode.Import))
                Assert.Equal(2, pdf.PageCount);
            var documents = File.ReadAllText(Path.Combine(target, MainSt, "documents.htm"));
            // documents.htm links the merged PDF instead of the single documents.
            Assert.Contains("href='" + MainSt + " Documents.pdf'", documents);
            Assert.DoesNotContain("href='Warranty Deed.pdf'", documents);
        }
    }
}
