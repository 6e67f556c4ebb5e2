// Stand-in for the native logging facility (default_IaLoggingFacility_* functions of a C++ library, outside code) that
// Zalnero.ILogger (011) logs through. It hands each entry on to log4net: the module name is the logger's name, the five
// facility levels become log4net levels, and in asynchronous mode the entries are written in order on a worker.
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using log4net;
using log4net.Core;

namespace Zalnero
{
    public static class IaLoggingFacility
    {
        static readonly object s_lock = new object();
        static bool s_asynchronous;
        static Task s_pending = Task.FromResult(0);

        public static void default_IaLoggingFacility_SetLoggingMode(bool a_bAsynchronous)
        {
            s_asynchronous = a_bAsynchronous;
        }

        public static void default_IaLoggingFacility_Log(short a_nTopic1, short a_nSubtopic, IntPtr a_psModuleName, int a_nLogLevel,
            IntPtr a_psFileName, int a_nLine, IntPtr a_psLogEntry)
        {
            ILog log = LogManager.GetLogger(typeof(IaLoggingFacility).Assembly, Marshal.PtrToStringAnsi(a_psModuleName));
            Level level = a_nLogLevel <= ILogger.IA_LOG_LEVEL_CRITICALERROR ? Level.Critical
                : a_nLogLevel == ILogger.IA_LOG_LEVEL_ERROR ? Level.Error
                : a_nLogLevel == ILogger.IA_LOG_LEVEL_WARNING ? Level.Warn
                : a_nLogLevel == ILogger.IA_LOG_LEVEL_INFORMATION ? Level.Info
                : Level.Trace;
            string message = string.Format("[{0}.{1}] {2}({3}): {4}", a_nTopic1, a_nSubtopic,
                Marshal.PtrToStringAnsi(a_psFileName), a_nLine, Marshal.PtrToStringAnsi(a_psLogEntry));
            Action write = () => log.Logger.Log(typeof(IaLoggingFacility), level, message, null);
            if (!s_asynchronous)
            {
                write();
                return;
            }
            lock (s_lock)
                s_pending = s_pending.ContinueWith(_ => write());
        }
    }
}
