using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALSARIA.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program runs its forms, and answers the
    /// modal dialogs the code opens: each is recorded and handed to OnDialog, else its default button is pressed.
    /// </summary>
    static class Ui
    {
        static readonly Control invoker;
        public static readonly List<string> Dialogs = new List<string>();
        public static Func<Form, bool> OnDialog;
        public static string Answer = "OK";

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control c = null;
            var thread = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                var dismiss = new System.Windows.Forms.Timer { Interval = 100 };
                dismiss.Tick += (s, e) => AnswerDialogs();
                dismiss.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = c;
        }

        static void AnswerDialogs()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                Dialogs.Add(form.Text + ": " + string.Join(" ", AllControls(form).Select(c => c.Text)));
                if (OnDialog != null && OnDialog(form))
                    continue;
                var button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Answer);
                if (button != null)
                    button.PerformClick();
                else
                    form.Close();
            }
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in AllControls(c))
                    yield return child;
            }
        }

        public static void Run(Action action)
        {
            Exception error = null;
            invoker.Invoke(new MethodInvoker(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                throw new Exception("on the UI thread: " + error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Pumps messages on the UI thread until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            return Run(() =>
            {
                var end = DateTime.Now.AddMilliseconds(milliseconds);
                while (!condition())
                {
                    if (DateTime.Now > end)
                        return false;
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                return true;
            });
        }
    }
}
