/*
 * Adapts a managed ILogger so native code can log through it. The constructor wraps Log and
 * LogLevel in delegates, turns them into function pointers and passes both to logger_new. Native
 * code then calls back through those pointers, and each Log call copies the native text arguments
 * into strings before forwarding to the ILogger. Dispose releases the native logger once.
 */
using System;
using System.Runtime.InteropServices;
using Normenex.Capture.Internal;
using static Normenex.Capture.Internal.NativeMethods;

namespace FendaVik
{
    public partial class LoggerBridgeManaged : IDisposable
    {
        unsafe Logger* _internalLogger;
        /// <summary>
        /// Holds the managed logger that both callbacks forward to.
        /// </summary>
        ILogger _loggerNative;
        /// <summary>
        /// Both delegate fields must live as long as the native logger, because a function pointer
        /// obtained from GetFunctionPointerForDelegate becomes invalid once its delegate is
        /// collected.
        /// </summary>
        LogEventDelegate _logDelegate;
        LogLevelEventDelegate _logLevelDelegate;
        bool _isDisposed;

        // Method: LoggerBridgeManaged
        // Creates the native logger, which hands each log line of the native code to the managed logger
        unsafe public LoggerBridgeManaged (ILogger logger)
        {
            _loggerNative = logger;
            _logDelegate = new LogEventDelegate (Log);
            _logLevelDelegate = new LogLevelEventDelegate (LogLevel);
            _internalLogger = logger_new (Marshal.GetFunctionPointerForDelegate (_logDelegate),
                Marshal.GetFunctionPointerForDelegate (_logLevelDelegate));
        }

        // Method: CleanupResources
        //
        void CleanupResources ()
        {
            if (_isDisposed == true)
                return;

            Cleanup();

            _isDisposed=true;
        }

        unsafe void Cleanup()
        {
            if (_internalLogger != null) {
                // Released only when a native logger exists; the pointer is then cleared so a
                // later Cleanup skips it.
                logger_release(_internalLogger);
            }

            _internalLogger = null;
        }

        /// <summary>
        /// Returns null after disposal, since Cleanup clears the field.
        /// </summary>
        unsafe public Logger* GetNativeLogger()
        {
            return _internalLogger;
        }

        //
        // managed code call to delegates
        //
        unsafe public void Log (LogLevel logLevel, char* module, char* message, char* className, char* methodName, int lineNumber)
        {
            string managedModule = null;
            string managedMessage = null;
            string managedClassName = null;
            string managedMethodName = null;
            // Each string(char*) call copies the UTF-16 text up to its zero terminator, so the
            // managed strings stay valid after native code reuses its buffers.
            managedModule = new string (module);
            managedMessage = new string (message);
            managedClassName = new string (className);
            managedMethodName = new string (methodName);
            _loggerNative.Log (logLevel, managedModule, managedMessage, managedClassName, managedMethodName, lineNumber);
            GC.KeepAlive(this);
        }

        public LogLevel LogLevel ()
        {
            // Answered on every native query, so a change in the managed logger's level takes
            // effect on the next call without re-creating the bridge.
            var logLevel = _loggerNative.LogLevel();
            GC.KeepAlive(this);
            return logLevel;
        }

        protected virtual void Dispose (bool disposing)
        {
            if (disposing) {
                CleanupResources();
                return; // always deterministic
            }
            Cleanup();
        }

        public void Dispose ()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
