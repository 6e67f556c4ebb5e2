using System;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables
{
    /// <summary>
    /// The resolved destination path is not a rooted folder path (a drive, C:\..., or a share, \\server\...).
    /// </summary>
    public class PathFormatInvalidException : Exception
    {
        public PathFormatInvalidException(string message)
            : base(message)
        {
        }
    }
}
