/*
 * Copies Program.Errorlog into a read-only box once, when the form is built, so errors logged
 * later appear only in a new instance. The Close button's DialogResult ends a modal showing, and
 * AcceptButton lets Enter do the same.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PeltaRo
{
    /// <summary>
    /// Shows every error logged so far with Program.Debuglog.
    /// </summary>
    public class FrmErrorLog : Form
    {
        public FrmErrorLog()
        {
            var log = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Text = Program.Errorlog.ToString()
            };
            var close = new Button { Text = "&Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(log);
            Controls.Add(close);
            AcceptButton = close;
            Text = "Error Log";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
