namespace Zentevik.GALNENIA.SpeechExec.Internal.Logging
{
    /// <summary>
    /// A module's logger: each level can be asked whether it is enabled before a message is built.
    /// </summary>
    public interface ILog
    {
        bool IsDebugEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsUsageLogEnabled { get; }

        void Debug(string message);
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Fatal(string message);

        /// <summary>
        /// Writes to the usage log, kept apart from the diagnostic log.
        /// </summary>
        void UsageLog(string message);
    }
}
