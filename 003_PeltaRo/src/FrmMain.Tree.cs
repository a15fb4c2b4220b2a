/*
 * Drives the tree-selection and export-option pages of a wizard on the main form. When the
 * background worker that builds the tree finishes, the completion handler either puts the tree in
 * a panel and wires its check, right-click and hover handlers, or shows an error or message and
 * steps the wizard back. A user's check change is pushed up to every ancestor and down to every
 * descendant, and link labels expand, collapse, check or uncheck the whole tree. Leaving the
 * selection page needs at least one checked top-level node. Leaving the export page checks the CD
 * password, asks for a target folder or ISO file, and starts the export worker with Back and Next
 * disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Collections.Generic;
using FileHelpers;
using Gui.Wizard;
using PeltaRo.Properties;
using UpdateChecker;

namespace PeltaRo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Runs on the UI thread when the tree worker ends. The progress indicators are hidden
        /// before the _canceled check, so they disappear even when Back and Next are left as they
        /// were. Cancelled and Error are tested before Result because BackgroundWorker throws when
        /// Result is read after an error or cancellation.
        /// </summary>
        private void BwTreeviewRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                pictureBox3.Visible = false;
                lbltreeviewpercentdone.Visible = false;
                if (_canceled) return;
                wizard1.btnBack.Enabled = true;
                wizard1.NextEnabled = true;
                if (e.Cancelled)
                {
                }
                else if (e.Error != null)
                {
                    MessageBox.Show(@"Worker exception: " + e.Error, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (e.Result != null)
                {
                    // A non-null Result is taken as a message for the user and not as a tree, so
                    // the wizard returns to the previous page.
                    MessageBox.Show(e.Result.ToString());
                    wizard1.btnBack.PerformClick();
                }
                else
                {
                    if (_tv.Nodes.Count > 0)
                    {
                        // The tree is only placed in the panel once it has nodes; an empty tree is
                        // never shown.
                        panel5.Controls.Add(_tv);
                        // Only the first file node is expanded, here on the UI thread: under Mono,
                        // expanding a node from the worker gives the tree a window that is never shown.
                        _tv.Nodes[0].Expand();
                        wizard1.NextEnabled = true;
                        // The check, click and hover handlers are attached only here, after the
                        // tree has been filled, so Checked values set while building it do not go
                        // through TvAfterCheck.
                        _tv.AfterCheck += TvAfterCheck;
                        _tv.NodeMouseClick += TvNodeMouseClick;
                        _tv.MouseHover += TvMouseHover;
                        lbl_wp_resultSum_info.Text =
                            @"Select parties, documents and activities to include. Then click next.";
                        panel1_resultSum_functions.Visible = true;
                        // LabelEdit must be on for BeginEdit from the context menu to work.
                        _tv.LabelEdit = true;
                    }
                    else
                    {
                        // With no nodes there is nothing to select, so the export prompt is reset
                        // to its normal black text and the wizard steps back.
                        label18.Text = @"Choose Export Option. Then click next.";
                        label18.ForeColor = Color.Black;
                        wizard1.btnBack.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles right-clicks only. Every node must carry a non-null Tag, since Tag.ToString() is
        /// called on it. Nodes tagged address, divider or placeholder get the edit and delete menu;
        /// any other node just toggles between expanded and collapsed.
        /// </summary>
        private void TvNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // Selecting the clicked node is what lets the menu handlers act on it through
            // SelectedNode.
            _tv.SelectedNode = e.Node;
            var n = e.Node;
            if (n.Tag.ToString() == "address" | n.Tag.ToString() == "divider" | n.Tag.ToString() == "placeholder")
            {
                _tv.ContextMenuStrip = contextMenuStrip1;
                contextMenuStrip1.Show();
            }
            else
            {
                _tv.ContextMenuStrip = null;
                contextMenuStrip1.Hide();
                n.Toggle();
            }
            
        }
        private void EditToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Starts an in-place rename of the node chosen by the last right-click.
            _tv.SelectedNode.BeginEdit();
        }
        private void DeleteToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Asks for confirmation first; any answer but Yes leaves the tree unchanged.
            if (MessageBox.Show(@"Are you sure you want to remove " + _tv.SelectedNode.Text + @"?", "Warning",
                                MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            _tv.SelectedNode.Remove();
            // Only root nodes are counted, so the wizard steps back only once the last top-level
            // node is gone.
            if (_tv.Nodes.Count <= 0) wizard1.btnBack.PerformClick();
        }
        private void TvAfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Checked values set from code raise AfterCheck with Action Unknown; returning
                // here stops this handler's own assignments from re-entering it and limits
                // propagation to user clicks and keys.
                if (e.Action == TreeViewAction.Unknown) return;
                // Checking a node checks every ancestor up to the root, but unchecking it leaves
                // ancestors alone. Example: checking a grandchild checks its parent and its root;
                // unchecking it later keeps both checked.
                if (e.Node.Checked && e.Node.Parent != null)
                {
                    var currentNode = e.Node.Parent;
                    currentNode.Checked = true;
                    while (currentNode.Parent != null)
                    {
                        currentNode = currentNode.Parent;
                        currentNode.Checked = true;
                    }
                }
                // Descendants always take the node's new state, whether it was checked or
                // unchecked.
                if (e.Node.Nodes.Count > 0)
                    RecurseNodes(e.Node.Nodes, e.Node.Checked);
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Created lazily on the first hover and then reused.
        /// </summary>
        private ToolTip _toolTip1;
        private void TvMouseHover(object sender, EventArgs e)
        {
            // One tooltip serves every hover; the form's components dispose of it.
            if (_toolTip1 == null) _toolTip1 = new ToolTip(components);
            _toolTip1.SetToolTip( _tv, @"Click plus(+) or minus(-) to expand/collapse list options.");
        }
        /// <summary>
        /// Gives every node in the collection, and all of their descendants, the value selected.
        /// Nodes with children are assigned before and after their subtree; the final state is the
        /// same.
        /// </summary>
        private void RecurseNodes(TreeNodeCollection node, bool selected)
        {
            try
            {
                foreach (TreeNode tn in node)
                {
                    if (tn.Nodes.Count > 0)
                    {
                        tn.Checked = selected;
                        RecurseNodes(tn.Nodes, selected);
                    }
                    tn.Checked = selected;
                }
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void WpResultSumCloseFromNext(object sender, PageEventArgs e)
        {
            try
            {
                // Only roots are inspected. A user check on any descendant also checks its root
                // through TvAfterCheck, so roots cover that case.
                bool anyChecked = _tv.Nodes.Cast<TreeNode>().Any(tn => tn.Checked);
                if (anyChecked) return;
                MessageBox.Show(@"You Must Select At Least One Transaction to Export!", @"Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting the target page back to this page keeps the wizard from moving on.
                e.Page = wp_resultSum;
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void LinkLabelExpandAllLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _tv.ExpandAll();
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void LinkLabel2CollapseAllLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _tv.CollapseAll();
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void LinkLabelCheckAllLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Assigning Checked from code reports Action Unknown, which TvAfterCheck ignores, so
            // descendants have to be set here explicitly through CheckRecursive.
            foreach (TreeNode node in _tv.Nodes)
            {
                node.Checked = true;
                CheckRecursive(node, true);
            }
        }
        private void LinkLabelUnCheckAllLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (TreeNode node in _tv.Nodes)
            {
                node.Checked = false;
                CheckRecursive(node, false);
            }
        }
        /// <summary>
        /// Sets every descendant of treeNode to ischecked, depth first.
        /// </summary>
        private void CheckRecursive(TreeNode treeNode, bool ischecked)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.Checked = ischecked;
                CheckRecursive(tn, ischecked);
            }
        }
        private void CreatePaint(object sender, PaintEventArgs e)
        {
            // Picture-box positions are recomputed on every repaint of the page.
            SetupPictureBoxLocations();
        }
        /// <summary>
        /// A password is only required for save to disk, burn and ISO. Preview is left out, and its
        /// radio button disables the password controls. On failure the label turns red and e.Page
        /// keeps the wizard on this page.
        /// </summary>
        private void CreateCloseFromNext(object sender, PageEventArgs e)
        {
            //--Password check for burn, save to disk and ISO password checkbox check.
            if (checkBox_CDPassword.Checked && (rdoSavetoDisk.Checked || rdoBurn.Checked || radioButtonCreateISO.Checked) &&
                textBox_CDPassword.Text.Length == 0)
            {
                label18.Text = @"You must enter a Password for the CD Export! Then click Next.";
                label18.ForeColor = Color.Red;
                e.Page = create;
            }
            else
            {
                label18.Text = @"Choose Export Option. Then click next.";
                label18.ForeColor = Color.Black;
                try
                {
                    bool startExport = true;
                    pictureBox4.Visible = true;
                    lblcompilepercentdone.Visible = true;
                    // Progress is shown from zero before the dialogs open, before the export has
                    // started.
                    lblcompilepercentdone.Text = "0%";
                    if (rdoSavetoDisk.Checked)
                    {
                        var folderBrowserDialog1 = new FolderBrowserDialog
                                                       {
                                                           SelectedPath =
                                                               Environment.GetFolderPath(
                                                                   Environment.SpecialFolder.Desktop),
                                                           Description = @"Choose Folder to Save CD Export To"
                                                       };
                        // Cancelling the folder dialog keeps the wizard on this page, blocks the
                        // export and re-checks the option.
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.Cancel)
                        {
                            e.Page = create;
                            startExport = false;
                            rdoSavetoDisk.Checked = true;
                        }
                        // The path is stored even after a cancel, but startExport is then false,
                        // so this call does not export with it.
                        _savepath = folderBrowserDialog1.SelectedPath;
                    }
                    if (radioButtonCreateISO.Checked)
                    {
                        var isoPackageDialog = new SaveFileDialog()
                                                    {
                                                        Title = @"Chose a location to save the CD package.",
                                                        DefaultExt = ".iso",
                                                        Filter = @"CD package (.iso)|*.iso"
                                                    };

                        if (isoPackageDialog.ShowDialog() == DialogResult.Cancel)
                        {
                            e.Page = create;
                            startExport = false;
                            radioButtonCreateISO.Checked = true;
                        }
                        // FileName is the full ISO path chosen in the save dialog, with .iso as
                        // the default extension.
                        _savepath = isoPackageDialog.FileName;
                    }
                    // IsBusy stops a second run while an export is still going. Back and Next are
                    // disabled only when the worker really starts.
                    if (startExport && !_bwExport.IsBusy)
                    {
                        _bwExport.RunWorkerAsync("Hello to worker");
                        wizard1.btnBack.Enabled = false;
                        wizard1.btnNext.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    Program.Debuglog("", ex);
                    MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void CreateCloseFromBack(object sender, PageEventArgs e)
        {
            try
            {
                // _cdCompiledComplete is cleared on the way back from this page and also when the
                // flatten-documents option changes.
                _cdCompiledComplete = false;
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CheckBoxCdPasswordCheckedChanged(object sender, EventArgs e)
        {
            // The password label and box are shown only while the checkbox is ticked.
            if (checkBox_CDPassword.Checked)
            {
                labelpassword.Visible = true;
                textBox_CDPassword.Visible = true;
            }
            else
            {
                labelpassword.Visible = false;
                textBox_CDPassword.Visible = false;
            }
        }
        private void RdoPreviewCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a radio button is checked and when it is unchecked.
            // Preview disables the password controls; save, burn and ISO enable them.
            checkBox_CDPassword.Enabled = false;
            textBox_CDPassword.Enabled = false;
        }
        private void RdoSavetoDiskCheckedChanged(object sender, EventArgs e)
        {
            checkBox_CDPassword.Enabled = true;
            textBox_CDPassword.Enabled = true;
        }
        private void RdoBurnCheckedChanged(object sender, EventArgs e)
        {
            checkBox_CDPassword.Enabled = true;
            textBox_CDPassword.Enabled = true;
        }
        private void RadioButtonCreateIsoCheckedChanged(object sender, EventArgs e)
        {
            checkBox_CDPassword.Enabled = true;
            textBox_CDPassword.Enabled = true;
        }
        private void CheckBoxFlattenDocumentsCheckedChanged(object sender, EventArgs e)
        {
            _cdCompiledComplete = false;
        }
    }
}
