using System;

namespace Zentevik.GALNENIA.SpeechExec.Shared.Exceptions
{
    /// <summary>
    /// A location (path or URI) that is not valid.
    /// </summary>
    public class ExURIBaseException : Exception
    {
        public ExURIBaseException(string message)
            : base(message)
        {
        }
    }
}
