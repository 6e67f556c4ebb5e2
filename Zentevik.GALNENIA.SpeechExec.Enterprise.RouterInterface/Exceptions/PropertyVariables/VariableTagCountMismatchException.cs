using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The destination path holds an odd number of variable tags (%): a variable is not closed.
    /// </summary>
    public class VariableTagCountMismatchException : Exception
    {
        public VariableTagCountMismatchException(string message)
            : base(message)
        {
        }
    }
}
