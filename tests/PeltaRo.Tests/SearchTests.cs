/*
 * Checks the search page. Criteria set on the text boxes and combo boxes are run through
 * Harness.Search, and the result grid is compared by its Address column. A search with no match
 * keeps the Search page and shows a message. Invalid input raises message boxes, whose texts are
 * read back through DialogsOf, and the clear button resets every field it touches. Alt+A reveals a
 * hidden import button that fills the grid from a tab-separated file; the file dialog is answered
 * through the Answer callback.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PeltaRo.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Reads every row's Address cell as text and sorts the values, so the expected arrays
        /// below can be written in sorted order whatever order the grid shows.
        /// </summary>
        static string[] Addresses(Harness h)
        {
            return h.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Address"].Value.ToString()).OrderBy(a => a).ToArray();
        }

        [Fact]
        public void SearchOnSeveralCriteriaShowsTheMatchingFiles()
        {
            Harness.Run(h =>
            {
                h.Search(x =>
                {
                    x.Get<TextBox>("txtCity").Text = "Austin";
                    x.Get<ComboBox>("cboFileType").SelectedItem = "Closing Files";
                    x.Get<ComboBox>("cboFileStatus").SelectedItem = "Open";
                });
                Assert.Equal("wp_Search_Results", h.Page);
                // Only one file fits city, type and status together.
                Assert.Equal(new[] { "123 Main St Unit 4" }, Addresses(h));
                // FileID stays a grid column, since the import test reads it, but it is hidden
                // from the user.
                Assert.False(h.Grid.Columns["FileID"].Visible);
            });
        }

        [Fact]
        public void FirstNameSearchesThePartysFirstName()
        {
            Harness.Run(h =>
            {
                // The first name is matched against the parties of a file, not its address.
                h.Search(x => x.Get<TextBox>("txtFname").Text = "Peter");
                Assert.Equal(new[] { "9 Pine Rd" }, Addresses(h));
            });
        }

        [Fact]
        public void NoMatchStaysOnTheSearchPage()
        {
            Harness.Run(h =>
            {
                // A zip code that no file has leaves the wizard on Search instead of moving to the
                // results page.
                h.Search(x => x.Get<TextBox>("txtZip").Text = "99999");
                Assert.Equal("Search", h.Page);
                Assert.Equal("No transactions found matching search criteria. Please try again.", h.Get<Label>("lbl_search_Info").Text);
            });
        }

        [Fact]
        public void BadStateAndReversedDatesAreRefusedAndClearResetsThePage()
        {
            Harness.Run(h =>
            {
                // Login is called directly, not through Search, so the fields can be set and
                // bntSearch clicked one step at a time.
                h.Login();
                h.Get<TextBox>("txtState").Text = "ZZ";
                h.Click("bntSearch");
                h.Get<TextBox>("txtState").Text = "tx";
                h.Get<CheckBox>("checkBoxFileCreateDate").Checked = true;
                h.Get<DateTimePicker>("dateTimePickerCreatDateFrom").Value = DateTime.Today.AddDays(-1);
                h.Get<DateTimePicker>("dateTimePickerCreatDateTo").Value = DateTime.Today.AddDays(-2);
                // Each click raises one error: "ZZ" fails the state check on the first; on the
                // second the state "tx" passes, but the From date is after the To date.
                h.Click("bntSearch");
                Assert.Equal(new[] { "State is not Valid", "File Create From Date must be 'less than' or 'equal to' To Date." }, h.DialogsOf("MessageBoxForm"));
                Assert.Equal("Search", h.Page);

                h.Get<TextBox>("txtCompany").Text = "Capitol";
                h.Get<ComboBox>("cboFileStatus").SelectedIndex = 3;
                h.Click("bntclear");
                // Joining the two texts checks that both are empty in a single assertion.
                Assert.Equal("", h.Get<TextBox>("txtState").Text + h.Get<TextBox>("txtCompany").Text);
                Assert.Equal(0, h.Get<ComboBox>("cboFileStatus").SelectedIndex);
                Assert.False(h.Get<CheckBox>("checkBoxFileCreateDate").Checked);
            });
        }

        [Fact]
        public void AltAShowsTheImportWhichFillsTheGridFromATabSeparatedFile()
        {
            var folder = Harness.TempFolder();
            var good = Path.Combine(folder, "files.txt");
            // This file has a quoted header name, a quoted address, empty columns and a line of
            // only spaces. The assertions below show the quotes are removed and the blank line
            // gives no row, so exactly two rows remain.
            File.WriteAllText(good, "\"FileID\"\tFileType\tFileStatusDescription\tMLSNumber\tEscrowNumber\tFileNumber\tTitleNumber\tAddress\tCityStateZip\r\n" +
                                    "0b6f2a51-8d3e-4c2a-9f1e-3a5b7c9d1e02\tListing\tActive\tMLS1002\t\tF-3002\t\t45 Oak Ave\tDallas, TX 75201\r\n  \r\n" +
                                    "0b6f2a51-8d3e-4c2a-9f1e-3a5b7c9d1e03\tGeneric\tPending\t\t\tF-3003\t\t\"9 Pine Rd\"\tHouston, TX 77002\r\n");
            var bad = Path.Combine(folder, "other.txt");
            // This header lacks the expected column names, so the import rejects the file with a
            // format message.
            File.WriteAllText(bad, "FileID\tType\tStatus\r\n1\t2\t3\r\n");
            Harness.Run(h =>
            {
                h.Login();
                // The import button stays hidden after login until Alt+A is pressed.
                Assert.False(h.Get<Button>("buttonLoadFromText").Visible);
                Harness.Raise(h.Form, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.A));
                Assert.True(h.Get<Button>("buttonLoadFromText").Visible);

                // The Answer callback captures the variable file, so reassigning it below changes
                // which path the dialog returns on the second click without replacing the
                // callback.
                var file = bad;
                h.Answer = (dialog, text) => text.StartsWith("Choose Source File To Import") ? Harness.FileName(dialog, file) : null;
                h.Click("buttonLoadFromText");
                // Waiting through Pump instead of asserting at once shows the result message is
                // set after Click has returned.
                h.Pump(() => h.Get<Label>("lbl_search_Info").Text == "Source file not in the correct format!");

                file = good;
                h.Click("buttonLoadFromText");
                h.Pump(() => h.Page == "wp_Search_Results");
                Assert.Equal(new[] { "0b6f2a51-8d3e-4c2a-9f1e-3a5b7c9d1e02", "0b6f2a51-8d3e-4c2a-9f1e-3a5b7c9d1e03" },
                    h.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileID"].Value.ToString()));
                Assert.Equal("9 Pine Rd", h.Grid.Rows[1].Cells["Address"].Value);
            });
        }
    }
}
