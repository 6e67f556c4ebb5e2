/*
 * Exercises the managed wrappers over the native audio, PMM and button-controller libraries,
 * together with their enum and error mappers, and a logger that forwards native log calls to
 * log4net. Two small loggers record each native log call as a string, so the tests can compare the
 * exact lines and their order. The enum tests find the mapper methods by reflection instead of
 * naming them one by one. The log4net test changes the process-wide repository, so it runs in a
 * collection without parallelism and puts the repository back as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using FendaVik;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;
using ButtonLogger = FenmeVioButtonControllerCLI.ILogger;
using ButtonLogLevel = FenmeVioButtonControllerCLI.LogLevel;
using LogLevel = FendaVik.LogLevel;
using NativeRetError = Normenex.Capture.Internal.RetError;
using RetError = FendaVik.RetError;

namespace ClientApps.Tests
{
    public class NativeWrapperTests
    {
        /// <summary>
        /// Records each call as "level className message". The Level field is what LogLevel
        /// reports, and the Info case below shows the wrappers drop lines below it.
        /// </summary>
        class AudioLogger : FendaVik.ILogger
        {
            public LogLevel Level = FendaVik.LogLevel.Trace;
            public readonly List<string> Lines = new List<string>();
            public override void Log(LogLevel logLevel, string module, string message, string className, string methodName, int lineNumber)
                => Lines.Add(logLevel + " " + className + " " + message);
            public override LogLevel LogLevel() => Level;
        }

        /// <summary>
        /// Records only the level and the message, so the expected lines for the button controller
        /// carry no class name.
        /// </summary>
        class ButtonControllerLogger : ButtonLogger
        {
            public readonly List<string> Lines = new List<string>();
            public override void Log(ButtonLogLevel logLevel, string module, string message, string className, string methodName, int lineNumber)
                => Lines.Add(logLevel + " " + message);
            public override ButtonLogLevel LogLevel() => ButtonLogLevel.Trace;
        }

        [Fact]
        public void Factory_CreatesAndDeletesEachWrapper_NativeLogLinesReachTheLoggerAtTheirLevel()
        {
            var logger = new AudioLogger();
            // Each wrapper is deleted right after it is created, so the expected lines come in
            // created/deleted pairs, one wrapper after another.
            AudioControllerFactoryManaged.DeleteRecorder(AudioControllerFactoryManaged.CreateRecorder(logger));
            AudioControllerFactoryManaged.DeletePlayer(AudioControllerFactoryManaged.CreatePlayer(logger));
            AudioControllerFactoryManaged.DeleteEnvironmentInformation(AudioControllerFactoryManaged.CreateEnvironmentInformation(logger));

            Assert.Equal(new[] {
                "Trace Recorder recorder created", "Trace Recorder recorder deleted",
                "Trace Player player created", "Trace Player player deleted",
                "Trace EnvironmentInformation environment information created",
                "Trace EnvironmentInformation environment information deleted" }, logger.Lines);

            // At Info, each of the wrapper's Trace lines is filtered out, so nothing reaches the
            // list.
            var quiet = new AudioLogger { Level = LogLevel.Info };
            AudioControllerFactoryManaged.DeleteRecorder(AudioControllerFactoryManaged.CreateRecorder(quiet));
            Assert.Empty(quiet.Lines);
        }

        [Fact]
        public void Factory_ToleratesANullLogger()
        {
            // There are no asserts here: the test passes as long as creating and deleting each
            // wrapper with no logger throws nothing.
            AudioControllerFactoryManaged.DeleteRecorder(AudioControllerFactoryManaged.CreateRecorder(null));
            AudioControllerFactoryManaged.DeletePlayer(AudioControllerFactoryManaged.CreatePlayer(null));
            AudioControllerFactoryManaged.DeleteEnvironmentInformation(AudioControllerFactoryManaged.CreateEnvironmentInformation(null));
        }

        [Fact]
        public void PMMManagerAndButtonController_AreCreatedAndDisposed()
        {
            var pmmManager = new PMMManager();
            pmmManager.Dispose();
            // A second Dispose must be harmless and must not throw.
            pmmManager.Dispose();

            var logger = new ButtonControllerLogger();
            new FenmeVioButtonControllerCLI.ButtonController(logger).Dispose();
            // The controller made without a logger adds no lines, so the list holds only the first
            // controller's two lines.
            new FenmeVioButtonControllerCLI.ButtonController(null).Dispose();
            Assert.Equal(new[] { "Trace button controller created", "Trace button controller deleted" }, logger.Lines);
        }

        /// <summary>
        /// Picks the public static methods of a mapper type whose first parameter is an enum type.
        /// </summary>
        static IEnumerable<MethodInfo> EnumMappers(Type mapper) =>
            mapper.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.GetParameters()[0].ParameterType.IsEnum);

        [Fact]
        public void EnumMappers_MapEachValueToItsCounterpartAndBack()
        {
            // 025: managed (older names) to native, and native to managed, each value to the one of its name
            foreach (Type mapper in new[] { typeof(FendaVik.ManagedToUnmanagedMapper), typeof(UnmanagedToManagedMapper) })
                foreach (MethodInfo map in EnumMappers(mapper))
                {
                    Type from = map.GetParameters()[0].ParameterType;
                    foreach (object value in Enum.GetValues(from))
                    {
                        string name = Enum.GetName(from, value);
                        // The target member has the same name as the source member, or failing
                        // that the source name with "AudioFormat" removed, so a member
                        // AudioFormatX is expected to map to X.
                        object expected = Enum.Parse(map.ReturnType, Enum.IsDefined(map.ReturnType, name) ? name : name.Replace("AudioFormat", ""));
                        Assert.Equal(expected, map.Invoke(null, new[] { value }));
                    }
                }

            // 026: each managed value to native and back
            foreach (MethodInfo toNative in EnumMappers(typeof(FenmeVioButtonControllerCLI.ManagedToUnmanagedMapper)))
            {
                // The reverse mapper is found by the same method name and by a parameter of the
                // forward method's return type, so each value must survive the round trip
                // unchanged.
                MethodInfo back = typeof(FenmeVioButtonControllerCLI.UnmanagedToManagedMapper).GetMethod(toNative.Name, new[] { toNative.ReturnType });
                foreach (object value in Enum.GetValues(toNative.GetParameters()[0].ParameterType))
                    Assert.Equal(value, back.Invoke(null, new[] { toNative.Invoke(null, new[] { value }) }));
            }
        }

        [Fact]
        public void ErrorMappers_NameTheException_UnknownCodesAreErrors()
        {
            var audio = new ACExceptionMapper();
            Assert.IsType<ArgumentException>(audio.GetException(RetError.InvalidArgument));
            Assert.IsType<InvalidOperationException>(audio.GetException(RetError.NotInitialized));
            // A session error becomes an ExternalException whose ErrorCode is the numeric value of
            // the code.
            Assert.Equal((int)RetError.SessionError, Assert.IsType<ExternalException>(audio.GetException(RetError.SessionError)).ErrorCode);

            var buttons = new FenmeVioButtonControllerCLI.BCExceptionMapper();
            Assert.IsType<InvalidOperationException>(buttons.GetException(NativeRetError.RET_NOT_INITIALIZED));
            // a code the button controller doesn't know is an unspecified error, not success
            Assert.Equal((int)RetError.UnspecifiedError, Assert.IsType<ExternalException>(buttons.GetException(NativeRetError.NotFound)).ErrorCode);
            // A value outside the enum, such as 99, maps to the unspecified native error rather
            // than failing.
            Assert.Equal(NativeRetError.RET_UNSPECIFIED_ERROR,
                FenmeVioButtonControllerCLI.ManagedToUnmanagedMapper.GetRetError((FenmeVioButtonControllerCLI.RetError)99));
            // An unknown extended-info value, such as 99, falls back to the unknown RDS version.
            Assert.Equal(Normenex.Capture.Internal.ExtendedInfo.UnknownRDSVersion,
                FendaVik.ManagedToUnmanagedMapper.GetExtendedInfo((fenmevio_controller.ExtendedInfo)99));
        }
    }

    // Configures log4net's repository for the whole process: runs alone, and leaves it as it was.
    [CollectionDefinition("log4net configuration", DisableParallelization = true)]
    public class Log4netConfigurationCollection
    {
    }

    /// <summary>
    /// Joins the non-parallel collection, so no other test touches the log4net repository
    /// meanwhile.
    /// </summary>
    [Collection("log4net configuration")]
    public class ZalneroLoggerTests
    {
        [Fact]
        public void ZalneroLogger_SetsItsModeAndLogsThroughTheFacility()
        {
            // The repository that belongs to the logger's assembly gets a memory appender on its
            // root, which catches every event logged through it.
            var hierarchy = (Hierarchy)log4net.LogManager.GetRepository(typeof(Zalnero.ILogger).Assembly);
            var appender = new MemoryAppender();
            // Saved so the finally block can restore the flag.
            bool configured = hierarchy.Configured;
            hierarchy.Root.AddAppender(appender);
            // log4net drops every event from a hierarchy that is not marked configured, so the
            // flag must be set before logging.
            hierarchy.Configured = true;
            try
            {
                Zalnero.ILogger.SetLoggingMode(false);
                // The third argument becomes the logger name, the two numbers become "[3.7]", the
                // file and line become "engine.cpp(42)", and the warning constant becomes
                // log4net's Warn.
                Zalnero.ILogger.Log(3, 7, "NativeWrapperTests", Zalnero.ILogger.IA_LOG_LEVEL_WARNING, "engine.cpp", 42, "entry");

                // Single also checks that exactly one event came through under that logger name.
                LoggingEvent logged = appender.GetEvents().Single(e => e.LoggerName == "NativeWrapperTests");
                Assert.Equal(Level.Warn, logged.Level);
                Assert.Equal("[3.7] engine.cpp(42): entry", logged.RenderedMessage);
            }
            finally
            {
                // The appender is removed and the flag restored even when an assert fails, so
                // later tests see the repository unchanged.
                hierarchy.Root.RemoveAppender(appender);
                hierarchy.Configured = configured;
            }
        }
    }
}
