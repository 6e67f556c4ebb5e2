using Normenex.Capture.Internal;
using System;
using System.Runtime.InteropServices;

namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// LoggerBridgeManaged class. Creates the native logger, which hands each log line of the native button controller
    /// to the managed ILogger.
    /// </summary>
    public class LoggerBridgeManaged
    {
        unsafe delegate void LogCallback(Normenex.Capture.Internal.LogLevel logLevel, char* module, char* message, char* className, char* methodName, int lineNumber);
        delegate Normenex.Capture.Internal.LogLevel LogLevelCallback();

        #region Member variables
        unsafe Logger* _internalLogger;
        ILogger _logger;
        LogCallback _logCallback;
        LogLevelCallback _logLevelCallback;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger"></param>
        public unsafe LoggerBridgeManaged(ILogger logger)
        {
            _logger = logger;
            _logCallback = new LogCallback(Log);
            _logLevelCallback = new LogLevelCallback(CurrentLogLevel);
            _internalLogger = NativeMethods.logger_new(Marshal.GetFunctionPointerForDelegate(_logCallback),
                Marshal.GetFunctionPointerForDelegate(_logLevelCallback));
        }

        /// <summary>
        /// Retrieves the underlying native logger of this bridge
        /// </summary>
        public unsafe Logger* GetNativeLogger()
        {
            return _internalLogger;
        }

        unsafe void Log(Normenex.Capture.Internal.LogLevel logLevel, char* module, char* message, char* className, char* methodName, int lineNumber)
        {
            _logger.Log(UnmanagedToManagedMapper.GetLogLevel(logLevel), new string(module), new string(message),
                new string(className), new string(methodName), lineNumber);
            GC.KeepAlive(this);
        }

        Normenex.Capture.Internal.LogLevel CurrentLogLevel()
        {
            return ManagedToUnmanagedMapper.GetLogLevel(_logger.LogLevel());
        }
    }
}
