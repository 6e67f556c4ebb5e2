/*
 * Static logging facade that sends every call to one logger looked up by the name of the assembly
 * containing Trace. The static constructor prepares a startup banner with entry assembly, version,
 * OS, machine, user and DPI scaling. Most writers emit that banner once, at Fatal level, before
 * their own message. Each method checks the logger for null and for the matching level first.
 * Error methods fall back to Logger.LogError when the logger is missing or error logging is off.
 * The Enter, Return and Debug variants log at Debug, and the C-suffixed ones take the caller's
 * name from CallerMemberName.
 */
using Zentevik.GALNENIA.SpeechExec.Internal;
using Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement;
using Zentevik.GALNENIA.SpeechExec.Internal.Logging;
using Zentevik.GALNENIA.SpeechExec.Internal.SELogging;

using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace Zentevik.GALNENIA.SpeechExec
{
    [ExcludeFromCodeCoverage]
    internal class Trace
    {
        /// <summary>
        /// Null only if GetLogger returns null; every method checks for that before use.
        /// </summary>
        private static readonly ILog ModuleLogger;
        private static string m_sStartupInfo;

        static Trace()
        {
            ModuleLogger = null;
            m_sStartupInfo = string.Empty;

            // This call sits outside the try, so an exception here escapes the static constructor
            // and any later use of Trace throws TypeInitializationException.
            ModuleLogger = Logger.GetLogger(typeof(Trace).Assembly.GetName().Name);

            // If building the banner fails, m_sStartupInfo stays empty and the banner is logged as
            // an empty message.
            try
            {
                // GetEntryAssembly returns null when the process was started from unmanaged code;
                // the executing assembly, the one holding Trace, is used instead.
                Assembly entryAssm = Assembly.GetEntryAssembly();
                if (entryAssm == null)
                {
                    entryAssm = Assembly.GetExecutingAssembly();
                }
                if (entryAssm != null)
                {
                    AssemblyName assmName = entryAssm.GetName();
                    // DPI is shown as a whole percent: a scale factor of 1.25 gives (int)125.0,
                    // printed as 125%. The version printed is AssemblyName.Version, under the File
                    // version label.
                    m_sStartupInfo = Environment.NewLine + "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" + Environment.NewLine +
                                        "Entry assembly: " + assmName.Name + Environment.NewLine +
                                        "File version  : " + assmName.Version + Environment.NewLine +
                                        $"OS            : {Environment.OSVersion}, {OSFriendlyNameHelper.FriendlyName}" +
                                        GetSensitiveInformation() +
                                        $"{Environment.NewLine}DPI scaling   : {(int)(DpiHelper.GetScaleFactor(false) * 100)}%" +
                                        Environment.NewLine +
                                        "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" + "\n";
                }
            }
            catch
            {
            }
        }

        private static string GetSensitiveInformation()
        {
            return $"{Environment.NewLine}Workstation   : {Environment.MachineName}" +
                   $"{Environment.NewLine}User name     : {Environment.UserDomainName}\\{Environment.UserName}";
        }

        internal static void Log(string message)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsInfoEnabled))
            {
                innerLogStartupInfo();
                innerLogInfo(message);
            }
        }

        /// <summary>
        /// The caller's member name is prefixed: a call from Save with 'done' logs 'Save - done'.
        /// </summary>
        internal static void LogC(string message, [CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsInfoEnabled))
            {
                innerLogStartupInfo();
                innerLogInfo($"{functionName} - " + message);
            }
        }

        internal static void LogCBegin([CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo($"{functionName} - BEGIN");
            }
        }

        internal static void LogCEnd([CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsInfoEnabled))
            {
                innerLogStartupInfo();
                innerLogInfo($"{functionName} - END");
            }
        }

        /// <summary>
        /// Logs at Info and always returns the value unchanged, so it can wrap a return expression:
        /// inside Count, returning LogCWithReturnValuePrefix(42) logs 'Count return value: 42' and
        /// returns 42.
        /// </summary>
        internal static T LogCWithReturnValuePrefix<T>(T message, [CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsInfoEnabled))
            {
                innerLogStartupInfo();
                innerLogInfo($"{functionName} return value: {message}");
            }

            return message;
        }

        /// <summary>
        /// Debug-level counterpart that returns nothing, so it cannot wrap an expression.
        /// </summary>
        internal static void LogDebugCWithReturnValuePrefix<T>(T message, [CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();
                innerLogDebug($"{functionName} return value: {message}");
            }
        }

        /// <summary>
        /// The shared flag is set before writing, so later calls return early even if Fatal throws;
        /// the banner is written at most once while the flag stays set.
        /// </summary>
        private static void innerLogStartupInfo()
        {
            if (StartupTimeLogFlag.AssemblyInfoHasBeenLogged)
            {
                return;
            }

            StartupTimeLogFlag.AssemblyInfoHasBeenLogged = true;

            ModuleLogger?.Fatal(m_sStartupInfo);
        }

        private static void innerLogInfo(string message)
        {
            ModuleLogger?.Info(message);
        }

        private static void innerLogDebug(string message)
        {
            ModuleLogger?.Debug(message);
        }

        /// <summary>
        /// Gated by the usage-log switch rather than the Info level, and written through UsageLog.
        /// </summary>
        internal static void LogUsage(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsUsageLogEnabled)
            {
                innerLogStartupInfo();

                ModuleLogger.UsageLog(message);
            }
        }

        /// <summary>
        /// Reports the Info level only; the Debug, Warn and Error settings are not consulted.
        /// </summary>
        internal static bool IsLogEnabled()
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsInfoEnabled))
            {
                 return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike the other writers, this one does not emit the startup banner.
        /// </summary>
        internal static void LogWarning(string message)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsWarnEnabled))
            {
                ModuleLogger.Warn(message);
            }
        }

        /// <summary>
        /// A null exception logs '&lt;no error message provided&gt;' and passes null on, so only
        /// the message line is written.
        /// </summary>
        internal static void LogErrorC(Exception exception, [CallerMemberName] string functionName = "")
        {
            LogErrorC(exception?.Message ?? "<no error message provided>", exception, functionName);
        }

        /// <summary>
        /// The fallback receives only the message, so the function name and exception details are
        /// not included there.
        /// </summary>
        internal static void LogErrorC(string message, Exception exception = null, [CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsErrorEnabled))
            {
                innerLogStartupInfo();

                ModuleLogger.Error($"{functionName} - " + message);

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

        internal static void LogError(string message, Exception exception = null)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsErrorEnabled))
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
       
        internal static bool IsLogErrorEnabled()
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsErrorEnabled))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Here the fallback receives the whole exception rather than a message.
        /// </summary>
        internal static void LogError(Exception ex)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsErrorEnabled))
            {
                innerLogStartupInfo();
                ModuleLogger.Error(ExceptionManager.ExceptionString(ex));
            }
            else
            {
                Logger.LogError(ex);
            }
        }

        /// <summary>
        /// A format error is printed to the console and the entry is logged with empty arguments:
        /// ('A', 'B', 'x = {0}', 5) gives 'A.B(x = 5)', while '{1}' with one argument gives
        /// 'A.B()'. A null format counts as empty.
        /// </summary>
        internal static void LogEnter(string ClassName, string functionName, string argumentFormat, params object[] args)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();
                string sArgsString = string.Empty;
                try
                {
                    sArgsString = string.Format(argumentFormat ?? "", args);
                }
                catch (Exception nex)
                {
                    Console.WriteLine(nex.ToString());
                }

                try
                {
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + sArgsString + ")");
                }
                catch { }
            }
        }

        /// <summary>
        /// The class name defaults to empty, so LogEnterC('id = 3') called from Load logs '.Load(id
        /// = 3)'.
        /// </summary>
        internal static void LogEnterC(string loggedParameterInfo = "", string ClassName = "", [CallerMemberName] string functionName = "")
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();

                try
                {
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + loggedParameterInfo + ")");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// No try surrounds Debug here, so an exception from the logger reaches the caller, unlike
        /// the formatted overload.
        /// </summary>
        internal static void LogEnter(string ClassName, string functionName)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();

                ModuleLogger.Debug(ClassName + "." + functionName + "()");
            }
        }
        
        /// <summary>
        /// Output has the same Class.Method(args) shape and format handling as LogEnter.
        /// </summary>
        internal static void LogReturn(string ClassName, string functionName, string argumentFormat = null, params object[] args)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();

                try
                {
                    string sArgsString = string.Empty;
                    try
                    {
                        sArgsString = string.Format(argumentFormat ?? "", args);
                    }
                    catch (Exception nex)
                    {
                        Console.WriteLine(nex.ToString());
                    }
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + sArgsString + ")");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// With no arguments the text is logged verbatim and braces are not parsed; with arguments,
        /// string.Format runs and its exceptions are not caught.
        /// </summary>
        internal static void LogDebug(string format, params object[] args)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();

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

        /// <summary>
        /// Writes the full exception text at Debug, with no fallback when Debug is off.
        /// </summary>
        internal static void LogDebug(Exception ex)
        {
            if ((ModuleLogger != null) && (ModuleLogger.IsDebugEnabled))
            {
                innerLogStartupInfo();
                ModuleLogger.Debug(ExceptionManager.ExceptionString(ex));
            }
        }

        /// <summary>
        /// Hands the exception to ExceptionManager regardless of log levels and without the banner.
        /// </summary>
        internal static void PublishException(Exception exception)
        {
            ExceptionManager.Publish(exception);
        }
    }
}
