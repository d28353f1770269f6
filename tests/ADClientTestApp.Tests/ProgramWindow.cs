using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DirectoryQueryForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADClientTestApp.Tests {
    /// <summary>
    /// Opens MainForm as Program does, on a UI thread of its own, and answers every modal box but
    /// the splash: a file dialog with FileToPick (and FilterToPick), any other with Answer. It
    /// keeps the boxes' captions and texts.
    /// </summary>
    sealed class ProgramWindow {
        // The stand-in directory server that stubs/ldap/start.sh starts, and its admin.
        public const string Server = "localhost";
        public const string Admin = "cn=admin,dc=example,dc=com";
        public const string Password = "secret";
        public const string People = "ou=People,dc=example,dc=com";
        public const string Jdoe = "uid=jdoe,ou=People,dc=example,dc=com";

        public MainForm Form;
        public AboutForm Splash;
        public DialogResult Answer = DialogResult.OK;
        public string FileToPick;
        public int FilterToPick;
        public readonly List<string> Captions = new List<string>();
        public readonly List<string> Messages = new List<string>();

        // Mono's Windows Forms runs the windows of one thread only, so every test's window runs on
        // this one.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static ProgramWindow() {
            // As under a debugger: a control touched from a worker thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            Thread thread = new Thread(() => {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        // Set once a window has stopped answering: the UI thread is lost to the tests after it.
        private static bool stuck;

        public static void Run(Action<ProgramWindow> body) {
            if (stuck)
                throw new TimeoutException("An earlier test's window stopped answering.");
            Exception failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() => {
                try {
                    ProgramWindow window = new ProgramWindow();
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer()) {
                        timer.Interval = 100;
                        timer.Tick += (sender, e) => window.AnswerBoxes();
                        timer.Start();
                        window.Form = new MainForm();
                        window.Form.Show();
                        try {
                            body(window);
                        } finally {
                            window.Form.Close();
                        }
                    }
                } catch (Exception ex) {
                    failure = ex;
                } finally {
                    done.Set();
                }
            });
            // Mono was once seen to hang in a message box that never came up; the test then
            // fails instead of holding up the whole run.
            if (!done.WaitOne(TimeSpan.FromMinutes(2))) {
                stuck = true;
                throw new TimeoutException("The window stopped answering.");
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void AnswerBoxes() {
            foreach (Form box in new List<Form>(Application.OpenForms.Cast<Form>())) {
                if (box is AboutForm)
                    Splash = (AboutForm)box;
                else if (box != Form && box.Modal && box.Visible && !box.IsDisposed) {
                    Captions.Add(box.Text);
                    // Mono's message box keeps its text here.
                    PropertyInfo message = box.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(message == null ? null : (string)message.GetValue(box));
                    ComboBox fileName = Controls(box).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (fileName == null)
                        box.DialogResult = Answer;
                    else {
                        fileName.Text = FileToPick;
                        if (FilterToPick > 0)
                            Controls(box).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c != fileName).SelectedIndex = FilterToPick - 1;
                        ((IButtonControl)box.AcceptButton).PerformClick();
                    }
                }
            }
        }

        private static IEnumerable<Control> Controls(Control parent) {
            foreach (Control child in parent.Controls) {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }

        public T Get<T>(string field) {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string button) {
            Get<Button>(button).PerformClick();
        }

        /// <summary>Keeps the window's messages flowing until done holds.</summary>
        public void WaitFor(Func<bool> done) {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done()) {
                if (watch.Elapsed.TotalSeconds > 30)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Clicks the check-connection button and waits for the check to end.</summary>
        public void CheckConnection(string server, string password, bool secure = false, bool remember = false) {
            Get<TextBox>("txt_Server").Text = server;
            Get<TextBox>("txt_User").Text = Admin;
            Get<TextBox>("txt_Password").Text = password;
            Get<CheckBox>("chk_SecureConnection").Checked = secure;
            Get<CheckBox>("chk_ADRememberPassword").Checked = remember;
            Click("btnTestServerParams");
            WaitFor(() => Get<GroupBox>("gb_ServerParams").Enabled);
        }

        /// <summary>Clicks the execute button and waits for the request to end.</summary>
        public void Apply() {
            Click("btnApply");
            WaitFor(() => Get<GroupBox>("gb_ServerParams").Enabled);
        }

        public void SetProperties(params object[][] rows) {
            DataGridView properties = Get<DataGridView>("dgv_Params");
            properties.Rows.Clear();
            foreach (object[] row in rows)
                properties.Rows.Add(row);
        }

        public string[] ResultRow(int index) {
            return Get<DataGridView>("dgv_Result").Rows[index].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
        }

        /// <summary>Connects to the stand-in and fills in the path and filter of a request.</summary>
        public void Connect(string ldapPath, string filter) {
            CheckConnection(Server, Password);
            Get<TextBox>("txtLdap").Text = ldapPath;
            Get<TextBox>("txt_Filter").Text = filter;
        }

        /// <summary>Reads the given properties of the people that the filter finds.</summary>
        public void Read(string filter, params object[][] rows) {
            Connect(People, filter);
            SetProperties(rows);
            Apply();
        }

        /// <summary>Checks the status against a format whose {0} is a count and {1} a time.</summary>
        public void AssertStatus(string format, int count) {
            string[] around = string.Format(format, count, "\0").Split('\0');
            string status = Get<Label>("lbl_Status").Text;
            Assert.StartsWith(around[0], status);
            Assert.EndsWith(around[1], status);
        }
    }
}
