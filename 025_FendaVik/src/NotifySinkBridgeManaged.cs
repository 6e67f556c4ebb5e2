/*
 * Connects a managed INotifySink to a native notify-sink structure. The constructor gets the
 * structure from notify_sink_new and fills thirteen of its callback slots with function pointers
 * to this class's forwarding methods, which native code calls to report position, level, state,
 * device and other events. Each forwarding method copies any char-pointer arguments into strings
 * and calls the matching INotifySink member. The delegates behind the pointers are kept in a list
 * for this object's lifetime, and Dispose releases the native structure once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Normenex.Capture.Internal;
using static Normenex.Capture.Internal.NativeMethods;

namespace FendaVik
{
    public partial class NotifySinkBridgeManaged : System.IDisposable

    {
        /// <summary>
        /// Owned by this object: set by notify_sink_new and released in Cleanup.
        /// </summary>
        unsafe NotifySink* _internalNotifySink;

        INotifySink _notifySinkNative;
        /// <summary>
        /// Holds every delegate passed through Callback; without these references the delegates
        /// could be collected and native code would call invalid function pointers.
        /// </summary>
        List<Delegate> _callbacks = new List<Delegate> ();
        bool _isDisposed;

        // Method: NotifySinkBridgeManaged
        // Creates the native notify sink, whose callbacks hand each notification to the managed sink
        unsafe public NotifySinkBridgeManaged (INotifySink notifySink)
        {
            _notifySinkNative = notifySink;
            _internalNotifySink = notify_sink_new ();
            // Each line creates a delegate over one forwarding method, records it through Callback
            // and stores its function pointer in the matching native slot.
            _internalNotifySink->OnPosition = Callback (new PositionEventDelegate (OnPosition));
            _internalNotifySink->OnLength = Callback (new LengthEventDelegate (OnLength));
            _internalNotifySink->OnLevel = Callback (new LevelEventDelegate (OnLevel));
            _internalNotifySink->OnError = Callback (new ErrorEventDelegate (OnError));
            _internalNotifySink->OnState = Callback (new StateEventDelegate (OnState));
            _internalNotifySink->OnQuality = Callback (new QualityEventDelegate (OnQuality));
            _internalNotifySink->OnEOS = Callback (new EOSEventDelegate (OnEOS));
            _internalNotifySink->OnBlockPlayed = Callback (new BlockPlayedEventDelegate (OnBlockPlayed));
            _internalNotifySink->OnDeviceStateChanged = Callback (new DeviceStateChangedEventDelegate (OnDeviceStateChanged));
            _internalNotifySink->OnAudioDeviceStateChanged = Callback (new AudioDeviceStateChangedEventDelegate (OnAudioDeviceStateChanged));
            _internalNotifySink->OnSessionStateChanged = Callback (new SessionStateChangedEventDelegate (OnSessionStateChanged));
            _internalNotifySink->OnTriggerWordDetected = Callback (new TriggerWordDetectedEventDelegate (OnTriggerWordDetected));
            _internalNotifySink->OnSecurityLevelChanged = Callback (new SecurityLevelChangedEventDelegate (OnSecurityLevelChanged));
        }

        // keeps the delegate alive as long as the native sink may call it
        IntPtr Callback (Delegate callback)
        {
            // Storing the delegate before taking its pointer ties its lifetime to this bridge; the
            // list only grows, with one entry per slot.
            _callbacks.Add (callback);
            return Marshal.GetFunctionPointerForDelegate (callback);
        }

        // // Method: CleanupResources
        // //
        void CleanupResources ()
        {
            if (_isDisposed == true)
                return;

            Cleanup();

            _isDisposed = true;
        }

        unsafe void Cleanup()
        {
            if (_internalNotifySink  != null) {
                // Released only when present; clearing the field afterwards makes repeated cleanup
                // harmless.
                notify_sink_release (_internalNotifySink );
            }

            _internalNotifySink  = null;
        }

        //
        // Method: GetNativeNotifySink
        // Retrieves the underlying native object(s) of this bridge
        unsafe public NotifySink* GetNativeNotifySink()
        {
            // Returns null once the bridge has been disposed.
            NotifySink* retVal = _internalNotifySink ;
            return retVal;
        }

///////////////////////
        // notifysink

        public void OnPosition (int position)
        {
            // Runs on whatever thread the native caller uses, so the managed sink must handle
            // calls off its own thread.
            _notifySinkNative.OnPosition(position);
            GC.KeepAlive(this);
        }

        public void OnLength (int length)
        {
            _notifySinkNative.OnLength(length);
            GC.KeepAlive(this);
        }

        public void OnLevel (int level)
        {
            _notifySinkNative.OnLevel(level);
            GC.KeepAlive(this);
        }

        public void OnError (int error)
        {
            _notifySinkNative.OnError(error);
            GC.KeepAlive(this);
        }

        public void OnState (State state)
        {
            _notifySinkNative.OnState(state);
            GC.KeepAlive(this);
        }

        public void OnQuality (Quality quality)
        {
            _notifySinkNative.OnQuality(quality);
            GC.KeepAlive(this);
        }

        public void OnEOS ()
        {
            _notifySinkNative.OnEOS();
            GC.KeepAlive(this);
        }

        public void OnBlockPlayed (Int64 id)
        {
            _notifySinkNative.OnBlockPlayed(id);
            GC.KeepAlive(this);
        }

        unsafe public void OnDeviceStateChanged (char* deviceName, DeviceState state)
        {
            string managedDeviceName = null;
            // The device name must be zero-terminated UTF-16; a null pointer gives an empty string
            // under the string(char*) constructor.
            managedDeviceName = new string (deviceName);
            _notifySinkNative.OnDeviceStateChanged(managedDeviceName, state);
            GC.KeepAlive(this);
        }

        public void OnAudioDeviceStateChanged (AudioDeviceState state, int deviceID)
        {
            _notifySinkNative.OnAudioDeviceStateChanged(state, deviceID);
            GC.KeepAlive(this);
        }

        public void OnSessionStateChanged (SessionState state)
        {
            _notifySinkNative.OnSessionStateChanged(state);
            GC.KeepAlive(this);
        }

        //trigger word detected
        unsafe public void OnTriggerWordDetected (char* triggerWord, char* id, int startPosMs, int endPosMs)
        {
            string managedTriggerWord = null;
            string managedID = null;
            // Both strings are copied before the call, so the sink may keep them after native code
            // frees its buffers; startPosMs and endPosMs pass through unchanged.
            managedTriggerWord = new string (triggerWord);
            managedID = new string (id);
            _notifySinkNative.OnTriggerWordDetected(managedTriggerWord, managedID, startPosMs, endPosMs);
            GC.KeepAlive(this);
        }

        //security settings on screen
        unsafe public void OnSecurityLevelChanged (SecurityLevel level, char* description)
        {
            string managedDescription = null;
            // The description is copied the same way, so the sink receives its own string rather
            // than a view of native memory.
            managedDescription = new string (description);
            _notifySinkNative.OnSecurityLevelChanged(level, managedDescription);
            GC.KeepAlive(this);
        }
//////////////////////

        protected virtual void Dispose (bool disposing)
        {
            // Only this path sets _isDisposed; the other path releases the native sink through
            // Cleanup alone.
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
