using System.ComponentModel;
using System.Threading;

namespace Zentevik.GALNENIA.SpeechExec.Core.Threading
{
    /// <summary>
    /// Waits, and runs work in the background.
    /// </summary>
    public class ProcessHelper
    {
        public void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Runs the work on a background worker; completed is called when it is done (on the creating thread's
        /// synchronization context where there is one).
        /// </summary>
        public void StartActionInBackgroundWorker(DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
        {
            var worker = new BackgroundWorker();
            worker.DoWork += work;
            worker.RunWorkerCompleted += completed;
            worker.RunWorkerAsync();
        }
    }
}
