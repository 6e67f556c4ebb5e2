// Stand-in for the native audio capture and device-button layer's enums (C++ headers, outside code). Two versions of
// that layer are called: the one that 025's ManagedToUnmanagedMapper and 026's ManagedMaps map to, whose enums carry
// both the older names and the UPPER_CASE names (each alias has the value of its twin), and the one that 025's
// UnmanagedToManagedMapper reads. Only the names those mappers use; LogLevel keeps the values of FendaVik.LogLevel,
// as the native logger hands it to the managed log callback unmapped.
namespace Normenex.Capture.Internal
{
    public enum AudioFormat { Unknown, PCM11kHz8bitMono, PCM16kHz16bitMono, PCM22KHz16bitMono }

    public enum State { Unknown, Closed, Stopped, Playing, Recording, Rewinding, Winding, VAStopped, Pause, Sleeping, Muted }

    public enum Environment { AlwaysLocal = -1, Local, Citrix, RDS, VMware }

    public enum Quality { OK, TooNoisy, TooSoft, TooLoud }

    public enum LogLevel
    {
        Error, Warning, Info, Trace, None,
        ERROR = Error, WARNING = Warning, INFO = Info, TRACE = Trace, NONE = None,
    }

    public enum RetError
    {
        NoError, UnspecifiedError, InvalidArgument, OutOfMemory, OutOfDiskspace, DeviceNotOpen, DeviceNotClosed,
        RealTimeViolation, InternalAudioError, InternalMixerError, FileNotFound, ConversionError, NotSupported,
        ProcedureNotFound, FailureActionStopped, RecordingDeviceInUse, PlaybackDeviceInUse, NotSupportedByAudioDevice,
        AudioDeviceNotAvailable, IncorrectEnvironment, NotImplemented, NotInstalled, OperationNotAllowedInRecordingState,
        OperationNotAllowedInPlayingState, DeviceNotConnected, NotInitialized, InvalidClientId, NotPermitted, LockedScreen,
        DeviceNotStopped, NotSupportedByClient, TriggerWordConfigError, AlreadyExisting, DeviceNotCreated, DeviceInUse,
        DeviceInvalidated, DeviceDisabled, DeviceNotPresent, ExclusiveModeNotAllowed, ExclusiveModeOnly, UnsupportedFormat,
        ServiceNotRunning, TimeoutOccurred, WaveFileCorrupt, AccessViolation, OperationNotAllowedInStoppedState,
        InvalidHandle, VirtualChannelNotOpen, IOIncomplete, InsufficientBuffer, VirtualChannelError, SessionDisconnected,
        VirtualChannelOpenFailed, VirtualChannelCloseFailed, SessionError, NotFound,

        RET_NO_ERROR = NoError, RET_UNSPECIFIED_ERROR = UnspecifiedError, RET_INVALID_ARGUMENT = InvalidArgument,
        RET_OUT_OF_MEMORY = OutOfMemory, RET_OUT_OF_DISKSPACE = OutOfDiskspace, RET_DEVICE_NOT_OPEN = DeviceNotOpen,
        RET_DEVICE_NOT_CLOSED = DeviceNotClosed, RET_REALTIME_VIOLATION = RealTimeViolation,
        RET_INTERNAL_AUDIO_ERROR = InternalAudioError, RET_INTERNAL_MIXER_ERROR = InternalMixerError,
        RET_FILE_NOT_FOUND = FileNotFound, RET_CONVERSION_ERROR = ConversionError, RET_NOT_SUPPORTED = NotSupported,
        RET_PROCEDURE_NOT_FOUND = ProcedureNotFound, RET_FAILURE_ACTION_STOPPED = FailureActionStopped,
        RET_RECORDING_DEVICE_IN_USE = RecordingDeviceInUse, RET_PLAYBACK_DEVICE_IN_USE = PlaybackDeviceInUse,
        RET_NOT_SUPPORTED_BY_AUDIO_DEVICE = NotSupportedByAudioDevice, RET_AUDIO_DEVICE_NOT_AVAILABLE = AudioDeviceNotAvailable,
        RET_INCORRECT_ENVIRONMENT = IncorrectEnvironment, RET_NOT_IMPLEMENTED = NotImplemented,
        RET_NOT_INSTALLED = NotInstalled, RET_OPERATION_NOT_ALLOWED_IN_RECORDING_STATE = OperationNotAllowedInRecordingState,
        RET_OPERATION_NOT_ALLOWED_IN_PLAYING_STATE = OperationNotAllowedInPlayingState,
        RET_DEVICE_NOT_CONNECTED = DeviceNotConnected, RET_NOT_INITIALIZED = NotInitialized,
        RET_INVALID_CLIENT_ID = InvalidClientId, RET_NOT_PERMITTED = NotPermitted, RET_LOCKED_SCREEN = LockedScreen,
        RET_DEVICE_NOT_STOPPED = DeviceNotStopped, RET_NOT_SUPPORTED_BY_CLIENT = NotSupportedByClient,
        RET_TRIGGER_WORD_CONFIG_ERROR = TriggerWordConfigError, RET_ALREADY_EXISTING = AlreadyExisting,
        RET_DEVICE_NOT_CREATED = DeviceNotCreated, RET_DEVICE_IN_USE = DeviceInUse, RET_DEVICE_INVALIDATED = DeviceInvalidated,
        RET_DEVICE_DISABLED = DeviceDisabled, RET_DEVICE_NOT_PRESENT = DeviceNotPresent,
        RET_EXCLUSIVE_MODE_NOT_ALLOWED = ExclusiveModeNotAllowed, RET_EXCLUSIVE_MODE_ONLY = ExclusiveModeOnly,
        RET_UNSUPPORTED_FORMAT = UnsupportedFormat, RET_SERVICE_NOT_RUNNING = ServiceNotRunning,
        RET_TIMEOUT_OCCURRED = TimeoutOccurred, RET_WAVE_FILE_CORRUPT = WaveFileCorrupt, RET_ACCESS_VIOLATION = AccessViolation,
        RET_OPERATION_NOT_ALLOWED_IN_STOPPED_STATE = OperationNotAllowedInStoppedState, RET_INVALID_HANDLE = InvalidHandle,
        RET_VIRTUAL_CHANNEL_NOT_OPEN = VirtualChannelNotOpen, RET_IO_INCOMPLETE = IOIncomplete,
        RET_INSUFFICIENT_BUFFER = InsufficientBuffer, RET_VIRTUAL_CHANNEL_ERROR = VirtualChannelError,
        RET_SESSION_DISCONNECTED = SessionDisconnected, RET_VIRTUAL_CHANNEL_OPEN_FAILED = VirtualChannelOpenFailed,
        RET_VIRTUAL_CHANNEL_CLOSE_FAILED = VirtualChannelCloseFailed, RET_SESSION_ERROR = SessionError,
    }

    public enum DeviceParam { ClientID }

    public enum OSName
    {
        Unknown, WindowsXP, WindowsXPEmbedded, WindowsVista, Windows7, Windows7Embedded, Windows8, Windows8_1, Windows10,
        Windows11, Windows2000, WindowsServer2003, WindowsServer2008, WindowsServer2008R2, WindowsServer2012,
        WindowsServer2012R2, WindowsServer2016, WindowsServer2019, WindowsServer2022, Linux,
    }

    public enum OSPlatform { Unknown, x86, x64 }

    public enum VDIType { NotVDI, Desktop, UnknownVDI }

    public enum ExtendedInfo
    {
        UnknownRDSVersion = -1, CitrixVirtualDeliveryAgentVersion, CitrixReceiverVersion, CitrixXenDesktopVersion,
        ClientRDPVersion, VMwareVersion, VMwareAgentVersion, VMwareHorizonClientVersion, IntelUSBDriver,
    }

    public enum Redirect { RedirectNotSet, RedirectCitrix, RedirectRDS, RedirectVMware, RedirectLocal, RedirectOutOfRange }

    public enum InvalidConfiguration { Unset = -1, ReturnError = 1, FallbackToLocal, InvalidConfigOutOfRange }

    public enum ForceCompression { Unset = -1, Disabled, Enabled, ForceCompressionOutOfRange }

    public enum DeviceState { Unknown, Disconnected, Default }

    public enum AudioDeviceState { UnknownDeviceState, Record, Play, Stop }

    public enum SessionState { UnknownSessionState, Connect, Disconnect, Lock, Unlock }

    public enum SecurityLevel { UnknownSecurity, AssumedSecure, PotentiallyUnsecure, Unsecure }

    public enum Button
    {
        UNSPECIFIED, STOP, RECORD, PLAY, PLAY_STOP_TOGGLE, TRIGGER, INSTRUCTION, INSERT, EOL, FAST_REWIND, FAST_FORWARD, CMD,
        FUNCTION1, FUNCTION2, FUNCTION3, FUNCTION4, SMART1, SMART2,
    }

    public enum LEDState
    {
        UNSPECUFUED, DEFAULT, STOP, PLAY, FAST_FORWARD, FAST_REWIND, RECORD_INSERT, RECORD, RECORD_INSERT_BLINK, RECORD_BLINK,
        CMD, CMD_BLINK,
    }

    public enum ControlDeviceParam { HANDS_FREE_MODE, BARCODE_STRING }

    public enum ControlDeviceType { Microphone, FootControl, PowerMicMobile }

    public enum AudioDeviceSource { Recording, Playback }
}

namespace Nuance.Capture.Internal
{
    public enum AudioFormat { AudioFormatSpeex16kHz16bitMono, AudioFormatPCM16kHz16bitMono, AudioFormatPCM22KHz16bitMono }

    public enum State { Closed, Stopped, Playing, Recording, Rewinding, Winding, VAStopped, Pause, Sleeping, Muted }

    public enum Environment { Invalid = -1, Local, Citrix, RDS, VMware }

    public enum Quality { OK, TooNoisy, TooSoft, TooLoud }

    public enum LogLevel { Error, Warning, Info, Trace, None }

    public enum RetError
    {
        NoError, UnspecifiedError, InvalidArgument, OutOfMemory, OutOfDiskspace, DeviceNotOpen, DeviceNotClosed,
        RealTimeViolation, InternalAudioError, InternalMixerError, FileNotFound, ConversionError, NotSupported,
        ProcedureNotFound, FailureActionStopped, RecordingDeviceInUse, PlaybackDeviceInUse, NotSupportedByAudioDevice,
        AudioDeviceNotAvailable, IncorrectEnvironment, NotImplemented, NotInstalled, OperationNotAllowedInRecordingState,
        OperationNotAllowedInPlayingState, DeviceNotConnected, NotInitialized, InvalidClientId, NotPermitted, LockedScreen,
        DeviceNotStopped, NotSupportedByClient, TriggerWordConfigError, AlreadyExisting, DeviceNotCreated, DeviceInUse,
        DeviceInvalidated, DeviceDisabled, DeviceNotPresent, ExclusiveModeNotAllowed, ExclusiveModeOnly, UnsupportedFormat,
        ServiceNotRunning, TimeoutOccurred, WaveFileCorrupt, AccessViolation, OperationNotAllowedInStoppedState,
        InvalidHandle, VirtualChannelNotOpen, IOIncomplete, InsufficientBuffer, VirtualChannelError, SessionDisconnected,
        VirtualChannelOpenFailed, VirtualChannelCloseFailed, SessionError, NotFound,
    }

    public enum DeviceParam { }

    public enum OSName
    {
        Unknown, WindowsXP, WindowsXPEmbedded, WindowsVista, Windows7, Windows7Embedded, Windows8, Windows8_1, Windows10,
        Windows11, Windows2000, WindowsServer2003, WindowsServer2008, WindowsServer2008R2, WindowsServer2012,
        WindowsServer2012R2, WindowsServer2016, WindowsServer2019, WindowsServer2022, Linux,
    }

    public enum OSPlatform { UnknownOSPlatform, x86, x64 }

    public enum VDIType { Server, Desktop, UnknownVDI }

    public enum ExtendedInfo
    {
        CitrixVirtualDeliveryAgentVersion, CitrixReceiverVersion, CitrixXenDesktopVersion, ClientRDPVersion, VMwareVersion,
        VMwareAgentVersion, VMwareHorizonClientVersion, IntelUSBDriver,
    }

    public enum Redirect { RedirectNotSet, RedirectCitrix, RedirectRDS, RedirectVMware, RedirectLocal, RedirectOutOfRange }

    public enum InvalidConfiguration { InvalidConfigNotSet = -1, ReturnError = 1, FallbackToLocal, InvalidConfigOutOfRange }

    public enum ForceCompression { ForceCompressionNotSet = -1, Disabled, Enabled, ForceCompressionOutOfRange }

    public enum DeviceState { Connected, Disconnected, Default }

    public enum AudioDeviceState { UnknownDeviceState, Record, Play, Stop }

    public enum SessionState { UnknownSessionState, Connect, Disconnect, Lock, Unlock }

    public enum SecurityLevel { UnknownSecurity, AssumedSecure, PotentiallyUnsecure, Unsecure }
}
