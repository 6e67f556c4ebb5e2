// Stand-in for the native audio capture and device-button layer's objects (C++ classes, outside code; no device here).
// The wrappers only hold pointers to them. ILogger is the native logging interface: its two slots are the callbacks the
// native code logs through. Logger is the native logger a LoggerBridgeManaged creates, NotifySink the native sink a
// NotifySinkBridgeManaged creates; each begins with what the native code calls.
using System;

namespace Normenex.Capture.Internal
{
    public struct ILogger
    {
        public IntPtr Log;      // void (LogLevel, wchar_t* module, wchar_t* message, wchar_t* className, wchar_t* methodName, int line)
        public IntPtr LogLevel; // LogLevel ()
    }

    public struct Logger
    {
        public ILogger Interface;
    }

    public struct NotifySink
    {
        public IntPtr OnPosition, OnLength, OnLevel, OnError, OnState, OnQuality, OnEOS, OnBlockPlayed,
            OnDeviceStateChanged, OnAudioDeviceStateChanged, OnSessionStateChanged, OnTriggerWordDetected,
            OnSecurityLevelChanged;
    }

    public unsafe struct IRecorder
    {
        public ILogger* Logger;
    }

    public unsafe struct IPlayer
    {
        public ILogger* Logger;
    }

    public unsafe struct IEnvironmentInformation
    {
        public ILogger* Logger;
    }

    public struct IPMMManager
    {
    }

    public unsafe struct IButtonController
    {
        public ILogger* Logger;
    }
}

// The button controller's wrapper also opens the layer's echo-cancellation namespace; it uses nothing of it.
namespace Normenex.Capture.Internal.AEC
{
}
