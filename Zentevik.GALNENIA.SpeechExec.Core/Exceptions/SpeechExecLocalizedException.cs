using System;

namespace Zentevik.GALNENIA.SpeechExec.Core.Exceptions
{
    /// <summary>
    /// An exception that carries, besides its message, a text for the user in the program's language.
    /// </summary>
    public class SpeechExecLocalizedException : Exception
    {
        public SpeechExecLocalizedException(string message, string localizedMessage)
            : base(message)
        {
            LocalizedMessage = localizedMessage;
        }

        public SpeechExecLocalizedException(string message, string localizedMessage, Exception innerException)
            : base(message, innerException)
        {
            LocalizedMessage = localizedMessage;
        }

        public string LocalizedMessage { get; private set; }
    }
}
