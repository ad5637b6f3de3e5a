using System.Threading;

namespace Protractor.Common.Toolkit.Threading
{
    /// <summary>
    /// A background thread that calls Tick every TimerResolution milliseconds until stopped.
    /// </summary>
    public abstract class TimerTaskThreadBase : TaskThreadBase
    {
        public int TimerResolution { get; set; } = 1000;

        protected override void Run()
        {
            while (!StopRequested.WaitOne(TimerResolution))
            {
                Tick();
            }
        }

        protected abstract void Tick();
    }
}
