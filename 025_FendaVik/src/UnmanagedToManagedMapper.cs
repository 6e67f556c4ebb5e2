/*
 * Converts enum values from the imported internal capture namespace into FendaVik's own enums of
 * the same names, with one static method per enum type. Most methods switch on the input, and each
 * listed case returns the FendaVik member with the same name. Any other input, such as an integer
 * cast to the enum that matches no case, goes to that method's default branch and does not throw.
 * The methods share no state, need no instance and can be called in any order. Inside the
 * namespace, unqualified type names resolve to FendaVik's enums, so every parameter type is
 * written with its full namespace.
 */
using System;

using Nuance.Capture.Internal;

namespace FendaVik
{
    /// <summary>
    /// Declares no fields, so the static mapping methods do not depend on any instance; an instance
    /// is needed only for the IDisposable members.
    /// </summary>
    public class UnmanagedToManagedMapper : IDisposable
    {
        public UnmanagedToManagedMapper()
        {
        }

        private void ReleaseManagedResources()
        {
        }

        private void ReleaseUnmanagedResources()
        {
        }

        /// <summary>
        /// Maps the three listed audio formats to their counterparts of the same name. The switch
        /// compares values, so any other value of the input type, whether named or not, matches no
        /// case and reaches the default below.
        /// </summary>
        public static AudioFormat GetAudioFormat(Nuance.Capture.Internal.AudioFormat unmanagedAudioFormat)
        {
            switch (unmanagedAudioFormat)
            {
                case Nuance.Capture.Internal.AudioFormat.AudioFormatPCM16kHz16bitMono:
                return AudioFormat.AudioFormatPCM16kHz16bitMono;

            case Nuance.Capture.Internal.AudioFormat.AudioFormatPCM22KHz16bitMono:
                return AudioFormat.AudioFormatPCM22KHz16bitMono;

            case Nuance.Capture.Internal.AudioFormat.AudioFormatSpeex16kHz16bitMono:
                return AudioFormat.AudioFormatSpeex16kHz16bitMono;

            // Unlisted formats come back as the Speex format, so the result alone cannot tell a
            // real Speex input from an unknown one; a caller that needs to tell them apart must
            // check the input before mapping.
            default:
                return AudioFormat.AudioFormatSpeex16kHz16bitMono;
            }
        }

        /// <summary>
        /// Maps each of the ten listed capture states by name; for example, an input of Rewinding
        /// yields State.Rewinding.
        /// </summary>
        public static State GetState(Nuance.Capture.Internal.State unmanagedState)
        {
            switch (unmanagedState)
            {
                case Nuance.Capture.Internal.State.Closed:
                    return State.Closed;

                case Nuance.Capture.Internal.State.Stopped:
                    return State.Stopped;

                case Nuance.Capture.Internal.State.Playing:
                    return State.Playing;

                case Nuance.Capture.Internal.State.Recording:
                    return State.Recording;

                case Nuance.Capture.Internal.State.Rewinding:
                    return State.Rewinding;

                case Nuance.Capture.Internal.State.Winding:
                    return State.Winding;

                case Nuance.Capture.Internal.State.VAStopped:
                    return State.VAStopped;

                case Nuance.Capture.Internal.State.Pause:
                    return State.Pause;

                case Nuance.Capture.Internal.State.Sleeping:
                    return State.Sleeping;

                case Nuance.Capture.Internal.State.Muted:
                    return State.Muted;

                // Any other value is reported as Stopped, the same result as the explicit Stopped
                // case, so callers see an unrecognized state as a stopped one.
                default:
                    return State.Stopped;
            }
        }

        /// <summary>
        /// Maps the five listed environments by name. Environment in the return type and the case
        /// results is FendaVik's enum: names declared in the enclosing namespace are found before
        /// System.Environment and before the imported namespace, so neither using directive applies
        /// here.
        /// </summary>
        public static Environment GetEnvironment(Nuance.Capture.Internal.Environment unmanagedEnvironment)
        {
            switch (unmanagedEnvironment)
            {
                case Nuance.Capture.Internal.Environment.Invalid:
                    return Environment.Invalid;

                case Nuance.Capture.Internal.Environment.Local:
                    return Environment.Local;

                case Nuance.Capture.Internal.Environment.Citrix:
                    return Environment.Citrix;

                case Nuance.Capture.Internal.Environment.RDS:
                    return Environment.RDS;

                case Nuance.Capture.Internal.Environment.VMware:
                    return Environment.VMware;

                // An unlisted environment value maps to Local, not to Invalid, so unrecognized
                // input looks like a local environment and not like an invalid one.
                default:
                    return Environment.Local;
            }
        }

        /// <summary>
        /// Maps the four listed quality ratings by name; for example, TooNoisy in gives
        /// Quality.TooNoisy out.
        /// </summary>
        public static Quality GetQuality(Nuance.Capture.Internal.Quality unmanagedQuality)
        {
            switch (unmanagedQuality)
            {
                case Nuance.Capture.Internal.Quality.OK:
                    return Quality.OK;

                case Nuance.Capture.Internal.Quality.TooNoisy:
                    return Quality.TooNoisy;

                case Nuance.Capture.Internal.Quality.TooSoft:
                    return Quality.TooSoft;

                case Nuance.Capture.Internal.Quality.TooLoud:
                    return Quality.TooLoud;

                // Unknown quality values become OK, the same as an explicit OK, so a caller cannot
                // detect an unrecognized rating from the result.
                default:
                    return Quality.OK;
            }
        }

        /// <summary>
        /// Maps the five log levels, None through Trace, by name.
        /// </summary>
        public static LogLevel GetLogLevel(Nuance.Capture.Internal.LogLevel unmanagedLogLevel)
        {
            switch (unmanagedLogLevel)
            {
                case Nuance.Capture.Internal.LogLevel.None:
                    return LogLevel.None;

                case Nuance.Capture.Internal.LogLevel.Error:
                    return LogLevel.Error;

                case Nuance.Capture.Internal.LogLevel.Warning:
                    return LogLevel.Warning;

                case Nuance.Capture.Internal.LogLevel.Info:
                    return LogLevel.Info;

                case Nuance.Capture.Internal.LogLevel.Trace:
                    return LogLevel.Trace;

                // Unlisted levels collapse to None, not to the closest listed level.
                default:
                    return LogLevel.None;
            }
        }

        /// <summary>
        /// Maps each listed return code to the FendaVik code of the same name, one case per code,
        /// and keeps NoError distinct from every failure code. A code added to the unmanaged enum
        /// needs a matching case here and a matching member in FendaVik's RetError; without them it
        /// surfaces only as UnspecifiedError.
        /// </summary>
        public static RetError GetRetError(Nuance.Capture.Internal.RetError unmanagedRetError)
        {
            switch (unmanagedRetError)
            {
                case Nuance.Capture.Internal.RetError.NoError:
                    return RetError.NoError;

                case Nuance.Capture.Internal.RetError.UnspecifiedError:
                    return RetError.UnspecifiedError;

                case Nuance.Capture.Internal.RetError.InvalidArgument:
                    return RetError.InvalidArgument;

                case Nuance.Capture.Internal.RetError.OutOfMemory:
                    return RetError.OutOfMemory;

                case Nuance.Capture.Internal.RetError.OutOfDiskspace:
                    return RetError.OutOfDiskspace;

                case Nuance.Capture.Internal.RetError.DeviceNotOpen:
                    return RetError.DeviceNotOpen;

                case Nuance.Capture.Internal.RetError.DeviceNotClosed:
                    return RetError.DeviceNotClosed;

                case Nuance.Capture.Internal.RetError.RealTimeViolation:
                    return RetError.RealTimeViolation;

                case Nuance.Capture.Internal.RetError.InternalAudioError:
                    return RetError.InternalAudioError;

                case Nuance.Capture.Internal.RetError.InternalMixerError:
                    return RetError.InternalMixerError;

                case Nuance.Capture.Internal.RetError.FileNotFound:
                    return RetError.FileNotFound;

                case Nuance.Capture.Internal.RetError.ConversionError:
                    return RetError.ConversionError;

                case Nuance.Capture.Internal.RetError.NotSupported:
                    return RetError.NotSupported;

                case Nuance.Capture.Internal.RetError.ProcedureNotFound:
                    return RetError.ProcedureNotFound;

                case Nuance.Capture.Internal.RetError.FailureActionStopped:
                    return RetError.FailureActionStopped;

                case Nuance.Capture.Internal.RetError.RecordingDeviceInUse:
                    return RetError.RecordingDeviceInUse;

                case Nuance.Capture.Internal.RetError.PlaybackDeviceInUse:
                    return RetError.PlaybackDeviceInUse;

                case Nuance.Capture.Internal.RetError.NotSupportedByAudioDevice:
                    return RetError.NotSupportedByAudioDevice;

                case Nuance.Capture.Internal.RetError.AudioDeviceNotAvailable:
                    return RetError.AudioDeviceNotAvailable;

                case Nuance.Capture.Internal.RetError.IncorrectEnvironment:
                    return RetError.IncorrectEnvironment;

                case Nuance.Capture.Internal.RetError.NotImplemented:
                    return RetError.NotImplemented;

                case Nuance.Capture.Internal.RetError.NotInstalled:
                    return RetError.NotInstalled;

                case Nuance.Capture.Internal.RetError.OperationNotAllowedInRecordingState:
                    return RetError.OperationNotAllowedInRecordingState;

                case Nuance.Capture.Internal.RetError.OperationNotAllowedInPlayingState:
                    return RetError.OperationNotAllowedInPlayingState;

                case Nuance.Capture.Internal.RetError.DeviceNotConnected:
                    return RetError.DeviceNotConnected;

                case Nuance.Capture.Internal.RetError.NotInitialized:
                    return RetError.NotInitialized;

                case Nuance.Capture.Internal.RetError.InvalidClientId:
                    return RetError.InvalidClientId;

                case Nuance.Capture.Internal.RetError.NotPermitted:
                    return RetError.NotPermitted;

                case Nuance.Capture.Internal.RetError.LockedScreen:
                    return RetError.LockedScreen;

                case Nuance.Capture.Internal.RetError.DeviceNotStopped:
                    return RetError.DeviceNotStopped;

                case Nuance.Capture.Internal.RetError.NotSupportedByClient:
                    return RetError.NotSupportedByClient;

                case Nuance.Capture.Internal.RetError.TriggerWordConfigError:
                    return RetError.TriggerWordConfigError;

                case Nuance.Capture.Internal.RetError.AlreadyExisting:
                    return RetError.AlreadyExisting;

                case Nuance.Capture.Internal.RetError.DeviceNotCreated:
                    return RetError.DeviceNotCreated;

                case Nuance.Capture.Internal.RetError.DeviceInUse:
                    return RetError.DeviceInUse;

                case Nuance.Capture.Internal.RetError.DeviceInvalidated:
                    return RetError.DeviceInvalidated;

                case Nuance.Capture.Internal.RetError.DeviceDisabled:
                    return RetError.DeviceDisabled;

                case Nuance.Capture.Internal.RetError.DeviceNotPresent:
                    return RetError.DeviceNotPresent;

                case Nuance.Capture.Internal.RetError.ExclusiveModeNotAllowed:
                    return RetError.ExclusiveModeNotAllowed;

                case Nuance.Capture.Internal.RetError.ExclusiveModeOnly:
                    return RetError.ExclusiveModeOnly;

                case Nuance.Capture.Internal.RetError.UnsupportedFormat:
                    return RetError.UnsupportedFormat;

                case Nuance.Capture.Internal.RetError.ServiceNotRunning:
                    return RetError.ServiceNotRunning;

                case Nuance.Capture.Internal.RetError.TimeoutOccurred:
                    return RetError.TimeoutOccurred;

                case Nuance.Capture.Internal.RetError.WaveFileCorrupt:
                    return RetError.WaveFileCorrupt;

                case Nuance.Capture.Internal.RetError.AccessViolation:
                    return RetError.AccessViolation;

                case Nuance.Capture.Internal.RetError.OperationNotAllowedInStoppedState:
                    return RetError.OperationNotAllowedInStoppedState;

                case Nuance.Capture.Internal.RetError.InvalidHandle:
                    return RetError.InvalidHandle;

                case Nuance.Capture.Internal.RetError.VirtualChannelNotOpen:
                    return RetError.VirtualChannelNotOpen;

                case Nuance.Capture.Internal.RetError.IOIncomplete:
                    return RetError.IOIncomplete;

                case Nuance.Capture.Internal.RetError.InsufficientBuffer:
                    return RetError.InsufficientBuffer;

                case Nuance.Capture.Internal.RetError.VirtualChannelError:
                    return RetError.VirtualChannelError;

                case Nuance.Capture.Internal.RetError.SessionDisconnected:
                    return RetError.SessionDisconnected;

                case Nuance.Capture.Internal.RetError.VirtualChannelOpenFailed:
                    return RetError.VirtualChannelOpenFailed;

                case Nuance.Capture.Internal.RetError.VirtualChannelCloseFailed:
                    return RetError.VirtualChannelCloseFailed;

                case Nuance.Capture.Internal.RetError.SessionError:
                    return RetError.SessionError;

                case Nuance.Capture.Internal.RetError.NotFound:
                    return RetError.NotFound;

                // Codes with no case fall back to UnspecifiedError. That code also has its own
                // case above, so callers cannot tell an unknown code from a genuine unspecified
                // failure.
                default:
                    return RetError.UnspecifiedError;
            }
        }

        public static DeviceParam GetDeviceParam(Nuance.Capture.Internal.DeviceParam unmanagedDeviceParam)
        {
            return DeviceParam.VadAlwaysOff;
        }

        /// <summary>
        /// Maps each listed operating system name one to one; for example, Windows8_1 maps to
        /// OSName.Windows8_1. The order of the cases does not change any result, because each case
        /// returns directly.
        /// </summary>
        public static OSName GetOSName(Nuance.Capture.Internal.OSName unmanagedOSName)
        {
            switch (unmanagedOSName)
            {
                case Nuance.Capture.Internal.OSName.Unknown:
                    return OSName.Unknown;

                case Nuance.Capture.Internal.OSName.WindowsXP:
                    return OSName.WindowsXP;

                case Nuance.Capture.Internal.OSName.WindowsXPEmbedded:
                    return OSName.WindowsXPEmbedded;

                case Nuance.Capture.Internal.OSName.WindowsVista:
                    return OSName.WindowsVista;

                case Nuance.Capture.Internal.OSName.Windows7:
                    return OSName.Windows7;

                case Nuance.Capture.Internal.OSName.Windows7Embedded:
                    return OSName.Windows7Embedded;

                case Nuance.Capture.Internal.OSName.Windows8:
                    return OSName.Windows8;

                case Nuance.Capture.Internal.OSName.Windows8_1:
                    return OSName.Windows8_1;

                case Nuance.Capture.Internal.OSName.Windows10:
                    return OSName.Windows10;

                case Nuance.Capture.Internal.OSName.Windows2000:
                    return OSName.Windows2000;

                case Nuance.Capture.Internal.OSName.WindowsServer2003:
                    return OSName.WindowsServer2003;

                case Nuance.Capture.Internal.OSName.WindowsServer2008:
                    return OSName.WindowsServer2008;

                case Nuance.Capture.Internal.OSName.WindowsServer2008R2:
                    return OSName.WindowsServer2008R2;

                case Nuance.Capture.Internal.OSName.WindowsServer2012:
                    return OSName.WindowsServer2012;

                case Nuance.Capture.Internal.OSName.WindowsServer2012R2:
                    return OSName.WindowsServer2012R2;

                case Nuance.Capture.Internal.OSName.WindowsServer2016:
                    return OSName.WindowsServer2016;

                case Nuance.Capture.Internal.OSName.WindowsServer2019:
                    return OSName.WindowsServer2019;

                case Nuance.Capture.Internal.OSName.Windows11:
                    return OSName.Windows11;

                case Nuance.Capture.Internal.OSName.WindowsServer2022:
                    return OSName.WindowsServer2022;

                case Nuance.Capture.Internal.OSName.Linux:
                    return OSName.Linux;

                // Unlisted names become Unknown, the same as the explicit Unknown case.
                default:
                    return OSName.Unknown;
            }
        }

        /// <summary>
        /// Maps the two listed architecture members and the unknown marker by name.
        /// </summary>
        public static OSPlatform GetOSPlatform(Nuance.Capture.Internal.OSPlatform unmanagedOSPlatform)
        {
            switch (unmanagedOSPlatform)
            {
                case Nuance.Capture.Internal.OSPlatform.UnknownOSPlatform:
                    return OSPlatform.UnknownOSPlatform;

                case Nuance.Capture.Internal.OSPlatform.x86:
                    return OSPlatform.x86;

                case Nuance.Capture.Internal.OSPlatform.x64:
                    return OSPlatform.x64;

                // Any other platform value collapses into UnknownOSPlatform.
                default:
                    return OSPlatform.UnknownOSPlatform;
            }
        }

        /// <summary>
        /// Maps Server, Desktop and the unknown marker by name.
        /// </summary>
        public static VDIType GetVDIType(Nuance.Capture.Internal.VDIType unmanagedVDIType)
        {
            switch (unmanagedVDIType)
            {
                case Nuance.Capture.Internal.VDIType.Server:
                    return VDIType.Server;

                case Nuance.Capture.Internal.VDIType.Desktop:
                    return VDIType.Desktop;

                case Nuance.Capture.Internal.VDIType.UnknownVDI:
                    return VDIType.UnknownVDI;

                // The default repeats the UnknownVDI result, so an explicit unknown input and an
                // unrecognized one are reported the same way.
                default:
                    return VDIType.UnknownVDI;
            }
        }

        /// <summary>
        /// Maps each of the eight listed extended-information keys to its counterpart of the same
        /// name.
        /// </summary>
        public static ExtendedInfo GetExtendedInfo(Nuance.Capture.Internal.ExtendedInfo unmanagedExtendedInfo)
        {
            switch (unmanagedExtendedInfo)
            {
                case Nuance.Capture.Internal.ExtendedInfo.CitrixVirtualDeliveryAgentVersion:
                    return ExtendedInfo.CitrixVirtualDeliveryAgentVersion;

                case Nuance.Capture.Internal.ExtendedInfo.CitrixReceiverVersion:
                    return ExtendedInfo.CitrixReceiverVersion;

                case Nuance.Capture.Internal.ExtendedInfo.CitrixXenDesktopVersion:
                    return ExtendedInfo.CitrixXenDesktopVersion;

                case Nuance.Capture.Internal.ExtendedInfo.ClientRDPVersion:
                    return ExtendedInfo.ClientRDPVersion;

                case Nuance.Capture.Internal.ExtendedInfo.VMwareVersion:
                    return ExtendedInfo.VMwareVersion;

                case Nuance.Capture.Internal.ExtendedInfo.VMwareAgentVersion:
                    return ExtendedInfo.VMwareAgentVersion;

                case Nuance.Capture.Internal.ExtendedInfo.VMwareHorizonClientVersion:
                    return ExtendedInfo.VMwareHorizonClientVersion;

                case Nuance.Capture.Internal.ExtendedInfo.IntelUSBDriver:
                    return ExtendedInfo.IntelUSBDriver;

                // The default is a real key, the second listed case, and not an unknown marker, so
                // an unrecognized input cannot be told apart from a genuine request for that key.
                default:
                    return ExtendedInfo.CitrixReceiverVersion;
            }
        }

        /// <summary>
        /// Maps the six listed redirect settings by name; the NotSet and OutOfRange markers pass
        /// through as values and are not rejected.
        /// </summary>
        public static Redirect GetRedirect(Nuance.Capture.Internal.Redirect unmanagedRedirect)
        {
            switch (unmanagedRedirect)
            {
                case Nuance.Capture.Internal.Redirect.RedirectNotSet:
                    return Redirect.RedirectNotSet;

                case Nuance.Capture.Internal.Redirect.RedirectCitrix:
                    return Redirect.RedirectCitrix;

                case Nuance.Capture.Internal.Redirect.RedirectRDS:
                    return Redirect.RedirectRDS;

                case Nuance.Capture.Internal.Redirect.RedirectVMware:
                    return Redirect.RedirectVMware;

                case Nuance.Capture.Internal.Redirect.RedirectLocal:
                    return Redirect.RedirectLocal;

                case Nuance.Capture.Internal.Redirect.RedirectOutOfRange:
                    return Redirect.RedirectOutOfRange;

                // Any other value maps to RedirectNotSet, not to RedirectOutOfRange, so an input
                // outside the listed members reads as unset.
                default:
                    return Redirect.RedirectNotSet;
            }
        }

        /// <summary>
        /// Maps the four listed settings by name; for example, an input of FallbackToLocal yields
        /// InvalidConfiguration.FallbackToLocal.
        /// </summary>
        public static InvalidConfiguration GetInvalidConfiguration(Nuance.Capture.Internal.InvalidConfiguration unmanagedInvalidConfiguration)
        {
            switch (unmanagedInvalidConfiguration)
            {
                case Nuance.Capture.Internal.InvalidConfiguration.InvalidConfigNotSet:
                    return InvalidConfiguration.InvalidConfigNotSet;

                case Nuance.Capture.Internal.InvalidConfiguration.ReturnError:
                    return InvalidConfiguration.ReturnError;

                case Nuance.Capture.Internal.InvalidConfiguration.FallbackToLocal:
                    return InvalidConfiguration.FallbackToLocal;

                case Nuance.Capture.Internal.InvalidConfiguration.InvalidConfigOutOfRange:
                    return InvalidConfiguration.InvalidConfigOutOfRange;

                // Unlisted values become InvalidConfigNotSet, not InvalidConfigOutOfRange, which
                // is the same choice the redirect mapping makes.
                default:
                    return InvalidConfiguration.InvalidConfigNotSet;
            }
        }

        /// <summary>
        /// Maps the four listed compression settings by name, including the NotSet and OutOfRange
        /// markers.
        /// </summary>
        public static ForceCompression GetForceCompression(Nuance.Capture.Internal.ForceCompression unmanagedForceCompression)
        {
            switch (unmanagedForceCompression)
            {
                case Nuance.Capture.Internal.ForceCompression.ForceCompressionNotSet:
                    return ForceCompression.ForceCompressionNotSet;

                case Nuance.Capture.Internal.ForceCompression.Disabled:
                    return ForceCompression.Disabled;

                case Nuance.Capture.Internal.ForceCompression.Enabled:
                    return ForceCompression.Enabled;

                case Nuance.Capture.Internal.ForceCompression.ForceCompressionOutOfRange:
                    return ForceCompression.ForceCompressionOutOfRange;

                // An unrecognized value is reported as ForceCompressionNotSet, not as out of
                // range.
                default:
                    return ForceCompression.ForceCompressionNotSet;
            }
        }

        /// <summary>
        /// Maps the three listed device states; the result is the same DeviceState type that
        /// DeviceStateChangedEventArgs carries.
        /// </summary>
        public static DeviceState GetDeviceState(Nuance.Capture.Internal.DeviceState unmanagedDeviceState)
        {
            switch (unmanagedDeviceState)
            {
                case Nuance.Capture.Internal.DeviceState.Connected:
                    return DeviceState.Connected;

                case Nuance.Capture.Internal.DeviceState.Disconnected:
                    return DeviceState.Disconnected;

                case Nuance.Capture.Internal.DeviceState.Default:
                    return DeviceState.Default;

                // Unlisted states map to Connected, so an unrecognized state reads as a connected
                // device, not a disconnected one.
                default:
                    return DeviceState.Connected;
            }
        }

        /// <summary>
        /// Maps Record, Play, Stop and the unknown marker by name.
        /// </summary>
        public static AudioDeviceState GetAudioDeviceState(Nuance.Capture.Internal.AudioDeviceState unmanagedDeviceState)
        {
            switch (unmanagedDeviceState)
            {
                case Nuance.Capture.Internal.AudioDeviceState.UnknownDeviceState:
                    return AudioDeviceState.UnknownDeviceState;

                case Nuance.Capture.Internal.AudioDeviceState.Record:
                    return AudioDeviceState.Record;

                case Nuance.Capture.Internal.AudioDeviceState.Play:
                    return AudioDeviceState.Play;

                case Nuance.Capture.Internal.AudioDeviceState.Stop:
                    return AudioDeviceState.Stop;

                // Values with no case become UnknownDeviceState, the same as the explicit unknown
                // case.
                default:
                    return AudioDeviceState.UnknownDeviceState;
            }
        }

        /// <summary>
        /// Maps the connect, disconnect, lock and unlock session states and the unknown marker by
        /// name.
        /// </summary>
        public static SessionState GetSessionState(Nuance.Capture.Internal.SessionState unmanagedSessionState)
        {
            switch (unmanagedSessionState)
            {
                case Nuance.Capture.Internal.SessionState.UnknownSessionState:
                    return SessionState.UnknownSessionState;

                case Nuance.Capture.Internal.SessionState.Connect:
                    return SessionState.Connect;

                case Nuance.Capture.Internal.SessionState.Disconnect:
                    return SessionState.Disconnect;

                case Nuance.Capture.Internal.SessionState.Lock:
                    return SessionState.Lock;

                case Nuance.Capture.Internal.SessionState.Unlock:
                    return SessionState.Unlock;

                // Any other session value collapses to UnknownSessionState.
                default:
                    return SessionState.UnknownSessionState;
            }
        }

        /// <summary>
        /// Maps the three graded security levels and the unknown marker by name.
        /// </summary>
        public static SecurityLevel GetSecurityLevel(Nuance.Capture.Internal.SecurityLevel unmanagedSecurityLevel)
        {
            switch (unmanagedSecurityLevel)
            {
                case Nuance.Capture.Internal.SecurityLevel.UnknownSecurity:
                    return SecurityLevel.UnknownSecurity;

                case Nuance.Capture.Internal.SecurityLevel.AssumedSecure:
                    return SecurityLevel.AssumedSecure;

                case Nuance.Capture.Internal.SecurityLevel.PotentiallyUnsecure:
                    return SecurityLevel.PotentiallyUnsecure;

                case Nuance.Capture.Internal.SecurityLevel.Unsecure:
                    return SecurityLevel.Unsecure;

                // An unrecognized level is reported as UnknownSecurity and not as any graded
                // level, so unknown input is never raised to AssumedSecure.
                default:
                    return SecurityLevel.UnknownSecurity;
            }
        }

        #region IDisposable support

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseManagedResources();
            }
            else
            {
                ReleaseUnmanagedResources();
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code.  Put clean-up code in Dispose(bool disposing) above.
            Dispose(true);
            // SuppressFinalize tells the garbage collector not to run a finalizer for this
            // instance; the class declares none, so the call has an effect only for a derived
            // class that adds one.
            GC.SuppressFinalize(this);
        }

        #endregion //IDisposable support
    }
}
