using System;
using System.Windows.Forms;
using Zentevik.GALNENIA.SpeechExec.Internal.Logging;

namespace Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement
{
    /// <summary>
    /// Turns exceptions into log text and publishes them to the user.
    /// </summary>
    public static class ExceptionManager
    {
        /// <summary>
        /// The exception's type, message and stack trace, with those of its inner exceptions.
        /// </summary>
        public static string ExceptionString(Exception exception)
        {
            return exception == null ? string.Empty : exception.ToString();
        }

        /// <summary>
        /// Logs the exception as an error and shows its message in an error dialog.
        /// </summary>
        public static void Publish(Exception exception)
        {
            Logger.LogError(exception);
            MessageBox.Show(exception.Message, AppDomain.CurrentDomain.FriendlyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
