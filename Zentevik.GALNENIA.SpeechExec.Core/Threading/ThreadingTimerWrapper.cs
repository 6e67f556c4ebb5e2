using System;
using System.Threading;

namespace Zentevik.GALNENIA.SpeechExec.Core.Threading
{
    /// <summary>
    /// A timer that calls back on a thread-pool thread (System.Threading.Timer): Initialize gives the callback, the
    /// timer stays stopped until Change starts it.
    /// </summary>
    public class ThreadingTimerWrapper : IDisposable
    {
        private Timer _timer;

        public void Initialize(TimerCallback callback)
        {
            _timer = new Timer(callback, null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <param name="dueTime">Milliseconds to the first call; Timeout.Infinite stops the timer.</param>
        /// <param name="period">Milliseconds between calls; Timeout.Infinite calls once.</param>
        public void Change(int dueTime, int period)
        {
            _timer.Change(dueTime, period);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
