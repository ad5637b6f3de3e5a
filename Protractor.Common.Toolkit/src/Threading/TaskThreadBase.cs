using System;
using System.Threading;

namespace Protractor.Common.Toolkit.Threading
{
    /// <summary>
    /// A named background thread that runs Run once. Stop asks it to end and waits for it.
    /// </summary>
    public abstract class TaskThreadBase
    {
        private Thread _thread;
        private readonly ManualResetEvent _stopRequested = new ManualResetEvent(false);

        public string Name { get; set; }

        public ThreadPriority Priority { get; set; } = ThreadPriority.Normal;

        /// <summary>
        /// Signalled once Stop has been called.
        /// </summary>
        protected WaitHandle StopRequested
        {
            get { return _stopRequested; }
        }

        protected bool IsStopRequested
        {
            get { return _stopRequested.WaitOne(0); }
        }

        public void Start()
        {
            _stopRequested.Reset();
            _thread = new Thread(Run) { Name = Name, Priority = Priority, IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Asks the thread to end and waits up to the timeout; a thread still running then is
        /// aborted.
        /// </summary>
        public void Stop(TimeSpan timeout)
        {
            _stopRequested.Set();
            Thread thread = _thread;
            if (thread == null || thread == Thread.CurrentThread)
            {
                return;
            }
            if (!thread.Join(timeout))
            {
                try
                {
                    thread.Abort();
                }
                catch
                {
                }
            }
            _thread = null;
        }

        protected abstract void Run();
    }
}
