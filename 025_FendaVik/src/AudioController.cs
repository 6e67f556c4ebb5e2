/*
 * Declares the callback shapes and managed base classes through which native audio code reports to
 * managed code. The unsafe delegates take raw char or void pointers, and the bridge classes in
 * this document copy the char pointers into strings before calling INotifySink or ILogger. The
 * other delegates carry plain values that pass through unchanged. INotifySink makes the core
 * recording and playback notifications abstract, while the device, session, trigger-word and
 * security-level ones default to empty bodies, so a subclass overrides only what it needs. Two
 * EventArgs classes carry a device state with its ID, and a session state, to event handlers.
 */
using System;
using System.Security;
using Normenex.Capture.Internal;

namespace FendaVik
{
    #region Events Management
    //delegates for manage Event
    unsafe public delegate void DataEventDelegate (void* data, int sizeBytes, int sizeMs, Int64 timeStamp);
    public delegate void BlockPlayedEventDelegate (Int64 id);
    public delegate void PositionEventDelegate (int position);
    public delegate void LengthEventDelegate (int length);
    public delegate void LevelEventDelegate (int level);
    public delegate void ErrorEventDelegate (int error);
    public delegate void QualityEventDelegate (Quality quality);
    public delegate void EOSEventDelegate ();
    /// <summary>
    /// Each char pointer must point to zero-terminated UTF-16 text, because LoggerBridgeManaged.Log
    /// builds strings from them with the string(char*) constructor, which reads up to the first
    /// zero character.
    /// </summary>
    unsafe public delegate void LogEventDelegate (LogLevel logLevel, System.Char* module, char* message, char* className, char* methodName, int lineNumber);
    /// <summary>
    /// Native code calls this to ask which level is active; LoggerBridgeManaged.LogLevel answers by
    /// forwarding the question to ILogger.LogLevel.
    /// </summary>
    public delegate LogLevel LogLevelEventDelegate ();
    unsafe public delegate void DeviceStateChangedEventDelegate (char* deviceName, DeviceState state);
    public delegate void AudioDeviceStateChangedEventDelegate (AudioDeviceState state, int deviceID);
    public delegate void SessionStateChangedEventDelegate (SessionState state);
    unsafe public delegate void SecurityLevelChangedEventDelegate (SecurityLevel level, char* description);

    /// <summary>Notification callbacks as defined by INotifySink interface</summary>
    public abstract class INotifySink
    {
        public abstract void OnData (byte[] data, int sizeBytes, int sizeMs, Int64 timeStamp);
        public abstract void OnPosition (int position);
        public abstract void OnLength (int length);
        public abstract void OnLevel (int level);
        public abstract void OnError (int error);
        public abstract void OnState (State state);
        public abstract void OnQuality (Quality quality);
        public abstract void OnEOS ();
        public abstract void OnBlockPlayed (Int64 id);
        /// <summary>
        /// These virtual members have empty bodies, so a sink that does not override one silently
        /// drops that notification.
        /// </summary>
        public virtual void OnDeviceStateChanged (string deviceName, DeviceState state) { }
        public virtual void OnAudioDeviceStateChanged (AudioDeviceState state, int deviceID) { }
        public virtual void OnSessionStateChanged (SessionState state) { }
        public virtual void OnTriggerWordDetected (string triggerWord, string id, int startPosMs, int endPosMs) { }
        public virtual void OnSecurityLevelChanged(SecurityLevel level, string description) { }
    }

    /// <summary>Logging methods for testability </summary>
    public abstract class ILogger
    {
        /// <summary>
        /// Receives each native log line only after LoggerBridgeManaged has copied the four text
        /// arguments into managed strings.
        /// </summary>
        public abstract void Log (LogLevel logLevel, string module, string message, string className, string methodName, int lineNumber);
        public abstract LogLevel LogLevel ();
    }
    #endregion

    #region Event Argument Class
    /// <summary>
    /// Immutable: both values are set only in the constructor and exposed through read-only
    /// properties.
    /// </summary>
    public class AudioDeviceStateChangedEventArgs : System.EventArgs
    {
        //properties
        public AudioDeviceState CurrentAudioDeviceState {
            get{
                AudioDeviceState tmp=this.audioDeviceState;
                return tmp;
            }
        }

        public int DeviceID {
            get {
                int tmp = this.deviceID;
                return tmp;
            }
        }

        private AudioDeviceState audioDeviceState;
        private int deviceID ;
        public AudioDeviceStateChangedEventArgs (AudioDeviceState audioDeviceState, int deviceID)
        {
            this.audioDeviceState=audioDeviceState;
            this.deviceID=deviceID;
        }
    };

    /// <summary>
    /// Like the class above, its single value is fixed at construction and only readable
    /// afterwards.
    /// </summary>
    public class SessionStateChangedEventArgs : System.EventArgs
    {
        //properties
        public SessionState CurrentSessionState {
            get {
                SessionState tmp = this.sessionState;
                return tmp;
            }
        }

        SessionState sessionState;
        public SessionStateChangedEventArgs (SessionState sessionState)
        {
            this.sessionState=sessionState;
        }
    };
    #endregion
}
