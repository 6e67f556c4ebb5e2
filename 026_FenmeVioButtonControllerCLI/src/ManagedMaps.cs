/*
 * Converts values one by one between this namespace's enums and the Normenex.Capture.Internal
 * types of the same names, in both directions. ManagedToUnmanagedMapper turns managed values into
 * the native-side types used by calls such as NativeMethods.CreateButtonController, and
 * UnmanagedToManagedMapper turns native values back into the managed Button, ControlDeviceType and
 * AudioDeviceSource that IControlNotifySink callbacks take. Every mapping is a static switch with
 * a default branch, so any value without a case becomes a fixed fallback instead of throwing. The
 * two classes hold no fields, so each mapping is a pure function of its argument.
 */
using Normenex.Capture.Internal;
using System;
using System.Linq;

namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// Holds the managed-to-native conversions. Its methods are static, so callers use them through
    /// the class name; making or disposing an instance has no effect on any conversion. Inside this
    /// namespace an unqualified name such as LogLevel, RetError, Button or Environment resolves to
    /// the namespace's own type before the imported Normenex.Capture.Internal or System types. For
    /// that reason every native-side type is written fully qualified.
    /// </summary>
    public class ManagedToUnmanagedMapper : IDisposable
    {
        /// <summary>
        /// No setup is needed, because the class keeps no state for the static conversions to
        /// share.
        /// </summary>
        public ManagedToUnmanagedMapper()
        {
        }

        /// <summary>
        /// Virtual so a derived class that adds its own resources can extend disposal. The
        /// disposing flag tells the two paths apart: true when called from Dispose, false when
        /// called during finalization. This class holds no fields, so neither branch has anything
        /// to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // get rid of managed resources
            }
            else
            {
                // get rid of unmanaged resources
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the disposing path and then removes the object from the finalization queue. A
        /// finalizer therefore never repeats the work for an instance that was disposed explicitly.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // remove me from the Finalization queueu 
            // since I have already been disposed
            GC.SuppressFinalize(this);
        }

        #endregion

        #region public functions

        /// <summary>
        /// Converts a managed log level to the native one, matching by name (Error to ERROR, Trace
        /// to TRACE and so on). A managed value with no case, for example a cast integer outside
        /// the enum, falls back to NONE, so an unknown level reaches the native side as no logging
        /// rather than as an error.
        /// </summary>
        public static Normenex.Capture.Internal.LogLevel GetLogLevel(LogLevel managedLogLevel)
        {
            // The initial NONE is never what gets returned, because every branch below, the
            // default included, assigns the variable again. The switch alone decides the result.
            Normenex.Capture.Internal.LogLevel unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.NONE;
            switch (managedLogLevel)
            {
                case LogLevel.Error:
                    unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.ERROR;
                    break;

                case LogLevel.Warning:
                    unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.WARNING;
                    break;

                case LogLevel.Info:
                    unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.INFO;
                    break;

                case LogLevel.Trace:
                    unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.TRACE;
                    break;

                // None is listed on its own even though the default branch gives the same result.
                // This keeps the known value apart from the fallback used for unknown input.
                case LogLevel.None:
                    unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.NONE;
                    break;

                // Catches any integer cast to the managed LogLevel that has no case above. For
                // example, (LogLevel)42 becomes NONE here.
                default:
                    unmanagedLogLevel = Normenex.Capture.Internal.LogLevel.NONE;
                    break;
            }

            return unmanagedLogLevel;
        }

        /// <summary>
        /// Converts a managed error code to the native RetError by pairing each managed name with
        /// the matching RET_ value. Some pairs join words differently, such as RealTimeViolation to
        /// RET_REALTIME_VIOLATION and IOIncomplete to RET_IO_INCOMPLETE. The cases are the same
        /// pairs as UnmanagedToManagedMapper.GetRetError, so any listed value returns to its start
        /// after a round trip.
        /// </summary>
        public static Normenex.Capture.Internal.RetError GetRetError(RetError managedError)
        {
            // RET_NO_ERROR is only the starting value. Every path through the switch, the default
            // included, overwrites it, so an unmapped input never comes back as success.
            Normenex.Capture.Internal.RetError unmanagedError = Normenex.Capture.Internal.RetError.RET_NO_ERROR;
            switch (managedError)
            {
                case RetError.NoError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NO_ERROR;
                    break;
                // UnspecifiedError maps to RET_UNSPECIFIED_ERROR, and the default branch uses that
                // same value. On the native side you cannot tell this value from an unmapped
                // input.
                case RetError.UnspecifiedError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_UNSPECIFIED_ERROR;
                    break;
                case RetError.InvalidArgument:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INVALID_ARGUMENT;
                    break;
                case RetError.OutOfMemory:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_OUT_OF_MEMORY;
                    break;
                case RetError.OutOfDiskspace:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_OUT_OF_DISKSPACE;
                    break;
                case RetError.DeviceNotOpen:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_OPEN;
                    break;
                case RetError.DeviceNotClosed:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_CLOSED;
                    break;
                case RetError.RealTimeViolation:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_REALTIME_VIOLATION;
                    break;
                case RetError.InternalAudioError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INTERNAL_AUDIO_ERROR;
                    break;
                case RetError.InternalMixerError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INTERNAL_MIXER_ERROR;
                    break;
                case RetError.FileNotFound:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_FILE_NOT_FOUND;
                    break;
                case RetError.ConversionError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_CONVERSION_ERROR;
                    break;
                case RetError.NotSupported:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_SUPPORTED;
                    break;
                case RetError.ProcedureNotFound:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_PROCEDURE_NOT_FOUND;
                    break;
                case RetError.FailureActionStopped:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_FAILURE_ACTION_STOPPED;
                    break;
                case RetError.RecordingDeviceInUse:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_RECORDING_DEVICE_IN_USE;
                    break;
                case RetError.PlaybackDeviceInUse:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_PLAYBACK_DEVICE_IN_USE;
                    break;
                case RetError.NotSupportedByAudioDevice:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_SUPPORTED_BY_AUDIO_DEVICE;
                    break;
                case RetError.AudioDeviceNotAvailable:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_AUDIO_DEVICE_NOT_AVAILABLE;
                    break;
                case RetError.IncorrectEnvironment:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INCORRECT_ENVIRONMENT;
                    break;
                case RetError.NotImplemented:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_IMPLEMENTED;
                    break;
                case RetError.NotInstalled:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_INSTALLED;
                    break;
                case RetError.OperationNotAllowedInRecordingState:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_OPERATION_NOT_ALLOWED_IN_RECORDING_STATE;
                    break;
                case RetError.OperationNotAllowedInPlayingState:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_OPERATION_NOT_ALLOWED_IN_PLAYING_STATE;
                    break;
                case RetError.DeviceNotConnected:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_CONNECTED;
                    break;
                // RET_NOT_INITIALIZED is also the code ButtonController's constructor passes to
                // its exception mapper when native creation returns a null controller.
                case RetError.NotInitialized:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_INITIALIZED;
                    break;
                case RetError.InvalidClientId:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INVALID_CLIENT_ID;
                    break;
                case RetError.NotPermitted:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_PERMITTED;
                    break;
                case RetError.LockedScreen:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_LOCKED_SCREEN;
                    break;
                case RetError.DeviceNotStopped:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_STOPPED;
                    break;
                case RetError.NotSupportedByClient:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_NOT_SUPPORTED_BY_CLIENT;
                    break;
                case RetError.TriggerWordConfigError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_TRIGGER_WORD_CONFIG_ERROR;
                    break;
                case RetError.AlreadyExisting:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_ALREADY_EXISTING;
                    break;
                case RetError.DeviceNotCreated:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_CREATED;
                    break;
                case RetError.DeviceInUse:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_IN_USE;
                    break;
                case RetError.DeviceInvalidated:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_INVALIDATED;
                    break;
                case RetError.DeviceDisabled:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_DISABLED;
                    break;
                case RetError.DeviceNotPresent:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_PRESENT;
                    break;
                case RetError.ExclusiveModeNotAllowed:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_EXCLUSIVE_MODE_NOT_ALLOWED;
                    break;
                case RetError.ExclusiveModeOnly:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_EXCLUSIVE_MODE_ONLY;
                    break;
                case RetError.UnsupportedFormat:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_UNSUPPORTED_FORMAT;
                    break;
                case RetError.ServiceNotRunning:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_SERVICE_NOT_RUNNING;
                    break;
                case RetError.TimeoutOccurred:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_TIMEOUT_OCCURRED;
                    break;
                case RetError.WaveFileCorrupt:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_WAVE_FILE_CORRUPT;
                    break;
                case RetError.AccessViolation:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_ACCESS_VIOLATION;
                    break;
                case RetError.OperationNotAllowedInStoppedState:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_OPERATION_NOT_ALLOWED_IN_STOPPED_STATE;
                    break;
                case RetError.InvalidHandle:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INVALID_HANDLE;
                    break;
                // The virtual-channel and session codes that follow map name for name, just as the
                // device and state codes above do. Adding a managed error means adding a case here
                // and in the reverse method; otherwise both directions fall back to the
                // unspecified error.
                case RetError.VirtualChannelNotOpen:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_NOT_OPEN;
                    break;
                case RetError.IOIncomplete:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_IO_INCOMPLETE;
                    break;
                case RetError.InsufficientBuffer:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_INSUFFICIENT_BUFFER;
                    break;
                case RetError.VirtualChannelError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_ERROR;
                    break;
                case RetError.SessionDisconnected:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_SESSION_DISCONNECTED;
                    break;
                case RetError.VirtualChannelOpenFailed:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_OPEN_FAILED;
                    break;
                case RetError.VirtualChannelCloseFailed:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_CLOSE_FAILED;
                    break;
                case RetError.SessionError:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_SESSION_ERROR;
                    break;
                // Any managed RetError without a case, such as a cast integer, becomes
                // RET_UNSPECIFIED_ERROR. An unknown code therefore still reads as a failure and
                // never as RET_NO_ERROR.
                default:
                    unmanagedError = Normenex.Capture.Internal.RetError.RET_UNSPECIFIED_ERROR;
                    break;
            }

            return unmanagedError;
        }


        /// <summary>
        /// Converts a managed session environment to the native one, covering Local, Citrix, RDS
        /// and VMware. Environment here resolves to this namespace's type, not System.Environment,
        /// even though System is imported. A value with no case becomes Local.
        /// </summary>
        public static Normenex.Capture.Internal.Environment GetEnvironment(Environment managedEnvironment)
        {
            // Left unassigned on purpose. C# definite assignment then requires every branch, the
            // default included, to set it before the return compiles.
            Normenex.Capture.Internal.Environment unmanagedEnvironment;
            switch (managedEnvironment)
            {
                case Environment.Local:
                    unmanagedEnvironment = Normenex.Capture.Internal.Environment.Local;
                    break;
                case Environment.Citrix:
                    unmanagedEnvironment = Normenex.Capture.Internal.Environment.Citrix;
                    break;
                case Environment.RDS:
                    unmanagedEnvironment = Normenex.Capture.Internal.Environment.RDS;
                    break;
                case Environment.VMware:
                    unmanagedEnvironment = Normenex.Capture.Internal.Environment.VMware;
                    break;
                // Unmatched input falls back to Local. For example, (Environment)7 reaches the
                // native side as Local.
                default:
                    unmanagedEnvironment = Normenex.Capture.Internal.Environment.Local;
                    break;
            }

            return unmanagedEnvironment;
        }

        /// <summary>
        /// Converts a managed button to the native button, matching by name. The only change in
        /// spelling is Command, which becomes CMD. Unmatched values fall back to UNSPECIFIED, the
        /// same value Button.Unspecified maps to.
        /// </summary>
        public static Normenex.Capture.Internal.Button GetButton(Button managedButton)
        {
            // Every case below assigns this variable, so a new managed button that lacks a case
            // takes the default branch rather than failing to compile.
            Normenex.Capture.Internal.Button unmanagedButton;
            switch (managedButton)
            {
                case Button.Unspecified:
                    unmanagedButton = Normenex.Capture.Internal.Button.UNSPECIFIED;
                    break;

                case Button.Stop:
                    unmanagedButton = Normenex.Capture.Internal.Button.STOP;
                    break;

                case Button.Record:
                    unmanagedButton = Normenex.Capture.Internal.Button.RECORD;
                    break;

                case Button.Play:
                    unmanagedButton = Normenex.Capture.Internal.Button.PLAY;
                    break;

                case Button.PlayStopToggle:
                    unmanagedButton = Normenex.Capture.Internal.Button.PLAY_STOP_TOGGLE;
                    break;

                case Button.Trigger:
                    unmanagedButton = Normenex.Capture.Internal.Button.TRIGGER;
                    break;

                case Button.Instruction:
                    unmanagedButton = Normenex.Capture.Internal.Button.INSTRUCTION;
                    break;

                case Button.Insert:
                    unmanagedButton = Normenex.Capture.Internal.Button.INSERT;
                    break;

                case Button.EOL:
                    unmanagedButton = Normenex.Capture.Internal.Button.EOL;
                    break;

                case Button.FastRewind:
                    unmanagedButton = Normenex.Capture.Internal.Button.FAST_REWIND;
                    break;

                case Button.FastForward:
                    unmanagedButton = Normenex.Capture.Internal.Button.FAST_FORWARD;
                    break;

                // The one name that differs in this table: the managed Command becomes the native
                // CMD, and the reverse method turns CMD back into Command.
                case Button.Command:
                    unmanagedButton = Normenex.Capture.Internal.Button.CMD;
                    break;

                case Button.Function1:
                    unmanagedButton = Normenex.Capture.Internal.Button.FUNCTION1;
                    break;

                case Button.Function2:
                    unmanagedButton = Normenex.Capture.Internal.Button.FUNCTION2;
                    break;

                case Button.Function3:
                    unmanagedButton = Normenex.Capture.Internal.Button.FUNCTION3;
                    break;

                case Button.Function4:
                    unmanagedButton = Normenex.Capture.Internal.Button.FUNCTION4;
                    break;

                case Button.Smart1:
                    unmanagedButton = Normenex.Capture.Internal.Button.SMART1;
                    break;

                case Button.Smart2:
                    unmanagedButton = Normenex.Capture.Internal.Button.SMART2;
                    break;

                // A cast value with no case, for example (Button)99, becomes UNSPECIFIED. On the
                // native side that cannot be told apart from Button.Unspecified.
                default:
                    unmanagedButton = Normenex.Capture.Internal.Button.UNSPECIFIED;
                    break;
            }

            return unmanagedButton;
        }

        /// <summary>
        /// Converts a managed LED state to the native one. The blinking variants are separate
        /// values (RecordBlink, RecordInsertBlink, CmdBlink), not flags combined with their steady
        /// states, so each one needs its own case.
        /// </summary>
        public static Normenex.Capture.Internal.LEDState GetLEDState(LEDState managedLEDState)
        {
            Normenex.Capture.Internal.LEDState unmanagedLEDState;
            switch (managedLEDState)
            {
                // The native name UNSPECUFUED is used exactly as the native type spells it. The
                // reverse method matches the same name, so Unspecified round-trips.
                case LEDState.Unspecified:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.UNSPECUFUED;
                    break;

                case LEDState.Default:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.DEFAULT;
                    break;

                case LEDState.Stop:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.STOP;
                    break;

                case LEDState.Play:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.PLAY;
                    break;

                case LEDState.FastForward:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.FAST_FORWARD;
                    break;

                case LEDState.FastRewind:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.FAST_REWIND;
                    break;

                case LEDState.RecordInsert:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.RECORD_INSERT;
                    break;

                case LEDState.Record:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.RECORD;
                    break;

                // RecordInsertBlink and RecordInsert map to separate native values. Switching
                // between steady and blinking means passing a different value, not a modifier.
                case LEDState.RecordInsertBlink:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.RECORD_INSERT_BLINK;
                    break;

                case LEDState.RecordBlink:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.RECORD_BLINK;
                    break;

                case LEDState.Cmd:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.CMD;
                    break;

                case LEDState.CmdBlink:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.CMD_BLINK;
                    break;

                // Unmatched LED states fall back to UNSPECUFUED, the value Unspecified also maps
                // to.
                default:
                    unmanagedLEDState = Normenex.Capture.Internal.LEDState.UNSPECUFUED;
                    break;
            }

            return unmanagedLEDState;
        }

        /// <summary>
        /// Converts a managed device parameter selector to the native one. The native side has its
        /// own names: FootControlHandsFreeMode becomes HANDS_FREE_MODE and BarcodeString becomes
        /// BARCODE_STRING.
        /// </summary>
        public static Normenex.Capture.Internal.ControlDeviceParam GetDeviceParam(ControlDeviceParam managedDeviceParam)
        {
            Normenex.Capture.Internal.ControlDeviceParam unmanagedDeviceParam;
            switch (managedDeviceParam)
            {
                // The managed name carries a FootControl prefix that the native HANDS_FREE_MODE
                // lacks. The reverse method puts the prefix back.
                case ControlDeviceParam.FootControlHandsFreeMode:
                    unmanagedDeviceParam = Normenex.Capture.Internal.ControlDeviceParam.HANDS_FREE_MODE;
                    break;

                case ControlDeviceParam.BarcodeString:
                    unmanagedDeviceParam = Normenex.Capture.Internal.ControlDeviceParam.BARCODE_STRING;
                    break;

                // Unmatched values fall back to BARCODE_STRING. For example, (ControlDeviceParam)5
                // selects the barcode parameter instead of raising an error, so only
                // FootControlHandsFreeMode ever reaches HANDS_FREE_MODE.
                default:
                    unmanagedDeviceParam = Normenex.Capture.Internal.ControlDeviceParam.BARCODE_STRING;
                    break;
            }

            return unmanagedDeviceParam;
        }

        /// <summary>
        /// Converts a managed control device type (Microphone, FootControl, PowerMicMobile) to the
        /// native type with the same member names. This is the direction used when a managed caller
        /// names a device.
        /// </summary>
        public static Normenex.Capture.Internal.ControlDeviceType GetControlDeviceType(ControlDeviceType managedControlDeviceType)
        {
            Normenex.Capture.Internal.ControlDeviceType unmanagedControlDeviceType;
            switch (managedControlDeviceType)
            {
                case ControlDeviceType.Microphone:
                    unmanagedControlDeviceType = Normenex.Capture.Internal.ControlDeviceType.Microphone;
                    break;

                case ControlDeviceType.FootControl:
                    unmanagedControlDeviceType = Normenex.Capture.Internal.ControlDeviceType.FootControl;
                    break;

                case ControlDeviceType.PowerMicMobile:
                    unmanagedControlDeviceType = Normenex.Capture.Internal.ControlDeviceType.PowerMicMobile;
                    break;

                // Unmatched device types fall back to Microphone. For example,
                // (ControlDeviceType)3 is treated as a microphone on the native side.
                default:
                    unmanagedControlDeviceType = Normenex.Capture.Internal.ControlDeviceType.Microphone;
                    break;
            }

            return unmanagedControlDeviceType;
        }

        /// <summary>
        /// Converts a managed audio device source to the native one, so the native side knows
        /// whether a recording or a playback device is meant.
        /// </summary>
        public static Normenex.Capture.Internal.AudioDeviceSource GetAudioDeviceSource(AudioDeviceSource managedAudioDeviceSource)
        {
            Normenex.Capture.Internal.AudioDeviceSource unmanagedAudioDeviceSource;
            switch (managedAudioDeviceSource)
            {
                case AudioDeviceSource.Recording:
                    unmanagedAudioDeviceSource = Normenex.Capture.Internal.AudioDeviceSource.Recording;
                    break;

                case AudioDeviceSource.Playback:
                    unmanagedAudioDeviceSource = Normenex.Capture.Internal.AudioDeviceSource.Playback;
                    break;

                // Any value other than Recording or Playback falls back to Recording.
                default:
                    unmanagedAudioDeviceSource = Normenex.Capture.Internal.AudioDeviceSource.Recording;
                    break;
            }

            return unmanagedAudioDeviceSource;
        }
        #endregion public functions
    }


    /// <summary>
    /// Holds the native-to-managed conversions, the mirror of ManagedToUnmanagedMapper. Each method
    /// covers the same pairs in the other direction, so a listed value converted there and back
    /// comes home unchanged. Unmatched native values fall back to the same defaults the forward
    /// direction uses. The methods are static, and the results are the managed types that
    /// IControlNotifySink callbacks receive.
    /// </summary>
    public class UnmanagedToManagedMapper : IDisposable
    {
        /// <summary>
        /// Nothing to initialise: the class keeps no fields, and every conversion is static.
        /// </summary>
        public UnmanagedToManagedMapper()
        {
        }

        /// <summary>
        /// Disposal hook in the same shape as the forward mapper. A derived class can override it
        /// to release its own resources, because this class holds none.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // get rid of managed resources
            }
            else
            {
                // get rid of unmanaged resources
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the disposing path, then suppresses finalization so disposal work runs at most once
        /// for an explicitly disposed instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // remove me from the Finalization queueu 
            // since I have already been disposed
            GC.SuppressFinalize(this);
        }

        #endregion

        #region public functions

        /// <summary>
        /// Converts a native log level to the managed one, matching by name. For example, WARNING
        /// becomes Warning, and Warning converted forward gives WARNING again. A native value
        /// without a case becomes None.
        /// </summary>
        public static LogLevel GetLogLevel(Normenex.Capture.Internal.LogLevel unmanagedLogLevel)
        {
            // The None set here is overwritten on every path through the switch below, so only the
            // switch decides the returned level.
            LogLevel managedLogLevel = LogLevel.None;
            switch (unmanagedLogLevel)
            {
                case Normenex.Capture.Internal.LogLevel.NONE:
                    managedLogLevel = LogLevel.None;
                    break;

                case Normenex.Capture.Internal.LogLevel.ERROR:
                    managedLogLevel = LogLevel.Error;
                    break;

                case Normenex.Capture.Internal.LogLevel.WARNING:
                    managedLogLevel = LogLevel.Warning;
                    break;

                case Normenex.Capture.Internal.LogLevel.INFO:
                    managedLogLevel = LogLevel.Info;
                    break;

                case Normenex.Capture.Internal.LogLevel.TRACE:
                    managedLogLevel = LogLevel.Trace;
                    break;

                // Any native level without a case becomes None. With the forward fallback, an
                // unknown value in either direction ends up as no logging.
                default:
                    managedLogLevel = LogLevel.None;
                    break;
            }

            return managedLogLevel;
        }

        /// <summary>
        /// Converts a native RET_ error code into the managed RetError, using the same pairs as the
        /// forward method. For example, RET_NOT_INITIALIZED becomes NotInitialized, which converts
        /// forward to RET_NOT_INITIALIZED again.
        /// </summary>
        public static RetError GetRetError(Normenex.Capture.Internal.RetError unmanagedError)
        {
            // NoError is only the starting value. Every branch below, the default included,
            // assigns again, so an unknown native code never comes back as success.
            RetError managedError = RetError.NoError;
            switch (unmanagedError)
            {
                case Normenex.Capture.Internal.RetError.RET_NO_ERROR:
                    managedError = RetError.NoError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_UNSPECIFIED_ERROR:
                    managedError = RetError.UnspecifiedError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INVALID_ARGUMENT:
                    managedError = RetError.InvalidArgument;
                    break;
                case Normenex.Capture.Internal.RetError.RET_OUT_OF_MEMORY:
                    managedError = RetError.OutOfMemory;
                    break;
                case Normenex.Capture.Internal.RetError.RET_OUT_OF_DISKSPACE:
                    managedError = RetError.OutOfDiskspace;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_OPEN:
                    managedError = RetError.DeviceNotOpen;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_CLOSED:
                    managedError = RetError.DeviceNotClosed;
                    break;
                case Normenex.Capture.Internal.RetError.RET_REALTIME_VIOLATION:
                    managedError = RetError.RealTimeViolation;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INTERNAL_AUDIO_ERROR:
                    managedError = RetError.InternalAudioError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INTERNAL_MIXER_ERROR:
                    managedError = RetError.InternalMixerError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_FILE_NOT_FOUND:
                    managedError = RetError.FileNotFound;
                    break;
                case Normenex.Capture.Internal.RetError.RET_CONVERSION_ERROR:
                    managedError = RetError.ConversionError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_NOT_SUPPORTED:
                    managedError = RetError.NotSupported;
                    break;
                case Normenex.Capture.Internal.RetError.RET_PROCEDURE_NOT_FOUND:
                    managedError = RetError.ProcedureNotFound;
                    break;
                case Normenex.Capture.Internal.RetError.RET_FAILURE_ACTION_STOPPED:
                    managedError = RetError.FailureActionStopped;
                    break;
                case Normenex.Capture.Internal.RetError.RET_RECORDING_DEVICE_IN_USE:
                    managedError = RetError.RecordingDeviceInUse;
                    break;
                case Normenex.Capture.Internal.RetError.RET_PLAYBACK_DEVICE_IN_USE:
                    managedError = RetError.PlaybackDeviceInUse;
                    break;
                case Normenex.Capture.Internal.RetError.RET_NOT_SUPPORTED_BY_AUDIO_DEVICE:
                    managedError = RetError.NotSupportedByAudioDevice;
                    break;
                case Normenex.Capture.Internal.RetError.RET_AUDIO_DEVICE_NOT_AVAILABLE:
                    managedError = RetError.AudioDeviceNotAvailable;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INCORRECT_ENVIRONMENT:
                    managedError = RetError.IncorrectEnvironment;
                    break;
                case Normenex.Capture.Internal.RetError.RET_NOT_IMPLEMENTED:
                    managedError = RetError.NotImplemented;
                    break;
                case Normenex.Capture.Internal.RetError.RET_NOT_INSTALLED:
                    managedError = RetError.NotInstalled;
                    break;
                case Normenex.Capture.Internal.RetError.RET_OPERATION_NOT_ALLOWED_IN_RECORDING_STATE:
                    managedError = RetError.OperationNotAllowedInRecordingState;
                    break;
                case Normenex.Capture.Internal.RetError.RET_OPERATION_NOT_ALLOWED_IN_PLAYING_STATE:
                    managedError = RetError.OperationNotAllowedInPlayingState;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_CONNECTED:
                    managedError = RetError.DeviceNotConnected;
                    break;
                // The native code ButtonController raises when creation fails comes back here as
                // NotInitialized.
                case Normenex.Capture.Internal.RetError.RET_NOT_INITIALIZED:
                    managedError = RetError.NotInitialized;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INVALID_CLIENT_ID:
                    managedError = RetError.InvalidClientId;
                    break;
                case Normenex.Capture.Internal.RetError.RET_NOT_PERMITTED:
                    managedError = RetError.NotPermitted;
                    break;
                case Normenex.Capture.Internal.RetError.RET_LOCKED_SCREEN:
                    managedError = RetError.LockedScreen;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_STOPPED:
                    managedError = RetError.DeviceNotStopped;
                    break;
                case Normenex.Capture.Internal.RetError.RET_NOT_SUPPORTED_BY_CLIENT:
                    managedError = RetError.NotSupportedByClient;
                    break;
                case Normenex.Capture.Internal.RetError.RET_TRIGGER_WORD_CONFIG_ERROR:
                    managedError = RetError.TriggerWordConfigError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_ALREADY_EXISTING:
                    managedError = RetError.AlreadyExisting;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_CREATED:
                    managedError = RetError.DeviceNotCreated;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_IN_USE:
                    managedError = RetError.DeviceInUse;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_INVALIDATED:
                    managedError = RetError.DeviceInvalidated;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_DISABLED:
                    managedError = RetError.DeviceDisabled;
                    break;
                case Normenex.Capture.Internal.RetError.RET_DEVICE_NOT_PRESENT:
                    managedError = RetError.DeviceNotPresent;
                    break;
                case Normenex.Capture.Internal.RetError.RET_EXCLUSIVE_MODE_NOT_ALLOWED:
                    managedError = RetError.ExclusiveModeNotAllowed;
                    break;
                case Normenex.Capture.Internal.RetError.RET_EXCLUSIVE_MODE_ONLY:
                    managedError = RetError.ExclusiveModeOnly;
                    break;
                case Normenex.Capture.Internal.RetError.RET_UNSUPPORTED_FORMAT:
                    managedError = RetError.UnsupportedFormat;
                    break;
                case Normenex.Capture.Internal.RetError.RET_SERVICE_NOT_RUNNING:
                    managedError = RetError.ServiceNotRunning;
                    break;
                case Normenex.Capture.Internal.RetError.RET_TIMEOUT_OCCURRED:
                    managedError = RetError.TimeoutOccurred;
                    break;
                case Normenex.Capture.Internal.RetError.RET_WAVE_FILE_CORRUPT:
                    managedError = RetError.WaveFileCorrupt;
                    break;
                case Normenex.Capture.Internal.RetError.RET_ACCESS_VIOLATION:
                    managedError = RetError.AccessViolation;
                    break;
                case Normenex.Capture.Internal.RetError.RET_OPERATION_NOT_ALLOWED_IN_STOPPED_STATE:
                    managedError = RetError.OperationNotAllowedInStoppedState;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INVALID_HANDLE:
                    managedError = RetError.InvalidHandle;
                    break;
                case Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_NOT_OPEN:
                    managedError = RetError.VirtualChannelNotOpen;
                    break;
                case Normenex.Capture.Internal.RetError.RET_IO_INCOMPLETE:
                    managedError = RetError.IOIncomplete;
                    break;
                case Normenex.Capture.Internal.RetError.RET_INSUFFICIENT_BUFFER:
                    managedError = RetError.InsufficientBuffer;
                    break;
                case Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_ERROR:
                    managedError = RetError.VirtualChannelError;
                    break;
                case Normenex.Capture.Internal.RetError.RET_SESSION_DISCONNECTED:
                    managedError = RetError.SessionDisconnected;
                    break;
                case Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_OPEN_FAILED:
                    managedError = RetError.VirtualChannelOpenFailed;
                    break;
                case Normenex.Capture.Internal.RetError.RET_VIRTUAL_CHANNEL_CLOSE_FAILED:
                    managedError = RetError.VirtualChannelCloseFailed;
                    break;
                case Normenex.Capture.Internal.RetError.RET_SESSION_ERROR:
                    managedError = RetError.SessionError;
                    break;
                // A native code without a case becomes UnspecifiedError. For example, a value cast
                // from an integer outside the listed members converts to UnspecifiedError, and
                // that converts forward to RET_UNSPECIFIED_ERROR, not to the original code. An
                // unknown code is therefore lost on a round trip.
                default:
                    managedError = RetError.UnspecifiedError;
                    break;
            }

            return managedError;
        }


        /// <summary>
        /// Converts a native environment back to this namespace's Environment type. Because the
        /// namespace declares its own Environment, that name takes precedence over
        /// System.Environment here. Local, Citrix, RDS and VMware map name for name.
        /// </summary>
        public static Environment GetEnvironment(Normenex.Capture.Internal.Environment unmanagedEnvironment)
        {
            Environment managedEnvironment;
            switch (unmanagedEnvironment)
            {
                case Normenex.Capture.Internal.Environment.Local:
                    managedEnvironment = Environment.Local;
                    break;
                case Normenex.Capture.Internal.Environment.Citrix:
                    managedEnvironment = Environment.Citrix;
                    break;
                case Normenex.Capture.Internal.Environment.RDS:
                    managedEnvironment = Environment.RDS;
                    break;
                case Normenex.Capture.Internal.Environment.VMware:
                    managedEnvironment = Environment.VMware;
                    break;
                // Unmatched native environments become Local, the same fallback the forward method
                // uses.
                default:
                    managedEnvironment = Environment.Local;
                    break;
            }

            return managedEnvironment;
        }

        /// <summary>
        /// Converts a native button into the managed Button that IControlNotifySink.OnButtonPressed
        /// and OnButtonReleased take, matching by name except CMD, which becomes Command.
        /// </summary>
        public static Button GetButton(Normenex.Capture.Internal.Button unmanagedButton)
        {
            // Not initialised: definite assignment forces each branch, the default included, to
            // set it before it is returned.
            Button managedButton;
            switch (unmanagedButton)
            {
                case Normenex.Capture.Internal.Button.UNSPECIFIED:
                    managedButton = Button.Unspecified;
                    break;

                case Normenex.Capture.Internal.Button.STOP:
                    managedButton = Button.Stop;
                    break;

                case Normenex.Capture.Internal.Button.RECORD:
                    managedButton = Button.Record;
                    break;

                case Normenex.Capture.Internal.Button.PLAY:
                    managedButton = Button.Play;
                    break;

                case Normenex.Capture.Internal.Button.PLAY_STOP_TOGGLE:
                    managedButton = Button.PlayStopToggle;
                    break;

                case Normenex.Capture.Internal.Button.TRIGGER:
                    managedButton = Button.Trigger;
                    break;

                case Normenex.Capture.Internal.Button.INSTRUCTION:
                    managedButton = Button.Instruction;
                    break;

                case Normenex.Capture.Internal.Button.INSERT:
                    managedButton = Button.Insert;
                    break;

                case Normenex.Capture.Internal.Button.EOL:
                    managedButton = Button.EOL;
                    break;

                case Normenex.Capture.Internal.Button.FAST_REWIND:
                    managedButton = Button.FastRewind;
                    break;

                case Normenex.Capture.Internal.Button.FAST_FORWARD:
                    managedButton = Button.FastForward;
                    break;

                // CMD becomes the managed Command, undoing the forward method's one change of
                // name.
                case Normenex.Capture.Internal.Button.CMD:
                    managedButton = Button.Command;
                    break;

                case Normenex.Capture.Internal.Button.FUNCTION1:
                    managedButton = Button.Function1;
                    break;

                case Normenex.Capture.Internal.Button.FUNCTION2:
                    managedButton = Button.Function2;
                    break;

                case Normenex.Capture.Internal.Button.FUNCTION3:
                    managedButton = Button.Function3;
                    break;

                case Normenex.Capture.Internal.Button.FUNCTION4:
                    managedButton = Button.Function4;
                    break;

                case Normenex.Capture.Internal.Button.SMART1:
                    managedButton = Button.Smart1;
                    break;

                case Normenex.Capture.Internal.Button.SMART2:
                    managedButton = Button.Smart2;
                    break;

                // A native button without a case becomes Unspecified. For example, a native value
                // cast from 99 reaches managed code as Unspecified rather than raising an
                // exception.
                default:
                    managedButton = Button.Unspecified;
                    break;
            }

            return managedButton;
        }

        /// <summary>
        /// Converts a native LED state to the managed one. The native UNSPECUFUED becomes
        /// Unspecified, and each steady or blinking state maps to its own managed value.
        /// </summary>
        public static LEDState GetLEDState(Normenex.Capture.Internal.LEDState unmanagedLEDState)
        {
            LEDState managedLEDState;
            switch (unmanagedLEDState)
            {
                // Matches the native name UNSPECUFUED exactly as the forward method produces it,
                // so Unspecified comes back unchanged after a round trip.
                case Normenex.Capture.Internal.LEDState.UNSPECUFUED:
                    managedLEDState = LEDState.Unspecified;
                    break;

                case Normenex.Capture.Internal.LEDState.DEFAULT:
                    managedLEDState = LEDState.Default;
                    break;

                case Normenex.Capture.Internal.LEDState.STOP:
                    managedLEDState = LEDState.Stop;
                    break;

                case Normenex.Capture.Internal.LEDState.PLAY:
                    managedLEDState = LEDState.Play;
                    break;

                case Normenex.Capture.Internal.LEDState.FAST_FORWARD:
                    managedLEDState = LEDState.FastForward;
                    break;

                case Normenex.Capture.Internal.LEDState.FAST_REWIND:
                    managedLEDState = LEDState.FastRewind;
                    break;

                case Normenex.Capture.Internal.LEDState.RECORD_INSERT:
                    managedLEDState = LEDState.RecordInsert;
                    break;

                case Normenex.Capture.Internal.LEDState.RECORD:
                    managedLEDState = LEDState.Record;
                    break;

                case Normenex.Capture.Internal.LEDState.RECORD_INSERT_BLINK:
                    managedLEDState = LEDState.RecordInsertBlink;
                    break;

                case Normenex.Capture.Internal.LEDState.RECORD_BLINK:
                    managedLEDState = LEDState.RecordBlink;
                    break;

                case Normenex.Capture.Internal.LEDState.CMD:
                    managedLEDState = LEDState.Cmd;
                    break;

                case Normenex.Capture.Internal.LEDState.CMD_BLINK:
                    managedLEDState = LEDState.CmdBlink;
                    break;

                // A native LED state without a case becomes Unspecified, the same value
                // UNSPECUFUED maps to.
                default:
                    managedLEDState = LEDState.Unspecified;
                    break;
            }

            return managedLEDState;
        }

        /// <summary>
        /// Converts a native device parameter selector to the managed one. HANDS_FREE_MODE gets its
        /// FootControl prefix back, and BARCODE_STRING becomes BarcodeString.
        /// </summary>
        public static ControlDeviceParam GetDeviceParam(Normenex.Capture.Internal.ControlDeviceParam unmanagedDeviceParam)
        {
            ControlDeviceParam managedDeviceParam;
            switch (unmanagedDeviceParam)
            {
                case Normenex.Capture.Internal.ControlDeviceParam.HANDS_FREE_MODE:
                    managedDeviceParam = ControlDeviceParam.FootControlHandsFreeMode;
                    break;

                case Normenex.Capture.Internal.ControlDeviceParam.BARCODE_STRING:
                    managedDeviceParam = ControlDeviceParam.BarcodeString;
                    break;

                // Unmatched native values become BarcodeString, the same fallback the forward
                // method uses. An unknown selector is therefore read as the barcode parameter in
                // both directions.
                default:
                    managedDeviceParam = ControlDeviceParam.BarcodeString;
                    break;
            }

            return managedDeviceParam;
        }

        /// <summary>
        /// Converts a native control device type into the managed ControlDeviceType passed to
        /// IControlNotifySink callbacks such as OnButtonPressed, OnDeviceAdded and OnDeviceRemoved.
        /// </summary>
        public static ControlDeviceType GetControlDeviceType(Normenex.Capture.Internal.ControlDeviceType unmanagedControlDeviceType)
        {
            ControlDeviceType managedControlDeviceType;
            switch (unmanagedControlDeviceType)
            {
                case Normenex.Capture.Internal.ControlDeviceType.Microphone:
                    managedControlDeviceType = ControlDeviceType.Microphone;
                    break;


                case Normenex.Capture.Internal.ControlDeviceType.FootControl:
                    managedControlDeviceType = ControlDeviceType.FootControl;
                    break;

                // PowerMicMobile keeps its name in both directions, like the other two device
                // types.
                case Normenex.Capture.Internal.ControlDeviceType.PowerMicMobile:
                    managedControlDeviceType = ControlDeviceType.PowerMicMobile;
                    break;

                // A native device type without a case is reported as Microphone. A callback
                // therefore gets a valid managed value even for a device type this table does not
                // list.
                default:
                    managedControlDeviceType = ControlDeviceType.Microphone;
                    break;
            }

            return managedControlDeviceType;
        }

        /// <summary>
        /// Converts a native audio device source into the managed AudioDeviceSource passed to
        /// IControlNotifySink.OnDefaultAudioDeviceChanged, which tells the callback whether the
        /// recording or the playback default changed.
        /// </summary>
        public static AudioDeviceSource GetAudioDeviceSource(Normenex.Capture.Internal.AudioDeviceSource unmanagedAudioDeviceSource)
        {
            AudioDeviceSource managedAudioDeviceSource;
            switch (unmanagedAudioDeviceSource)
            {
                case Normenex.Capture.Internal.AudioDeviceSource.Recording:
                    managedAudioDeviceSource = AudioDeviceSource.Recording;
                    break;

                case Normenex.Capture.Internal.AudioDeviceSource.Playback:
                    managedAudioDeviceSource = AudioDeviceSource.Playback;
                    break;

                // Any native source other than Recording or Playback is reported as Recording, the
                // same fallback the forward method uses.
                default:
                    managedAudioDeviceSource = AudioDeviceSource.Recording;
                    break;
            }

            return managedAudioDeviceSource;
        }
        #endregion public functions
    }

}
