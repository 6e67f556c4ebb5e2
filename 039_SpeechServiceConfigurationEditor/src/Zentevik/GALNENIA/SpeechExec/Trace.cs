/*
 * Static tracing front end for the assembly. The static constructor fetches a module logger named
 * after this assembly and builds a startup banner with entry assembly, version, OS, machine, user
 * and DPI scaling. Apart from PublishException, each method first checks that the logger exists
 * and that its level is enabled, either directly or through the overload it calls. Most writers
 * emit the banner before their own entry through innerLogStartupInfo, which a flag limits to one
 * time. The caller-member-name variants add the calling method's name, and the error methods fall
 * back to Logger.LogError when the module logger is missing or has error level off.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zentevik.GALNENIA.SpeechExec.Internal;
using Zentevik.GALNENIA.SpeechExec.Internal.ExceptionManagement;
using Zentevik.GALNENIA.SpeechExec.Internal.Logging;
using Zentevik.GALNENIA.SpeechExec.Internal.SELogging;

namespace Zentevik.GALNENIA.SpeechExec
{
    [ExcludeFromCodeCoverage]
    internal class Trace
    {
        
        /// <summary>
        /// If this stays null, every level check fails and nothing is written here, except through
        /// the error methods' fallback.
        /// </summary>
        private static ILog ModuleLogger = null;

        /// <summary>
        /// Stays empty if building the banner throws, and innerLogStartupInfo then writes this
        /// empty string as the banner.
        /// </summary>
        private static string m_sStartupInfo = "";
                
        static Trace()
        {
            // Runs outside the try below, so an exception here is not absorbed and surfaces as a
            // type-initialization failure on the first use of Trace.
            ModuleLogger = Logger.GetLogger(typeof(Trace).Assembly.GetName().Name);

            try
            {
                // GetEntryAssembly can return null, for example when the process was not started
                // from a managed executable, so the executing assembly is used instead.
                Assembly assembly = Assembly.GetEntryAssembly();
                assembly = assembly ?? Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    AssemblyName name = assembly.GetName();

                    // Any exception while building this text, such as a null Version or a failing
                    // helper, is absorbed below and leaves the banner empty. The DPI factor is
                    // cast to int after scaling, so 1.25 gives 125% and 1.333 gives 133%.
                    m_sStartupInfo =
                        "" +
                        Environment.NewLine + "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" +
                        Environment.NewLine + "Entry assembly: " + name.Name +
                        Environment.NewLine + "File version  : " + name.Version.ToString() +
                        string.Format(
                            "{0}OS            : {1}, {2}", 
                            Environment.NewLine, 
                            Environment.OSVersion, 
                            OSFriendlyNameHelper.FriendlyName) +
                        GetSensitiveInformation() +
                        // Scaling does differ per monitor, but that is not relevant for logging purposes. We log the scaling factor of the main monitor.
                        string.Format(
                            "{0}DPI scaling   : {1}%", 
                            Environment.NewLine, 
                            (int) (DpiHelper.GetScaleFactor(false) * 100f)) + 
                        Environment.NewLine + "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-\n";
                }
            }
            catch
            {
                // Absorb error
            }

        }

        /// <summary>
        /// Returns two extra banner lines: the machine name and the user as domain\name.
        /// </summary>
        private static string GetSensitiveInformation()
        {
            return
                Environment.NewLine + "Workstation   : " + Environment.MachineName +
                Environment.NewLine + "User name     : " + Environment.UserDomainName + "\\" + Environment.UserName;
        }
        
        internal static void Log(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                // The banner goes first so that it comes before the first message ever logged.
                innerLogStartupInfo();
                innerLogInfo(message);
            }
        }

        /// <summary>
        /// The caller's method name is added in front of the message, so a call from Load with
        /// "done" logs "Load - done".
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
        /// Should be called in the beginning of a function as trace counterpart
        /// of LogCEnd.
        /// </summary>
        internal static void LogCBegin([CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - BEGIN");
            }
        }
        
        /// <summary>
        /// Should be called in the end of a function as trace counterpart
        /// of LogCBegin. 
        /// </summary>
        internal static void LogCEnd([CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo(functionName + " - END");
            }
        }

        /// <summary>
        /// Returns its argument unchanged so it can wrap a return expression. A call from Load with
        /// 42 logs "Load return value: 42" and returns 42.
        /// </summary>
        internal static T LogCWithReturnValuePrefix<T>(T message, [CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsInfoEnabled)
            {
                innerLogStartupInfo();
                innerLogInfo($"{functionName} return value: {message}");
            }
            return message;
        }

        /// <summary>
        /// Same text as the Info variant, but gated on the Debug level, and it returns nothing.
        /// </summary>
        internal static void LogDebugCWithReturnValuePrefix<T>(T message, [CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                innerLogDebug($"{functionName} return value: {message}");
            }
        }

        private static void innerLogStartupInfo()
        {
            // Once the flag is set, no later call writes the banner again.
            if (StartupTimeLogFlag.AssemblyInfoHasBeenLogged)
            {
                return;
            }

            // Set the flag to true BEFORE the logging below to prevent recursion, since
            // someone inside the LogError() call tries to trace to this class, and hence we get 
            // infinite recursion. Note that this really is a case of recursion: someone 
            // calls the log method, then the log method logs the startup info, then inside
            // it calls a logging method again (LogError() in this case)
            StartupTimeLogFlag.AssemblyInfoHasBeenLogged = true;
            // The flag is set even when the logger is null, so in that case the banner is never
            // written.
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

        internal static void LogUsage(string message)
        {
            // Usage entries have their own level switch, separate from Info.
            if (ModuleLogger != null && ModuleLogger.IsUsageLogEnabled) 
            { 
                innerLogStartupInfo(); 
                ModuleLogger.UsageLog(message); 
            }
        }

        /// <summary>
        /// Mirrors the Info check in Log, so callers can skip building expensive messages when
        /// nothing would be written.
        /// </summary>
        internal static bool IsLogEnabled()
        {
            if (ModuleLogger == null || !ModuleLogger.IsInfoEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike the other writers, this one does not write the startup banner first.
        /// </summary>
        internal static void LogWarning(string message)
        {
            if (ModuleLogger != null && ModuleLogger.IsWarnEnabled)
            {
                ModuleLogger.Warn(message);
            }
        }

        internal static void LogErrorC(Exception exception, [CallerMemberName]string functionName = "")
        {
            // A null exception gives the placeholder text, and no exception detail follows because
            // the overload receives null.
            string text = exception?.Message ?? "<no error message provided>";
            LogErrorC(text, exception, functionName);
        }

        /// <summary>
        /// Writes "Caller - message" and then the exception text. The fallback receives only the
        /// plain message, without the caller name or exception details.
        /// </summary>
        internal static void LogErrorC(string message, Exception exception = null, [CallerMemberName] string functionName = "")
        {
            if (ModuleLogger != null && ModuleLogger.IsErrorEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Error($"{functionName} - {message}");
                if (exception!=null)
                {
                    ModuleLogger.Error(ExceptionManager.ExceptionString(exception));
                }
            }
            else
            {
                //failsafe fallback logging
                Logger.LogError(message);
            }
        }
        /// <summary>
        /// Same as LogErrorC but without the caller name prefix.
        /// </summary>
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
                //failsafe fallback logging
                Logger.LogError(message);
            }
        }

        /// <summary>
        /// Mirrors the Error level check, so callers can avoid building error text that would not
        /// be written.
        /// </summary>
        internal static bool IsLogErrorEnabled()
        {
            if (ModuleLogger == null ||  !ModuleLogger.IsErrorEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The fallback here passes the exception itself, not a message string.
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
                //failsafe fallback logging
                Logger.LogError(ex);
            }
        }
        
        /// <summary>
        /// Class "Svc", function "Open", format "{0},{1}" and args 5, "a" log "Svc.Open(5,a)". If
        /// formatting throws, the error goes to the console and the entry is still logged as
        /// "Svc.Open()".
        /// </summary>
        internal static void LogEnter(string ClassName, string functionName, string argumentFormat, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                string log = "";

                // Call string.Format() to generate a string which contains parameter values            
                try
                {
                    // A null format becomes an empty string, so the parentheses are empty.
                    log = string.Format(argumentFormat ?? "", args);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }

                // Log the function enter log            
                try
                {
                    // Failures in the logger are swallowed so tracing never breaks the caller.
                    ModuleLogger.Debug($"{ClassName}.{functionName}({log})");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Should be called in the beginning of a function as trace counterpart
        /// of LogCEnd.
        /// </summary>
        internal static void LogEnterC(string loggedParameterInfo = "", string ClassName = "", [CallerMemberName] string functionName = "")
        {
            // The caller supplies the parameter text ready-made. With the default empty class
            // name, a call from Save logs ".Save(id=3)".
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                // Log the function enter log            
                try
                {
                    ModuleLogger.Debug($"{ClassName}.{functionName}({loggedParameterInfo})");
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
                ModuleLogger.Debug($"{ClassName}.{functionName}()");
            }
        }

        /// <summary>
        /// Builds the same "Class.Function(text)" form as LogEnter, with a null format giving "()".
        /// </summary>
        internal static void LogReturn(string ClassName, string functionName, string argumentFormat=null, params object[] args)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();

                //String.Format() needs something to format, default to empty
                argumentFormat = argumentFormat ?? "";

                // The outer try swallows failures in the Debug write, and the inner try handles
                // format errors by logging empty parentheses.
                try
                {
                    var log = "";
                    // call String.Format() to generate a string which contains parameter values

                    try
                    {
                        log = string.Format(argumentFormat, args);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }

                    // Log the function return log.
                    ModuleLogger.Debug($"{ClassName}.{functionName}({log})");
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

                // With no args the text is logged as is, so a message containing braces is not
                // parsed by string.Format and cannot throw a FormatException.
                if (args.Length != 0)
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
        /// Writes the exception's full text at Debug level, with no fallback when Debug is off.
        /// </summary>
        internal static void LogDebug(Exception ex)
        {
            if (ModuleLogger != null && ModuleLogger.IsDebugEnabled)
            {
                innerLogStartupInfo();
                ModuleLogger.Debug(ExceptionManager.ExceptionString(ex));
            }
        }

        /// <summary>
        /// Passes the exception straight to ExceptionManager, with no level check and no startup
        /// banner.
        /// </summary>
        internal static void PublishException(Exception exception)
        {
            ExceptionManager.Publish(exception);
        }
    } // class Trace
    
}
