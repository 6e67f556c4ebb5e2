using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The destination path is longer than the longest folder path.
    /// </summary>
    public class PathTooLongException : Exception
    {
        public PathTooLongException(string message)
            : base(message)
        {
        }
    }
}
