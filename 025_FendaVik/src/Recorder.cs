/*
 * Owns one native recorder object, created by recorder_new with an optional native logger from
 * LoggerBridgeManaged. The constructor throws the mapped NotInitialized exception when the native
 * call returns null. Dispose deletes the native recorder and clears the pointer; on the disposing
 * path, _isDisposed makes this happen only once.
 */
using System;
using Normenex.Capture.Internal;
using static Normenex.Capture.Internal.NativeMethods;

namespace FendaVik
{
    //
    // Class: Recorder
    public partial class Recorder : IDisposable
    {
        unsafe IRecorder* _recorder;
        EnvironmentInformation _envInfo;
        LoggerBridgeManaged _loggerBridge;

        ACExceptionMapper _exceptionMapper;
        NotifySinkBridgeManaged _notifySinkBridge;
        bool _isDisposed;

        /////////////
        // Construction/Destruction
        /////////////
        unsafe public Recorder (ILogger logger)
        {
            _isDisposed = false;

            _exceptionMapper = new ACExceptionMapper ();
            _notifySinkBridge = null;

            //create logger adapter
            if (logger != null)
                _loggerBridge = new LoggerBridgeManaged(logger);

            // The bridge stays referenced by _loggerBridge, keeping its callback delegates alive
            // while the native recorder may log through them.
            _recorder = recorder_new((Normenex.Capture.Internal.ILogger*)(_loggerBridge != null ? _loggerBridge.GetNativeLogger() : null));

            if (_recorder == null) {
                throw _exceptionMapper.GetException (RetError.NotInitialized);
            }
            GC.KeepAlive(this);
        }

        void CleanupResources()
        {
            // Repeat Dispose calls return here, so recorder_delete runs at most once on this path.
            if (_isDisposed)
                return;

            Cleanup();

            _isDisposed=true;
        }

        unsafe void Cleanup()
        {
            // The pointer is cleared right after deletion so it cannot be passed to native code
            // again.
            recorder_delete(_recorder);
            _recorder = null;
        }

        unsafe protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                CleanupResources();
                return; // always deterministic
            }
            Cleanup();
        }

        public void Dispose()
        {
            // KeepAlive after the cleanup keeps this object reachable until recorder_delete has
            // returned.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
