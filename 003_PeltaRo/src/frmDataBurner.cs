/*
 * Lays out the burn dialog in code and fills its list in OnLoad from the public files and
 * directories lists, which must be filled before the form is shown. Burn hands each folder and
 * then each file to a DataBurner and runs the burn on the UI thread. The progress handler pumps
 * messages to keep the window responsive. On failure the dialog logs the error, reports it and
 * re-enables the buttons so the user can try again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PeltaRo;
using RocketDivision.StarBurnX;

namespace DataBurnerNS
{
    /// <summary>
    /// The burn dialog: burns the listed files and folders to a CD and sets Program.BurnComplete
    /// when the burn succeeds. Closing it without burning leaves BurnComplete false.
    /// </summary>
    public class frmDataBurner : Form
    {
        /// <summary>
        /// These hold full paths, and the list shows only their last segment.
        /// </summary>
        public List<string> files = new List<string>();
        public List<string> directories = new List<string>();

        private readonly ListBox _contents = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 20 };
        private readonly Button _burn = new Button { Text = "&Burn" };
        private readonly Button _cancel = new Button { Text = "&Cancel", DialogResult = DialogResult.Cancel };

        public frmDataBurner()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(_cancel);
            buttons.Controls.Add(_burn);
            _burn.Click += BurnClick;
            Controls.Add(_contents);
            Controls.Add(_progress);
            Controls.Add(buttons);
            CancelButton = _cancel;
            Text = "Burn CD";
            ClientSize = new Size(460, 300);
            StartPosition = FormStartPosition.CenterScreen;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Folders get a trailing separator so they can be told apart from files. A path that
            // already ends in a separator gives an empty name.
            foreach (var d in directories) _contents.Items.Add(Path.GetFileName(d) + Path.DirectorySeparatorChar);
            foreach (var f in files) _contents.Items.Add(Path.GetFileName(f));
        }

        private void BurnClick(object sender, EventArgs e)
        {
            // Both buttons are disabled because DoEvents in the progress handler lets clicks
            // through while Burn is still running.
            _burn.Enabled = false;
            _cancel.Enabled = false;
            try
            {
                var burner = new DataBurner();
                burner.ProgressChanged += percent =>
                {
                    // The bar keeps its default range of 0 to 100, and ProgressBar.Value throws
                    // outside that range.
                    _progress.Value = percent;
                    Application.DoEvents();
                };
                foreach (var d in directories) burner.AddFolder(d);
                foreach (var f in files) burner.AddFile(f);
                burner.Burn("CD_Export");
                // This is reached only when Burn returns without throwing, before the dialog
                // closes.
                Program.BurnComplete = true;
                Close();
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                MessageBox.Show(this, "Error: " + ex.Message, "Burn CD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _burn.Enabled = true;
                _cancel.Enabled = true;
            }
        }
    }
}
