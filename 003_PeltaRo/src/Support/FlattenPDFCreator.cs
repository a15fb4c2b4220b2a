using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PeltaRo.Support
{
    /// <summary>
    /// Merges a file's downloaded PDF documents into one PDF, divider by divider.
    /// </summary>
    public class FlattenPDFCreator
    {
        /// <summary>
        /// Takes every page of each successfully downloaded PDF, in the order of the dividers and
        /// their documents. With addBookmarks each divider gets an outline entry holding one per
        /// document. title becomes the merged document's title.
        /// </summary>
        public Stream FlattenDocsIntoSinglePDF(Dictionary<string, List<Flatteninfo>> dividers, bool addBookmarks, string title)
        {
            var merged = new PdfDocument();
            merged.Info.Title = title;
            foreach (var divider in dividers.Values)
            {
                PdfOutline dividerOutline = null;
                foreach (var doc in divider.Where(d => d.DownloadSuccessful && d.FileExt == ".pdf"))
                {
                    var first = merged.PageCount;
                    using (var source = PdfReader.Open(doc.FileSaveLocation, PdfDocumentOpenMode.Import))
                        foreach (var page in source.Pages)
                            merged.AddPage(page);
                    if (!addBookmarks || merged.PageCount == first) continue;
                    if (dividerOutline == null)
                        dividerOutline = merged.Outlines.Add(doc.DividerName, merged.Pages[first]);
                    dividerOutline.Outlines.Add(doc.PlaceHolderName, merged.Pages[first]);
                }
            }
            var stream = new MemoryStream();
            merged.Save(stream, false);
            stream.Position = 0;
            return stream;
        }
    }
}
