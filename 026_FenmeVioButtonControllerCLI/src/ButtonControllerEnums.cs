namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// Log levels of the button controller's logging, see ILogger.
    /// </summary>
    public enum LogLevel
    {
        Error = 0,
        Warning = 1,
        Info = 2,
        Trace = 3,
        None = 4,
    }

    /// <summary>
    /// Error codes of the button controller, see IControlNotifySink.OnError.
    /// </summary>
    public enum RetError
    {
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
    }

    /// <summary>
    /// The environment the control device is used in.
    /// </summary>
    public enum Environment
    {
        Local = 0,
        Citrix = 1,
        RDS = 2,
        VMware = 3,
    }

    /// <summary>
    /// The physical buttons of an FenmeVio Control device.
    /// </summary>
    public enum Button
    {
        Unspecified,
        Stop,
        Record,
        Play,
        PlayStopToggle,
        Trigger,
        Instruction,
        Insert,
        EOL,
        FastRewind,
        FastForward,
        Command,
        Function1,
        Function2,
        Function3,
        Function4,
        Smart1,
        Smart2,
    }

    /// <summary>
    /// The states of the LED of an FenmeVio Control device.
    /// </summary>
    public enum LEDState
    {
        Unspecified,
        Default,
        Stop,
        Play,
        FastForward,
        FastRewind,
        RecordInsert,
        Record,
        RecordInsertBlink,
        RecordBlink,
        Cmd,
        CmdBlink,
    }

    /// <summary>
    /// The parameters of an FenmeVio Control device.
    /// </summary>
    public enum ControlDeviceParam
    {
        FootControlHandsFreeMode,
        BarcodeString,
    }

    /// <summary>
    /// The kinds of FenmeVio Control devices.
    /// </summary>
    public enum ControlDeviceType
    {
        Microphone,
        FootControl,
        PowerMicMobile,
    }

    /// <summary>
    /// Which default audio device was changed at the FenmeVio Control.
    /// </summary>
    public enum AudioDeviceSource
    {
        Recording,
        Playback,
    }
}
