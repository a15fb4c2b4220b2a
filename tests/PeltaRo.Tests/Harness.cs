/*
 * Hosts FrmMain for the tests. A static constructor starts one background STA thread that runs
 * queued scripts one after another, and Run queues a script and blocks the test thread until it
 * ends, rethrowing any failure with its original stack trace. Each instance resets some static
 * flags on Program, shows a new form and waits for the Login page. A 50 ms Windows Forms timer on
 * that thread then logs each new visible dialog as "kind: text" and presses the button Answer
 * names. Form fields and methods are reached by reflection by name, and Pump spins the message
 * loop until a condition holds, which Search, LoadDetails and Export chain to walk the wizard.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Gui.Wizard;

// One wizard at a time: they share the UI thread and the stand-in's data file.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PeltaRo.Tests
{
    /// <summary>
    /// Runs the wizard (FrmMain) on its own UI thread against the stand-in server, pumping its
    /// messages, and answers the dialogs it opens: every dialog seen is logged in Dialogs, and
    /// Answer picks the button to press (by default OK or Yes).
    /// </summary>
    public sealed class Harness
    {
        /// <summary>
        /// Credentials Login uses when called without arguments.
        /// </summary>
        public const string User = "jsmith", Password = "Closing#2024";
        public readonly FrmMain Form;
        /// <summary>
        /// Entries have the form "kind: text"; DialogsOf filters them by kind.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();
        /// <summary>
        /// Gets the dialog and the same "kind: text" string that is logged; null means the default
        /// buttons are tried.
        /// </summary>
        public Func<Form, string, string> Answer = (f, text) => null;
        /// <summary>
        /// A dialog stays in Application.OpenForms for several ticks, so this set keeps it from
        /// being logged and pressed again.
        /// </summary>
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>
        /// Clears Program's update and burn flags and its error log so that earlier tests in the
        /// same process leave nothing behind. The timer is started before Show so that dialogs
        /// raised while the form starts are answered too.
        /// </summary>
        private Harness()
        {
            var program = typeof(FrmMain).Assembly.GetType("PeltaRo.Program");
            foreach (var name in new[] { "UpdateRequired", "UpdateAvailable", "BurnComplete" })
                program.GetField(name).SetValue(null, false);
            ((System.Text.StringBuilder)program.GetField("Errorlog").GetValue(null)).Clear();
            Form = new FrmMain();
            _timer.Tick += (s, e) => AnswerDialogs();
            _timer.Start();
            Form.Show();
            Pump(() => Page == "Login");
        }

        // Mono's Windows Forms keeps posting to the first thread that made a control, so every
        // script runs on one lasting UI thread.
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Scripts =
            new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// The thread is STA as Windows Forms requires, and it is a background thread so it does
        /// not keep the test process alive; between scripts it blocks on the empty queue.
        /// </summary>
        static Harness()
        {
            var thread = new Thread(() =>
            {
                foreach (var script in Scripts.GetConsumingEnumerable()) script();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs on the calling thread, but the script runs on the UI thread; the test thread waits
        /// on done and rethrows the captured error afterwards.
        /// </summary>
        public static void Run(Action<Harness> script)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Scripts.Add(() =>
            {
                Harness h = null;
                try
                {
                    h = new Harness();
                    script(h);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    // Closing happens even when the script fails, so the next test starts with a
                    // fresh form and timer; done is set only after that.
                    if (h != null) h.Close();
                    done.Set();
                }
            });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Sets _finishClicked to true and then closes and disposes the form, unless it is already
        /// disposed; the timer is disposed either way.
        /// </summary>
        private void Close()
        {
            if (!Form.IsDisposed)
            {
                Set("_finishClicked", true);
                Form.Close();
                Form.Dispose();
            }
            _timer.Dispose();
        }

        public Wizard Wizard
        {
            get { return Get<Wizard>("wizard1"); }
        }

        public string Page
        {
            // Null while the wizard shows no page.
            get { return Wizard.Page == null ? null : Wizard.Page.Name; }
        }

        public T Get<T>(string field)
        {
            return (T)FieldOf(field).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            FieldOf(field).SetValue(Form, value);
        }

        /// <summary>
        /// Finds instance fields only, public or not; an unknown name gives null, so Get and Set
        /// then throw NullReferenceException.
        /// </summary>
        private static FieldInfo FieldOf(string name)
        {
            return typeof(FrmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public object Call(string method, params object[] args)
        {
            // Only non-public instance methods are found; for a public or unknown name GetMethod
            // gives null and the call throws.
            return typeof(FrmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        /// <summary>Raises a control's event through its protected On... method, as a user action would.</summary>
        public static void Raise(object control, string onMethod, EventArgs e)
        {
            // The On... method is looked up by the exact runtime type of e.
            control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        public void ClickLink(string linkLabel)
        {
            var link = Get<LinkLabel>(linkLabel);
            // Uses the label's first link, so the label must have at least one.
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        /// <summary>
        /// Checks done before each round, so a condition already true costs one final DoEvents.
        /// Otherwise it pumps messages every 15 ms and, after the limit, throws with the page, the
        /// dialog log and Program's error log. The final DoEvents handles messages posted by the
        /// step that made done true.
        /// </summary>
        public void Pump(Func<bool> done, int seconds = 60)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("Still waiting on page " + Page + "; dialogs: " + string.Join(" | ", Dialogs) + "; log: " +
                        typeof(FrmMain).Assembly.GetType("PeltaRo.Program").GetField("Errorlog").GetValue(null));
                Application.DoEvents();
                Thread.Sleep(15);
            }
            Application.DoEvents();
        }

        public void Login(string user = User, string password = Password)
        {
            Get<TextBox>("textBoxUserName").Text = user;
            Get<TextBox>("textBoxPassword").Text = password;
            Click("bntlogin");
            // Waits until the label leaves its "logging in" text or the form has been disposed.
            Pump(() => Form.IsDisposed || Get<Label>("lbl_login_info").Text != "Please wait. Logging In.");
        }

        /// <summary>Logs in, searches with the given criteria and waits for the results page.</summary>
        public void Search(Action<Harness> criteria)
        {
            if (Page == "Login") Login();
            criteria(this);
            Click("bntSearch");
            // The search counts as finished once the search button is enabled again.
            Pump(() => Get<Button>("bntSearch").Enabled);
        }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("dataGridView_SearchResults"); }
        }

        /// <summary>Selects the result rows whose address starts with one of these and loads their details.</summary>
        public TreeView LoadDetails(params string[] addresses)
        {
            Grid.ClearSelection();
            foreach (DataGridViewRow row in Grid.Rows)
                row.Selected = addresses.Any(a => row.Cells["Address"].Value.ToString().StartsWith(a));
            Wizard.btnNext.PerformClick();
            Pump(() => !Get<System.ComponentModel.BackgroundWorker>("_bwTreeview").IsBusy && Wizard.btnBack.Enabled);
            return Get<TreeView>("_tv");
        }

        /// <summary>Runs an export with the options that choose sets, from the export options page.</summary>
        public void Export(Action<Harness> choose)
        {
            // Works from the results summary or from the options page: only the summary needs the
            // extra Next.
            if (Page == "wp_resultSum") Wizard.btnNext.PerformClick();
            choose(this);
            Wizard.btnNext.PerformClick();
            Pump(() => !Get<System.ComponentModel.BackgroundWorker>("_bwExport").IsBusy && Wizard.btnBack.Enabled);
        }

        public string[] DialogsOf(string kind)
        {
            // Keeps only entries of that kind and strips the "kind: " prefix, so "MessageBoxForm:
            // Error!" gives "Error!".
            return Dialogs.Where(d => d.StartsWith(kind + ": ")).Select(d => d.Substring(kind.Length + 2)).ToArray();
        }

        // With SCREENSHOTS set to a folder, each page the wizard shows and each dialog, before it is
        // answered, is saved there as a picture of the screen.
        private static readonly string Screenshots = Environment.GetEnvironmentVariable("SCREENSHOTS");
        private static int _shots;
        private string _shownPage;

        /// <summary>
        /// Captures the whole screen with the "import" command and waits for it to finish. The
        /// counter is static, so file numbers keep rising across tests.
        /// </summary>
        private static void Shot(string name)
        {
            if (string.IsNullOrEmpty(Screenshots)) return;
            Application.DoEvents();
            Process.Start(new ProcessStartInfo("import", "-window root \"" + Path.Combine(Screenshots, ++_shots + "-" + name + ".png") + "\"")
                { UseShellExecute = false }).WaitForExit();
        }

        private void AnswerDialogs()
        {
            // Takes a shot once for each page change.
            if (Page != _shownPage) Shot(_shownPage = Page);
            foreach (var dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (dialog == Form || !dialog.Visible || _answered.Contains(dialog)) continue;
                _answered.Add(dialog);
                var kind = dialog.GetType().Name;
                // Each known dialog kind keeps its message somewhere else: a private field, the
                // items of its list box, or its first label; any other dialog falls back to its
                // title.
                var text = kind == "MessageBoxForm"
                    ? (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)
                    : kind == "FrmArchiveLoaded" ? string.Join(", ", Controls(dialog).OfType<ListBox>().Single().Items.Cast<object>())
                    : kind == "ErrorMessageBox" ? Controls(dialog).OfType<Label>().First().Text
                    : dialog.Text;
                // Dialogs of type DialogForm are logged under their title instead of the type
                // name, which is the kind that tests then match on.
                if (kind == "DialogForm") kind = dialog.Text;
                Dialogs.Add(kind + ": " + text);
                var answer = Answer(dialog, kind + ": " + text);
                Shot(kind);
                // Answered from the message loop, so dialogs that the answer opens are answered too.
                dialog.BeginInvoke(new Action(() => Press(dialog, answer)));
            }
        }

        /// <summary>
        /// "close" closes the dialog without a button. Otherwise the candidate buttons are those in
        /// the control tree plus a private "buttons" array if the dialog has one. The first name
        /// that matches a button wins, after "&amp;" is stripped from each label. With no answer, a
        /// dialog showing "&amp;No" and "&amp;Yes" gets Yes pressed, and a dialog with no matching
        /// button is closed.
        /// </summary>
        private static void Press(Form dialog, string answer)
        {
            if (answer == "close")
            {
                dialog.Close();
                return;
            }
            var buttons = Controls(dialog).OfType<Button>().ToList();
            var field = dialog.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null) buttons.AddRange(((Button[])field.GetValue(dialog)).Where(b => b != null));
            var names = answer != null ? new[] { answer } : new[] { "OK", "Yes", "Open", "Save", "Close" };
            var button = names.Select(n => buttons.FirstOrDefault(b => b.Text.Replace("&", "") == n)).FirstOrDefault(b => b != null);
            if (button != null) button.PerformClick();
            else dialog.Close();
        }

        /// <summary>
        /// Yields controls depth first, each parent before its children.
        /// </summary>
        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in Controls(c)) yield return child;
            }
        }

        /// <summary>Types a path into an open or save file dialog's file name box.</summary>
        public static string FileName(Form dialog, string path)
        {
            // Fills the first editable drop-down combo box, then returns the label of the Open or
            // Save button so that Answer presses it.
            var box = Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            box.Text = path;
            return Controls(dialog).OfType<Button>().Select(b => b.Text.Replace("&", "")).First(t => t == "Open" || t == "Save");
        }

        public static string TempFolder()
        {
            // Creates a new folder with a unique name under the temp path for each call; nothing
            // here deletes it.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "peltaro-tests", Guid.NewGuid().ToString())).FullName;
        }
    }
}
