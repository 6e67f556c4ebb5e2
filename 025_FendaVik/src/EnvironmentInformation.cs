/*
 * Wraps a native environment-information object whose lifetime this class owns. The constructor
 * optionally builds a LoggerBridgeManaged so native log output reaches the managed ILogger, then
 * creates the native object and throws if it comes back null. Dispose deletes whatever native
 * pointer is held, and _isDisposed makes repeat calls on the disposing path do nothing.
 */
using System;
using Normenex.Capture.Internal;
using static Normenex.Capture.Internal.NativeMethods;

namespace FendaVik
{
    public partial class EnvironmentInformation : IDisposable
    {
        unsafe IEnvironmentInformation* _environmentInformation;
        LoggerBridgeManaged _loggerBridge;

        ACExceptionMapper _exceptionMapper;
        NotifySinkBridgeManaged _notifySinkBridge;
        bool _isDisposed;

        /////////////
        // Construction/Destruction
        /////////////
        unsafe public EnvironmentInformation (ILogger logger)
        {
            _isDisposed = false;
            _exceptionMapper = new ACExceptionMapper ();
            _notifySinkBridge = null;
            //create logger adapter if managed logger is passed in
            if(logger != null)
                _loggerBridge = new LoggerBridgeManaged(logger);
            // The native constructor receives the bridge's native logger pointer, or null when no
            // logger was given; the _loggerBridge field keeps the bridge, and so its callback
            // delegates, reachable for as long as this object is.
            _environmentInformation = environment_information_new((Normenex.Capture.Internal.ILogger*)(_loggerBridge != null ? _loggerBridge.GetNativeLogger() : null));
            if (_environmentInformation == null) {
                throw _exceptionMapper.GetException (RetError.NotInitialized);
            }
            // Keeps this instance reachable up to this point, so the garbage collector cannot
            // treat it as dead while the native call above is still running.
            GC.KeepAlive(this);
        }

        void CleanupResources()
        {
            // Makes a second Dispose a no-op, so the native object is deleted only once.
            if (_isDisposed)
                    return;

            Cleanup();

            _isDisposed = true;
        }

        unsafe void Cleanup()
        {
            environment_information_delete(_environmentInformation);
            _environmentInformation = null;
        }

        /// <summary>
        /// Only the disposing path checks and sets _isDisposed; the other path calls Cleanup
        /// directly without that flag.
        /// </summary>
        unsafe protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                CleanupResources();
                return; // always deterministic
            }
            Cleanup();
        }

        /////////////
        // Public Methods
        /////////////
        unsafe public void SetNativeEnvironment (IEnvironmentInformation* unmanagedEnvInfo)
        {
            // Replaces the pointer without deleting the current native object, and the next
            // Dispose deletes whatever pointer was set here, so the new native object becomes
            // owned by this instance.
            _environmentInformation = unmanagedEnvInfo;
        }

        // Funcion: Dispose
        // -- wraper of virtual function dispose
        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
