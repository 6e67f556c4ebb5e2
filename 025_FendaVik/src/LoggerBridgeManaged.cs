using System;
using Normenex.Capture.Internal;

namespace FendaVik
{
    public partial class LoggerBridgeManaged : IDisposable
    {
        unsafe Logger* _internalLogger;
        ILogger _loggerNative;
        bool _isDisposed;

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
                logger_release(_internalLogger);
            }

            _internalLogger = null;
        }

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
            managedModule = new string (module);
            managedMessage = new string (message);
            managedClassName = new string (className);
            managedMethodName = new string (methodName);
            _loggerNative.Log (logLevel, managedModule, managedMessage, managedClassName, managedMethodName, lineNumber);
            GC.KeepAlive(this);
        }

        public LogLevel LogLevel ()
        {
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
