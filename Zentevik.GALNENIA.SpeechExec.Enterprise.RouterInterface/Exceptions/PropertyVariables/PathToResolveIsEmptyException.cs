using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The destination path to resolve is empty.
    /// </summary>
    public class PathToResolveIsEmptyException : Exception
    {
        public PathToResolveIsEmptyException(string message)
            : base(message)
        {
        }
    }
}
