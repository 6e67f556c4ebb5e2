using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The destination path names a variable that is not among the destination path variables.
    /// </summary>
    public class PropertyVariableNotRecognizedException : Exception
    {
        public PropertyVariableNotRecognizedException(string message)
            : base(message)
        {
        }
    }
}
