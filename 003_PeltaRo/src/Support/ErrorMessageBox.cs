/*
 * Builds a topmost modal dialog with the message, a scrollable read-only detail box and three
 * buttons, each of which stores its code in _choice and closes the form. ShowBox takes as owner
 * the first open form that has a handle and, when needed, re-enters itself on that form's thread
 * through Invoke.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PeltaRo.Support
{
    /// <summary>
    /// Asks what to do after an error: ShowBox returns "1" to retry, "2" to skip, "3" to abort.
    /// It may be called from a worker thread; the dialog then runs on the main form's thread.
    /// </summary>
    public class ErrorMessageBox : Form
    {
        /// <summary>
        /// Starts as "3" so that closing the window from its title bar, without pressing a button,
        /// counts as Abort.
        /// </summary>
        private string _choice = "3";

        private ErrorMessageBox(string message, string title, string details)
        {
            Text = title;
            ClientSize = new Size(520, 320);
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            var text = new Label { Text = message, Dock = DockStyle.Top, Height = 48, Padding = new Padding(8) };
            var detailBox = new TextBox { Text = details, Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            // The panel flows right to left, so Abort, added first, sits at the far right and
            // Retry ends up leftmost.
            buttons.Controls.Add(Choice("&Abort", "3"));
            buttons.Controls.Add(Choice("&Skip", "2"));
            buttons.Controls.Add(Choice("&Retry", "1"));
            Controls.Add(detailBox);
            Controls.Add(text);
            Controls.Add(buttons);
        }

        private Button Choice(string text, string choice)
        {
            var button = new Button { Text = text };
            button.Click += (s, e) =>
            {
                _choice = choice;
                Close();
            };
            return button;
        }

        public static string ShowBox(string message, string title, Exception ex)
        {
            return ShowBox(message, title, ex == null ? "" : ex.Message);
        }

        public static string ShowBox(string message, string title, string details)
        {
            // With no form whose handle exists, owner is null and the dialog is shown on the
            // calling thread.
            var owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated);
            if (owner != null && owner.InvokeRequired)
                return (string)owner.Invoke(new Func<string>(() => ShowBox(message, title, details)));
            using (var box = new ErrorMessageBox(message, title, details))
            {
                box.ShowDialog();
                return box._choice;
            }
        }
    }
}
