/*
 * Static entry points that create and dispose the three managed wrappers, Recorder, Player and
 * EnvironmentInformation, each given the same optional ILogger. Creation simply runs the wrapper's
 * constructor, which throws if the native object cannot be made. Deletion calls Dispose, so a
 * deleted wrapper must not be used again.
 */
using System;
using Normenex.Capture.Internal;

namespace FendaVik
{
    public class AudioControllerFactoryManaged
    {
        static ACExceptionMapper  _exceptionMapper;
        static LoggerBridgeManaged _loggerBridge;

        /// <summary>
        /// Returns the new Recorder or lets its constructor's exception propagate; it never returns
        /// null.
        /// </summary>
        public static Recorder CreateRecorder (ILogger logger)
        {
            Recorder recorder = null;
            //create a new managed wrapper
            recorder = new Recorder (logger);
            return recorder;
        }

        /// <summary>
        /// Null is accepted and does nothing; otherwise disposal goes through IDisposable, which
        /// deletes the native recorder.
        /// </summary>
        public static void DeleteRecorder (Recorder recorder)
        {
            if (recorder != null) {
                ((IDisposable)recorder).Dispose ();
                recorder = null;
            }
        }

        /// <summary>
        /// Same contract as CreateRecorder: a null logger is allowed and a failed native creation
        /// surfaces as an exception.
        /// </summary>
        public static Player CreatePlayer (ILogger logger)
        {
            Player recorder = null;
            //create a new managed wrapper
            recorder = new Player (logger);
            return recorder;
        }

        /// <summary>
        /// Null is ignored; otherwise the player's native object is deleted through Dispose.
        /// </summary>
        public static void DeletePlayer (Player player)
        {
            if (player != null) {
                ((IDisposable)player).Dispose ();
                player = null;
            }
        }

        /// <summary>
        /// The logger, if given, is wrapped in its own LoggerBridgeManaged inside the new object.
        /// </summary>
        public static EnvironmentInformation CreateEnvironmentInformation (ILogger logger)
        {
            EnvironmentInformation environmentInformation = null;
            //create a new managed wrapper
            environmentInformation = new EnvironmentInformation (logger);
            return environmentInformation;
        }

        public static void DeleteEnvironmentInformation (EnvironmentInformation environmentInformation)
        {
            if (environmentInformation != null) {
                ((IDisposable)environmentInformation).Dispose ();
                environmentInformation = null;
            }
        }
    };
}
