using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The resolved destination path holds a character that a folder path cannot hold.
    /// </summary>
    public class PathContiainsInvalidCharacterException : Exception
    {
        public PathContiainsInvalidCharacterException(string message)
            : base(message)
        {
        }
    }
}
