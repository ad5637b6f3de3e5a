using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Protractor.Client.ReportManager.API;

namespace Protractor.Tests.ReportManager
{
    /// <summary>
    /// Runs report manager code on its own STA thread with a message loop, and answers the
    /// modal dialogs and message boxes that the code opens on the way.
    /// </summary>
    internal static class UiThread
    {
        /// <summary>
        /// Runs the action on a new STA thread and rethrows what it throws; fails after the timeout.
        /// </summary>
        public static void Run(Action action, int timeoutSeconds = 120)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Under Mono a thread gets its message queue on first use; a timer started before
                // that is only attached when a window is activated, so make the queue first.
                Application.DoEvents();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        try { form.Dispose(); } catch { }
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(timeoutSeconds)))
            {
                throw new TimeoutException("The UI action did not finish in " + timeoutSeconds + " s.");
            }
            if (error != null)
            {
                throw new Exception("UI action failed: " + error.Message, error);
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds; false when the timeout passes first.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMilliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// From now on, each new modal form (dialog or message box) that opens on this thread
        /// is handed to the answer, which fills it in and closes it, for example
        /// f => f.DialogResult = DialogResult.OK. The titles of answered forms are collected in
        /// Answered. Dispose the result to stop answering.
        /// </summary>
        public static DialogAnswerer Answer(Action<Form> answer)
        {
            return new DialogAnswerer(answer);
        }

        internal sealed class DialogAnswerer : IDisposable
        {
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly HashSet<Form> _known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            public readonly List<string> Answered = new List<string>();

            public DialogAnswerer(Action<Form> answer)
            {
                _timer.Tick += (s, e) =>
                {
                    // While a call is under way its wait dialog is up: a person waits for it to
                    // close before answering it or the dialog under it.
                    if (Application.OpenForms.OfType<NetworkWaitForm>().Any()) return;
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (_known.Contains(form) || !form.Visible || !form.Modal) continue;
                        _known.Add(form);
                        Answered.Add(form.Text);
                        answer(form);
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }
    }
}
