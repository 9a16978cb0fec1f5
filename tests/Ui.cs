using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FSSEWinSimple.Tests
{
    /// <summary>
    /// Runs test code on one long-lived STA thread, as the program runs its windows, and reaches
    /// into the forms the way a user would.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var a in _work.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                _work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
            {
                throw new TargetInvocationException(error.Message, error);
            }
        }

        /// <summary>
        /// Loads the settings and the catalogue as Program.Main does, once, with no custom items.
        /// </summary>
        public static void LoadCatalogue()
        {
            if (ItemDB.Weapons == null)
            {
                File.Delete(Path.Combine(Application.StartupPath, "customitems.db"));
                Settings.Load();
                ItemDB.Load();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            var info = owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)info.GetValue(owner);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers each dialog that opens while the action runs (a message box, a file dialog or a
        /// form of the program) with the next answer, which gets the form and returns what the test
        /// wants to see of it. Returns what the answers returned.
        /// </summary>
        public static List<string> Answering(Action action, params Func<Form, string>[] answers)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var queue = new Queue<Func<Form, string>>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !before.Contains(f));
                if (dialog != null && queue.Count > 0)
                {
                    // Answered after this tick returns, so that a dialog the answer opens is
                    // answered by a later tick.
                    before.Add(dialog);
                    var answer = queue.Dequeue();
                    dialog.BeginInvoke((Action)(() => seen.Add(answer(dialog))));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Closes a message box with the given button; returns its text.
        /// </summary>
        public static Func<Form, string> Reply(DialogResult result)
        {
            return form =>
            {
                string text = Get<string>(form, "msgbox_text");
                form.DialogResult = result;
                return text;
            };
        }

        /// <summary>
        /// Types the path into a file dialog and presses its Open or Save button; returns the path.
        /// </summary>
        public static Func<Form, string> ChooseFile(string path)
        {
            return form =>
            {
                var dialog = Get<CommonDialog>(form, "owner");
                var field = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", field).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", field).GetValue(dialog)).PerformClick();
                return path;
            };
        }
    }
}
