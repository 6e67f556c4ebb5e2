// Stand-in for the native audio capture and device-button layer's exported functions (outside code; the wrappers called
// them directly from C++/CLI). No audio or control device is driven here: each function creates or frees the native
// object, and the objects log their creation and deletion through the native logger they were given, which hands each
// line back, through the function pointers of its ILogger, to the managed logger it was created for, when that logger's
// level lets it through.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Normenex.Capture.Internal
{
    public static unsafe class NativeMethods
    {
        public static IRecorder* recorder_new(ILogger* logger)
        {
            IRecorder* recorder = Allocate<IRecorder>();
            recorder->Logger = logger;
            Log(logger, LogLevel.Trace, "Recorder", "recorder created");
            return recorder;
        }

        public static void recorder_delete(IRecorder* recorder)
        {
            if (recorder == null)
                return;
            Log(recorder->Logger, LogLevel.Trace, "Recorder", "recorder deleted");
            Marshal.FreeHGlobal((IntPtr)recorder);
        }

        public static IPlayer* player_new(ILogger* logger)
        {
            IPlayer* player = Allocate<IPlayer>();
            player->Logger = logger;
            Log(logger, LogLevel.Trace, "Player", "player created");
            return player;
        }

        public static void player_delete(IPlayer* player)
        {
            if (player == null)
                return;
            Log(player->Logger, LogLevel.Trace, "Player", "player deleted");
            Marshal.FreeHGlobal((IntPtr)player);
        }

        public static IEnvironmentInformation* environment_information_new(ILogger* logger)
        {
            IEnvironmentInformation* environmentInformation = Allocate<IEnvironmentInformation>();
            environmentInformation->Logger = logger;
            Log(logger, LogLevel.Trace, "EnvironmentInformation", "environment information created");
            return environmentInformation;
        }

        public static void environment_information_delete(IEnvironmentInformation* environmentInformation)
        {
            if (environmentInformation == null)
                return;
            Log(environmentInformation->Logger, LogLevel.Trace, "EnvironmentInformation", "environment information deleted");
            Marshal.FreeHGlobal((IntPtr)environmentInformation);
        }

        public static IPMMManager* pmm_manager_new()
        {
            return Allocate<IPMMManager>();
        }

        public static void pmm_manager_delete(IPMMManager* pmmManager)
        {
            if (pmmManager != null)
                Marshal.FreeHGlobal((IntPtr)pmmManager);
        }

        public static IButtonController* CreateButtonController(ILogger* logger)
        {
            IButtonController* buttonController = Allocate<IButtonController>();
            buttonController->Logger = logger;
            Log(logger, LogLevel.Trace, "ButtonController", "button controller created");
            return buttonController;
        }

        public static void DeleteButtonController(IButtonController* buttonController)
        {
            if (buttonController == null)
                return;
            Log(buttonController->Logger, LogLevel.Trace, "ButtonController", "button controller deleted");
            Marshal.FreeHGlobal((IntPtr)buttonController);
        }

        /// <summary>Creates the native logger over two callbacks: log (LogLevel, wchar_t* module, wchar_t* message,
        /// wchar_t* className, wchar_t* methodName, int line) and the current level (LogLevel ()).</summary>
        public static Logger* logger_new(IntPtr log, IntPtr logLevel)
        {
            Logger* logger = Allocate<Logger>();
            logger->Interface.Log = log;
            logger->Interface.LogLevel = logLevel;
            return logger;
        }

        public static void logger_release(Logger* logger)
        {
            Marshal.FreeHGlobal((IntPtr)logger);
        }

        public static NotifySink* notify_sink_new()
        {
            return Allocate<NotifySink>();
        }

        public static void notify_sink_release(NotifySink* notifySink)
        {
            Marshal.FreeHGlobal((IntPtr)notifySink);
        }

        static T* Allocate<T>() where T : unmanaged
        {
            T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
            *p = default(T);
            return p;
        }

        static void Log(ILogger* logger, LogLevel level, string className, string message,
            [CallerMemberName] string methodName = null, [CallerLineNumber] int line = 0)
        {
            if (logger == null)
                return;
            LogLevel threshold = ((delegate* unmanaged[Stdcall]<LogLevel>)logger->LogLevel)();
            if (threshold == LogLevel.None || level > threshold)
                return;
            fixed (char* pModule = "Capture", pMessage = message, pClassName = className, pMethodName = methodName)
                ((delegate* unmanaged[Stdcall]<LogLevel, char*, char*, char*, char*, int, void>)logger->Log)(
                    level, pModule, pMessage, pClassName, pMethodName, line);
        }
    }
}
