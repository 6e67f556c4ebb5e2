/*
 * Static logging facade that writes through one module logger looked up by this assembly's name.
 * The static constructor also prepares a startup banner holding the entry assembly's name and
 * version, the OS, the workstation and user, and DPI scaling. Most writers emit that banner once,
 * ahead of their own message, on the first call that passes its level check. Writers check the
 * matching level before formatting anything, and the error methods fall back to the static
 * Logger.LogError when the module logger is missing or error logging is off. The C variants take
 * the caller's member name through CallerMemberName.
 */
namespace Zentevik.GALNENIA.SpeechExec
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    using Zentevik.GALNENIA.SpeechExec.Internal;
    using Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement;
    using Zentevik.GALNENIA.SpeechExec.Internal.Logging;
    using Zentevik.GALNENIA.SpeechExec.Internal.SELogging;

    [ExcludeFromCodeCoverage]
    internal class Trace
    {
        static Trace()
        {
            // Runs after the field initializer that sets ModuleLogger to null, so this lookup is
            // the value callers see.
            ModuleLogger = Logger.GetLogger(typeof (Trace).Assembly.GetName().Name);

            // Any failure while gathering these details leaves the banner as an empty string;
            // logging itself keeps working.
            try
            {
                // GetEntryAssembly returns null when the process was started from unmanaged code,
                // so the executing assembly is used as a fallback.
                Assembly EA = Assembly.GetEntryAssembly();
                if (EA == null)
                    EA = Assembly.GetExecutingAssembly();
                if (EA != null)
                {
                    AssemblyName name = EA.GetName();
                    // The DPI factor is multiplied by 100 and truncated to an int, so 1.25 shows
                    // as "125%".
                    m_sStartupInfo =
                        Environment.NewLine + "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" + Environment.NewLine +
                        "Entry assembly: " + name.Name + Environment.NewLine + "File version  : " +
                        name.Version.ToString() +
                        String.Format("{0}OS            : {1}, {2}", Environment.NewLine,
                            Environment.OSVersion, OSFriendlyNameHelper.FriendlyName) + GetSensitiveInformation() +
                        String.Format("{0}DPI scaling   : {1}%", Environment.NewLine,
                            (int) (DpiHelper.GetScaleFactor(false)*100)) + Environment.NewLine +
                        "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-\n";
                }
            }
            catch
            {
            }
        }

        #region Logger
        static string GetSensitiveInformation()
        {
            return Environment.NewLine + "Workstation   : " + Environment.MachineName + Environment.NewLine +
                   "User name     : " + Environment.UserDomainName + "\\" + Environment.UserName;
        }

        internal static void Log(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(message);
            }
        }

        /// <summary>
        /// The caller's member name is prefixed, so a call from Save writes "Save - message".
        /// </summary>
        internal static void LogC(string message, [CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - " + message);
            }
        }

        internal static void LogCBegin([CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - BEGIN");
            }
        }

        internal static void LogCEnd([CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - END");
            }
        }

        /// <summary>
        /// Returns its argument unchanged so it can wrap a return expression, as in return
        /// Trace.LogCWithReturnValuePrefix(result); string.Format prints a null value as empty
        /// text.
        /// </summary>
        internal static T LogCWithReturnValuePrefix<T>(T message, [CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(string.Format("{0} return value: {1}", functionName, message));
            }
            return message;
        }

        /// <summary>
        /// Same message as the Info variant but at Debug level, and it returns nothing.
        /// </summary>
        internal static void LogDebugCWithReturnValuePrefix<T>(T message, [CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                innerLogDebug(string.Format("{0} return value: {1}", functionName, message));
            }
        }

        private static void innerLogStartupInfo()
        {
            // StartupTimeLogFlag is state outside this class; once it is set, no later call writes
            // the banner.
            if (StartupTimeLogFlag.AssemblyInfoHasBeenLogged)
                return;

            // The flag is set before writing, so if the write throws, the banner is not attempted
            // again.
            StartupTimeLogFlag.AssemblyInfoHasBeenLogged = true;
            /** just log on top of the log, unconditionally */
            if (ModuleLogger != null)
                ModuleLogger.Fatal(m_sStartupInfo);
        }

        private static void innerLogInfo(string message)
        {
            if (ModuleLogger != null)
            {
                ModuleLogger.Info(message);
            }
        }

        private static void innerLogDebug(string message)
        {
            if (ModuleLogger != null)
            {
                ModuleLogger.Debug(message);
            }
        }

        /// <summary>
        /// Gated by the logger's own usage-log switch rather than the Info level.
        /// </summary>
        internal static void LogUsage(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsUsageLogEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.UsageLog(message);
            }
        }

        internal static Boolean IsLogEnabled()
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
                return true;

            return false;
        }

        /// <summary>
        /// Unlike the other writers, this one does not emit the startup banner first.
        /// </summary>
        internal static void LogWarning(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsWarnEnabled)
            {
                ModuleLogger.Warn(message);
            }
        }

        internal static void LogErrorC(Exception exception, [CallerMemberName] String functionName = "")
        {
            // A null exception is logged with a placeholder message and no exception details.
            LogErrorC(exception?.Message ?? "<no error message provided>", exception, functionName);
        }

        internal static void LogErrorC(string message, Exception exception = null, [CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                // The function name and message come first, then the full exception text as a
                // second entry.
                ModuleLogger.Error(functionName + " - " + message);
                if (exception != null)
                {
                    ModuleLogger.Error(ExceptionManager.ExceptionString(exception));
                }
            }
            else
            {
                // Used when the module logger is missing or errors are disabled: only the message
                // goes to the static logger, without the function name or exception.
                Logger.LogError(message);
            }
        }        
        
        internal static void LogError(string message, Exception exception = null)
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Error(message);
                if (exception != null)
                {
                    ModuleLogger.Error(ExceptionManager.ExceptionString(exception));
                }
            }
            else
            {
                Logger.LogError(message);
            }
        }

        internal static Boolean IsLogErrorEnabled()
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
                return true;

            return false;
        }

        internal static void LogError(Exception ex)
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Error(ExceptionManager.ExceptionString(ex));
            }
            else
            {
                // This fallback passes the exception itself to the static logger.
                Logger.LogError(ex);
            }
        }
        #endregion

        #region Other methods

        /// <summary>
        /// Logs a function header
        /// </summary>
        internal static void LogEnter(string ClassName, string functionName, string argumentFormat, params object[] args)
        {
            // Parameters are formatted only when Debug is on, so callers pay no formatting cost
            // otherwise.
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                string parameters = "";
                try
                {
                    // A format that does not match its arguments throws FormatException; it is
                    // written to the console, and the entry is logged with empty parentheses.
                    parameters = string.Format(argumentFormat ?? "", args);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                try {
                    // Exceptions from the logger itself are swallowed, so a logging failure here
                    // does not reach the caller.
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + parameters + ")");
                } catch {
                }
            }
        }

        /// <summary>
        /// ClassName defaults to empty, so a bare call logs ".Method()" using the caller's member
        /// name.
        /// </summary>
        internal static void LogEnterC(String loggedParameterInfo = "", String ClassName = "", [CallerMemberName] String functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                try {
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + loggedParameterInfo + ")");
                } catch {
                }
            }
        }
        
        /// <summary>
        /// Logs a function header
        /// </summary>
        internal static void LogEnter(string ClassName, string functionName)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                // No format step and no try/catch here; output has the same "Class.Method()" shape
                // as the formatted overload.
                ModuleLogger.Debug(ClassName + "." + functionName + "()");
            }
        }

        /// <summary>
        /// Logs a function footer
        /// </summary>
        internal static void LogReturn(string ClassName, string functionName, string argumentFormat = null, params object[] args)
        {
            // Writes the same "Class.Method(parameters)" line as LogEnter, so entry and exit lines
            // look alike in the log.
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                try {
                    String parameters = "";
                try
                {
                    parameters = string.Format(argumentFormat ?? "", args);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + parameters + ")");
                }
                catch {
                }
            }
        }

        internal static void LogDebug(string format, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                // With no arguments, the text is logged verbatim, so braces in it cannot cause a
                // format error: LogDebug("{x}") writes "{x}".
                if (args.Length > 0)
                {
                    ModuleLogger.Debug(string.Format(format, args));
                }
                else
                {
                    ModuleLogger.Debug(format);
                }
            }
        }

        internal static void LogDebug(Exception ex)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Debug(ExceptionManager.ExceptionString(ex));
            }
        }

        /// <summary>
        /// Skips the module logger and the level checks and hands the exception straight to
        /// ExceptionManager.
        /// </summary>
        internal static void PublishException(Exception exception)
        {
            ExceptionManager.Publish(exception);
        }
        #endregion Other methods

        #region private membership variables
        /// <summary>
        /// Field initializers run before the static constructor body, so this null is replaced
        /// there by the logger lookup; every writer still guards against null.
        /// </summary>
        private static ILog ModuleLogger = null;

        /// <summary>
        /// Holds the banner built by the static constructor; it stays empty if that build failed.
        /// </summary>
        private static string m_sStartupInfo = "";
        #endregion
    }
}
