/*
 * Runs the CD export on a background worker and reacts to its progress and completion. The DoWork
 * handler first checks that the support files exist under the CD folder of the install. It then
 * turns each checked top-level tree node and its cached export response into a folder of three
 * linked HTML pages, plus the support files. Next it copies that staging folder to the save path,
 * wraps it in a password zip, or writes an ISO image, depending on the radio buttons. The
 * completion handler reports any result string, or opens the preview, the saved folder, the image
 * or the burn dialog, and drives the wizard buttons. The handlers share _tempSaveLocation,
 * _cdCompiledComplete and the document counters.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;
using PeltaRo.Support;
using System.ServiceModel;
using WebServices;
using WebServices.ZenreZo;



namespace PeltaRo {
	public partial class FrmMain
	{
        #region BW CD Export Methods
        
        /// <summary>
        /// Any problem is returned as a message string in e.Result rather than thrown. A non-null
        /// result makes every later step skip and becomes the message the completion handler shows
        /// before going back a wizard page.
        /// </summary>
        private void BwExportDoWork(object sender, DoWorkEventArgs e) {
			try {
			    // Cancellation is checked only here, once, before any work begins; a cancel
			    // requested later does not interrupt the loop.
			    if (_bwExport.CancellationPending) 
			        e.Cancel = true;
			    else {
			        // The four install checks run in order and only the first missing file is
			        // reported. Because these branches are chained with else, a missing file also
			        // skips the compile step, while the non-null result keeps the output step from
			        // running.
			        const string myPath = "\\CD\\";

			        if (!System.IO.File.Exists(_applicationPath + myPath + "ArchiveLoader.exe")) {
			            Program.Debuglog("", new Exception(_applicationPath + myPath + "ArchiveLoader.exe does not exist"));
			            e.Result = "File ArchiveLoader.exe is missing from installation. You must re-install the application to continue!";
			        } 
					else if (!System.IO.File.Exists(_applicationPath + myPath + "autorun.inf")) {
			            Program.Debuglog("", new Exception(_applicationPath + myPath + "autorun.inf does not exist"));
			            e.Result = "File autorun.inf is missing from installation. You must re-install the application to continue!";
			        } 
					else if (!System.IO.File.Exists(_applicationPath + myPath + "CDExport.css")) {
			            Program.Debuglog("", new Exception(_applicationPath + myPath + "CDExport.css does not exist"));
			            e.Result = "File CDExport.css is missing from installation. You must re-install the application to continue!";
			        } 
					else if (!File.Exists(_applicationPath + myPath + "ReadMe.txt")) {
			            Program.Debuglog("", new Exception(_applicationPath + myPath + "ReadMe.txt does not exist"));
			            e.Result = "File ReadMe.txt is missing from installation. You must re-install the application to continue!";
			        }
			        else if (!_cdCompiledComplete) {
			            RemoveTempFiles(false);
			            // Cleared so that the notice shown on completion lists only entries
			            // gathered during this run.
			            FoundFdfList.Clear();
                        // Counts checked top-level nodes only; for example, two of five files
                        // checked gives itemcomptotal 2, which is the denominator for the per-file
                        // half of the progress.
                        int itemcomptotal = _tv.Nodes.Cast<TreeNode>().Count(tnparent => tnparent.Checked);
                        int itemcompcount = 0;
			            _totalDoctoDownloadCount = 0;
			            _totalDoctoDownloadDownloadedCount = 0;

			            // Walks checked file, then its Documents node, then checked dividers that
			            // have children, then checked placeholders beneath them. For example, one
			            // checked file with two checked dividers holding three and two checked
			            // placeholders gives 5.
			            int cdoctotal = _tv.Nodes.Cast<TreeNode>()
			                .Where(tnparent => tnparent.Checked)
			                .Select(tnparent => tnparent.Nodes["Documents"])
			                .Where(tndoc => tndoc != null && tndoc.Nodes.Count > 0)
			                .SelectMany(tndoc => tndoc.Nodes.Cast<TreeNode>())
			                .Where(tn => tn.Checked && tn.Tag.ToString() == "divider" && tn.Nodes.Count > 0)
			                .SelectMany(tn => tn.Nodes.Cast<TreeNode>())
			                .Count(node => node.Tag.ToString() == "placeholder" && node.Checked);
			            // BuildDoclist advances _totalDoctoDownloadDownloadedCount
			            // against this total. Both are reset above so a rerun starts from zero.
			            _totalDoctoDownloadCount = cdoctotal;

			            // finished comes back from BuildDoclist and ends the whole loop;
			            // stopExport is set only by the abort choice in the error dialog.
			            bool finished = false;
			            bool stopExport = false;

			            foreach (TreeNode tnparent in _tv.Nodes) {
			                // A status error or aborted file leaves e.Result set, which stops work
			                // on all remaining files.
			                if (e.Result != null) break;

			                // The body normally runs once and leaves by the break at its end; only
			                // the retry choice in the error handler uses continue to run it again.
			                while (e.Result == null) {
			                    Regex r = new Regex(@"[^a-zA-Z0-9 -]");
			                    // The folder name keeps only letters, digits, spaces and hyphens,
			                    // after CleanFileName and after apostrophes are dropped and double
			                    // spaces are halved once.
			                    string tempsavelocation = _tempSaveLocation + r.Replace(tnparent.Text.CleanFileName().Replace("'", "").Replace("  ", " "), "");

			                    if (!Directory.Exists(tempsavelocation)) {
			                        Directory.CreateDirectory(tempsavelocation);
			                    } else {
			                        // Duplicate names get the first free numeric suffix; if "Main
			                        // St" and "Main St - 1" already exist, the folder becomes
			                        // "Main St - 2".
			                        int n = 1;
			                        while (Directory.Exists(tempsavelocation + " - " + n)) {
			                            n++;
			                        }

			                        tempsavelocation = tempsavelocation + " - " + n;
			                        Directory.CreateDirectory(tempsavelocation);
			                    }

			                    // Pages are produced only for checked files; itemcompcount counts
			                    // them so the progress can compare it with itemcomptotal.
			                    if (tnparent.Checked) {
			                        itemcompcount++;
			                        // Saved so that a retry can roll the document progress back to
			                        // where this file started.
			                        int downloadedBefore = _totalDoctoDownloadDownloadedCount;
			                        try {
			                            var exportResults = _exportFileResults[tnparent.Name] as ExportFileResponse;
			                            // Any status other than Success stops the whole export
			                            // with a single message rather than skipping just this
			                            // file.
			                            if (!(exportResults.Status == ServiceStatus.Success)) {
			                                e.Result = "Error receiving Transaction.";
			                                break;
			                            }

			                            // default.htm is the summary page. All three pages share
			                            // the same shell: a shared stylesheet, a navigation column
			                            // linking the three pages by relative name, and a header
			                            // showing the first address line and today's long date.
			                            var sb = new StringBuilder();
			                            sb.Append("<!DOCTYPE html PUBLIC -//W3C//DTD XHTML 1.0 Transitional//EN http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd>");
			                            sb.Append("<html xmlns=http://www.w3.org/1999/xhtml>");
			                            sb.Append("<head>");
			                            sb.Append("<LINK REL=StyleSheet HREF=CDExport.css TYPE=text/css >");
			                            sb.Append("<meta http-equiv=Content-Type content=text/html; charset=utf-8 />");
			                            // The node text is HTML-encoded wherever it enters markup,
			                            // so characters such as < or & cannot break the page.
			                            sb.Append("<meta name='description' content='|" + WebUtility.HtmlEncode(tnparent.Text) + "|' />");
			                            sb.Append("<title>File Summary - " + WebUtility.HtmlEncode(tnparent.Text) + "</title>");
			                            sb.Append("</head>");
			                            sb.Append("<body class=Body>");
			                            sb.Append("<table class=MainTable>");
			                            sb.Append("<tr>");
			                            sb.Append("<td colspan=2 class=HeaderTR>");
			                            sb.Append("&nbsp;");
			                            sb.Append("</td>");
			                            sb.Append("</tr>");
			                            sb.Append("<tr>");
			                            sb.Append("<td class=NavMenuTD nowrap>");
			                            sb.Append("<a href=default.htm>File Summary</a>");
			                            sb.Append("<br	/>");
			                            sb.Append("<br	/><a href=documents.htm>Documents</a>");
			                            sb.Append("<br	/>");
			                            sb.Append("<br	/><a href=activities.htm>Activities</a>");
			                            sb.Append("" );
			                            sb.Append("</td>");
			                            sb.Append("<td width=100%>");
			                            sb.Append("<table class=ContentTable >");
			                            sb.Append("<tr>");
			                            sb.Append("<td>");
			                            sb.Append("<table class=SummaryHeader >");
			                            sb.Append("<tr>");
			                            sb.Append("");
			                            sb.Append("<td colspan=3 align=Center class=headerb >Transaction Summary</td>");
			                            sb.Append("</tr>");
			                            sb.Append("<td align=left width=33% class=normalbi >&nbsp;</td>");
			                            sb.Append("<td align=Center width=33% class=normalbi >" + WebUtility.HtmlEncode(exportResults.FileSummaryInformation.AddressLine1) + "</td>");
			                            // The "D" format gives the long date in the current
			                            // culture, so the header follows the user's regional
			                            // settings.
			                            sb.Append("<td align=right width=34% class=normalbi > " + DateTime.Now.ToString("D") + "</td>");
			                            sb.Append("</tr>");
			                            sb.Append("</table>");
			                            sb.Append("<hr align=left noShade SIZE=3 class=HRC />");
			                            sb.Append(BuildFileSummary(exportResults));
			                            sb.Append("</td>");
			                            sb.Append("</tr>");
			                            sb.Append("</table>");
			                            sb.Append("<br>");
			                            sb.Append("<table border=0 width=100% >");
			                            sb.Append("<tr>");
			                            sb.Append("<td>");

			                            TreeNode nodepartylist = tnparent.Nodes["Parties"];
			                            // An empty or missing Parties node yields a non-breaking
			                            // space so the table cell still renders.
			                            sb.Append(nodepartylist != null && nodepartylist.Nodes.Count > 0 ? BuildPartylist(nodepartylist.Nodes) : "&nbsp;");
			                            sb.Append("</td>");
			                            sb.Append("</tr>");
			                            sb.Append("</table>");
			                            sb.Append("</td>");
			                            sb.Append("</tr>");
			                            sb.Append("</table>");
			                            sb.Append("</body>");
			                            sb.Append("</html>");
			                            // Opened with append false, so a page left from an earlier
			                            // run in the same folder is overwritten.
			                            TextWriter twsummary = new StreamWriter(tempsavelocation + "\\default.htm", false);
			                            twsummary.WriteLine(sb);
			                            twsummary.Close();


			                            // documents.htm lists the document tree; the rows come
			                            // from BuildDoclist or from a fixed no-documents row.
			                            sb = new StringBuilder();
			                            sb.Append("<!DOCTYPE html PUBLIC -//W3C//DTD XHTML 1.0 Transitional//EN http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd>");
			                            sb.Append("<html xmlns=http://www.w3.org/1999/xhtml>");
			                            sb.Append("<head>");
			                            sb.Append("<LINK REL=StyleSheet HREF=CDExport.css TYPE=text/css >");
			                            sb.Append("<meta http-equiv=Content-Type content=text/html; charset=utf-8 />");
			                            sb.Append("<meta name='description' content='|" + WebUtility.HtmlEncode(tnparent.Text) + "|' />");
			                            sb.Append("<title>Documents - " + WebUtility.HtmlEncode(tnparent.Text) + "</title>");
			                            sb.Append("</head>");
			                            sb.Append("<body class=Body>");
			                            sb.Append("<table class=MainTable>");
			                            sb.Append("	<tr>");
			                            sb.Append("	<td colspan=2 class=HeaderTR>");
			                            sb.Append("&nbsp;");
			                            sb.Append("	</td>");
			                            sb.Append("	</tr>");
			                            sb.Append("	<tr>");
			                            sb.Append("		<td class=NavMenuTD nowrap>");
			                            sb.Append("			<a href=default.htm>File Summary</a>");
			                            sb.Append("			<br	/>");
			                            sb.Append("<br	/><a href=documents.htm>Documents</a>");
			                            sb.Append("<br	/>");
			                            sb.Append("<br	/><a href=activities.htm>Activities</a>");
			                            sb.Append("" );
			                            sb.Append("</td>");
			                            sb.Append("<td width=100%>");
			                            sb.Append("<table class=SummaryHeader>");
			                            sb.Append("<tr>");
			                            sb.Append("");
			                            sb.Append("<td colspan=3 align=Center class=headerb >Documents</td>");
			                            sb.Append("</tr>");
			                            sb.Append("<td align=left width=33% class=normalbi >&nbsp;</td>");
			                            sb.Append("<td align=Center width=33% class=normalbi >" + WebUtility.HtmlEncode(exportResults.FileSummaryInformation.AddressLine1) + "</td>");
			                            sb.Append("<td align=right width=34% class=normalbi > " + DateTime.Now.ToString("D") + "</td>");
			                            sb.Append("</tr>");
			                            sb.Append("</table>");
			                            sb.Append("<hr align=left width=100% noShade SIZE=3 />");
			                            sb.Append("<table width=100% border=0>");

			                            TreeNode nodedoclist = tnparent.Nodes["Documents"];
			                            if (nodedoclist != null && nodedoclist.Nodes.Count > 0) {
			                                // BuildDoclist gets the folder to write into, the
			                                // flatten option and the file position (for example 1
			                                // of 2). It advances
			                                // _totalDoctoDownloadDownloadedCount and reports
			                                // through finished whether the export should end.
			                                sb.Append(BuildDoclist(nodedoclist.Nodes, tempsavelocation, out finished, tnparent.Text, checkBoxFlattenDocuments.Checked, itemcompcount, itemcomptotal));
			                            } else {
			                                sb.Append("<tr><td class=TDDivider >There are no documents for this transaction.</td></tr>");
			                            }

			                            // When finished is true the loop is left before
			                            // documents.htm and the activities page are written, and
			                            // the check after the loop stops the remaining files too.
			                            if (finished) break;

			                            sb.Append("</table>");
			                            sb.Append("		</td>");
			                            sb.Append("	</tr>");
			                            sb.Append("</table>");
			                            sb.Append("</body>");
			                            sb.Append("</html>");
			                            TextWriter twdocs = new StreamWriter(tempsavelocation + "\\documents.htm", false);
			                            twdocs.WriteLine(sb.ToString());
			                            twdocs.Close();



			                            // activities.htm is built the same way; BuildActivitylist
			                            // gets the export response as well as the Activities child
			                            // nodes.
			                            sb = new StringBuilder();
			                            sb.Append("<!DOCTYPE html PUBLIC -//W3C//DTD XHTML 1.0 Transitional//EN http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd>");
			                            sb.Append("<html xmlns=http://www.w3.org/1999/xhtml>");
			                            sb.Append("<head>");
			                            sb.Append("<LINK REL=StyleSheet HREF=CDExport.css TYPE=text/css >");
			                            sb.Append("<meta http-equiv=Content-Type content=text/html; charset=utf-8 />");
			                            sb.Append("<meta name='description' content='|" + WebUtility.HtmlEncode(tnparent.Text) + "|' />");
			                            sb.Append("<title>Activities - " + WebUtility.HtmlEncode(tnparent.Text) + "</title>");
			                            sb.Append("</head>");
			                            sb.Append("<body class=Body>");
			                            sb.Append("<table class=MainTable>");
			                            sb.Append("	<tr>");
			                            sb.Append("	<td colspan=2 class=HeaderTR>");
			                            sb.Append("&nbsp;");
			                            sb.Append("	</td>");
			                            sb.Append("	</tr>");
			                            sb.Append("	<tr>");
			                            sb.Append("		<td class=NavMenuTD nowrap>");
			                            sb.Append("			<a href=default.htm>File Summary</a>");
			                            sb.Append("			<br	/>");
			                            sb.Append("<br	/><a href=documents.htm>Documents</a>");
			                            sb.Append("<br	/>");
			                            sb.Append("<br	/><a href=activities.htm>Activities</a>");
			                            sb.Append("" );
			                            sb.Append("</td>");
			                            sb.Append("<td width=100%>");
			                            sb.Append("<table class=SummaryHeader>");
			                            sb.Append("<tr>");
			                            sb.Append("");
			                            sb.Append("<td colspan=3 align=Center class=headerb >Activities</td>");
			                            sb.Append("</tr>");
			                            sb.Append("<td align=left width=33% class=normalbi >&nbsp;</td>");
			                            sb.Append("<td align=Center width=33% class=normalbi >" + WebUtility.HtmlEncode(exportResults.FileSummaryInformation.AddressLine1) + "</td>");
			                            sb.Append("<td align=right width=34% class=normalbi > " + DateTime.Now.ToString("D") + "</td>");
			                            sb.Append("</tr>");
			                            sb.Append("</table>");
			                            sb.Append("<hr align=left width=100% noShade SIZE=3 />");
			                            sb.Append("<table width=100% border=0>");

			                            TreeNode nodeactivitylist = tnparent.Nodes["Activities"];
			                            sb.Append(nodeactivitylist != null && nodeactivitylist.Nodes.Count > 0 ? BuildActivitylist(nodeactivitylist.Nodes, exportResults) : "<tr><td class=TDDivider >There are no activities for this transaction.</td></tr>");


			                            if (finished) break;

			                            sb.Append("</table>");
			                            sb.Append("		</td>");
			                            sb.Append("	</tr>");
			                            sb.Append("</table>");
			                            sb.Append("</body>");
			                            sb.Append("</html>");
			                            TextWriter twactivities = new StreamWriter(tempsavelocation + "\\activities.htm", false);
			                            twactivities.WriteLine(sb.ToString());
			                            twactivities.Close();


			                            // The loader, autorun and readme go once into the staging
			                            // root, not into each file folder; the exists check on the
			                            // target keeps later files from copying them again.
			                            if (!File.Exists(_tempSaveLocation + "\\ArchiveLoader.exe") && System.IO.File.Exists(_applicationPath + myPath + "ArchiveLoader.exe"))
			                                File.Copy(_applicationPath + myPath + "ArchiveLoader.exe", _tempSaveLocation + "\\ArchiveLoader.exe");

			                            if (!File.Exists(_tempSaveLocation + "\\autorun.inf") && System.IO.File.Exists(_applicationPath + myPath + "autorun.inf"))
			                                File.Copy(_applicationPath + myPath + "autorun.inf", _tempSaveLocation + "\\autorun.inf");

			                            // The stylesheet goes into every file folder because each
			                            // page links CDExport.css by relative name.
			                            if (!File.Exists(tempsavelocation + "\\CDExport.css") && System.IO.File.Exists(_applicationPath + myPath + "CDExport.css"))
			                                File.Copy(_applicationPath + myPath + "CDExport.css", tempsavelocation + "\\CDExport.css");

			                            if (!File.Exists(_tempSaveLocation + "\\ReadMe.txt") && System.IO.File.Exists(_applicationPath + myPath + "ReadMe.txt"))
			                                File.Copy(_applicationPath + myPath + "ReadMe.txt", _tempSaveLocation + "\\ReadMe.txt");

			                           // Images are copied per file folder, next to that folder's
			                           // pages and stylesheet.
			                           if (Directory.Exists(_applicationPath + myPath + "Images\\"))
			                           {
			                               var dirs = new DirectoryInfo(_applicationPath + myPath + "Images\\");
			                               var diri = new DirectoryInfo(tempsavelocation + "\\Images\\");
			                               CopyAll(dirs, diri);
			                           }
			                        } catch(Exception ex) {
			                            Program.Debuglog("", ex);
			                            Enableform(false);
			                            string results = ErrorMessageBox.ShowBox("There was a error compiling " + tnparent.Text + ". Choose from the options below.", "Error Creating Transaction", ex);
			                            Enableform(true);

			                            // Retry deletes this file's folder and reruns the inner
			                            // loop, which creates a new folder and builds the pages
			                            // again.
			                            if (results.Equals("1")) {
			                                if (Directory.Exists(tempsavelocation)) Directory.Delete(tempsavelocation, true);
			                                // The next pass counts the file and its documents again.
			                                itemcompcount--;
			                                _totalDoctoDownloadDownloadedCount = downloadedBefore;
			                                continue;
			                            }
			                            // Skip removes the partly built folder and falls through
			                            // to the break below, so the export carries on with the
			                            // next file.
			                            if (results.Equals("2")) {
			                                if (Directory.Exists(tempsavelocation)) Directory.Delete(tempsavelocation, true);
			                            }
			                            // Abort stores a message and sets stopExport, which ends
			                            // the outer loop after this break.
			                            if (results.Equals("3")) {
			                                e.Result = "Error! Please try again.";
			                                stopExport = true;
			                                break;
			                            }
			                        }
			                    }
			                    // Ends the single pass for this file, both after success and after
			                    // a skip.
			                    break;
			                }

			                if (finished || stopExport) break;

			                // The check keeps the division from running with a zero total.
			                // Documents and files each give up to 50 points; with 3 of 10
			                // documents and 1 of 2 files it reports 15 plus 25, which is 40.
			                if (_totalDoctoDownloadDownloadedCount > 0 && _totalDoctoDownloadCount > 0 && itemcompcount > 0 && itemcomptotal > 0) {
			                    int percentage = Convert.ToInt32((Convert.ToDecimal(_totalDoctoDownloadDownloadedCount)/Convert.ToDecimal(_totalDoctoDownloadCount))*50);
			                    int percentage2 = Convert.ToInt32((Convert.ToDecimal(itemcompcount)/Convert.ToDecimal(itemcomptotal))*50);
			                    _bwExport.ReportProgress(percentage + percentage2);
			                }
			            }
			        }

			        // The output step runs whether this run compiled the staging folder or reused
			        // one from an earlier run, and never after any error result.
			        if (e.Result == null) {
			            // Save to disk copies the whole staging folder into _savepath. With a
			            // password, the copy follows only a successful CreatePasswordCd, which has
			            // by then redirected _tempSaveLocation to the zip folder.
			            if (rdoSavetoDisk.Checked) {
			                if (checkBox_CDPassword.Checked) {
			                    string results = CreatePasswordCd();
			                    if (results == string.Empty) {
			                        CopyAll(new DirectoryInfo(_tempSaveLocation), new DirectoryInfo(_savepath));
			                    } else {
			                        e.Result = results;

			                    }

			                } else {
			                    CopyAll(new DirectoryInfo(_tempSaveLocation), new DirectoryInfo(_savepath));
			                }
			            }

			            // For burning, only the optional password archive is prepared here; the
			            // burn dialog itself opens in the completion handler, on the UI thread.
			            if (rdoBurn.Checked) {
			                if (checkBox_CDPassword.Checked) {
			                    string results = CreatePasswordCd();
			                    if (results != string.Empty) e.Result = results;
			                }
			            }

			            // For an ISO, the image is built from whatever _tempSaveLocation points
			            // to, so with a password it contains the archive and extractor files
			            // rather than the pages.
			            if (radioButtonCreateISO.Checked) {
			                if (checkBox_CDPassword.Checked) {
			                    string results = CreatePasswordCd();
			                    if (results != string.Empty) e.Result = results;
			                }

			                try {
			                    var isoHelper = new IMAPI2.Interop.ISOHelper();
			                    // As with a save to disk, a failed password step leaves no image.
			                    if (e.Result == null) isoHelper.CreateISOImage("CD_Export", _tempSaveLocation, _savepath);
			                } catch (Exception ex) {
			                    Program.Debuglog("", ex);

			                    // This message text marks a COM class that could not be created,
			                    // so the user is told the image mastering component is needed and
			                    // shown its page. The rethrow lands in the outer catch, which sets
			                    // the generic error result.
			                    if (ex.Message.Contains("Retrieving the COM class factory")) {
			                        MessageBox.Show("You must have Image Mastering API v2.0 (IMAPIv2.0) installed to be able to create CD packages. Please visit http://support.microsoft.com/kb/932716 for details.");
			                        Process.Start("http://support.microsoft.com/kb/932716");
			                    }

			                    throw;
			                }
			            }
			        }
			    }
			}
			catch (Exception ex) {
			    // Every exception not handled above ends here, so the worker itself completes
			    // without an error and the user sees this message instead.
			    e.Result = "Error! Please try again.";
				Program.Debuglog("", ex);
			}
		}

        /// <summary>
        /// Zips the staging folder into a password-protected archive in a new temp folder and
        /// copies the extractor support files next to it. It returns an empty string on success or
        /// a message otherwise. On success, _tempSaveLocation points at the new folder, so every
        /// later output step works on the archive.
        /// </summary>
        private String CreatePasswordCd() {
			string results = String.Empty;
			try {
				// A new GUID makes the folder name unique for each call; the trailing separator
				// lets the zip name be appended directly.
				string temppath = System.IO.Path.GetTempPath() + Guid.NewGuid() + "\\";
			    if (!Directory.Exists(temppath)) {
			        Directory.CreateDirectory(temppath);
			    } else {
			        int n = 1;
			        while (Directory.Exists(temppath + " - " + n)) {
			            n++;
			        }

			        temppath = temppath + " - " + n;
			        Directory.CreateDirectory(temppath);
			    }

			    // The password comes straight from the text box. CreateZip recurses through the
			    // staging folder, and the null filters include every file and folder.
			    var FZipCD = new ICSharpCode.SharpZipLib.Zip.FastZip {Password = textBox_CDPassword.Text};
			    FZipCD.CreateZip(temppath + "CDArchive.zip", _tempSaveLocation, true, (string)null, (string)null);



			    // The zip is written before the staging folder is removed and the location
			    // changes; doing these two steps before zipping would lose the pages.
			    RemoveTempFiles(true);
			    _tempSaveLocation = temppath;

			    // Each missing-file check overwrites results, so when several files are missing
			    // only the last one checked is reported. Files that do exist are still copied.
			    if (!System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "ReadMe.txt")) {
			        results = "\\CD Extractor\\ReadMe.txt is missing from installation. You must re-install the application to continue!";
			    }
			    if (!System.IO.File.Exists(_tempSaveLocation + "\\" + "ReadMe.txt") && System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "ReadMe.txt"))
			        File.Copy(_applicationPath + "\\CD Extractor\\" + "ReadMe.txt", _tempSaveLocation + "\\" + "ReadMe.txt");

			    if (!System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "extract.dll")) {
			        results = "\\CD Extractor\\extract.dll is missing from installation. You must re-install the application to continue!";
			    }
			    if (!System.IO.File.Exists(_tempSaveLocation + "\\" + "extract.dll") && System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "extract.dll"))
			        File.Copy(_applicationPath + "\\CD Extractor\\" + "extract.dll", _tempSaveLocation + "\\" + "extract.dll");

			    if (!System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "autorun.inf")) {
			        results = "\\CD Extractor\\autorun.inf is missing from installation. You must re-install the application to continue!";
			    }
			    if (!System.IO.File.Exists(_tempSaveLocation + "\\" + "autorun.inf") && System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "autorun.inf"))
			        File.Copy(_applicationPath + "\\CD Extractor\\" + "autorun.inf", _tempSaveLocation + "\\" + "autorun.inf");

			    if (!System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "CDExportExtractor.exe")) {
			        results = "\\CD Extractor\\CDExportExtractor.exe is missing from installation. You must re-install the application to continue!";
			    }
			    if (!System.IO.File.Exists(_tempSaveLocation + "\\" + "CDExportExtractor.exe") && System.IO.File.Exists(_applicationPath + "\\CD Extractor\\" + "CDExportExtractor.exe"))
			        File.Copy(_applicationPath + "\\CD Extractor\\" + "CDExportExtractor.exe", _tempSaveLocation + "\\" + "CDExportExtractor.exe");

				
			} catch {
				results = "Error occured when creating files for password CD";
			}

			return results;
		    

		}

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call and shows the combined percentage
        /// from DoWork.
        /// </summary>
        private void BwExportProgressChanged(object sender, ProgressChangedEventArgs e) {
			try
			{
                if (e != null) lblcompilepercentdone.Text = e.ProgressPercentage + "%";
			} catch (Exception ex) {
				Program.Debuglog("", ex);
			}
		}

        /// <summary>
        /// Runs on the UI thread after DoWork returns. It either reports the result string and
        /// steps back, or hands the finished staging folder to the selected output. When _canceled
        /// is set, nothing is done.
        /// </summary>
        private void BwExportRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			try {
				if (!_canceled) {
					pictureBox4.Visible = false;
					lblcompilepercentdone.Visible = false;
					wizard1.btnBack.Enabled = true;
					wizard1.btnNext.Enabled = true;
					// Reset first so that any failure path leaves the next run compiling from
					// scratch; it is set to true only once a run succeeds.
					_cdCompiledComplete = false;

					if (e.Cancelled) {
					    wizard1.btnBack.PerformClick();
				    } else {
						if (e.Error != null) {
							MessageBox.Show("Worker exception: " + e.Error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							wizard1.btnBack.PerformClick();
						} else {
							// A non-null result is always a message string from DoWork; it is
							// shown as-is and the wizard returns to the previous page.
							if (e.Result != null) {
								MessageBox.Show(e.Result.ToString());
                                wizard1.btnBack.PerformClick();
							} else {
								// Entries gathered during compilation are listed one per line in a
								// warning, but they do not stop the export.
								if (FoundFdfList.Count > 0) {
									string founditems = FoundFdfList.Aggregate(String.Empty, (current, s) => current + s + Environment.NewLine);
									MessageBox.Show("The following smart PDF forms can not be included in the file export at this time:" + Environment.NewLine + Environment.NewLine + founditems + Environment.NewLine + "An enhancement to include smart PDF forms will be available in a future release." + Environment.NewLine + Environment.NewLine + "Work around: Open the document from SureClose and print it back to the transaction using" + Environment.NewLine  + "the SureClose Print Driver; this will flatten the smart form which can be exported.", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}


								// Marks the staging folder as usable, so the next DoWork run skips
								// compiling and goes straight to the output step.
								_cdCompiledComplete = true;

								// The preview opens the staged folder in a modal viewer and then
								// goes back, which keeps _cdCompiledComplete set so a later save
								// or burn reuses the same pages.
								if (rdoPreview.Checked) {
                                    var frm = new FrmArchiveLoaded(new[] {_tempSaveLocation ?? ""}) {TopMost = true};
								    frm.BringToFront();

									label19.Text = "";

								    Enableform(false);
								    frm.ShowDialog();
								    Enableform(true);

                                    wizard1.btnBack.PerformClick();

									label19.Text = "Compiling. Please wait.";
								}
								
								// The save path has already been filled by DoWork; it is opened in
								// the shell and the wizard moves forward, with the back button
								// relabelled as a new export.
								if (rdoSavetoDisk.Checked) {
								    wizard1.btnBack.Text = "< New Export";
									label19.Text = "";

								    Process.Start(_savepath);
								    wizard1.btnNext.PerformClick();

									label19.Text = "Compiling. Please wait.";
								}

							    // The ISO was written in DoWork; here the user may open it with
							    // the default handler before the wizard moves on.
							    if (radioButtonCreateISO.Checked) {
								    wizard1.btnBack.Text = "< New Export";
									label19.Text = "";

								    if (MessageBox.Show(@"Do you want to open the CD package with your default application?", @"Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes) {
								        Process.Start(_savepath);
								    }
								    wizard1.btnNext.PerformClick();

									label19.Text = "Compiling. Please wait.";
							    }

								// Only the top-level files and folders of the staging location are
								// passed to the burner, which is expected to include their
								// subfolders.
								if (rdoBurn.Checked) {
								    var frm = new DataBurnerNS.frmDataBurner();

								    string[] files = Directory.GetFiles(_tempSaveLocation);
								    foreach (string file in files)
								        frm.files.Add(file);
								    string[] directories = Directory.GetDirectories(_tempSaveLocation);
								    foreach (string directory in directories)
								        frm.directories.Add(directory);

								    // Cleared before the dialog so that only a burn finished in
								    // this dialog can mark success.
								    Program.BurnComplete = false;

								    frm.TopMost = true;
								    frm.BringToFront();

									label19.Text = "";

								    Enableform(false);
								    frm.ShowDialog();
								    Enableform(true);

								    frm.Dispose();

									// After a burn, whether or not it succeeded, the staged files
									// are removed and the compiled flag is cleared, so the next
									// export compiles again.
									_cdCompiledComplete = false;
									RemoveTempFiles(true);
									if (Program.BurnComplete) {
									    wizard1.btnBack.Text = "< New Export";
										wizard1.btnNext.PerformClick();
									} else 
									    wizard1.btnBack.PerformClick();

									label19.Text = "Compiling. Please wait.";
								}
							}
						}
					}
				}
			} catch (Exception ex) {
				// Failures inside this handler are logged and shown, and the wizard steps back
				// just as it does after a worker error.
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                wizard1.btnBack.PerformClick();
			}
		}
		#endregion
	}
}
