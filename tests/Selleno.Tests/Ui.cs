using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CyneZa;
using Startup;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selleno.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, so all forms live on the thread whose message loop
    /// they need.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                WinFormsStartup.ConfigureApplication();
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("the UI thread did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > seconds) throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Starts the program's main window as Program.Main does, with its message boxes answered,
        /// and runs body on it once it shows.
        /// </summary>
        public static void WithSelleno(Action<CyneZa.Selleno, Dialogs> body)
        {
            Run(() =>
            {
                using (var dialogs = new Dialogs())
                using (var form = new CyneZa.Selleno())
                {
                    form.Show();
                    WaitFor(() => form.Visible);
                    Application.DoEvents();
                    body(form, dialogs);
                }
            });
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static void Set(object owner, string name, object value) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);

        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    /// <summary>
    /// Answers the modal windows that come up while it is open: each message box is answered with
    /// the next of the given results (OK once they run out) and its text recorded; other modal
    /// forms are handed to onForm, or closed.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Queue<DialogResult> answers;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public Action<Form> OnForm;

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        /// <summary>Queues the answers for the message boxes still to come.</summary>
        public void Next(params DialogResult[] results)
        {
            foreach (DialogResult result in results) answers.Enqueue(result);
        }

        void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Seen.Add((string)text.GetValue(form));
                    form.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
                else if (form is ThreadExceptionDialog)
                {
                    Seen.Add(nameof(ThreadExceptionDialog));
                    form.DialogResult = DialogResult.Ignore;
                }
                else if (OnForm != null)
                {
                    OnForm(form);
                }
                else
                {
                    form.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
