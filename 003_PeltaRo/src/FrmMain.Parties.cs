/*
 * Renders the checked parties of a tree view as an HTML fragment and handles leaving the wizard's
 * finish page. BuildPartylist looks up each checked node's cached export response by node name and
 * writes one nested party table per response inside a single outer table cell, HTML-encoding every
 * field. FinishCloseFromBack and FinishCloseFromNext both clear temporary files; the back handler
 * also resets the compile state and sends the wizard to the Search page, while the next handler
 * records that Finish was clicked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using Gui.Wizard;
using RocketDivision.StarBurnX;
using WebServices.ZenreZo;
using drameVan;

namespace PeltaRo
{
    public partial class FrmMain : Form
    {

        private string BuildPartylist(TreeNodeCollection node)
        {
            var sb = new StringBuilder();


            try
            {
                // Counts every checked node, even one with no usable response, so the outer table
                // is still emitted when all checked nodes are skipped.
                var partyCount = 0;
                sb.Append("\t\t\t<table width=100% border=0>");
                sb.Append("\t\t\t\t<tr>");
                sb.Append("\t\t\t\t<td>");
                foreach (TreeNode tn in node)
                {
                    if (!tn.Checked) continue;
                    partyCount++;
                    // The as cast yields null for an entry that is not an
                    // ExportIndividualPartyResponse, and that node is then skipped after being
                    // counted.
                    var item = _partyResults[tn.Name] as ExportIndividualPartyResponse;
                    if (item == null)
                    {
                        continue;
                    }

                    sb.Append("<table class=PartyTable cellSpacing=0 border=0>");
                    sb.Append("<tr class=MainRoleHeader>");
                    sb.Append("\t<td colSpan=3>" + WebUtility.HtmlEncode(Convert.ToString(tn.Tag)) + "</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr class=MainPartyRow>");
                    sb.Append("\t<td class=RoleLeft>&nbsp;</td>");
                    sb.Append("\t<td class=RoleNamePicture align=left>");
                    sb.Append("\t<div class=PartyPicture><!-- No Image --></div>");
                    sb.Append("\t<div class=PartyDetails>");

                    // One Replace pass merges the gaps left by empty parts: "Doe", "", "Jane", "",
                    // "" gives "Doe,  Jane  ", which becomes "Doe, Jane ".
                    var partyName =
                        (item.LastName + ", " + item.Prefix + " " + item.FirstName + " " + item.MiddleInitial + " " +
                         item.Suffix).Replace("  ", " ");
                    sb.Append("\t\t<span class=SummaryName>" + WebUtility.HtmlEncode(partyName) + " </span><br>");

                    if (item.CompanyName.ToStringSafe().Length > 0)
                        sb.Append("\t\t" + WebUtility.HtmlEncode(item.CompanyName.ToStringSafe()) + "<br>");

                    sb.Append("\t\t<br>");
                    if (item.AddressLine1.ToStringSafe().Length > 0)
                    {
                        sb.Append("\t\t&nbsp;" + WebUtility.HtmlEncode(item.AddressLine1.ToStringSafe()) + "<br>");
                    }
                    if (item.AddressLine2.ToStringSafe().Length > 0)
                    {
                        sb.Append("\t\t&nbsp;" + WebUtility.HtmlEncode(item.AddressLine2.ToStringSafe()) + "<br>");
                    }

                    var cityLine = (item.City.ToStringSafe() + ", " + item.State.ToStringSafe() + " " + item.Zip.ToStringSafe())
                            .Replace("  ", " ");

                    // Strips the leading comma when City is empty: ", TX 75001" becomes "TX
                    // 75001", and all-empty parts give ", " which ends as "" and is not written.
                    if (cityLine.Trim().StartsWith(",")) cityLine = cityLine.Trim().Substring(1).Trim();
                    if (cityLine.Length > 0)
                        sb.Append("\t\t&nbsp;" + WebUtility.HtmlEncode(cityLine));
                    sb.Append("</div>");
                    sb.Append("</td>");

                    // An empty array still emits a placeholder cell, so every party row keeps the
                    // three columns that the colSpan=3 header spans.
                    if (item.ContactDetails.Length > 0)
                    {
                        sb.Append("\t<td class=ContactDetails>");
                        foreach (var cd in item.ContactDetails)
                        {
                            sb.Append("<span class=ContactDetailLabel>" + WebUtility.HtmlEncode(cd.CommunicationType.ToStringSafe()) + ": </span>");
                            sb.Append("<span class=ContactDetailValue> " + WebUtility.HtmlEncode(cd.Info.ToStringSafe()) + "</span><br>");
                        }
                        sb.Append("</td>");
                    }
                    else
                    {
                        sb.Append("<td class=ContactDetails>&nbsp;</td>");
                    }
                    sb.Append("</tr>");
                    sb.Append("</table>");
                }
                sb.Append("\t</td>");
                sb.Append("</tr>");
                sb.Append("</table>");
                // With no checked nodes, the whole builder is replaced by a non-breaking space, so
                // the caller gets a placeholder instead of an empty table.
                if (partyCount == 0)
                {
                    sb = new StringBuilder();
                    sb.Append("&nbsp;");
                }
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show(@"Error: " + ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any failure is logged and shown, and the caller receives an empty string instead
                // of a partial fragment.
                return string.Empty;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handles Back from the finish page: clearing _cdCompiledComplete means the compile must
        /// run again, and assigning e.Page redirects the wizard to Search rather than the previous
        /// page.
        /// </summary>
        private void FinishCloseFromBack(object sender, PageEventArgs e)
        {
            try
            {
                RemoveTempFiles(true);
                _cdCompiledComplete = false;
                wizard1.btnBack.Text = @"< &Back";
                e.Page = Search;
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show(@"Error: " + ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FinishCloseFromNext(object sender, PageEventArgs e)
        {

            // The flag is set before cleanup, so it stays recorded even if RemoveTempFiles throws,
            // since this handler has no catch.
            _finishClicked = true;
            RemoveTempFiles(true);
        }

        /// <summary>
        /// Static, so a single list is shared by every FrmMain instance for the life of the
        /// process.
        /// </summary>
        private static readonly List<string> FoundFdfList = new List<string>();

    }
}
