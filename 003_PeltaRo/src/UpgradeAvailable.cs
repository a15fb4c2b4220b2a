/*
 * Builds the dialog in code, with a version line docked at the top, a read-only scrolling text box
 * in the middle, and Download and Close buttons at the bottom. The four string properties are read
 * only in OnLoad, so the caller must set them before showing the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PeltaRo
{
    /// <summary>
    /// Tells the user that a newer version can be downloaded; the download button opens Link.
    /// </summary>
    public class UpgradeAvailable : Form
    {
        private readonly Label _versions = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(8) };
        private readonly TextBox _info = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public UpgradeAvailable()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            // DialogResult Cancel together with CancelButton lets Escape close the dialog as well.
            var close = new Button { Text = "&Close", DialogResult = DialogResult.Cancel };
            close.Click += (s, e) => Close();
            var download = new Button { Text = "&Download", Width = 100 };
            download.Click += DownloadClick;
            buttons.Controls.Add(close);
            buttons.Controls.Add(download);
            Controls.Add(_info);
            Controls.Add(_versions);
            Controls.Add(buttons);
            CancelButton = close;
            Text = "Upgrade Available";
            ClientSize = new Size(460, 260);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public string MyVer { get; set; }
        public string CurVersion { get; set; }
        public string Link { get; set; }
        public string UpdateInfo { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null version prints as empty text, because concatenation treats null as empty.
            _versions.Text = "Version " + CurVersion + " is available. You have version " + MyVer + ".";
            _info.Text = UpdateInfo;
        }

        private void DownloadClick(object sender, EventArgs e)
        {
            try
            {
                // Process.Start passes Link to the shell, so a web address opens in the default
                // handler. A null link or one that cannot be opened throws and lands in the catch.
                Process.Start(Link);
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                // The dialog stays open after a failure so the user can try again or close it.
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
