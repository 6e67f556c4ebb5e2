/*
 * Plain managed enums with no logic of their own. Most members carry explicit numbers, so
 * reordering members does not change their values. Several settings enums reserve -1 for Unset and
 * end with an OutOfRange member one past the last valid choice, which gives a range check its
 * bound. State and VDIType carry no numbers and take 0, 1, 2 and so on by declaration order.
 */
namespace fenmevio_controller
{
    // The older managed enums that 025's ManagedToUnmanagedMapper maps to the native layer's: FendaVik's enums under
    // their earlier names, with the values of FendaVik's where the names meet.
    public enum AudioDeviceState
    {
        /// <summary>
        /// UnknownDeviceState is 0, so a default-initialized AudioDeviceState reads as unknown.
        /// </summary>
        UnknownDeviceState = 0,
        Record = 1,
        Play = 2,
        Stop = 3,
    }

    public enum AudioFormat
    {
        AudioFormatPCM11kHz8bitMono = 0,
        AudioFormatPCM16kHz16bitMono = 1,
        AudioFormatPCM22KHz16bitMono = 2,
    }

    public enum DeviceParam
    {
    }

    public enum DeviceState
    {
        Unknown = 0,
        Disconnected = 1,
        Default = 2,
    }

    public enum Environment
    {
        /// <summary>
        /// AlwaysLocal is -1, outside the run 0 to 3 that names an environment kind.
        /// </summary>
        AlwaysLocal = -1,
        Local = 0,
        Citrix = 1,
        RDS = 2,
        VMware = 3,
    }

    public enum ExtendedInfo
    {
        CitrixVirtualDeliveryAgentVersion = 0,
        CitrixReceiverVersion = 1,
        CitrixXenDesktopVersion = 2,
        ClientRDPVersion = 3,
        VMwareVersion = 4,
        VMwareAgentVersion = 5,
        VMwareHorizonClientVersion = 6,
        IntelUSBDriver = 7,
    }

    public enum ForceCompression
    {
        /// <summary>
        /// Disabled and Enabled are 0 and 1, and ForceCompressionOutOfRange (2) is the first value
        /// past them, so a valid choice is at least 0 and below 2; Unset (-1) falls outside that
        /// range.
        /// </summary>
        Unset = -1,
        Disabled = 0,
        Enabled = 1,
        ForceCompressionOutOfRange = 2,
    }

    public enum InvalidConfiguration
    {
        /// <summary>
        /// The choices start at 1, so 0 names no member here; InvalidConfigOutOfRange (3) bounds
        /// the choices 1 and 2 from above.
        /// </summary>
        Unset = -1,
        ReturnError = 1,
        FallbackToLocal = 2,
        InvalidConfigOutOfRange = 3,
    }

    public enum LogLevel
    {
        Error = 0,
        Warning = 1,
        Info = 2,
        Trace = 3,
        None = 4,
    }

    public enum OSName
    {
        /// <summary>
        /// The numbers don't follow release order (Windows2000 is 10, after Windows11 at 9), so
        /// test members for equality, not by size, when judging which system is newer.
        /// </summary>
        Unknown = 0,
        WindowsXP = 1,
        WindowsXPEmbedded = 2,
        WindowsVista = 3,
        Windows7 = 4,
        Windows7Embedded = 5,
        Windows8 = 6,
        Windows8_1 = 7,
        Windows10 = 8,
        Windows11 = 9,
        Windows2000 = 10,
        WindowsServer2003 = 11,
        WindowsServer2008 = 12,
        WindowsServer2008R2 = 13,
        WindowsServer2012 = 14,
        WindowsServer2012R2 = 15,
        WindowsServer2016 = 16,
        WindowsServer2019 = 17,
        WindowsServer2022 = 18,
        Linux = 19,
    }

    public enum OSPlatform
    {
        Unknown = 0,
        x86 = 1,
        x64 = 2,
    }

    public enum Quality
    {
        OK = 0,
        TooNoisy = 1,
        TooSoft = 2,
        TooLoud = 3,
    }

    public enum Redirect
    {
        /// <summary>
        /// RedirectNotSet is 0 and RedirectOutOfRange (5) follows RedirectLocal, so a set redirect
        /// lies between 1 and 4.
        /// </summary>
        RedirectNotSet = 0,
        RedirectCitrix = 1,
        RedirectRDS = 2,
        RedirectVMware = 3,
        RedirectLocal = 4,
        RedirectOutOfRange = 5,
    }

    public enum RetError
    {
        /// <summary>
        /// NoError is 0 and the errors run from 1 to 55 without gaps, so success is a test against
        /// 0.
        /// </summary>
        NoError = 0,
        UnspecifiedError = 1,
        InvalidArgument = 2,
        OutOfMemory = 3,
        OutOfDiskspace = 4,
        DeviceNotOpen = 5,
        DeviceNotClosed = 6,
        RealTimeViolation = 7,
        InternalAudioError = 8,
        InternalMixerError = 9,
        FileNotFound = 10,
        ConversionError = 11,
        NotSupported = 12,
        ProcedureNotFound = 13,
        FailureActionStopped = 14,
        RecordingDeviceInUse = 15,
        PlaybackDeviceInUse = 16,
        NotSupportedByAudioDevice = 17,
        AudioDeviceNotAvailable = 18,
        IncorrectEnvironment = 19,
        NotImplemented = 20,
        NotInstalled = 21,
        OperationNotAllowedInRecordingState = 22,
        OperationNotAllowedInPlayingState = 23,
        DeviceNotConnected = 24,
        NotInitialized = 25,
        InvalidClientId = 26,
        NotPermitted = 27,
        LockedScreen = 28,
        DeviceNotStopped = 29,
        NotSupportedByClient = 30,
        TriggerWordConfigError = 31,
        AlreadyExisting = 32,
        DeviceNotCreated = 33,
        DeviceInUse = 34,
        DeviceInvalidated = 35,
        DeviceDisabled = 36,
        DeviceNotPresent = 37,
        ExclusiveModeNotAllowed = 38,
        ExclusiveModeOnly = 39,
        UnsupportedFormat = 40,
        ServiceNotRunning = 41,
        TimeoutOccurred = 42,
        WaveFileCorrupt = 43,
        AccessViolation = 44,
        OperationNotAllowedInStoppedState = 45,
        InvalidHandle = 46,
        VirtualChannelNotOpen = 47,
        IOIncomplete = 48,
        InsufficientBuffer = 49,
        VirtualChannelError = 50,
        SessionDisconnected = 51,
        VirtualChannelOpenFailed = 52,
        VirtualChannelCloseFailed = 53,
        SessionError = 54,
        NotFound = 55,
    }

    public enum SecurityLevel
    {
        UnknownSecurity = 0,
        AssumedSecure = 1,
        PotentiallyUnsecure = 2,
        Unsecure = 3,
    }

    public enum SessionState
    {
        UnknownSessionState = 0,
        Connect = 1,
        Disconnect = 2,
        Lock = 3,
        Unlock = 4,
    }

    public enum State
    {
        /// <summary>
        /// There are no explicit values: Closed is 0 and each later member is one more, Muted being
        /// 9, so inserting or reordering members shifts the numbers of those after it.
        /// </summary>
        Closed,
        Stopped,
        Playing,
        Recording,
        Rewinding,
        Winding,
        VAStopped,
        Pause,
        Sleeping,
        Muted,
    }

    public enum VDIType
    {
        NotVDI,
        Desktop,
        UnknownVDI,
    }
}
