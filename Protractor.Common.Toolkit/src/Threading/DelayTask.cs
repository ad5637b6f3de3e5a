namespace Protractor.Common.Toolkit.Threading {
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Thread.Sleep 的 Task.Delay。
    /// </summary>
    public static class DelayTask {
        /// <summary>
        /// Thread.Sleep的Task.Delay。
        /// </summary>
        /// <param name="millisecondsDelay">等待的毫秒數。</param>
        /// <returns>等待後終結的工作。</returns>
        public static System.Threading.Tasks.Task Delay(int millisecondsDelay) {
            // The default token never cancels, so this only completes after the delay.
            return Delay(millisecondsDelay, default(System.Threading.CancellationToken));
        }

        /// <summary>
        /// Thread.Sleep的Task.Delay。
        /// </summary>
        /// <param name="millisecondsDelay">等待的毫秒數。</param>
        /// <param name="token">取消的訊號。</param>
        /// <returns>等待後終結的工作。</returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">millisecondsDelay 小於 0。</exception>
        public static System.Threading.Tasks.Task Delay(int millisecondsDelay, CancellationToken token) {
            if (millisecondsDelay < 0) {
                // Zero is allowed; Timeout.Infinite (-1) is rejected too, so there is no endless
                // wait.
                throw new ArgumentOutOfRangeException("millisecondsDelay", "Invalid delay time!");
            }

            TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
            Timer timer = null;
            CancellationTokenRegistration registration = default(CancellationTokenRegistration);

            // The callback disposes its own timer; timer is assigned before it is started.
            timer = new Timer((state) => {
                timer.Dispose();
                registration.Dispose();
                tcs.TrySetResult(null);
            }, null, Timeout.Infinite, Timeout.Infinite);

            // Whichever of timeout or cancel comes first wins; Try* makes the later call a no-op.
            // A token that is already cancelled runs this at once.
            registration = token.Register(() => {
                timer.Dispose();
                tcs.TrySetCanceled();
            });

            try {
                timer.Change(millisecondsDelay, Timeout.Infinite);
            } catch (ObjectDisposedException) {
                // Already cancelled; the timer has been disposed.
            }

            return tcs.Task;
        }
    }
}
