/*
 * Routes this assembly's diagnostic, error and usage messages to one module logger, fetched by the
 * assembly's name when the type is first used. Each writer first checks that the logger exists and
 * that its level is enabled. Most writers then call innerLogStartupInfo, which writes a one-time
 * banner describing the process, OS, machine and user before the first real message. Caller names
 * come either from explicit class and function arguments or from CallerMemberName defaults, and
 * error writers fall back to the static Logger when the module logger cannot take errors.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement;
using Zentevik.GALNENIA.SpeechExec.Internal.Logging;

namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Internal implementation of logging (at different levels)
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class Trace
    {
        /// <summary>
        /// Every writer checks this for null and for its level before writing.
        /// </summary>
        private static ILog ModuleLogger = null;
        /// <summary>
        /// Banner text built once in the static constructor and written by innerLogStartupInfo.
        /// </summary>
        private static string m_sStartupInfo = "";

        static Trace()
        {
            // Fetched outside the try, so an exception here is not swallowed and makes the type
            // itself fail to initialize.
            ModuleLogger = Logger.GetLogger(typeof(Trace).Assembly.GetName().Name);

            // Any failure while building the banner is discarded and leaves the banner at its
            // initial value, so logging still works without it.
            try
            {
                Assembly asm = Assembly.GetEntryAssembly();
                // GetEntryAssembly returns null when the process was not started from a managed
                // executable, so this executing assembly is used instead.
                asm = asm ?? Assembly.GetExecutingAssembly();

                if (asm != null)
                {
                    AssemblyName asmName = asm.GetName();
                    // The File version line shows the assembly version from AssemblyName. DPI is a
                    // percentage truncated by the int cast: a scale factor of 1.25 gives 125, and
                    // 1.333 gives 133.
                    m_sStartupInfo = Environment.NewLine +
                        "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" + Environment.NewLine +
                        "Entry assembly: " + asmName.Name + Environment.NewLine +
                        "File version  : " + asmName.Version.ToString() +
                        string.Format("{0}OS            : {1}, {2}", Environment.NewLine, Environment.OSVersion, Internal.OSFriendlyNameHelper.FriendlyName) +
                        GetSensitiveInformation() +
                        string.Format("{0}DPI scaling   : {1}%", Environment.NewLine, (int)(Internal.DpiHelper.GetScaleFactor(false) * 100)) + Environment.NewLine +
                        "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-\n";
                }
            }
            catch
            {
            }
        }

        private static string GetSensitiveInformation()
        {
            return
                Environment.NewLine +
                "Workstation   : " + Environment.MachineName + Environment.NewLine +
                "User name     : " + Environment.UserDomainName + @"\" + Environment.UserName;
        }

        /// <summary>
        /// Logs a message
        /// </summary>
        /// <param name="message"></param>
        internal static void Log(string message)
        {
            // Nothing is written, not even the banner, unless Info is enabled.
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                innerLogInfo(message);
            }
        }


        /// <summary>
        /// CallerMemberName fills in the calling method, so a call from Save with message x logs
        /// "Save - x".
        /// </summary>
        internal static void LogC(string message, [CallerMemberName]string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                innerLogInfo(functionName + " - " + message);
            }
        }
        /// <summary>
        /// Writes "&lt;caller&gt; - BEGIN"; LogCEnd writes the matching END line, so the pair
        /// brackets a method body at Info level.
        /// </summary>
        internal static void LogCBegin([CallerMemberName]string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                innerLogInfo(functionName + " - BEGIN");
            }
        }

        internal static void LogCEnd([CallerMemberName]string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                innerLogInfo(functionName + " - END");
            }
        }
        /// <summary>
        /// Returns its argument unchanged whether or not anything is logged, so it can wrap a
        /// return expression: returning 5 from Count logs "Count return value: 5".
        /// </summary>
        internal static T LogCWithReturnValuePrefix<T>(T message, [CallerMemberName]string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                innerLogInfo(String.Format("{0} return value: {1}", functionName, message));
            }
            return message;
        }

        /// <summary>
        /// Debug-level counterpart that logs the same text but returns nothing.
        /// </summary>
        internal static void LogDebugCWithReturnValuePrefix<T>(T message, [CallerMemberName]string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                innerLogDebug(String.Format("{0} return value: {1}", functionName, message));
            }
        }

        /// <summary>
        /// Once the shared flag is set, later calls return at once. The flag is set before writing,
        /// so a throwing write or a nested log call does not repeat the banner. The banner goes out
        /// through Fatal whatever level triggered it.
        /// </summary>
        private static void innerLogStartupInfo()
        {
            if (Internal.SELogging.StartupTimeLogFlag.AssemblyInfoHasBeenLogged)
            {
                return;
            }

            Internal.SELogging.StartupTimeLogFlag.AssemblyInfoHasBeenLogged = true;
            if (ModuleLogger != null)
            {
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
        /// Logs a message in Usage log file
        /// </summary>
        /// <param name="message"></param>
        internal static void LogUsage(string message)
        {
            // Gated only by the usage switch, independent of the Info check the other writers use.
            if (ModuleLogger != null && ModuleLogger.IsUsageLogEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                ModuleLogger.UsageLog(message);
            }
        }

        /// <summary>
        /// Reports the same condition Log uses, so callers can skip building costly messages when
        /// Info is off.
        /// </summary>
        internal static bool IsLogEnabled()
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
                return true;

            return false;
        }

        /// <summary>
        /// Logs a warning message
        /// </summary>
        /// <param name="message"></param>
        internal static void LogWarning(string message)
        {
            // Unlike the other writers, this does not call innerLogStartupInfo, so a warning on
            // its own never produces the banner.
            if (ModuleLogger != null && ModuleLogger.IsWarnEnabled)
            {
                ModuleLogger.Warn(message);
            }
        }

        /// <summary>
        /// Logs an error message without publishing a pop-up (optionally with an exception info)
        /// </summary>
        /// <param name="exception"></param>
        internal static void LogErrorC(Exception exception, [CallerMemberName]string functionName = "")
        {
            // A null exception becomes the text <no error message provided> with no detail line.
            // functionName is passed on explicitly; otherwise the other overload's
            // CallerMemberName would record LogErrorC instead of the real caller.
            LogErrorC(exception?.Message ?? "<no error message provided>", exception, functionName);
        }

        internal static void LogErrorC(string message, Exception exception = null, [CallerMemberName]string functionName = "")
        {
            // When errors are not enabled, the message alone goes to the static Logger; the
            // function name and the exception detail are not passed on.
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();
                ModuleLogger.Error(functionName + " - " + message);
                if (exception != null)
                {
                    // The exception detail is written as a second error entry after the message
                    // line.
                    ModuleLogger.Error(ExceptionManager.ExceptionString(exception));
                }
            }
            else
            {
                Logger.LogError(message);
            }
        }

        /// <summary>
        /// Logs an error message without publishing a pop-up (optionally with an exception info)
        /// </summary>
        /// <param name="exception"></param>
        internal static void LogError(string message, Exception exception = null)
        {
            // As in LogErrorC, the fallback receives only the message.
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                //To log startup info into each logfile once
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

        /// <summary>
        /// Mirrors IsLogEnabled for the Error level.
        /// </summary>
        internal static bool IsLogErrorEnabled()
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Logs an error message without publishing a pop-up
        /// </summary>
        /// <param name="ex"></param>
        internal static void LogError(Exception ex)
        {
            // Here the fallback receives the exception itself rather than just a message.
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();
                ModuleLogger.Error(ExceptionManager.ExceptionString(ex));
            }
            else
            {
                Logger.LogError(ex);
            }
        }

        /// <summary>
        /// Shortcut to trace the functionName start with optional parameters
        /// </summary>
        /// <param name="ClassName">must be passed by the client</param>
        /// <param name="functionName">must be passed by the client</param>
        /// <param name="argumentFormat">format with argument placeholders like <code>String.Format(format,args)</code> </param>
        /// <param name="args">optional args list</param>
        internal static void LogEnter(string ClassName, string functionName, string argumentFormat, params object[] args)
        {
            // Example: LogEnter("ListViewColumns", "SetStretch", "{0}", true) logs
            // "ListViewColumns.SetStretch(True)" at Debug.
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                string loggedParameterInfo = "";
                try
                {
                    // A null format counts as empty. A format that does not match args, such as
                    // {1} with one argument, throws FormatException, which goes to the console and
                    // leaves the parameter text empty.
                    loggedParameterInfo = string.Format(argumentFormat ?? "", args);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }

                try
                {
                    // A failure while writing is ignored, so tracing never breaks the traced
                    // method.
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + loggedParameterInfo + ")");
                }
                catch
                {
                    // ignore
                }
            }
        }

        /// <summary>
        /// Shortcut to trace the functionName start with automatically traced parameters
        /// </summary>
        /// <param name="loggedParameterInfo">must be passed by the client (tip: use tracereturn trick to include named params)</param>
        /// <param name="ClassName">must be passed by the client</param>
        /// <param name="functionName">must be passed by the client (tip: use opt args/attribute trick)</param>
        internal static void LogEnterC(string loggedParameterInfo = "", string ClassName = "", [CallerMemberName]string functionName = "")
        {
            // The parameter text arrives ready-made. With the default empty ClassName the line
            // starts with a dot, as in ".Save()".
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                try
                {
                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + loggedParameterInfo + ")");
                }
                catch
                {
                    // ignore
                }
            }
        }

        /// <summary>
        /// Shortcut to trace the functionName start with automatically traced parameters
        /// </summary>
        /// <param name="ClassName">must be passed by the client</param>
        /// <param name="functionName">must be passed by the client</param>
        internal static  void LogEnter(string ClassName, string functionName)
        {
            // Used by the list view and converter code above; writes "ClassName.functionName()"
            // with no parameter text.
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                ModuleLogger.Debug(ClassName + "." + functionName + "()");
            }
        }

        /// <summary>
        /// Shortcut to trace the calling method's start, the class and method taken from the caller's stack frame:
        /// with no arguments, with ready-made parameter text, with a format and its arguments
        /// (LogEnter("{0}, {1}", id, isEnabled)), or with the parameter values themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogEnter(params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                MethodBase caller = new System.Diagnostics.StackFrame(1).GetMethod();
                string loggedParameterInfo = "";
                try
                {
                    loggedParameterInfo = args.Length > 1 && args[0] is string format
                        ? string.Format(format, args.Skip(1).ToArray())
                        : string.Join(", ", args);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }

                ModuleLogger.Debug(caller.DeclaringType.Name + "." + caller.Name + "(" + loggedParameterInfo + ")");
            }
        }

        /// <summary>
        /// Log method return with optional info (return value)
        /// </summary>
        /// <param name="ClassName">must be passed by the client</param>
        /// <param name="functionName">must be passed by the client</param>
        /// <param name="argumentFormat">format with argument placeholders like <code>String.Format(format,args)</code> </param>
        /// <param name="args">optional args list</param>
        internal static  void LogReturn(string ClassName, string functionName, string argumentFormat = null, params object[] args)
        {
            // Builds the same "Class.Function(info)" shape as LogEnter, so a return line differs
            // from an entry line only by its text. A null argumentFormat gives empty parentheses.
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                try
                {
                    string loggedParameterInfo = "";
                    try
                    {
                        loggedParameterInfo = string.Format(argumentFormat ?? "", args);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }

                    ModuleLogger.Debug(ClassName + "." + functionName + "(" + loggedParameterInfo + ")");
                }
                catch
                {
                    // ignore
                }
            }
        }

        internal static void LogDebug(string format, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                // With no args the format is logged verbatim, so braces in a plain message never
                // reach string.Format.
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
        /// Logs an exception message without publishing a pop-up
        /// </summary>
        /// <param name="ex"></param>
        internal static void LogDebug(Exception ex)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                //To log startup info into each logfile once
                innerLogStartupInfo();

                // Writes the same ExceptionManager text the error writers use, but only when Debug
                // is enabled.
                ModuleLogger.Debug(ExceptionManager.ExceptionString(ex));
            }
        }

        /// <summary>
        /// Publishes an exception message that will pop-up a dialog (when exceptions are not filtered out)
        /// </summary>
        /// <param name="exception"></param>
        internal static void PublishException(Exception exception)
        {
            // Not gated by any log level; publication goes ahead even when the module logger is
            // missing.
            ExceptionManager.Publish(exception);
        }
    }

}
