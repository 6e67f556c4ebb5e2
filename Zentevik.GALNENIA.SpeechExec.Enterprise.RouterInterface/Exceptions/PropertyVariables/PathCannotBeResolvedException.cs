using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// A variable of the destination path has no value in the dictation's properties.
    /// </summary>
    public class PathCannotBeResolvedException : Exception
    {
        public PathCannotBeResolvedException(string message)
            : base(message)
        {
        }
    }
}
