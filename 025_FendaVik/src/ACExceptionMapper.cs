using System;
using System.IO;
using System.Runtime.InteropServices;

namespace FendaVik
{
    //
    // Class: ACExceptionMapper
    // Maps an error code of the audio controller to the exception that reports it
    public class ACExceptionMapper
    {
        public Exception GetException (RetError error)
        {
            string message = string.Format ("{0} ({1})", error, (int)error);
            switch (error) {
                case RetError.InvalidArgument:
                    return new ArgumentException (message);
                case RetError.OutOfMemory:
                    return new OutOfMemoryException (message);
                case RetError.FileNotFound:
                    return new FileNotFoundException (message);
                case RetError.NotSupported:
                case RetError.NotSupportedByAudioDevice:
                case RetError.NotSupportedByClient:
                case RetError.UnsupportedFormat:
                    return new NotSupportedException (message);
                case RetError.NotImplemented:
                    return new NotImplementedException (message);
                case RetError.TimeoutOccurred:
                    return new TimeoutException (message);
                case RetError.NotPermitted:
                    return new UnauthorizedAccessException (message);
                case RetError.NotInitialized:
                case RetError.DeviceNotOpen:
                case RetError.DeviceNotClosed:
                case RetError.DeviceNotStopped:
                case RetError.OperationNotAllowedInRecordingState:
                case RetError.OperationNotAllowedInPlayingState:
                case RetError.OperationNotAllowedInStoppedState:
                    return new InvalidOperationException (message);
                default:
                    return new ExternalException (message, (int)error);
            }
        }
    }
}
