/*
 * The constructor builds the whole list and the form never rescans it. Each Entry pairs a display
 * name, which the ListBox shows through ToString, with the path of its folder's default.htm. The
 * Open button and a double-click both route to OpenSelected, which hands that path to the shell.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PeltaRo
{
    /// <summary>
    /// The package viewer: lists each file folder of the package (args[0]) by the name its
    /// default.htm carries between the pipes of its description meta tag, and opens the chosen
    /// folder's pages with the desktop's browser.
    /// </summary>
    public class FrmArchiveLoaded : Form
    {
        private readonly ListBox _files = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public FrmArchiveLoaded(string[] args)
        {
            // With no argument the root is empty, which Directory.Exists reports as absent, so the
            // form opens with an empty list.
            var root = args.Length > 0 ? args[0] : "";
            var open = new Button { Text = "&Open", Dock = DockStyle.Bottom };
            open.Click += (s, e) => OpenSelected();
            _files.DoubleClick += (s, e) => OpenSelected();
            // The Fill list is added before the Top label and the Bottom button because docking
            // lays out later-added controls first, which leaves the list the remaining space.
            Controls.Add(_files);
            Controls.Add(new Label { Text = "Choose a file to view:", Dock = DockStyle.Top, Height = 24, Padding = new Padding(4) });
            Controls.Add(open);
            Text = "File Export";
            ClientSize = new Size(420, 320);
            StartPosition = FormStartPosition.CenterScreen;

            if (!Directory.Exists(root)) return;
            foreach (var folder in Directory.GetDirectories(root))
            {
                var page = Path.Combine(folder, "default.htm");
                if (!File.Exists(page)) continue;
                // The lazy group stops at the first pipe followed by a quote, so content='|A &amp;
                // B|' yields "A &amp; B", which HtmlDecode turns into "A & B". Only single quotes
                // in this exact attribute order match; otherwise the folder name is used.
                var name = Regex.Match(File.ReadAllText(page), @"<meta name='description' content='\|(.*?)\|'");
                _files.Items.Add(new Entry(name.Success ? WebUtility.HtmlDecode(name.Groups[1].Value) : Path.GetFileName(folder), page));
            }
        }

        private void OpenSelected()
        {
            var entry = _files.SelectedItem as Entry;
            if (entry == null) return;
            try
            {
                Process.Start(entry.Page);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private class Entry
        {
            private readonly string _name;

            public Entry(string name, string page)
            {
                _name = name;
                Page = page;
            }

            public string Page { get; private set; }

            public override string ToString()
            {
                return _name;
            }
        }
    }
}
