/*
 * Exports a transaction to local files and to HTML fragments that a caller puts together into
 * pages. CopyAll mirrors a folder tree into a destination and gives clashing subfolders numbered
 * names, except images. BuildFileSummary renders the response's summary information as a nested
 * table. BuildDoclist downloads the checked documents under checked divider nodes through
 * SCWServiceClient, writes them into the location folder and returns rows that link to them by
 * file name, or can merge them into one PDF. BuildActivitylist turns checked activity nodes into
 * rows by looking each one up in the response's status items. The document builder updates
 * form-level progress counters and reports through the _bwExport worker, and it collects FDF
 * documents in FoundFdfList instead of saving them. Each method catches its own exceptions, and
 * all but BuildFileSummary log them and show a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Net;
using WebServices.ZenreZo;
using System.ServiceModel;
using PeltaRo.Support;
using System.Linq;
using drameVan;

namespace PeltaRo
{
	public partial class FrmMain: Form
	{
        /// <summary>
        /// Recursively copies every file and subfolder of source into target. A same-named file is
        /// overwritten. A subfolder that already exists in target gets a numbered name instead,
        /// except one named images in any letter case, which keeps its exact name and is merged
        /// into the existing folder. The generated rows reference Images/paperclip.gif by that
        /// relative name.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            try
            {
                // Target may not exist on the first call, while recursive calls always pass a
                // folder just made by CreateSubdirectory.
                if (Directory.Exists(target.FullName) == false)
                {
                    Directory.CreateDirectory(target.FullName);
                }

                // Copy each file into the new directory.
                foreach (FileInfo fi in source.GetFiles())
                {
                    // The true argument overwrites a same-named file already in target instead of
                    // throwing.
                    fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
                }

                // Copy each subdirectory using recursion.
                foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
                {
                    // CreateSubdirectory returns the existing folder without error when it is
                    // already present, which is how the images branch merges into it.
                    DirectoryInfo nextTargetSubDir;
                    // ToLower makes the test case-insensitive, so Images, IMAGES and images all
                    // take the merge branch.
                    if (diSourceSubDir.Name.ToLower() != "images")
                    {
                        // Numbering starts at 2 and always appends to the original name. If Docs
                        // and Docs - 2 both exist, the loop tries Docs - 2, then Docs - 3, and
                        // creates Docs - 3.
                        int count = 2;
                        string newName = diSourceSubDir.Name;
                        while (Directory.Exists(target + "\\" + newName))
                        {
                            newName = diSourceSubDir.Name + " - " + count;
                            count++;
                        }

                        nextTargetSubDir = target.CreateSubdirectory(newName);
                    }
                    else
                        nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);

                    // Each recursive call has its own catch. A failure inside one subfolder shows
                    // its message there, and this loop carries on with the next subfolder.
                    CopyAll(diSourceSubDir, nextTargetSubDir);
                }

            }
            catch (Exception ex)
            {
                // A failure stops copying the rest of this folder. Files already copied stay in
                // place, and nothing is reported to the caller.
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

	    /// <summary>
	    /// Renders a file's summary as one HTML table. A narrow left cell holds the address, the
	    /// property type and, for listings, the public-search flag. The right cell holds a two-row
	    /// grid of boxed tables: pricing, dates and account numbers on top, with property
	    /// description and an APN/legal box spanning two columns below. Text values go through
	    /// WebUtility.HtmlEncode before insertion. Any exception, such as a null
	    /// FileSummaryInformation, is swallowed and yields an empty string with no log entry.
	    /// </summary>
	    private string BuildFileSummary(ExportFileResponse response)
		{
			try
			{
				StringBuilder fileInfosb = new StringBuilder();
                
				fileInfosb.Append("<table class=SummaryProjectInfo >");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td width=130 valign=top>");

				fileInfosb.Append("<table cellSpacing=0 width=100% border=0 height=100% >");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td class=AddressB > " +WebUtility.HtmlEncode(response.FileSummaryInformation.AddressLine1.ToStringSafe()));
				fileInfosb.Append("<br />" + WebUtility.HtmlEncode(response.FileSummaryInformation.AddressLine2.ToStringSafe()));				
				fileInfosb.Append("<br />" + WebUtility.HtmlEncode(response.FileSummaryInformation.City.ToStringSafe()) + " " + WebUtility.HtmlEncode(response.FileSummaryInformation.State.ToStringSafe()) + " " + WebUtility.HtmlEncode(response.FileSummaryInformation.ZipCode.ToStringSafe()));
                // The null check guards the .Value access, so the property-type line is left out
                // entirely when there is no value.
                if (response.FileSummaryInformation.PropertyType != null)
                    fileInfosb.Append(
                        "<br\t/>Property type: <span class=Address  >" +
                        WebUtility.HtmlEncode(response.FileSummaryInformation.PropertyType.Value.ToStringSafe()) + "</span>");

                // Public search is shown only when the FileType text is exactly Listing
                // (case-sensitive) and a value is present; it prints as Y or N.
                if (response.FileSummaryInformation.FileType.ToStringSafe() == "Listing" && response.FileSummaryInformation.AllowPublicSearch != null)
                    fileInfosb.Append(response.FileSummaryInformation.AllowPublicSearch.Value && response.FileSummaryInformation.AllowPublicSearch != null ? "<br />Public Search: <span class=Address >Y</span>" : "<br />Public Search: <span class=Address >N</span>");
               
				fileInfosb.Append("</td>");
				fileInfosb.Append("</tr>");				
				fileInfosb.Append("</table>");
				fileInfosb.Append("</td>");
				fileInfosb.Append("<td valign=top>");
				fileInfosb.Append("<table cellSpacing=0 cellPadding=0 width=100% border=0>");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td class=normal vAlign=top align=left width=33%>");
				fileInfosb.Append("<table border=1 valign=top width=100%>");
				fileInfosb.Append("    <tr>");
				fileInfosb.Append("\t\t<td colspan=2 align=left class=summaryheaders >Pricing Fields</td>");
				fileInfosb.Append("\t</tr>");
                // Each optional row appears only when its value is non-null and its text
                // non-empty. A file with no prices still shows the Pricing Fields header above an
                // empty table.
                if (response.FileSummaryInformation.ListingPrice != null && response.FileSummaryInformation.ListingPrice.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >List Price:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.ListingPrice.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.SellingPrice != null && response.FileSummaryInformation.SellingPrice.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Sale Price:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.SellingPrice.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.InitialDeposit != null && response.FileSummaryInformation.InitialDeposit.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Int. Deposit:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.InitialDeposit.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.AdditionalDeposit != null && response.FileSummaryInformation.AdditionalDeposit.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Add. Deposit:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.AdditionalDeposit.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
				fileInfosb.Append("\t</table>");
				fileInfosb.Append("</td>");
				fileInfosb.Append("<td class=normal vAlign=top align=left width=33%>");
				fileInfosb.Append("<table border=1 width=100%>");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td colspan=2 align=left class=summaryheaders >Date Fields</td>");
				fileInfosb.Append("</tr>");
                if (response.FileSummaryInformation.ContractStartDate != null && response.FileSummaryInformation.ContractStartDate.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
                    // The label depends on the file type. Closing and Listing each get their own
                    // wording, and any other type gets a blank label cell while the date is still
                    // shown.
                    if (response.FileSummaryInformation.FileType.ToStringSafe() == "Closing")
					    fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Contract Acceptance (Approximate):</td>");
                    else if (response.FileSummaryInformation.FileType.ToStringSafe() == "Listing")
                        fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Listing Acceptance:</td>");
                    else
                        fileInfosb.Append("\t\t<td align=right class=normalb width=50% >&nbsp;</td>");

					string tStr = response.FileSummaryInformation.ContractStartDate.ToStringSafe();
					// The raw text is parsed again and shown as a short date in the current
					// culture. Text that IsDate rejects gives an empty cell, but the row and its
					// label are still written.
					tStr = tStr.IsDate() ? Convert.ToDateTime(tStr).ToShortDateString() : string.Empty;
				    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + tStr + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.FileStartDate != null && response.FileSummaryInformation.FileStartDate.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50%  >File Start Date:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + Helpers.ToShortDateString(response.FileSummaryInformation.FileStartDate) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                // Estimated closing appears only for Closing files, and the expiration date only
                // for Listing files, each tested against the exact FileType text.
                if (response.FileSummaryInformation.FileType.ToStringSafe() == "Closing" && response.FileSummaryInformation.EstimatedClosingDate != null && response.FileSummaryInformation.EstimatedClosingDate.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Estimated Closing Date:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + Helpers.ToShortDateString(response.FileSummaryInformation.EstimatedClosingDate) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.FileType.ToStringSafe() == "Listing" && response.FileSummaryInformation.ListingExpireDate != null && response.FileSummaryInformation.ListingExpireDate.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Expiration Date:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + Helpers.ToShortDateString(response.FileSummaryInformation.ListingExpireDate) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.FileStatus != null && response.FileSummaryInformation.FileStatus.ToStringSafe() != string.Empty)
				{
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >File Status:</td>");
					fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.FileStatus.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
				fileInfosb.Append("</table>");
				fileInfosb.Append("</td>");
				fileInfosb.Append("<td class=normal vAlign=top align=left width=33%>");
				fileInfosb.Append("<table border=1 width=100%>");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td colspan=2 align=left class=summaryheaders >Account Numbers</td>");
				fileInfosb.Append("</tr>");
                // The account-number and property rows trim before testing length, so a value made
                // only of spaces is left out. The price and date rows above would still print such
                // a value.
                if (response.FileSummaryInformation.EscrowNumber.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Escrow #:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.EscrowNumber.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.MlsNumber.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >MLS #:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.MlsNumber.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.TitleNumber.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Title #:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.TitleNumber.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.FileNumber.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >File #:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.FileNumber.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
				fileInfosb.Append("</table>");
				fileInfosb.Append("</td>");
				fileInfosb.Append("</tr>");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td class=normal vAlign=top align=left width=33%>");
				fileInfosb.Append("<table border=1 width=100%>");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td colspan=2 align=left class=summaryheaders >Property Description</td>");
				fileInfosb.Append("</tr>");
                if (response.FileSummaryInformation.NumberOfBedrooms.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Bedrooms:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.NumberOfBedrooms.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.NumberOfBathrooms.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Baths:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.NumberOfBathrooms.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.SquareFeet.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Sq. Ft:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.SquareFeet.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
                if (response.FileSummaryInformation.YearBuilt.ToStringSafe().Trim().Length > 0)
				{	
					fileInfosb.Append("\t<tr>");
					fileInfosb.Append("\t\t<td align=right class=normalb width=50% >Year Built:</td>");
                    fileInfosb.Append("\t\t<td align=right class=normal width=50% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.YearBuilt.ToStringSafe()) + " &nbsp;</td>");
					fileInfosb.Append("\t</tr>");
				}
				fileInfosb.Append("</table>");
				fileInfosb.Append("</td>");
				// The legal box spans the two remaining grid columns. Its two rows are always
				// written, even when the tax ID or description is empty, leaving a label beside a
				// non-breaking space.
				fileInfosb.Append("<td colspan =2 class=normal vAlign=top align=left width=100%>");
				fileInfosb.Append("<table border=1 width=100%>");
				fileInfosb.Append("<tr>");
				fileInfosb.Append("<td colspan=2 align=left class=summaryheaders >APN/Tax ID# & Legal Description</td>");
				fileInfosb.Append("</tr>");
				fileInfosb.Append("\t<tr>");
				fileInfosb.Append("\t\t<td align=right class=normalb width=30% >APN/Tax ID #:</td>");
                fileInfosb.Append("\t\t<td align=left class=normal width=80% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.TaxIdNumber.ToStringSafe()) + " &nbsp;</td>");
				fileInfosb.Append("\t</tr>");

				fileInfosb.Append("\t<tr>");
				fileInfosb.Append("\t\t<td align=right class=normalb width=30% >Legal Description:</td>");
                fileInfosb.Append("\t\t<td align=left class=normal width=80% >" + WebUtility.HtmlEncode(response.FileSummaryInformation.LegalDescription.ToStringSafe()) + " &nbsp;</td>");
				fileInfosb.Append("\t</tr>");

				fileInfosb.Append("</table>");
				fileInfosb.Append("</td>");
				fileInfosb.Append("</tr>");
				fileInfosb.Append("</table>");
				fileInfosb.Append("</td>");
				fileInfosb.Append("</tr>");
				fileInfosb.Append("</table>");
				return fileInfosb.ToString();
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Walks the top-level tree nodes. For each checked divider it downloads the divider's
		/// checked placeholder documents, saves them under location and returns table rows: one
		/// divider row followed by a linked row per saved file. With flattenIntoSingleFile set,
		/// those rows are replaced by one link to a merged PDF built from the saved files. row and
		/// rowcount give this file's position in the whole export and feed the progress figure.
		/// </summary>
		private string BuildDoclist(TreeNodeCollection node, string location, out bool errors, string address, bool flattenIntoSingleFile, int row, int rowcount)
		{
			// Maps a per-divider key to the files saved for that divider. It is the input to the
			// merged PDF and is only read when flattenIntoSingleFile is set.
			Dictionary<string, List<Flatteninfo>> flattenInfo;
			

			try
			{
				 flattenInfo = new Dictionary<string, List<Flatteninfo>>();
				// Counts documents actually written to disk across all dividers. FDF documents and
				// unsuccessful exports do not add to it, and zero triggers the no-documents row
				// below.
				int count = 0;
				var sb = new StringBuilder();
				foreach (TreeNode n in node)
				{
					if (n.Checked)
					{
						// Every checked node is expected to carry a Tag. A null Tag throws here,
						// and the outer catch then returns an empty list with errors set.
						if (n.Tag.ToString() == "divider" && n.Checked)
						{
							List<Flatteninfo> flattenInfolist = new List<Flatteninfo>();
							if (n.Nodes.Count > 0)
							{
								int placeholderCount = 0;
								var sbSubSection = new StringBuilder();
								foreach (TreeNode placeholder in n.Nodes)
								{
									bool cancelDivider = false;
									// The loop exists only for retries. A normal pass breaks after
									// one attempt, while the retry choice in the catch uses
									// continue to run the same placeholder again.
									while (true)
									{
									    string locationFileName = string.Empty;
										try
										{
											if (placeholder.Tag.ToString() == "placeholder" && placeholder.Checked)
											{
												Stream documentStream = null;
												// placeholder.Name must hold a GUID string.
												// Otherwise the Guid constructor throws
												// FormatException, which goes to the same error
												// dialog as a failed download.
												ExportDocumentResponseParameters response = SCWServiceClient.ExportDocument(Program.Username, Program.Password, new Guid(placeholder.Name), out documentStream);
												// The document stream is disposed once the reply is handled.
												using (documentStream)
												if (response.Successful == true)
												{
													// The downloaded counter is a form field, so it
													// keeps rising across calls for different files. It
													// is raised before the extension check, so FDF
													// documents also count toward progress.
													_totalDoctoDownloadDownloadedCount++;
													if (_totalDoctoDownloadDownloadedCount > 0 && _totalDoctoDownloadCount > 0 && row > 0 && rowcount > 0)
													{
														// Progress is half the document share plus half the
														// file share. For 3 of 12 documents and file row 2
														// of 4, 0.25*50 = 12.5 rounds to 12 (Convert.ToInt32
														// rounds halves to even) and 0.5*50 = 25, so 37 is
														// reported.
														int progress = Convert.ToInt32((Convert.ToDecimal(_totalDoctoDownloadDownloadedCount) / Convert.ToDecimal(_totalDoctoDownloadCount)) * 50);
														int fileProgress = Convert.ToInt32((Convert.ToDecimal(row) / Convert.ToDecimal(rowcount)) * 50);
														_bwExport.ReportProgress(progress + fileProgress);
													}

                                                    // FDF documents are neither saved nor linked; they
                                                    // are only recorded in FoundFdfList with the address
                                                    // and placeholder text.
                                                    if (response.Extension.ToLower() == ".fdf")
                                                        FoundFdfList.Add("Address:" + address + " | Placeholder:" + placeholder.Text);
                                                    else
                                                    {
                                                        // The whole document is read into memory before any
                                                        // file is created, so a failed read leaves no file
                                                        // behind.
                                                        byte[] bytes = MyExtensions.ReadFully(documentStream);
                                                        var rgx = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9 -]");
                                                        // After CleanFileName, apostrophes are removed,
                                                        // double spaces are collapsed once, and the regex
                                                        // strips every character except ASCII letters,
                                                        // digits, space and hyphen. For example, Buyer's
                                                        // Offer #2 becomes Buyers Offer 2 if CleanFileName
                                                        // leaves it unchanged.
                                                        string docName = rgx.Replace((PathValidation.CleanFileName(placeholder.Text).Replace("'", "")).Replace("  ", " "), "");

                                                        // Each suffix is appended to the name already
                                                        // suffixed, so clashes give Lease, then Lease - 2,
                                                        // then Lease - 2 - 3. The link below uses the same
                                                        // final docName, so it matches the file on disk.
                                                        int count2 = 2;
                                                        while (File.Exists(location + "\\" + docName + response.Extension))
                                                        {
                                                            docName = docName + " - " + count2;
                                                            count2++;
                                                        }
                                                        locationFileName = location + "\\" + docName + response.Extension;
                                                        // CreateNew throws if the file appeared after the
                                                        // existence check. That goes to the error dialog
                                                        // instead of overwriting.
                                                        using (var fs = new FileStream(locationFileName, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                                                            fs.Write(bytes, 0, bytes.Length);

                                                        // The href is the bare file name and the image path
                                                        // is relative, so the page holding these rows must
                                                        // sit in the location folder for the links to
                                                        // resolve.
                                                        sbSubSection.Append("<tr><td class=TDDoc><img src=Images/paperclip.gif class=imgpaperclip />&nbsp;<a class=doclink href='" + WebUtility.HtmlEncode(docName + response.Extension) + "' >" + WebUtility.HtmlEncode(placeholder.Text) + "</a></td></tr>");
                                                        count++;
                                                        // Records what the merge step needs: where the file
                                                        // was saved, its lower-cased extension, and the
                                                        // divider and placeholder names.
                                                        var info = new Flatteninfo
                                                                       {
                                                                           DownloadSuccessful = true,
                                                                           FileSaveLocation = locationFileName,
                                                                           PlaceHolderName = placeholder.Text,
                                                                           FileExt = response.Extension.ToLower(),
                                                                           DividerName = n.Text
                                                                       };
                                                        flattenInfolist.Add(info);

                                                    }
												}
												// Counted for every checked placeholder whose export
												// call returned, including FDF and unsuccessful
												// replies. The divider header below can therefore
												// appear even when none of its documents was saved.
												placeholderCount++;
											}
											break;
										}

										catch (Exception ex)
										{
											Program.Debuglog("", ex);
											// The form is disabled while the modal error dialog is
											// open and enabled again afterwards.
											Enableform(false);
											string msgdlg = ErrorMessageBox.ShowBox("There was a error including document " + placeholder.Text + ". Choose from the options below.", "Error Including Document", ex);
											Enableform(true);
											// Dialog results: 1 deletes any partly written file
											// and retries this placeholder; 2 deletes it and moves
											// on to the next placeholder; 3 stops the rest of this
											// divider; any other value moves on without deleting.
											if (msgdlg.Equals("1"))
											{
												if (locationFileName != string.Empty && File.Exists(locationFileName)) File.Delete(locationFileName);
												continue;
											}
											if (msgdlg.Equals("2"))
											{
												if (locationFileName != string.Empty && File.Exists(locationFileName)) File.Delete(locationFileName);
											}
											if (msgdlg.Equals("3")) cancelDivider = true;
											break;
										}
									}
									// A cancelled divider keeps the documents it saved before the
									// cancel. Its header, rows and flatten list below are built
									// from those.
									if (cancelDivider) break;
								}
								if (placeholderCount > 0)
								{
									sb.Append("<tr><td class=TDDivider>" + WebUtility.HtmlEncode(n.Text) + "</td></tr>" + sbSubSection);
								}
								if (flattenInfolist.Count > 0)
								{
									// The loop appends a rising counter until the key is unused,
									// so each divider's list gets its own entry.
									string key = new Guid().ToString();
									int count2 = 2;
									while (flattenInfo.ContainsKey(key))
									{
										key = new Guid().ToString() + count2;
										count2++;
									}

									flattenInfo.Add(key, flattenInfolist);
								}
							}
						}
					}
				}
				// When nothing was saved, any divider headers already added are discarded and a
				// single message row is returned instead.
				if (count == 0)
				{
					sb = new StringBuilder();
					sb.Append("<tr><td class=TDDivider >There are no documents for this transaction.</td></tr>");
				}

				else if (flattenIntoSingleFile)
				{
					try
					{
						// The per-document rows are dropped here, but this method does not delete
						// the individual files written above. The result is one link to the merged
						// PDF.
						sb = new StringBuilder();
                        var flattenPdfCreator = new FlattenPDFCreator();
						// The merge input is the saved files grouped by divider. The returned
						// stream is read fully and then disposed before the PDF is written.
						Stream flattenStream = flattenPdfCreator.FlattenDocsIntoSinglePDF(flattenInfo, true, address);
						byte[] bytes = MyExtensions.ReadFully(flattenStream);
						flattenStream.Dispose();
						var rgx = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9 -]");
						string docName = rgx.Replace((PathValidation.CleanFileName(address + " Documents").Replace("'", "")).Replace("  ", " "), ""); 
						// Here every suffix goes onto the base name, giving X Documents.pdf, then
						// X Documents - 2.pdf, then X Documents - 3.pdf.
						string fileLocationName = location + "\\" + docName + ".pdf";
						int count2 = 2;
						while (File.Exists(fileLocationName))
						{
							fileLocationName = location + "\\" + docName + " - " + count2 + ".pdf";
							count2++;
						}

						using (var fs = new FileStream(fileLocationName, FileMode.CreateNew, FileAccess.Write, FileShare.None))
							fs.Write(bytes, 0, bytes.Length);
                        var pdfFileInfo = new FileInfo(fileLocationName);
						sb.Append("<tr><td class=TDDivider>Documents</td></tr><tr><td class=TDDoc><img src=Images/paperclip.gif class=imgpaperclip />&nbsp;<a class=doclink href='" + WebUtility.HtmlEncode(pdfFileInfo.Name) + "'>" + WebUtility.HtmlEncode(PathValidation.CleanFileName(address + " Documents").Replace("'", "").Replace("  ", " ")) + "</a></td></tr>");
					}
					catch(Exception ex)
					{
						// A merge failure is shown but not passed back through errors. Because sb
						// was already reset, the method returns an empty string with errors false.
						Program.Debuglog("", ex);
						MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

				}

				// errors stays false for failures handled inside the loops; only an exception that
				// reaches the outer catch sets it.
				errors = false;
				return sb.ToString();
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				errors = true;
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds table rows for the checked activity nodes, in tree order, by matching each node's
		/// Name (a GUID string) to a status item in the response. Subject and notes are converted
		/// from HTML to plain text and then encoded. Newline characters in the notes become
		/// &lt;br/&gt; after encoding, since HtmlEncode leaves them unchanged.
		/// </summary>
		private string BuildActivitylist(TreeNodeCollection node, ExportFileResponse response)
		{
			try
			{
				// Missing input returns empty instead of throwing. A node with a null Tag or a
				// Name that is not a GUID still throws below and reaches the catch.
				if (node == null || response == null || response.StatusItems == null || response.StatusItems.StatusItems == null)
					return string.Empty;
	
				var sb = new StringBuilder();
                var convert = new HtmlToText();
				bool firstTime = true;

				foreach (TreeNode tn in node)
				{
					if (tn.Checked)
					{
						if (tn.Tag.ToString() == "activity")
						{
							// new Guid(tn.Name) is evaluated again for each status item compared.
							// The first item with that id wins, and a node with no match is
							// skipped without notice.
							var activity = response.StatusItems.StatusItems.FirstOrDefault(s => s.StatusItemId == new Guid(tn.Name));
							if(activity != null)
							{
								// Separator rows go only between entries: none before the first
								// matched item and none after the last.
								if(!firstTime)
								{
									sb.AppendFormat("<tr><td colspan='2'><hr></td></tr>");
								}
								// The left cell shows the status type; the right cell shows the
								// subject, a line break, then the notes.
								sb.AppendFormat("<tr><td valign='top'>{0}</td><td valign='top'>{1}<br/>{2}</td></tr>", WebUtility.HtmlEncode(Convert.ToString(activity.StatusType)), WebUtility.HtmlEncode(convert.Convert(activity.Subject)), WebUtility.HtmlEncode(convert.Convert(activity.Notes)).Replace("\n","<br/>"));
								firstTime = false;
							}
						}
					}
				}

				// The header row is added only when at least one activity matched, so an empty
				// selection returns an empty string.
				if (sb.ToString().Length > 0)
				{
                    // The third format argument is an empty string, so the result is just the
                    // Type/Notes header row followed by the activity rows.
                    return string.Format("{0}{1}{2}",
                        ("<tr><td class=TDDivider valign='top'>Type</td><td class=TDDivider valign='top'>Notes</td></tr>"),
                        sb, ("")
                        );
				}

				return sb.ToString();
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return string.Empty;
			}
		}
	}
}
