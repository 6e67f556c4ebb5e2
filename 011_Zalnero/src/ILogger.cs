/*
 * Wraps a native logging facility. The level constants run from 0, most severe, to 4, trace.
 * SetLoggingMode forwards the asynchronous flag, and Log copies its strings into unmanaged memory
 * before passing them to the native log call.
 */
using System;
using System.Runtime.InteropServices;
using static Zalnero.IaLoggingFacility;

namespace Zalnero {
public partial class ILogger
{
   //!Log a critical error
   public const int IA_LOG_LEVEL_CRITICALERROR = 0;
   // Log an error
   public const int IA_LOG_LEVEL_ERROR = 1;
   // Log a warning
   public const int IA_LOG_LEVEL_WARNING = 2;
   // Log general information
   public const int IA_LOG_LEVEL_INFORMATION = 3;
   // Log trace information
   public const int IA_LOG_LEVEL_TRACE = 4;

   /// <summary>
   /// The private constructor keeps callers from creating instances, so the members are used
   /// through the class.
   /// </summary>
   private ILogger()
   {
   }

   public static void SetLoggingMode( [In, MarshalAs( UnmanagedType.U1 )] bool a_bAsynchronous )
   {
      default_IaLoggingFacility_SetLoggingMode( a_bAsynchronous );
   }

   public static void Log( short a_nTopic1, short a_nSubtopic, String a_psModuleName, int a_nLogLevel, String a_psFileName, int a_nLine, String a_psLogEntry )
   {
      // Each string is copied into unmanaged memory as ANSI bytes so the native call receives
      // plain character pointers.
      IntPtr sz_psModuleName = Marshal.StringToHGlobalAnsi( a_psModuleName );
      IntPtr sz_psFileName = Marshal.StringToHGlobalAnsi( a_psFileName );
      IntPtr sz_psLogEntry = Marshal.StringToHGlobalAnsi( a_psLogEntry );
      default_IaLoggingFacility_Log( a_nTopic1, a_nSubtopic, sz_psModuleName, a_nLogLevel, sz_psFileName, a_nLine, sz_psLogEntry );
      // The buffers are freed only after the native call returns, because that call reads them
      // through these pointers.
      Marshal.FreeHGlobal( sz_psModuleName );
      Marshal.FreeHGlobal( sz_psFileName );
      Marshal.FreeHGlobal( sz_psLogEntry );
   }
}
}
