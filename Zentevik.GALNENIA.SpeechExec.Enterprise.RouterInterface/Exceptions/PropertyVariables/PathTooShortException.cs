using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The destination path is shorter than the shortest path (3 characters, e.g. C:\).
    /// </summary>
    public class PathTooShortException : Exception
    {
        public PathTooShortException(string message)
            : base(message)
        {
        }
    }
}
