using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace topsis3.Tests
{
    /// <summary>
    /// Runs each test on one UI thread, in a folder made for the run, while a watcher thread answers
    /// the dialogs that Mono shows as managed forms: message boxes (their texts land in Messages), file dialogs
    /// (FileName, or cancel when it is null), the print dialog, a context menu (the item named
    /// MenuChoice, or none) and any other modal form (OnForm, or closed).
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly HashSet<Control> answered = new HashSet<Control>();
        public static readonly List<string> Messages = new List<string>();
        public static readonly List<string> Dialogs = new List<string>();
        public static readonly Queue<DialogResult> Replies = new Queue<DialogResult>();
        public static string FileName;
        public static string MenuChoice;
        public static Action<Form> OnForm;
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "topsis3-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
            // Each run starts with a new user's settings: Mono keeps user.config under XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder);
            var thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            var watcher = new Thread(() => { while (true) { Thread.Sleep(50); if (running) try { Answer(); } catch (InvalidOperationException) { } } });
            watcher.IsBackground = true;
            watcher.Start();
        }

        private static volatile bool running;

        public static void Run(Action test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Messages.Clear(); Dialogs.Clear(); Replies.Clear(); FileName = null; MenuChoice = null; OnForm = null;
                running = true;
                try { test(); }
                catch (Exception ex) { error = ex; }
                try
                {
                    Replies.Clear();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
                finally
                {
                    running = false;
                    lock (answered)
                        answered.Clear();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("the UI thread did not finish the test");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Starts the program's main form as Program.Main does, as a copy that is not activated.</summary>
        public static Form1 Start()
        {
            Properties.Settings.Default.tb = "";
            Properties.Settings.Default.t_int_save = 0;
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Types the counts on the new-project tab and presses "ساخت ماتریس".</summary>
        public static DataGridView Build(Form1 form, int alternatives, int criteria, int experts = 1)
        {
            Get<TextBox>(form, "tb_goz").Text = alternatives.ToString();
            Get<TextBox>(form, "tb_meyar").Text = criteria.ToString();
            Get<TextBox>(form, "tb_khebreh").Text = experts.ToString();
            Get<Button>(form, "btn_createMatris").PerformClick();
            return Get<DataGridView>(form, "dataGridView1");
        }

        /// <summary>
        /// Builds three alternatives by two criteria, (1 4, 2 1, 3 1), and calculates with entropy
        /// weights: by hand the weights are 0.274 and 0.726 and the closeness 0.778, 0.1237, 0.222.
        /// </summary>
        public static DataGridView Calculate(Form1 form)
        {
            DataGridView grid = Build(form, 3, 2);
            Fill(grid, new double[,] { { 1, 4 }, { 2, 1 }, { 3, 1 } });
            Get<Button>(form, "btn_mohasebat").PerformClick();
            return grid;
        }

        /// <summary>Fills the score cells (grid rows 3 on, columns 1 on) as the grid parses typed numbers.</summary>
        public static void Fill(DataGridView grid, double[,] scores)
        {
            for (int i = 0; i < scores.GetLength(0); i++)
                for (int j = 0; j < scores.GetLength(1); j++)
                    grid[j + 1, i + 3].Value = (decimal)scores[i, j];
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Mono's Application.Exit, with no main form, posts a quit message to the UI thread; a
        /// throwaway dialog takes it, so that the next test's dialogs open as they should.
        /// </summary>
        public static void TakeQuitMessage()
        {
            using (var sink = new Form())
                sink.ShowDialog();
        }

        /// <summary>Lets queued work run, for example what SendKeys or BeginInvoke posted.</summary>
        public static void Wait(int milliseconds = 300)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revert_to, IntPtr time);

        /// <summary>
        /// Gives the form the X input focus, as a window manager would when a person clicks it;
        /// SendKeys sends to the window that has it.
        /// </summary>
        public static void Focus(Form form)
        {
            var display = (IntPtr)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            XSetInputFocus(display, form.Handle, 1, IntPtr.Zero);
            Wait(100);
        }

        private static void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                lock (answered)
                    if (!form.Visible || !form.Modal || !answered.Add(form))
                        continue;
                form.BeginInvoke((Action)(() => Reply(form)));
            }
            var windows = (System.Collections.Hashtable)typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd")
                .GetField("windows", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            foreach (object handle in windows.Keys.Cast<object>().ToList())
            {
                Control popup = Control.FromHandle((IntPtr)handle);
                lock (answered)
                    if (popup == null || popup.GetType().Name != "PopUpWindow" || !popup.Visible || !answered.Add(popup))
                        continue;
                var menu = Get<Menu>(popup, "menu");
                MenuItem item = menu.MenuItems.Cast<MenuItem>().FirstOrDefault(i => i.Text == MenuChoice);
                object tracker = Get<object>(menu, "tracker");
                if (item == null)
                    popup.BeginInvoke((Action)(() => Call(tracker, "Deactivate")));
                else
                    popup.BeginInvoke((Action)(() => Call(tracker, "ExecFocusedItem", menu, item)));
            }
        }

        private static void Reply(Form form)
        {
            string type = form.GetType().Name;
            if (type == "MessageBoxForm")
            {
                Messages.Add(Get<string>(form, "msgbox_text"));
                var buttons = Get<MessageBoxButtons>(form, "msgbox_buttons");
                form.DialogResult = Replies.Count > 0 ? Replies.Dequeue() : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            }
            else if (type == "DialogForm")
            {
                object dialog = Get<object>(form, "owner");
                Dialogs.Add(dialog.GetType().Name);
                if (dialog is FileDialog && FileName == null)
                    Get<Button>(dialog, "cancelButton").PerformClick();
                else if (dialog is FileDialog)
                {
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = FileName;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
                else
                    Get<Button>(dialog, "accept_button").PerformClick();
            }
            else
            {
                Dialogs.Add(type);
                if (OnForm != null)
                    OnForm(form);
                else
                    form.Close();
            }
        }
    }
}
