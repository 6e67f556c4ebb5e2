using System;
using System.Threading;
using System.Threading.Tasks;

namespace Zentevik.GALNENIA.SpeechExec.Core.Threading
{
    /// <summary>
    /// Runs work in the background and its continuation back in the caller's context (the UI thread's
    /// synchronization context where there is one).
    /// </summary>
    public class TaskHelper
    {
        /// <summary>
        /// A task for the function, not yet started.
        /// </summary>
        public Task<T> Create<T>(Func<T> function)
        {
            return new Task<T>(function);
        }

        public Task ContinueInCurrentContext<T>(Task<T> task, Action<Task<T>> continuation)
        {
            TaskScheduler scheduler = SynchronizationContext.Current != null
                ? TaskScheduler.FromCurrentSynchronizationContext()
                : TaskScheduler.Current;
            return task.ContinueWith(continuation, scheduler);
        }

        public void Start(Task task)
        {
            task.Start();
        }
    }
}
