/*
 * Wraps a native object created by pmm_manager_new and exposes a managed PairingStateChanged
 * event. raisePairingStateChangedEvent is public so it can be invoked from outside the class, and
 * it passes the new state and an opaque user-data pointer to every subscribed handler. Dispose
 * frees the GC handle if one is allocated and deletes the native object, once on the disposing
 * path.
 */
using System;
using System.Runtime.InteropServices;
using FendaVik;
using Normenex.Capture.Internal;
using static Normenex.Capture.Internal.NativeMethods;

namespace FendaVik
{
    public unsafe partial class PMMManager : IDisposable
    {
        IPMMManager* _pm;
        PMMExceptionMapper pm_exceptionMapper;
        LoggerBridgeManaged _loggerBridge;

        /// <summary>
        /// Checked with IsAllocated before Free, so Cleanup works whether or not a handle was ever
        /// allocated.
        /// </summary>
        GCHandle _gch;

        // need an internal method so the native module can call the event
        public void raisePairingStateChangedEvent(PMMPairingState newState, IntPtr pUserData)
        {
            raise_PairingStateChanged(newState, pUserData);
        }

        public delegate void ParingStateChangeDelegate(PMMPairingState newState, IntPtr pUserData);
        public event ParingStateChangeDelegate PairingStateChanged;

        protected void raise_PairingStateChanged(PMMPairingState newState, IntPtr pUserData)
        {
            // Copying the event to a local first means a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            ParingStateChangeDelegate handler = PairingStateChanged;
            if (handler != null)
                handler(newState, pUserData);
        }

        IntPtr _ip;
        bool _isDisposed;

        public PMMManager ()
        {
            pm_exceptionMapper = new PMMExceptionMapper();
            //create the native object
            _pm = pmm_manager_new();

            GC.KeepAlive(this);
        }

        void CleanupResources()
        {
            if (_isDisposed == true)
                return;

            Cleanup();

            _isDisposed=true;
        }

        void Cleanup()
        {
            // GCHandle.Free throws on a handle that is not allocated, which the IsAllocated check
            // prevents.
            if (_gch.IsAllocated == true)
                _gch.Free();

            // The pointer is cleared after deletion so no later code reaches a freed native object
            // through it.
            pmm_manager_delete(_pm);
            _pm = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanupResources();
                return; // always deterministic
            }
            Cleanup();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
