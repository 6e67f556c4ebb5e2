/*
 * Converts values of the fenmevio_controller enums into the like-named enums of
 * Normenex.Capture.Internal, with one static switch method per enum type, so callers can convert a
 * value without creating an instance. Most methods match the incoming member by name and return
 * the target member of the same name. Each switch has a default branch that picks a fallback for
 * any value no case lists, so an unrecognised input never throws. The mappers share no state and
 * need no call order. Apart from the mappers, the class implements the dispose pattern: Dispose()
 * and the finalizer both call Dispose(bool), which picks one of two release hooks.
 */
using fenmevio_controller;
using Normenex.Capture.Internal;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FendaVik
{
	/// <summary>
	/// Declares no fields, so an instance carries no data of its own. The static mappers are called
	/// on the type and never touch an instance, which matters only to code that wants the dispose
	/// hooks to run.
	/// </summary>
	public class ManagedToUnmanagedMapper : IDisposable
	{
		/// <summary>
		/// Sets nothing up. Because the type declares a finalizer, the runtime registers each new
		/// instance for finalization, and an undisposed instance waits in the finalizer queue
		/// before its memory is reclaimed.
		/// </summary>
		public ManagedToUnmanagedMapper()
		{
		}
		/// <summary>
		/// Runs on the garbage collector's finalizer thread only when Dispose() was not called
		/// first, because Dispose() suppresses finalization. Passing false routes control to
		/// ReleaseUnmanagedResources and skips the managed hook, since other managed objects this
		/// one refers to may already have been finalized.
		/// </summary>
		~ManagedToUnmanagedMapper()
		{
			Dispose(false);
		}
		/// <summary>
		/// Called only from Dispose(bool) when disposing is true, which means only through the
		/// public Dispose() call, never from the finalizer.
		/// </summary>
		private void ReleaseManagedResources()
		{
		}
		/// <summary>
		/// Called only from Dispose(bool) when disposing is false, so the finalizer is its sole
		/// caller. After an explicit Dispose(), finalization is suppressed and this hook does not
		/// run for that instance.
		/// </summary>
		private void ReleaseUnmanagedResources()
		{
		}
		#region Quick Enum Mappers
		/*
		 * here we convert the managed enum to the unmanaged one...
		 */
		public static Normenex.Capture.Internal.AudioFormat GetAudioFormat(fenmevio_controller.AudioFormat managedAudioFormat)
		{
			// Starts at Unknown, but every branch of the switch below, including default, assigns
			// a new value, so Unknown is never returned. The incoming names carry an AudioFormat
			// prefix that the target names drop.
			Normenex.Capture.Internal.AudioFormat audioFormat = Normenex.Capture.Internal.AudioFormat.Unknown;
			switch(managedAudioFormat)
			{
				// Name-for-name match with the prefix removed. For example,
				// AudioFormatPCM11kHz8bitMono comes back as PCM11kHz8bitMono.
				case fenmevio_controller.AudioFormat.AudioFormatPCM11kHz8bitMono:
					audioFormat = Normenex.Capture.Internal.AudioFormat.PCM11kHz8bitMono;
					break;
				case fenmevio_controller.AudioFormat.AudioFormatPCM16kHz16bitMono:
					audioFormat = Normenex.Capture.Internal.AudioFormat.PCM16kHz16bitMono;
					break;
				// The spelling PCM22KHz, with a capital K, is the same on both sides, so the match
				// holds.
				case fenmevio_controller.AudioFormat.AudioFormatPCM22KHz16bitMono:
					audioFormat = Normenex.Capture.Internal.AudioFormat.PCM22KHz16bitMono;
					break;
				// Any value without its own case, such as an integer cast to the enum that matches
				// no member, gets PCM22KHz16bitMono. That is the same result as the explicit case
				// above, so the result alone cannot tell a recognised request for this format from
				// an unrecognised one.
				default:
					audioFormat = Normenex.Capture.Internal.AudioFormat.PCM22KHz16bitMono;
					break;
			}
			return audioFormat;
		}
		/// <summary>
		/// Maps each device state by name. The target Unknown set on the next line is replaced in
		/// every branch, so the caller never receives it.
		/// </summary>
		public static Normenex.Capture.Internal.State GetState(fenmevio_controller.State managedState)
		{
			Normenex.Capture.Internal.State state = Normenex.Capture.Internal.State.Unknown;
			switch(managedState)
			{
				case fenmevio_controller.State.Closed:
					state = Normenex.Capture.Internal.State.Closed;
					break;
				case fenmevio_controller.State.Stopped:
					state = Normenex.Capture.Internal.State.Stopped;
					break;
				case fenmevio_controller.State.Playing:
					state = Normenex.Capture.Internal.State.Playing;
					break;
				case fenmevio_controller.State.Recording:
					state = Normenex.Capture.Internal.State.Recording;
					break;
				case fenmevio_controller.State.Rewinding:
					state = Normenex.Capture.Internal.State.Rewinding;
					break;
				case fenmevio_controller.State.Winding:
					state = Normenex.Capture.Internal.State.Winding;
					break;
				case fenmevio_controller.State.VAStopped:
					state = Normenex.Capture.Internal.State.VAStopped;
					break;
				case fenmevio_controller.State.Pause:
					state = Normenex.Capture.Internal.State.Pause;
					break;
				case fenmevio_controller.State.Sleeping:
					state = Normenex.Capture.Internal.State.Sleeping;
					break;
				case fenmevio_controller.State.Muted:
					state = Normenex.Capture.Internal.State.Muted;
					break;
				// Unlisted input becomes Stopped, not Unknown. A caller that receives Stopped
				// therefore cannot tell a real Stopped from an unrecognised value.
				default:
					state = Normenex.Capture.Internal.State.Stopped;
					break;
			}
			return state;
		}
		/// <summary>
		/// Passes the five listed environments through by name. AlwaysLocal and Local stay distinct
		/// in the output, so the target side still sees which of the two was requested.
		/// </summary>
		public static Normenex.Capture.Internal.Environment GetEnvironment(fenmevio_controller.Environment managedEnvironment)
		{
			// Local here is the same value the default branch assigns. The result is therefore
			// Local both for the explicit Local case and for any unlisted value.
			Normenex.Capture.Internal.Environment environment = Normenex.Capture.Internal.Environment.Local;
			//Now we are offering true negatives in the environment description....
			switch (managedEnvironment)
			{
				case fenmevio_controller.Environment.AlwaysLocal:
					environment = Normenex.Capture.Internal.Environment.AlwaysLocal;
					break;
				case fenmevio_controller.Environment.Local:
					environment = Normenex.Capture.Internal.Environment.Local;
					break;
				case fenmevio_controller.Environment.Citrix:
					environment = Normenex.Capture.Internal.Environment.Citrix;
					break;
				case fenmevio_controller.Environment.RDS:
					environment = Normenex.Capture.Internal.Environment.RDS;
					break;
				case fenmevio_controller.Environment.VMware:
					environment = Normenex.Capture.Internal.Environment.VMware;
					break;
				default:
					environment = Normenex.Capture.Internal.Environment.Local;
					break;
			}
			return environment;
		}
		/// <summary>
		/// Passes the four quality results through by name. OK is the initial value, has its own
		/// case and is the fallback, so an unrecognised quality is reported as OK rather than as
		/// any of the three problem values.
		/// </summary>
		public static Normenex.Capture.Internal.Quality GetQuality(fenmevio_controller.Quality managedQuality)
		{
			Normenex.Capture.Internal.Quality quality = Normenex.Capture.Internal.Quality.OK;
			switch(managedQuality)
			{
				case fenmevio_controller.Quality.OK:
					quality = Normenex.Capture.Internal.Quality.OK;
					break;
				case fenmevio_controller.Quality.TooNoisy:
					quality = Normenex.Capture.Internal.Quality.TooNoisy;
					break;
				case fenmevio_controller.Quality.TooSoft:
					quality = Normenex.Capture.Internal.Quality.TooSoft;
					break;
				case fenmevio_controller.Quality.TooLoud:
					quality = Normenex.Capture.Internal.Quality.TooLoud;
					break;
				default:
					quality = Normenex.Capture.Internal.Quality.OK;
					break;
			}
			return quality;	
		}
		/// <summary>
		/// Maps the four named levels and None by name. None also serves as the fallback, so an
		/// unrecognised level yields None rather than any of the active levels.
		/// </summary>
		public static Normenex.Capture.Internal.LogLevel GetLogLevel(fenmevio_controller.LogLevel managedLogLevel)
		{
			Normenex.Capture.Internal.LogLevel logLevel = Normenex.Capture.Internal.LogLevel.None;
			switch(managedLogLevel)
			{
				case fenmevio_controller.LogLevel.Error:
					logLevel = Normenex.Capture.Internal.LogLevel.Error;
					break;
				case fenmevio_controller.LogLevel.Warning:
					logLevel = Normenex.Capture.Internal.LogLevel.Warning;
					break;
				case fenmevio_controller.LogLevel.Info:
					logLevel = Normenex.Capture.Internal.LogLevel.Info;
					break;
				case fenmevio_controller.LogLevel.Trace:
					logLevel = Normenex.Capture.Internal.LogLevel.Trace;
					break;
				// None has an explicit case even though default gives the same result. Removing
				// either one would not change the output.
				case fenmevio_controller.LogLevel.None:
					logLevel = Normenex.Capture.Internal.LogLevel.None;
					break;
				default:
					logLevel = Normenex.Capture.Internal.LogLevel.None;
					break;
			}
			return logLevel;
		}
		/// <summary>
		/// Error codes are matched by name only; the numeric values of the two enums are never
		/// compared. A member that exists on the incoming side without a case here goes to the
		/// default branch rather than to some other code with the same number.
		/// </summary>
		public static Normenex.Capture.Internal.RetError GetRetError(fenmevio_controller.RetError managedError)
		{
			// The value created here is overwritten in every branch, including default, so it
			// never reaches the caller.
			Normenex.Capture.Internal.RetError error = new Normenex.Capture.Internal.RetError();
			switch(managedError)
			{
				// NoError has its own case, so success is mapped explicitly and never depends on
				// the fallback at the bottom of the switch.
				case fenmevio_controller.RetError.NoError:
					error = Normenex.Capture.Internal.RetError.NoError;
					break;
				case fenmevio_controller.RetError.UnspecifiedError:
					error = Normenex.Capture.Internal.RetError.UnspecifiedError;
					break;
				case fenmevio_controller.RetError.InvalidArgument:
					error = Normenex.Capture.Internal.RetError.InvalidArgument;
					break;
				case fenmevio_controller.RetError.OutOfMemory:
					error = Normenex.Capture.Internal.RetError.OutOfMemory;
					break;
				case fenmevio_controller.RetError.OutOfDiskspace:
					error = Normenex.Capture.Internal.RetError.OutOfDiskspace;
					break;
				case fenmevio_controller.RetError.DeviceNotOpen:
					error = Normenex.Capture.Internal.RetError.DeviceNotOpen;
					break;
				case fenmevio_controller.RetError.DeviceNotClosed:
					error = Normenex.Capture.Internal.RetError.DeviceNotClosed;
					break;
				case fenmevio_controller.RetError.RealTimeViolation:
					error = Normenex.Capture.Internal.RetError.RealTimeViolation;
					break;
				case fenmevio_controller.RetError.InternalAudioError:
					error = Normenex.Capture.Internal.RetError.InternalAudioError;
					break;
				case fenmevio_controller.RetError.InternalMixerError:
					error = Normenex.Capture.Internal.RetError.InternalMixerError;
					break;
				case fenmevio_controller.RetError.FileNotFound:
					error = Normenex.Capture.Internal.RetError.FileNotFound;
					break;
				case fenmevio_controller.RetError.ConversionError:
					error = Normenex.Capture.Internal.RetError.ConversionError;
					break;
				case fenmevio_controller.RetError.NotSupported:
					error = Normenex.Capture.Internal.RetError.NotSupported;
					break;
				case fenmevio_controller.RetError.ProcedureNotFound:
					error = Normenex.Capture.Internal.RetError.ProcedureNotFound;
					break;
				case fenmevio_controller.RetError.FailureActionStopped:
					error = Normenex.Capture.Internal.RetError.FailureActionStopped;
					break;
				// The recording and playback variants of the device-in-use error stay separate
				// from the general DeviceInUse case further down. Each one maps to its own target
				// member.
				case fenmevio_controller.RetError.RecordingDeviceInUse:
					error = Normenex.Capture.Internal.RetError.RecordingDeviceInUse;
					break;
				case fenmevio_controller.RetError.PlaybackDeviceInUse:
					error = Normenex.Capture.Internal.RetError.PlaybackDeviceInUse;
					break;
				case fenmevio_controller.RetError.NotSupportedByAudioDevice:
					error = Normenex.Capture.Internal.RetError.NotSupportedByAudioDevice;
					break;
				case fenmevio_controller.RetError.AudioDeviceNotAvailable:
					error = Normenex.Capture.Internal.RetError.AudioDeviceNotAvailable;
					break;
				case fenmevio_controller.RetError.IncorrectEnvironment:
					error = Normenex.Capture.Internal.RetError.IncorrectEnvironment;
					break;
				case fenmevio_controller.RetError.NotImplemented:
					error = Normenex.Capture.Internal.RetError.NotImplemented;
					break;
				case fenmevio_controller.RetError.NotInstalled:
					error = Normenex.Capture.Internal.RetError.NotInstalled;
					break;
				case fenmevio_controller.RetError.OperationNotAllowedInRecordingState:
					error = Normenex.Capture.Internal.RetError.OperationNotAllowedInRecordingState;
					break;
				case fenmevio_controller.RetError.OperationNotAllowedInPlayingState:
					error = Normenex.Capture.Internal.RetError.OperationNotAllowedInPlayingState;
					break;
				case fenmevio_controller.RetError.DeviceNotConnected:
					error = Normenex.Capture.Internal.RetError.DeviceNotConnected;
					break;
				case fenmevio_controller.RetError.NotInitialized:
					error = Normenex.Capture.Internal.RetError.NotInitialized;
					break;
				case fenmevio_controller.RetError.InvalidClientId:
					error = Normenex.Capture.Internal.RetError.InvalidClientId;
					break;
				case fenmevio_controller.RetError.NotPermitted:
					error = Normenex.Capture.Internal.RetError.NotPermitted;
					break;
				case fenmevio_controller.RetError.LockedScreen:
					error = Normenex.Capture.Internal.RetError.LockedScreen;
					break;
				case fenmevio_controller.RetError.DeviceNotStopped:
					error = Normenex.Capture.Internal.RetError.DeviceNotStopped;
					break;
				case fenmevio_controller.RetError.NotSupportedByClient:
					error = Normenex.Capture.Internal.RetError.NotSupportedByClient;
					break;
				case fenmevio_controller.RetError.TriggerWordConfigError:
					error = Normenex.Capture.Internal.RetError.TriggerWordConfigError;
					break;
				case fenmevio_controller.RetError.AlreadyExisting:
					error = Normenex.Capture.Internal.RetError.AlreadyExisting;
					break;
				case fenmevio_controller.RetError.DeviceNotCreated:
					error = Normenex.Capture.Internal.RetError.DeviceNotCreated;
					break;
				case fenmevio_controller.RetError.DeviceInUse:
					error = Normenex.Capture.Internal.RetError.DeviceInUse;
					break;
				case fenmevio_controller.RetError.DeviceInvalidated:
					error = Normenex.Capture.Internal.RetError.DeviceInvalidated;
					break;
				case fenmevio_controller.RetError.DeviceDisabled:
					error = Normenex.Capture.Internal.RetError.DeviceDisabled;
					break;
				case fenmevio_controller.RetError.DeviceNotPresent:
					error = Normenex.Capture.Internal.RetError.DeviceNotPresent;
					break;
				case fenmevio_controller.RetError.ExclusiveModeNotAllowed:
					error = Normenex.Capture.Internal.RetError.ExclusiveModeNotAllowed;
					break;
				case fenmevio_controller.RetError.ExclusiveModeOnly:
					error = Normenex.Capture.Internal.RetError.ExclusiveModeOnly;
					break;
				case fenmevio_controller.RetError.UnsupportedFormat:
					error = Normenex.Capture.Internal.RetError.UnsupportedFormat;
					break;
				case fenmevio_controller.RetError.ServiceNotRunning:
					error = Normenex.Capture.Internal.RetError.ServiceNotRunning;
					break;
				case fenmevio_controller.RetError.TimeoutOccurred:
					error = Normenex.Capture.Internal.RetError.TimeoutOccurred;
					break;
				case fenmevio_controller.RetError.WaveFileCorrupt:
					error = Normenex.Capture.Internal.RetError.WaveFileCorrupt;
					break;
				case fenmevio_controller.RetError.AccessViolation:
					error = Normenex.Capture.Internal.RetError.AccessViolation;
					break;
				case fenmevio_controller.RetError.OperationNotAllowedInStoppedState:
					error = Normenex.Capture.Internal.RetError.OperationNotAllowedInStoppedState;
					break;
				case fenmevio_controller.RetError.InvalidHandle:
					error = Normenex.Capture.Internal.RetError.InvalidHandle;
					break;
				case fenmevio_controller.RetError.VirtualChannelNotOpen:
					error = Normenex.Capture.Internal.RetError.VirtualChannelNotOpen;
					break;
				case fenmevio_controller.RetError.IOIncomplete:
					error = Normenex.Capture.Internal.RetError.IOIncomplete;
					break;
				case fenmevio_controller.RetError.InsufficientBuffer:
					error = Normenex.Capture.Internal.RetError.InsufficientBuffer;
					break;
				case fenmevio_controller.RetError.VirtualChannelError:
					error = Normenex.Capture.Internal.RetError.VirtualChannelError;
					break;
				case fenmevio_controller.RetError.SessionDisconnected:
					error = Normenex.Capture.Internal.RetError.SessionDisconnected;
					break;
				case fenmevio_controller.RetError.VirtualChannelOpenFailed:
					error = Normenex.Capture.Internal.RetError.VirtualChannelOpenFailed;
					break;
				case fenmevio_controller.RetError.VirtualChannelCloseFailed:
					error = Normenex.Capture.Internal.RetError.VirtualChannelCloseFailed;
					break;
				case fenmevio_controller.RetError.SessionError:
					error = Normenex.Capture.Internal.RetError.SessionError;
					break;
				case fenmevio_controller.RetError.NotFound:
					error = Normenex.Capture.Internal.RetError.NotFound;
					break;
				// Any code without a case becomes UnspecifiedError. An unrecognised failure
				// therefore still reads as a failure on the target side and never as NoError.
				default:
					error = Normenex.Capture.Internal.RetError.UnspecifiedError;
					break;
			}
			return error;
		}
		/// <summary>
		/// Unlike the other mappers, this one never reads its argument, so every input, recognised
		/// or not, yields ClientID.
		/// </summary>
		public static Normenex.Capture.Internal.DeviceParam GetDeviceParam(fenmevio_controller.DeviceParam managedDeviceParam)
		{
			// The instance created here is replaced on the next line before anything reads it.
			Normenex.Capture.Internal.DeviceParam cppdeviceParam = new Normenex.Capture.Internal.DeviceParam();
			cppdeviceParam = Normenex.Capture.Internal.DeviceParam.ClientID;
			return cppdeviceParam;
		}
		/// <summary>
		/// Maps operating-system names by name, including Linux. The explicit Unknown case and the
		/// fallback both give Unknown, so the caller cannot tell an unrecognised value from a
		/// deliberate Unknown.
		/// </summary>
		public static Normenex.Capture.Internal.OSName GetOSName(fenmevio_controller.OSName managedOSName)
		{
			Normenex.Capture.Internal.OSName osWindixxName = Normenex.Capture.Internal.OSName.Unknown;
			switch(managedOSName)
			{
				case fenmevio_controller.OSName.Unknown:
					osWindixxName = Normenex.Capture.Internal.OSName.Unknown;
					break;
				case fenmevio_controller.OSName.WindowsXP:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsXP;
					break;
				case fenmevio_controller.OSName.WindowsXPEmbedded:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsXPEmbedded;
					break;
				case fenmevio_controller.OSName.WindowsVista:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsVista;
					break;
				case fenmevio_controller.OSName.Windows7:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows7;
					break;
				case fenmevio_controller.OSName.Windows7Embedded:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows7Embedded;
					break;
				case fenmevio_controller.OSName.Windows8:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows8;
					break;
				case fenmevio_controller.OSName.Windows8_1:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows8_1;
					break;
				case fenmevio_controller.OSName.Windows10:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows10;
					break;
				case fenmevio_controller.OSName.Windows11:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows11;
					break;
				case fenmevio_controller.OSName.Windows2000:
					osWindixxName = Normenex.Capture.Internal.OSName.Windows2000;
					break;
				case fenmevio_controller.OSName.WindowsServer2003:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2003;
					break;
				case fenmevio_controller.OSName.WindowsServer2008:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2008;
					break;
				case fenmevio_controller.OSName.WindowsServer2008R2:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2008R2;
					break;
				case fenmevio_controller.OSName.WindowsServer2012:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2012;
					break;
				case fenmevio_controller.OSName.WindowsServer2012R2:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2012R2;
					break;
				case fenmevio_controller.OSName.WindowsServer2016:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2016;
					break;
				case fenmevio_controller.OSName.WindowsServer2019:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2019;
					break;
				case fenmevio_controller.OSName.WindowsServer2022:
					osWindixxName = Normenex.Capture.Internal.OSName.WindowsServer2022;
					break;
				case fenmevio_controller.OSName.Linux:
					osWindixxName = Normenex.Capture.Internal.OSName.Linux;
					break;
				default:
					osWindixxName = Normenex.Capture.Internal.OSName.Unknown;
					break;
			}
			return osWindixxName;
		}
		/// <summary>
		/// Recognises only x86, x64 and Unknown. Any other value, whether an unlisted member or a
		/// cast integer, becomes Unknown, the same as the initial value.
		/// </summary>
		public static Normenex.Capture.Internal.OSPlatform GetOSPlatform(fenmevio_controller.OSPlatform managedOSPlatform)
		{
			Normenex.Capture.Internal.OSPlatform osPlatform = Normenex.Capture.Internal.OSPlatform.Unknown;
			switch(managedOSPlatform)
			{
				case fenmevio_controller.OSPlatform.Unknown:
					osPlatform = Normenex.Capture.Internal.OSPlatform.Unknown;
					break;
				case fenmevio_controller.OSPlatform.x86:
					osPlatform = Normenex.Capture.Internal.OSPlatform.x86;
					break;
				case fenmevio_controller.OSPlatform.x64:
					osPlatform = Normenex.Capture.Internal.OSPlatform.x64;
					break;
				default:
					osPlatform = Normenex.Capture.Internal.OSPlatform.Unknown;
					break;
			}
			return osPlatform;
		}
		/// <summary>
		/// The initial NotVDI is overwritten on every path, and the fallback below differs from it.
		/// </summary>
		public static Normenex.Capture.Internal.VDIType GetVDIType(fenmevio_controller.VDIType managedVDIType)
		{
			Normenex.Capture.Internal.VDIType vdiType = Normenex.Capture.Internal.VDIType.NotVDI;
			switch(managedVDIType)
			{
				case fenmevio_controller.VDIType.NotVDI:
					vdiType = Normenex.Capture.Internal.VDIType.NotVDI;
					break;
				case fenmevio_controller.VDIType.Desktop:
					vdiType = Normenex.Capture.Internal.VDIType.Desktop;
					break;
				case fenmevio_controller.VDIType.UnknownVDI:
					vdiType = Normenex.Capture.Internal.VDIType.UnknownVDI;
					break;
				// Unlisted input becomes UnknownVDI, not NotVDI. An unrecognised value therefore
				// gets the same member as the explicit UnknownVDI case and is never reported as
				// NotVDI.
				default:
					vdiType = Normenex.Capture.Internal.VDIType.UnknownVDI;
					break;
			}
			return vdiType;
		}
		/// <summary>
		/// Selects which version or driver entry the input names. The target UnknownRDSVersion has
		/// no case of its own and is reached only through the fallback, both here at initialisation
		/// and in the default branch.
		/// </summary>
		public static Normenex.Capture.Internal.ExtendedInfo GetExtendedInfo(fenmevio_controller.ExtendedInfo managedExtendedInfo)
		{
			Normenex.Capture.Internal.ExtendedInfo extendedInfo = Normenex.Capture.Internal.ExtendedInfo.UnknownRDSVersion;
			switch(managedExtendedInfo)
			{
				case fenmevio_controller.ExtendedInfo.CitrixVirtualDeliveryAgentVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.CitrixVirtualDeliveryAgentVersion;
					break;
				case fenmevio_controller.ExtendedInfo.CitrixReceiverVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.CitrixReceiverVersion;
					break;
				case fenmevio_controller.ExtendedInfo.CitrixXenDesktopVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.CitrixXenDesktopVersion;
					break;
				// ClientRDPVersion passes through by name, even though its target enum's fallback
				// is also named after RDS. The two stay separate members.
				case fenmevio_controller.ExtendedInfo.ClientRDPVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.ClientRDPVersion;
					break;
				case fenmevio_controller.ExtendedInfo.VMwareVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.VMwareVersion;
					break;
				case fenmevio_controller.ExtendedInfo.VMwareAgentVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.VMwareAgentVersion;
					break;
				case fenmevio_controller.ExtendedInfo.VMwareHorizonClientVersion:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.VMwareHorizonClientVersion;
					break;
				case fenmevio_controller.ExtendedInfo.IntelUSBDriver:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.IntelUSBDriver;
					break;
				// Every input without a case, such as an integer cast to the enum that matches no
				// member, yields UnknownRDSVersion.
				default:
					extendedInfo = Normenex.Capture.Internal.ExtendedInfo.UnknownRDSVersion;
					break;

			}
			return extendedInfo;
		}
		/// <summary>
		/// Besides the named redirect targets, RedirectOutOfRange passes through as itself. Only
		/// values no case lists collapse to RedirectNotSet, so an explicit out-of-range marker is
		/// kept while an unrecognised value reads as not set.
		/// </summary>
		public static Normenex.Capture.Internal.Redirect GetRedirect(fenmevio_controller.Redirect managedRedirect)
		{
			Normenex.Capture.Internal.Redirect redirect = Normenex.Capture.Internal.Redirect.RedirectNotSet;
			switch (managedRedirect)
			{
				case fenmevio_controller.Redirect.RedirectNotSet:
					redirect = Normenex.Capture.Internal.Redirect.RedirectNotSet;
					break;
				case fenmevio_controller.Redirect.RedirectCitrix:
					redirect = Normenex.Capture.Internal.Redirect.RedirectCitrix;
					break;
				case fenmevio_controller.Redirect.RedirectRDS:
					redirect = Normenex.Capture.Internal.Redirect.RedirectRDS;
					break;
				case fenmevio_controller.Redirect.RedirectVMware:
					redirect = Normenex.Capture.Internal.Redirect.RedirectVMware;
					break;
				case fenmevio_controller.Redirect.RedirectLocal:
					redirect = Normenex.Capture.Internal.Redirect.RedirectLocal;
					break;
				// This case keeps the out-of-range marker distinct. Without it, the value would
				// fall into default and come back as RedirectNotSet.
				case fenmevio_controller.Redirect.RedirectOutOfRange:
					redirect = Normenex.Capture.Internal.Redirect.RedirectOutOfRange;
					break;
				default:
					redirect = Normenex.Capture.Internal.Redirect.RedirectNotSet;
					break;
			}
			return redirect;
		}
		/// <summary>
		/// ReturnError and FallbackToLocal are the two concrete choices. Unset and
		/// InvalidConfigOutOfRange each pass through as themselves, and only unlisted values fall
		/// back to Unset.
		/// </summary>
		public static Normenex.Capture.Internal.InvalidConfiguration GetInvalidConfiguration(fenmevio_controller.InvalidConfiguration managedInvalidConfiguration)
		{
			Normenex.Capture.Internal.InvalidConfiguration invalidConfiguration = Normenex.Capture.Internal.InvalidConfiguration.Unset;
			//Now we are offering true negatives in the InvalidConfiguration description....
			switch (managedInvalidConfiguration)
			{
				case fenmevio_controller.InvalidConfiguration.Unset:
					invalidConfiguration = Normenex.Capture.Internal.InvalidConfiguration.Unset;
					break;
				case fenmevio_controller.InvalidConfiguration.ReturnError:
					invalidConfiguration = Normenex.Capture.Internal.InvalidConfiguration.ReturnError;
					break;
				case fenmevio_controller.InvalidConfiguration.FallbackToLocal:
					invalidConfiguration = Normenex.Capture.Internal.InvalidConfiguration.FallbackToLocal;
					break;
				// Like the Redirect mapper, this keeps the out-of-range member apart from Unset,
				// so the receiver can still see it.
				case fenmevio_controller.InvalidConfiguration.InvalidConfigOutOfRange:
					invalidConfiguration = Normenex.Capture.Internal.InvalidConfiguration.InvalidConfigOutOfRange;
					break;
				default:
					invalidConfiguration = Normenex.Capture.Internal.InvalidConfiguration.Unset;
					break;

			}
			return invalidConfiguration;
		}
		/// <summary>
		/// Disabled and Enabled are kept apart from Unset, so the receiver can tell an explicit
		/// choice from no setting. ForceCompressionOutOfRange passes through, and only unlisted
		/// values become Unset.
		/// </summary>
		public static Normenex.Capture.Internal.ForceCompression GetForceCompression(fenmevio_controller.ForceCompression managedForceCompression)
		{
			Normenex.Capture.Internal.ForceCompression forceCompression = Normenex.Capture.Internal.ForceCompression.Unset;
			//Now we are offering true negatives in the ForceCompression description....
			switch (managedForceCompression)
			{
				case fenmevio_controller.ForceCompression.Unset:
					forceCompression = Normenex.Capture.Internal.ForceCompression.Unset;
					break;
				case fenmevio_controller.ForceCompression.Disabled:
					forceCompression = Normenex.Capture.Internal.ForceCompression.Disabled;
					break;
				case fenmevio_controller.ForceCompression.Enabled:
					forceCompression = Normenex.Capture.Internal.ForceCompression.Enabled;
					break;
				case fenmevio_controller.ForceCompression.ForceCompressionOutOfRange:
					forceCompression = Normenex.Capture.Internal.ForceCompression.ForceCompressionOutOfRange;
					break;
				default:
					forceCompression = Normenex.Capture.Internal.ForceCompression.Unset;
					break;

			}
			return forceCompression;
		}
		/// <summary>
		/// Maps Unknown, Disconnected and Default by name. Anything else becomes Unknown.
		/// </summary>
		public static Normenex.Capture.Internal.DeviceState GetDeviceState(fenmevio_controller.DeviceState managedDeviceState)
		{
			Normenex.Capture.Internal.DeviceState deviceState = Normenex.Capture.Internal.DeviceState.Unknown;
			switch(managedDeviceState)
			{
				case fenmevio_controller.DeviceState.Unknown:
					deviceState = Normenex.Capture.Internal.DeviceState.Unknown;
					break;
				case fenmevio_controller.DeviceState.Disconnected:
					deviceState = Normenex.Capture.Internal.DeviceState.Disconnected;
					break;
				// Default is a DeviceState member with its own case here. It is unrelated to the
				// switch's default branch, which gives Unknown instead.
				case fenmevio_controller.DeviceState.Default:
					deviceState = Normenex.Capture.Internal.DeviceState.Default;
					break;
				default:
					deviceState = Normenex.Capture.Internal.DeviceState.Unknown;
					break;
			}
			return deviceState;
		}
		/// <summary>
		/// Maps the Record, Play and Stop device states by name. UnknownDeviceState is both the
		/// initial value and the fallback, so the caller cannot tell an unrecognised value from a
		/// deliberate UnknownDeviceState.
		/// </summary>
		public static Normenex.Capture.Internal.AudioDeviceState GetAudioDeviceState(fenmevio_controller.AudioDeviceState managedDeviceState)
		{
			Normenex.Capture.Internal.AudioDeviceState deviceState = Normenex.Capture.Internal.AudioDeviceState.UnknownDeviceState;
			switch(managedDeviceState)
			{
				case fenmevio_controller.AudioDeviceState.UnknownDeviceState:
					deviceState = Normenex.Capture.Internal.AudioDeviceState.UnknownDeviceState;
					break;
				case fenmevio_controller.AudioDeviceState.Record:
					deviceState = Normenex.Capture.Internal.AudioDeviceState.Record;
					break;
				case fenmevio_controller.AudioDeviceState.Play:
					deviceState = Normenex.Capture.Internal.AudioDeviceState.Play;
					break;
				case fenmevio_controller.AudioDeviceState.Stop:
					deviceState = Normenex.Capture.Internal.AudioDeviceState.Stop;
					break;
				default:
					deviceState = Normenex.Capture.Internal.AudioDeviceState.UnknownDeviceState;
					break;
			}
			return deviceState;
		}
		/// <summary>
		/// Maps session events by name, keeping Connect, Disconnect, Lock and Unlock apart.
		/// Anything else, such as a cast integer that matches no member, becomes
		/// UnknownSessionState.
		/// </summary>
		public static Normenex.Capture.Internal.SessionState GetSessionState(fenmevio_controller.SessionState managedSessionState)
		{
			Normenex.Capture.Internal.SessionState sessionState = Normenex.Capture.Internal.SessionState.UnknownSessionState;
			switch (managedSessionState)
			{
				case fenmevio_controller.SessionState.UnknownSessionState:
					sessionState = Normenex.Capture.Internal.SessionState.UnknownSessionState;
					break;
				case fenmevio_controller.SessionState.Connect:
					sessionState = Normenex.Capture.Internal.SessionState.Connect;
					break;
				case fenmevio_controller.SessionState.Disconnect:
					sessionState = Normenex.Capture.Internal.SessionState.Disconnect;
					break;
				case fenmevio_controller.SessionState.Lock:
					sessionState = Normenex.Capture.Internal.SessionState.Lock;
					break;
				case fenmevio_controller.SessionState.Unlock:
					sessionState = Normenex.Capture.Internal.SessionState.Unlock;
					break;
				default:
					sessionState = Normenex.Capture.Internal.SessionState.UnknownSessionState;
					break;
			}
			return sessionState;
		}

		/// <summary>
		/// Maps the security rating by name. An unrecognised rating falls back to UnknownSecurity
		/// rather than to any of the three graded members, so it is never turned into
		/// AssumedSecure.
		/// </summary>
		public static Normenex.Capture.Internal.SecurityLevel GetSecurityLevel(fenmevio_controller.SecurityLevel managedSecurityLevel)
		{
			Normenex.Capture.Internal.SecurityLevel securityLevel = Normenex.Capture.Internal.SecurityLevel.UnknownSecurity;
			switch (managedSecurityLevel)
			{
				case fenmevio_controller.SecurityLevel.UnknownSecurity:
					securityLevel = Normenex.Capture.Internal.SecurityLevel.UnknownSecurity;
					break;
				case fenmevio_controller.SecurityLevel.AssumedSecure:
					securityLevel = Normenex.Capture.Internal.SecurityLevel.AssumedSecure;
					break;
				case fenmevio_controller.SecurityLevel.PotentiallyUnsecure:
					securityLevel = Normenex.Capture.Internal.SecurityLevel.PotentiallyUnsecure;
					break;
				case fenmevio_controller.SecurityLevel.Unsecure:
					securityLevel = Normenex.Capture.Internal.SecurityLevel.Unsecure;
					break;
				default:
					securityLevel = Normenex.Capture.Internal.SecurityLevel.UnknownSecurity;
					break;
			}
			return securityLevel;
		}
		#endregion

		#region IDispoable implementation
		/// <summary>
		/// On .NET Framework, this attribute lets catch blocks in this method handle
		/// corrupted-state exceptions such as access violations; .NET Core and later ignore it.
		/// MarshalAs(U1) on the flag applies only when the call crosses an interop boundary, where
		/// the bool is passed as one byte. The method is virtual, so a subclass can override it to
		/// add its own releases.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The branches are exclusive. True runs only the managed hook and false runs only the
			// unmanaged one, so a single call never runs both.
			if (disposing)
			{
				// Reached from Dispose(), on the caller's thread, while other managed objects this
				// instance refers to are still alive and usable.
				ReleaseManagedResources();
			}
			else
			{
				// Reached only from the finalizer, on the finalizer thread, where managed objects
				// this instance refers to may already have been finalized.
				ReleaseUnmanagedResources();
			}
		}
		/// <summary>
		/// Public entry point, also called at the end of a using block. No disposed flag is kept,
		/// so calling it twice runs ReleaseManagedResources twice.
		/// </summary>
		public void Dispose()
		{
			// Runs before SuppressFinalize, so if the release throws, finalization stays scheduled
			// and the finalizer still calls Dispose(false) later.
			Dispose(true);
			// Takes the object off the finalization queue, so the finalizer, and with it
			// ReleaseUnmanagedResources, will not run for this instance afterwards.
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
