using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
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
        static Control invoker;
        public static readonly List<string> Dialogs = new List<string>();
        public static readonly List<Exception> Errors = new List<Exception>();
        public static Func<Form, bool> OnDialog;
        public static string Answer = "OK";

        /// <summary>
        /// Mono's WinForms posts every event to the thread that made the first control, so the UI
        /// thread is made before any test makes a control.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start() { }

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control c = null;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => Errors.Add(e.Exception);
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
                // Mono's message box draws its text instead of showing it in a control.
                var message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Dialogs.Add(form.Text + ": " + (message != null ? message.GetValue(form) + " " : "") + string.Join(" ", AllControls(form).Select(c => c.Text)));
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

    /// <summary>
    /// Starts the main window as Program does, against a fresh stand-in headset, in a fresh install folder.
    /// </summary>
    static class App
    {
        public const string InstallKey = @"HKEY_CLASSES_ROOT\SelriMex\Advanced Sound Editor";
        public const string DriverInitKey = @"HKEY_CURRENT_USER\Software\Northwind Audio\Advanced Sound Editor\Driver Init";
        static PX51Form current;
        static Thread hourlyLoop;

        public static string InstallDirectory { get; private set; }

        public static PX51Form Start(string model = "Sierra", bool firstConnection = false, Func<Form, bool> onDialog = null)
        {
            Close();
            Ui.Dialogs.Clear();
            Ui.Errors.Clear();
            Ui.OnDialog = onDialog;
            Ui.Answer = "OK";
            HeadsetStandIn.Reset(model);
            InstallDirectory = Path.Combine(Path.GetTempPath(), "galsaria-" + Guid.NewGuid().ToString("N")) + "/";
            Registry.SetValue(InstallKey, "Installation Directory", InstallDirectory);
            Registry.SetValue(DriverInitKey, HeadsetStandIn.Current.Model, firstConnection ? "" : "true");
            current = Ui.Run(() =>
            {
                // Mono's WinForms posts every event to the first UI thread, so all windows share one;
                // each window names that thread, which Mono allows once unless its flag is cleared.
                var thread = typeof(Thread).GetField("internal_thread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Thread.CurrentThread);
                thread.GetType().GetField("flags", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, IntPtr.Zero);
                var form = new PX51Form();
                // The hourly check loop sleeps on a pool thread for as long as the process runs; the thread is
                // noted here and woken on Close, so that windows of earlier tests don't starve the thread pool
                // that the program's WCF and FTP calls need.
                var worker = (BackgroundWorker)typeof(PX51Form).GetField("houseKeeping", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var loop = (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), form, "versionCheck_DoWork");
                worker.DoWork -= loop;
                worker.DoWork += (s, e) => hourlyLoop = Thread.CurrentThread;
                worker.DoWork += loop;
                form.Show();
                return form;
            });
            Assert.True(Ui.WaitFor(() => Control<Button>("btnGamePreset").Enabled), "headset not found");
            // The background timer reads the battery once a second; saves are refused until it has.
            Ui.WaitFor(() => Field<double>("CurrentHeadsetVoltage") > 0, 3000);
            Assert.True(Ui.Errors.Count == 0, string.Join("\n", Ui.Errors));
            return current;
        }

        public static T Field<T>(string name)
        {
            return (T)typeof(PX51Form).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(current);
        }

        public static T Control<T>(string name) where T : Control
        {
            return Field<T>(name);
        }

        public static void Click(string button)
        {
            Ui.Run(() => Control<Button>(button).PerformClick());
        }

        public static void Close()
        {
            if (current == null)
                return;
            var form = current;
            current = null;
            if (hourlyLoop != null)
                hourlyLoop.Interrupt();
            hourlyLoop = null;
            Ui.Run(() =>
            {
                foreach (var pair in new[] { new[] { "_headsetVHID", "VHIDHeadsetEvent_receiver" }, new[] { "_bootVHID", "VHIDBootEvent_receiver" } })
                {
                    var device = (ZalsavanHIDDevice)typeof(PX51Form).GetField(pair[0], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    device.usbEvent -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, pair[1]);
                }
                form.Dispose();
            });
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
