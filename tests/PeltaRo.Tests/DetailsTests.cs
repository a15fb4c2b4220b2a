/*
 * Drives the wizard's results-summary step through Harness. Each test searches for Texas files,
 * selects result rows by address prefix and loads their details into a TreeView. The tests then
 * check three things: the tree's labels, check states and expansion; how the wizard retries, skips
 * or aborts when the details of a file fail; and how user checks, the link labels and the
 * right-click menu change the tree and decide whether Next may leave the page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PeltaRo.Tests
{
    public class DetailsTests
    {
        /// <summary>
        /// Logs in if needed and searches by state alone, with the state typed in lower case while
        /// the assertions expect TX addresses.
        /// </summary>
        static void SearchTexas(Harness h)
        {
            h.Search(x => x.Get<TextBox>("txtState").Text = "tx");
        }

        /// <summary>
        /// Renders only the direct children, each as "+" or "-" for its check state followed by its
        /// text, joined by "; ", so one comparison covers labels, order and checks of a level; a
        /// checked Contract and an unchecked Title would give "+Contract; -Title".
        /// </summary>
        static string Checks(TreeNodeCollection nodes)
        {
            return string.Join("; ", nodes.Cast<TreeNode>().Select(n => (n.Checked ? "+" : "-") + n.Text));
        }

        [Fact]
        public void DetailsOfTheSelectedFilesLoadIntoTheTree()
        {
            Harness.Run(h =>
            {
                SearchTexas(h);
                // Selects the rows whose address starts with either prefix and waits until the
                // tree worker is idle and Back is enabled again.
                var tree = h.LoadDetails("123 Main", "45 Oak");
                // The returned tree must be the one TreeView hosted in panel5.
                Assert.Same(tree, h.Get<Panel>("panel5").Controls.OfType<TreeView>().Single());
                Assert.False(tree.InvokeRequired, "the tree's window belongs to the worker, so it is never shown");
                // The top-level texts are sorted before comparing, so the order in which the files
                // came back does not matter here.
                Assert.Equal(new[] { "123 Main St Unit 4 Austin, TX 78701 - Closing", "45 Oak Ave Dallas, TX 75201 - Listing" },
                    tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                var main = tree.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("123"));
                // Within Parties only the Listing Agent and the Escrow Officer start checked; the
                // spacing inside each label is compared exactly as the form builds it.
                Assert.Equal("-Carter, Mr. John   - Seller; -Lopez,  Maria R  - Buyer/Borrower; +Nguyen,  Alice   - Listing Agent; " +
                             "-Nguyen,  Alice   - Transaction Coordinator - Private; +Kim,  Robert   - Escrow Officer",
                    Checks(main.Nodes["Parties"].Nodes));
                Assert.Equal("+Contract; +Title", Checks(main.Nodes["Documents"].Nodes));
                // Document groups are reached by position: index 0 is Contract and index 1 is
                // Title.
                Assert.Equal("+Purchase Agreement", Checks(main.Nodes["Documents"].Nodes[0].Nodes));
                Assert.Equal("+Warranty Deed; +Seller's Disclosure Form", Checks(main.Nodes["Documents"].Nodes[1].Nodes));
                // Activity labels keep the raw HTML, the entity and the ".." shortening; the phone
                // call starts unchecked.
                Assert.Equal("+Comment - <p>Inspection <b>schedule.. : <p>Inspector arrives at 9am.<br>Seller to leave ke..; " +
                             "-PhoneCall - Called lender : Appraisal ordered &amp; paid.; +Document - Deed recorded : Recorded with the county.",
                    Checks(main.Nodes["Activities"].Nodes));
                // Only the first file whose details came back is expanded.
                Assert.Equal(new[] { true, false }, tree.Nodes.Cast<TreeNode>().Select(n => n.IsExpanded));
                // Loading details leaves the wizard on the results summary page.
                Assert.Equal("wp_resultSum", h.Page);
            });
        }

        [Fact]
        public void AFileTheServiceFailsOffersRetrySkipAndAbort()
        {
            Harness.Run(h =>
            {
                SearchTexas(h);
                // Consumed in order by the error dialogs only, so the first failure is retried and
                // the second skipped; a third error dialog would find the list empty.
                var answers = new[] { "Retry", "Skip" }.ToList();
                h.Answer = (dialog, text) =>
                {
                    // Any other dialog gets null, which lets Harness press its default button.
                    if (!text.StartsWith("ErrorMessageBox")) return null;
                    var answer = answers[0];
                    answers.RemoveAt(0);
                    return answer;
                };
                var tree = h.LoadDetails("12 Elm", "9 Pine");
                // Two identical error prompts are logged, one for the first attempt and one for
                // the retry, each counting one failed file.
                Assert.Equal(new[] { "There was a error receivng details for 1 file(s). Choose from the options below.",
                                     "There was a error receivng details for 1 file(s). Choose from the options below." },
                    h.DialogsOf("ErrorMessageBox"));
                // After the skip, only the file that loaded remains in the tree.
                Assert.Equal(new[] { "9 Pine Rd Houston, TX 77002 - Generic" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

                // Goes back to the search results to load the same rows again, this time answering
                // Abort, which ends with an error message and the wizard back on
                // wp_Search_Results.
                h.Wizard.btnBack.PerformClick();
                h.Answer = (dialog, text) => text.StartsWith("ErrorMessageBox") ? "Abort" : null;
                h.LoadDetails("12 Elm", "9 Pine");
                Assert.Equal("Error! Please try again.", h.DialogsOf("MessageBoxForm").Last());
                Assert.Equal("wp_Search_Results", h.Page);
            });
        }

        [Fact]
        public void TreeChecksCascadeAndTheMenuRenamesAndRemoves()
        {
            Harness.Run(h =>
            {
                SearchTexas(h);
                var tree = h.LoadDetails("123 Main", "45 Oak");
                var main = tree.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("123"));
                // Sets Checked and then calls the form's TvAfterCheck handler with ByMouse as the
                // action, as a user's click would; the cascade assertions below depend on that
                // handler.
                Action<TreeNode, bool> userCheck = (node, value) =>
                {
                    node.Checked = value;
                    h.Call("TvAfterCheck", tree, new TreeViewEventArgs(node, TreeViewAction.ByMouse));
                };

                // Unchecking a file clears every descendant, down to the deed two levels below
                // Documents.
                userCheck(main, false);
                Assert.False(main.Nodes["Documents"].Nodes[1].Nodes[0].Checked);
                // Checking a leaf checks its chain of ancestors back up to the file, but not
                // sibling branches such as Parties.
                userCheck(main.Nodes["Documents"].Nodes[1].Nodes[0], true);
                Assert.True(main.Checked && main.Nodes["Documents"].Checked && main.Nodes["Documents"].Nodes[1].Checked);
                Assert.False(main.Nodes["Parties"].Checked);

                // Check All reaches both files and their nested party nodes.
                h.ClickLink("linkLabelCheckAll");
                Assert.True(tree.Nodes.Cast<TreeNode>().All(n => n.Checked && n.Nodes["Parties"].Nodes[0].Checked));
                h.ClickLink("linkLabel_ExpandAll");
                Assert.True(main.Nodes["Documents"].IsExpanded);
                h.ClickLink("linkLabel2_CollapseAll");
                Assert.False(main.IsExpanded);

                var deed = main.Nodes["Documents"].Nodes[1].Nodes[0];
                // A right click on a document leaf attaches contextMenuStrip1 to the tree.
                h.Call("TvNodeMouseClick", tree, new TreeNodeMouseClickEventArgs(deed, MouseButtons.Right, 1, 0, 0));
                Assert.Same(h.Get<ContextMenuStrip>("contextMenuStrip1"), tree.ContextMenuStrip);
                h.Get<ToolStripMenuItem>("editToolStripMenuItem").PerformClick();
                // Edit starts label editing; EndEdit(true) cancels it, so the text stays "Warranty
                // Deed" for the delete prompt.
                Assert.True(deed.IsEditing);
                deed.EndEdit(true);
                // Delete asks for confirmation, and the default answer from Harness confirms it,
                // removing only that document.
                h.Get<ToolStripMenuItem>("deleteToolStripMenuItem").PerformClick();
                Assert.Equal("Are you sure you want to remove Warranty Deed?", h.DialogsOf("MessageBoxForm").Last());
                Assert.Equal("+Seller's Disclosure Form", string.Join("; ", main.Nodes["Documents"].Nodes[1].Nodes.Cast<TreeNode>().Select(n => "+" + n.Text)));

                var parties = main.Nodes["Parties"];
                // A right click on a group node removes the tree's menu and expands the node
                // instead.
                h.Call("TvNodeMouseClick", tree, new TreeNodeMouseClickEventArgs(parties, MouseButtons.Right, 1, 0, 0));
                Assert.Null(tree.ContextMenuStrip);
                Assert.True(parties.IsExpanded);

                // With nothing checked, Next is refused with a message and the page does not
                // change; checking the second file alone is then enough to reach the export
                // options page.
                h.ClickLink("linkLabelUnCheckAll");
                h.Wizard.btnNext.PerformClick();
                Assert.Equal("You Must Select At Least One Transaction to Export!", h.DialogsOf("MessageBoxForm").Last());
                Assert.Equal("wp_resultSum", h.Page);
                userCheck(tree.Nodes[1], true);
                h.Wizard.btnNext.PerformClick();
                Assert.Equal("create", h.Page);
            });
        }
    }
}
