using System;
using System.Threading;

namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Interface to abstract the cancellation token source.
    /// </summary>
    public interface ITokenSource : IDisposable
    {
        /// <summary>
        /// Cancellation signal interface.
        /// </summary>
        CancellationToken Token { get; }

        /// <summary>
        /// Performs a cancellation request.
        /// </summary>
        void Cancel();
    }
}
