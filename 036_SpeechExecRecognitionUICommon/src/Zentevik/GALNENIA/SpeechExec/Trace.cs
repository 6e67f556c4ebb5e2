/*
 * Routes this assembly's diagnostic messages to a logger named after the assembly, gated by that
 * logger's levels. The static constructor fetches the logger and prepares a startup banner. Every
 * writing method except LogWarning first calls innerLogStartupInfo, which writes that banner only
 * while a flag in StartupTimeLogFlag is unset and then sets it. Methods with a CallerMemberName
 * parameter prefix messages with the calling member's name. The error methods fall back to the
 * static Logger.LogError when the module logger is missing or has error logging off.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zentevik.GALNENIA.SpeechExec.Internal;
using Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement;
using Zentevik.GALNENIA.SpeechExec.Internal.Logging;
using Zentevik.GALNENIA.SpeechExec.Internal.SELoggingExtentions;

namespace Zentevik.GALNENIA.SpeechExec
{
    [ExcludeFromCodeCoverage]
    internal class Trace
    {
        /// <summary>
        /// Shared by every method, and each one checks it for null before use, so a missing logger
        /// turns writes into no-ops or, for errors, into the fallback.
        /// </summary>
        static private ILog ModuleLogger = null;
        /// <summary>
        /// Holds the banner text; it stays empty if the static constructor's try block fails, and
        /// innerLogStartupInfo then writes an empty Fatal entry.
        /// </summary>
        static private string m_sStartupInfo = "";

        /// <summary>
        /// Runs once before Trace is first used. The logger is fetched outside the try block;
        /// everything after it, including the OS name and DPI lookups, sits inside a catch that
        /// discards any exception, and the banner then stays empty because it is built as one
        /// expression.
        /// </summary>
        static Trace()
        {
            ModuleLogger = Zentevik.GALNENIA.SpeechExec.Internal.Logging.Logger.GetLogger(typeof(Trace).Assembly.GetName().Name);

            try
            {
                // Try to get the calling assembly
                Assembly callingAssembly = Assembly.GetEntryAssembly();                
                // GetEntryAssembly returns null when there is no managed entry point, so the
                // banner then names the assembly that contains Trace instead.
                if (callingAssembly == null)
                    callingAssembly = Assembly.GetExecutingAssembly();

                if (callingAssembly != null)
                {
                    AssemblyName aName = callingAssembly.GetName();

                    // The version shown is the assembly version from the AssemblyName. The DPI
                    // factor is scaled by 100 and then cast to int, so a factor of 1.255 prints as
                    // 125%.
                    m_sStartupInfo = Environment.NewLine +
                                     "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" + Environment.NewLine +
                                     "Entry assembly: " + aName.Name + Environment.NewLine +
                                     "File version  : " + aName.Version +
                                      String.Format("{0}OS            : {1}, {2}", 
                                      Environment.NewLine, 
                                      Environment.OSVersion,
                                      OSFriendlyNameHelper.FriendlyName) +
                                      GetSensitiveInformation() + 
                                      String.Format("{0}DPI scaling   : {1}%",
                                      Environment.NewLine,
                                      (int)(DpiHelper.GetScaleFactor(false)*100)) +
                                      Environment.NewLine +
                                     "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-\n";
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns two banner lines: the machine name, then the user's domain and user name joined
        /// by a backslash.
        /// </summary>
        static private string GetSensitiveInformation()
        {
            return Environment.NewLine +
            "Workstation   : " + Environment.MachineName + Environment.NewLine +
            "User name     : " + Environment.UserDomainName + "\\" + Environment.UserName;
        }

        /// <summary>
        /// Writes the message unchanged at Info level; when the logger is missing or Info is off,
        /// nothing is written, not even the banner.
        /// </summary>
        internal static void Log(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(message);
            }
        }

        /// <summary>
        /// Same as Log, with the caller's name and " - " in front, e.g. "Load - done" when called
        /// from Load.
        /// </summary>
        internal static void LogC(string message, [CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - " + message);
            }
        }

        /// <summary>
        /// logs BEGIN caller without any additional info
        /// </summary>
        /// <param name="functionName"></param>
        internal static void LogCBegin([CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - BEGIN");                  
            }
        }

        /// <summary>
        /// logs END caller without any additional info
        /// </summary>
        /// <param name="functionName"></param>
        internal static void LogCEnd([CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - END");
            }
        }

        /// <summary>
        /// Logs the return value in front of the message, with a caller-specific prefix.
        /// Example: "GetData return value: 10", where 10 is the message arguement and "GetData" is the prefix (name of the function calling LogCWithReturnValue)
        /// Example: "Initialize return value: Running status is Started", where the message argument is the output of ToString() of an enum
        /// </summary>
        /// <typeparam name="T">Any type will works, as the message argument is converted to a string before being logged</typeparam>
        /// <param name="message"></param>
        /// <param name="functionName"></param>
        /// <returns>The message itself is returned so message can be used directly in the calling function without definig a new variable</returns>
        internal static T LogCWithReturnValuePrefix<T>(T message, [CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(string.Format("{0} return value: {1}", functionName, message));
            }
            // The message is returned whether or not anything was logged, so a call can wrap a
            // return expression without changing its value.
            return message;
        }

        /// <summary>
        /// Logs the return value in front of the message, with a caller-specific prefix.
        /// Debug version of LogCWithReturnValuePrefix() - see description of said function for more detail.
        /// </summary>
        /// <typeparam name="T">Any type will works, as the message argument is converted to a string before being logged</typeparam>
        /// <param name="message"></param>
        /// <param name="functionName"></param>
        internal static void LogDebugCWithReturnValuePrefix<T>(T message, [CallerMemberName] string functionName = "")
        {
            // Debug-level counterpart of the Info variant above; it returns nothing, so it cannot
            // wrap a return expression.
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                innerLogDebug(string.Format("{0} return value: {1}", functionName, message));
            }
        }

        /// <summary>
        /// Called by the writing methods before their own entry, so the banner comes ahead of the
        /// first message written after startup.
        /// </summary>
        private static void innerLogStartupInfo()
        {
            if (Zentevik.GALNENIA.SpeechExec.Internal.SELogging.StartupTimeLogFlag.AssemblyInfoHasBeenLogged)
                return;

            // We set the flag BEFORE logging because otherwise, if a Debug.Assert fires while logging the users get into an infinite loop
            // trying to log the DebugAssert.
            Zentevik.GALNENIA.SpeechExec.Internal.SELogging.StartupTimeLogFlag.AssemblyInfoHasBeenLogged = true;

            if (ModuleLogger != null)
            {
                // The banner goes out at Fatal level, whatever the level of the message that
                // triggered it.
                ModuleLogger.Fatal(m_sStartupInfo);
            }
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
        /// Gated by the logger's separate usage-log switch rather than by Info, and written through
        /// UsageLog.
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
        /// Mirrors the Info gate used by Log and LogC, so a caller can test it before building a
        /// costly message.
        /// </summary>
        internal static bool IsLogEnabled()
        {
            if (ModuleLogger == null || !ModuleLogger.IsInfoEnabled)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Unlike the other writing methods, this one writes no banner and has no fallback when
        /// Warn is off or the logger is missing.
        /// </summary>
        internal static void LogWarning(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsWarnEnabled)
            {
                ModuleLogger.Warn(message);
            }
        }

        internal static void LogErrorC(Exception exception, [CallerMemberName] string functionName = "")
        {
            // A null exception yields the placeholder text and a single log entry. Otherwise the
            // exception's message is logged first, then its full text from ExceptionManager.
            LogErrorC(exception?.Message ?? "<no error message provided>", exception, functionName);
        }

        internal static void LogErrorC(string message, Exception exception = null, [CallerMemberName] string functionName = "")
        {
            // The fallback branch runs both when the logger is null and when Error is off. It
            // passes only the message, without the caller name or the exception.
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Error(functionName + " - " + message);
                // The exception text becomes a second Error entry, written after the
                // caller-prefixed message.
                if (exception != null)
                    ModuleLogger.Error(ExceptionManager.ExceptionString(exception));
            }
            else
            {
                // if logger is null
                Logger.LogError(message);
            }
        }

        /// <summary>
        /// Same as LogErrorC without the caller prefix; its fallback also drops the exception.
        /// </summary>
        internal static void LogError(string message, Exception exception = null)
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Error(message);
                if (exception != null)
                    ModuleLogger.Error(ExceptionManager.ExceptionString(exception));
            }
            else
            {
                // if logger is null
                Logger.LogError(message);
            }
        }

        internal static bool IsLogErrorEnabled()
        {
            if (ModuleLogger == null || !ModuleLogger.IsErrorEnabled)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Logs only the exception's text from ExceptionManager, while the fallback receives the
        /// exception itself.
        /// </summary>
        internal static void LogError(Exception ex)
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Error(ExceptionManager.ExceptionString(ex));
            }
            else
            {
                // if logger is null
                Logger.LogError(ex);
            }
        }

        internal static void LogEnter(string ClassName, string functionName, string argumentFormat, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                string sLoggedParameterInfo = "";
                try
                {
                    // A null format counts as empty. Any formatting exception, e.g. "{0},{1}" with
                    // one argument, goes to the console, and the entry is still written as
                    // ClassName.functionName() with empty parentheses.
                    sLoggedParameterInfo = String.Format(argumentFormat ?? "", args);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
                // Any exception thrown by the logger itself is swallowed, so a failing logger does
                // not propagate out of this call.
                try
                {
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + sLoggedParameterInfo + ")");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The caller's name comes from CallerMemberName, but ClassName defaults to empty, which
        /// gives entries such as ".Load(x=1)" unless a class name is passed.
        /// </summary>
        internal static void LogEnterC(string loggedParameterInfo = "", string ClassName = "", [CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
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

        internal static void LogEnter(string ClassName, string functionName)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Debug(ClassName + "." + functionName + "()");
            }
        }

        /// <summary>
        /// Produces the same ClassName.functionName(...) form as LogEnter: format failures go to
        /// the console and logger failures are swallowed.
        /// </summary>
        internal static void LogReturn(string ClassName, string functionName, string argumentFormat = null, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                try
                {
                    string sLoggedParameterInfo = "";
                    try
                    {
                        sLoggedParameterInfo = String.Format(argumentFormat ?? "", args);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + sLoggedParameterInfo + ")");
                }
                catch
                {
                }
            }
        }

        internal static void LogDebug(string format, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                // With no arguments the format is written verbatim, so text such as "{x}" is not
                // parsed; with arguments it goes through String.Format.
                if (args.Length > 0)
                    ModuleLogger.Debug(String.Format(format, args));
                else
                    ModuleLogger.Debug(format);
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
        /// Hands the exception straight to ExceptionManager.Publish, without checking any log level
        /// or writing the banner.
        /// </summary>
        internal static void PublishException(Exception exception)
        {
            ExceptionManager.Publish(exception);
        }

    }


}
