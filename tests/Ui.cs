using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs Windows Forms code on its own STA thread, as a program's Main does, and answers the
    /// modal boxes and dialogs it opens, as a user would.
    /// </summary>
    static class Ui
    {
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// The one UI thread of all tests: under Mono, work that controls finish in the background
        /// (BackgroundWorker, PictureBox) returns to the first UI thread a process made.
        /// </summary>
        private static readonly Thread UiThread = StartUiThread();

        private static Thread StartUiThread()
        {
            ForgetEarlierRuns();
            Thread thread = new Thread(() => { foreach (Action work in Work.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        /// <summary>
        /// Starts each run as the first: Mono's file dialog forgets the folder it showed last (where
        /// that is gone it falls back to ~/Desktop, and where that is missing too it opens a box of
        /// its own), and the programs' user settings go back to their defaults.
        /// </summary>
        private static void ForgetEarlierRuns()
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("RemoveClass", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "FileDialog" });
            PTBurnController.Properties.Settings.Default.Reset();
            RoboSplitV2.Properties.Settings.Default.Reset();
            RobotWatcher.Properties.Settings.Default.Reset();
        }

        /// <summary>Runs <paramref name="body"/> on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            });
            if (!UiThread.IsAlive || !done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The UI thread did not end.");
            if (error != null)
                throw new TargetInvocationException(error.Message, error);
        }

        /// <summary>Pumps messages until <paramref name="condition"/> holds; false after <paramref name="ms"/>.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs <paramref name="action"/> while every form that opens is handed to
        /// <paramref name="answer"/>, which closes it or leaves it (returns false). Message boxes
        /// are closed with <paramref name="button"/>; their texts are returned in order. File
        /// dialogs get the next name of <paramref name="files"/> (null: Cancel).
        /// </summary>
        public static List<string> Answering(Action action, DialogResult button = DialogResult.OK, Func<Form, bool> answer = null, params string[] files)
        {
            List<string> texts = new List<string>();
            Queue<string> names = new Queue<string>(files);
            HashSet<Form> done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (done.Contains(form) || !form.Visible)
                        continue;
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        done.Add(form);
                        texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = button;
                    }
                    else if (form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        done.Add(form);
                        string name = names.Dequeue();
                        form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name ?? "";
                        form.Controls.OfType<Button>().First(b => name == null ? b.Text == "Cancel" : b.Text == "Open" || b.Text == "Save").PerformClick();
                    }
                    else if (answer != null && answer(form))
                        done.Add(form);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Calls a private member, e.g. an event handler the designer wires.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Reads a private field, e.g. a designer control.</summary>
        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>A new empty folder, as Windows code would name it (backslashes map under MONO_IOMAP=all).</summary>
        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "robo-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
