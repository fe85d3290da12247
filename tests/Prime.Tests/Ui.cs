using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Prime.Tests
{
    /// <summary>
    /// Runs the program's own handlers the way a click does, answering the modal windows they open
    /// (message boxes, dialogs) so a test never waits for a user.
    /// </summary>
    public static class Ui
    {
        private static System.Threading.Timer _watchdog;

        /// <summary>
        /// Closes any modal window left open for ten seconds outside Ui.Run (an unexpected message box
        /// would otherwise hold the whole run), so the test that opened it goes on and fails instead.
        /// </summary>
        public static void Watch()
        {
            var seen = new Dictionary<Form, DateTime>();
            _watchdog = _watchdog ?? new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && !Progress(f)).ToList())
                    {
                        if (!seen.ContainsKey(form)) seen[form] = DateTime.Now;
                        else if (DateTime.Now - seen[form] > TimeSpan.FromSeconds(10)) form.BeginInvoke((Action)form.Close);
                    }
                }
                catch (InvalidOperationException)
                {
                    // the list of forms changed while it was read: next round
                }
            }, null, 2000, 2000);
        }

        /// <summary>
        /// The progress window runs on a thread of its own and closes itself; closing it from here
        /// corrupts Mono's window state, so neither Run nor the watchdog touches it.
        /// </summary>
        private static bool Progress(Form form) => form.GetType().Name == "FrmProgress";

        /// <summary>
        /// Runs action; every modal window it opens is handed to answer (default: closed) and its text
        /// and message are returned in order.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f) && !Progress(f)).ToList())
                {
                    before.Add(form);
                    // Mono's message box draws its text itself and keeps it in msgbox_text
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                    seen.Add(string.Join(" ", new[] { form.Text, message }.Concat(form.Controls.Cast<Control>().SelectMany(All).Select(c => c.Text)).Where(t => !string.IsNullOrEmpty(t))));
                    if (answer == null || !answer(form)) form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>An answer for Run: clicks the window's "Yes" button where it has one.</summary>
        public static bool Yes(Form form)
        {
            var yes = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
            yes?.PerformClick();
            return yes != null;
        }

        private static IEnumerable<Control> All(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
        }

        /// <summary>Calls the private handler name of target, e.g. a button's Click handler.</summary>
        public static void Click(object target, string name)
        {
            var method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                method.Invoke(target, new object[] { target, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>A private field of target, e.g. a control made by the designer.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
