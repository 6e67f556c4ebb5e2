using System;
using System.Configuration;
using Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement;

namespace Zentevik.GALNENIA.SpeechExec.Internal.Logging
{
    /// <summary>
    /// Module loggers on log4net. The "log4net" section of the application's configuration file configures them
    /// when it is there; otherwise log4net stays at its default (nothing is written until it is configured).
    /// Usage messages go to the logger "UsageLog.&lt;module&gt;", so they can be routed to a file of their own.
    /// </summary>
    public class Logger : ILog
    {
        private const string UsageLogPrefix = "UsageLog.";

        private static readonly ILog DefaultLogger;

        private readonly log4net.ILog _log;
        private readonly log4net.ILog _usageLog;

        static Logger()
        {
            if (ConfigurationManager.GetSection("log4net") != null)
            {
                log4net.Config.XmlConfigurator.Configure(log4net.LogManager.GetRepository(typeof(Logger).Assembly));
            }

            DefaultLogger = GetLogger(typeof(Logger).Assembly.GetName().Name);
        }

        private Logger(string name)
        {
            _log = log4net.LogManager.GetLogger(typeof(Logger).Assembly, name);
            _usageLog = log4net.LogManager.GetLogger(typeof(Logger).Assembly, UsageLogPrefix + name);
        }

        public static ILog GetLogger(string name)
        {
            return new Logger(name);
        }

        /// <summary>
        /// Writes an error to the default logger, for callers whose own logger can't take it.
        /// </summary>
        public static void LogError(string message)
        {
            DefaultLogger.Error(message);
        }

        public static void LogError(Exception exception)
        {
            DefaultLogger.Error(ExceptionManager.ExceptionString(exception));
        }

        public bool IsDebugEnabled { get { return _log.IsDebugEnabled; } }
        public bool IsInfoEnabled { get { return _log.IsInfoEnabled; } }
        public bool IsWarnEnabled { get { return _log.IsWarnEnabled; } }
        public bool IsErrorEnabled { get { return _log.IsErrorEnabled; } }
        public bool IsUsageLogEnabled { get { return _usageLog.IsInfoEnabled; } }

        public void Debug(string message) { _log.Debug(message); }
        public void Info(string message) { _log.Info(message); }
        public void Warn(string message) { _log.Warn(message); }
        public void Error(string message) { _log.Error(message); }
        public void Fatal(string message) { _log.Fatal(message); }
        public void UsageLog(string message) { _usageLog.Info(message); }
    }
}
