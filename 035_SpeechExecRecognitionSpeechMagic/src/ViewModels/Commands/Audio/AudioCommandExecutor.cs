/*
 * Builds, for one audio command processor, a table from Command values to command objects, lets
 * callers look them up or queue them, and defines the concrete audio commands. The executor uses
 * reflection to scan the assembly that defines AudioCommandBase for concrete subclasses. It keeps
 * only those whose command value and type are both supported by the processor's recognizer and
 * editor, and constructs each with the processor. Each command's PerformExecution reads the audio
 * session state and calls Play, Record, Stop, FastForward, FastRewind or SwitchToCommandMode. Some
 * commands also set the processor's UI state for record standby. Enumerating the executor yields
 * the command objects as toolbar item states, whose IsPressed reads the processor's recognition
 * state rather than the audio session state.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Audio
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using SpeechExec.Recognition.Common.Enums;
    using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
    using SpeechExec.Recognition.UI.Common.Enums;
    using SpeechExec.Recognition.UI.Common.Extensions;
    using SpeechExec.Recognition.UI.Common.ViewModel;

    internal class AudioCommandExecutor : IEnumerable<ToolbarItemState>
    {
        /// <summary>
        /// Keyed by the command each type reports, with one object per command. Lookups and
        /// enumeration share these same objects.
        /// </summary>
        private readonly Dictionary<Command, AudioCommandBase> _audioCommandMappings;


        public AudioCommandExecutor(IAudioCommandProcessor audioCommandProcessor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("AudioCommandExecutor", "AudioCommandExecutor");

            // Created before Initialize because Initialize fills it. A derived override of
            // Initialize would run before that derived class's constructor body.
            _audioCommandMappings = new Dictionary<Command, AudioCommandBase>();

            Initialize(audioCommandProcessor);
        }


        protected virtual void Initialize(IAudioCommandProcessor audioCommandProcessor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("AudioCommandExecutor", "Initialize");

            // Only types in this one assembly are found. Command classes defined elsewhere never
            // enter the table.
            var currentAssembly = Assembly.GetAssembly(typeof(AudioCommandBase));
            var audioCommandTypes = currentAssembly.GetTypes();

            foreach (var audioCommandType in audioCommandTypes)
            {
                // Interfaces, abstract classes and unrelated types are skipped, so only concrete
                // AudioCommandBase subclasses reach Activator.
                if (audioCommandType.IsClass &&
                    !audioCommandType.IsAbstract &&
                    typeof(AudioCommandBase).IsAssignableFrom(audioCommandType))
                {
                    Command commandType = audioCommandType.GetImplementedCommand();
                    // Both the command value and the implementing type must be supported by the
                    // current recognizer and editor. If either check fails, the command is left
                    // out and later lookups for it return false.
                    if (!commandType.IsSupportedBy(audioCommandProcessor.RecognizerType, audioCommandProcessor.EditorType) ||
                        !audioCommandType.IsSupportedBy(audioCommandProcessor.RecognizerType, audioCommandProcessor.EditorType))
                    {
                        continue;
                    }

                    // Each type needs a public constructor taking the processor, or Activator
                    // throws. Dictionary.Add throws if two supported types report the same
                    // Command.
                    AudioCommandBase commandObject = Activator.CreateInstance(audioCommandType, audioCommandProcessor) as AudioCommandBase;
                    _audioCommandMappings.Add(commandType, commandObject);
                }
            }
        }


        /// <summary>
        /// Returns false in two cases: when nothing is registered for commandId, and when the
        /// registered object is not a T. In both, command is null.
        /// </summary>
        public virtual bool TryGetCommand<T>(Command commandId, out T command)
            where T : AudioCommandBase
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("AudioCommandExecutor", "GetCommand", "commandId = {0}", commandId);

            AudioCommandBase commandObj;
            if (_audioCommandMappings.TryGetValue(commandId, out commandObj))
            {
                command = commandObj as T;
                return command != null;
            }
            command = default(T);
            return false;
        }


        public virtual bool TryAddCommandToProcessor(Command commandId, bool isDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("AudioCommandExecutor", "TryAddCommandToProcessor", "commandId = {0}, isDeviceEvent = {1}", commandId, isDeviceEvent);

            AudioCommandBase commandObj;
            // With T as AudioCommandBase the type check cannot fail, so false here means only that
            // commandId has no registered command.
            if (this.TryGetCommand(commandId, out commandObj))
            {
                commandObj.AddToProcessor(isDeviceEvent);
                return true;
            }
            return false;
        }


        #region IEnumerable implementation
        /// <summary>
        /// Yields the registered command objects in dictionary order, typed as ToolbarItemState.
        /// </summary>
        public IEnumerator<ToolbarItemState> GetEnumerator()
        {
            return _audioCommandMappings.Values.GetEnumerator();
        }


        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _audioCommandMappings.Values.GetEnumerator();
        }
        #endregion
    }

    [ImplementCommand(Command.CommandMode)]
    internal class CommandMode : AudioCommandBase
    {
        public CommandMode(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("CommandMode", "CommandMode");
        }

        /// <summary>
        /// Invoked from the UI while in command mode, it toggles off by stopping the session. A
        /// device event always switches to command mode, as does any other state.
        /// </summary>
        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("CommandMode", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            if (!isFromDeviceEvent && this.AudioCommandProcessor.AudioSession.State == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.CommandMode)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
                return;
            }

            this.AudioCommandProcessor.AudioSession.SwitchToCommandMode();
        }
    }

    [ImplementCommand(Command.CommandModeStop)]
    internal class CommandModeStop : AudioCommandBase
    {
        public CommandModeStop(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("CommandModeStop", "CommandModeStop");
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("CommandModeStop", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Stops only in command mode, so it cannot end playback, recording or winding.
            if (this.AudioCommandProcessor.AudioSession.State == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.CommandMode)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
        }
    }

    [ImplementCommand(Command.RWDStop)]
    internal class FastRewindStop : AudioCommandBase
    {
        public FastRewindStop(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastRewindStop", "FastRewindStop");
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastRewindStop", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Ends only a running fast rewind; any other state is left untouched.
            if (this.AudioCommandProcessor.AudioSession.State == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.FastRewind)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
        }
    }

    [ImplementCommand(Command.RWD)]
    internal class FastRewind : AudioCommandBase
    {
        public FastRewind(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastRewind", "FastRewind");
        }

        /// <summary>
        /// Follows the processor's RecognitionState rather than the session's AudioState, so the
        /// button reflects the state the processor reports.
        /// </summary>
        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.FastRewind;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastRewind", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Toggle: starts rewinding unless already rewinding, in which case it stops.
            if (this.AudioCommandProcessor.AudioSession.State != SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.FastRewind)
            {
                this.AudioCommandProcessor.AudioSession.FastRewind();
            }
            else
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
        }
    }

    [ImplementCommand(Command.FWDStop)]
    internal class FastForwardStop : AudioCommandBase
    {
        public FastForwardStop(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastForwardStop", "FastForwardStop");
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastForwardStop", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Ends only a running fast forward; any other state is left untouched.
            if (this.AudioCommandProcessor.AudioSession.State == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.FastForward)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
        }
    }

    [ImplementCommand(Command.FWD)]
    internal class FastForward : AudioCommandBase
    {
        public FastForward(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastForward", "FastForward");
        }

        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.FastForward;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("FastForward", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Toggle: starts fast forward unless already winding forward, in which case it stops.
            if (this.AudioCommandProcessor.AudioSession.State != SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.FastForward)
            {
                this.AudioCommandProcessor.AudioSession.FastForward();
            }
            else
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
        }
    }

    [ImplementCommand(Command.Play_Pause)]
    internal class PlayPause : AudioCommandBase
    {
        public PlayPause(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("PlayPause", "PlayPause");
        }

        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.Play;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("PlayPause", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            var audioState = this.AudioCommandProcessor.AudioSession.State;
            // Stops while playing, whatever the source of the command.
            if (audioState == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Play)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
            else
            {
                // With a device event and record standby enabled, the action depends on state.
                // From Stop, or when the UI shows RecordingPaused, it records. While recording, it
                // stops and shows record standby. In any other state it plays.
                if (isFromDeviceEvent && this.AudioCommandProcessor.IsRecordStandbyEnabled)
                {
                    if (audioState == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Stop || this.AudioCommandProcessor.State == RecognitionState.RecordingPaused)
                    {
                        this.AudioCommandProcessor.AudioSession.Record();
                    }
                    else if (audioState == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Recording)
                    {
                        this.AudioCommandProcessor.AudioSession.Stop();
                        this.AudioCommandProcessor.SetUIStateToRecordStandby();
                    }
                    else
                    {
                        this.AudioCommandProcessor.AudioSession.Play();
                    }
                }
                else
                {
                    // With no device event or no standby, it simply plays. For example, a
                    // non-device invocation while recording calls Play.
                    this.AudioCommandProcessor.AudioSession.Play();
                }
            }
        }
    }

    [ImplementCommand(Command.DirectStop)]
    internal class DirectStop : AudioCommandBase
    {
        public DirectStop(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("DirectStop", "DirectStop");
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("DirectStop", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Stops any activity except when the session is idle or in command mode, so it never
            // leaves command mode.
            switch (this.AudioCommandProcessor.AudioSession.State)
            {
                case SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Idle:
                case SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.CommandMode:
                    // do nothing
                    break;
                default:
                    // stop the audio playback or recording
                    this.AudioCommandProcessor.AudioSession.Stop();
                    break;
            }
        }
    }

    [ImplementCommand(Command.Stop)]
    internal class Stop : AudioCommandBase
    {
        public Stop(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("Stop", "Stop");
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("Stop", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            var state = this.AudioCommandProcessor.AudioSession.State;
            
            // A device event while recording with standby enabled stops the audio but shows record
            // standby instead of a plain stop.
            if (isFromDeviceEvent && 
                     state == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Recording
                     && this.AudioCommandProcessor.IsRecordStandbyEnabled)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
                this.AudioCommandProcessor.SetUIStateToRecordStandby();
            }
            else if (state != SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Idle)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
            else if (state == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Idle &&
                this.AudioCommandProcessor.State == RecognitionState.RecordingPaused)
            {
                this.AudioCommandProcessor.SetUIStateToStop();
            }
        }
    }

    [ImplementCommand(Command.DirectRecord)]
    internal class DirectRecord : AudioCommandBase
    {
        public DirectRecord(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("DirectRecord", "DirectRecord");
        }

        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.Record;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("DirectRecord", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Unlike Record it never toggles: if already recording, the session is left alone.
            if (this.AudioCommandProcessor.AudioSession.State != SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Recording)
            {
                this.AudioCommandProcessor.AudioSession.Record();
            }
        }
    }

    [ImplementCommand(Command.DirectPlay)]
    internal class DirectPlay : AudioCommandBase
    {
        public DirectPlay(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("DirectPlay", "DirectPlay");
        }

        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.Play;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("DirectPlay", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Unlike PlayPause it never toggles: if already playing, the session is left alone.
            if (this.AudioCommandProcessor.AudioSession.State != SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Play)
            {
                this.AudioCommandProcessor.AudioSession.Play();
            }
        }
    }

    [ImplementCommand(Command.Play)]
    internal class Play : AudioCommandBase
    {
        public Play(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("Play", "Play");
        }

        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.Play;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("Play", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            // Does nothing while playing.
            if (this.AudioCommandProcessor.AudioSession.State != SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Play)
            {
                // A device event with standby enabled and the UI in RecordingPaused resumes
                // recording instead of playing. All other cases play.
                if (isFromDeviceEvent && this.AudioCommandProcessor.IsRecordStandbyEnabled && this.AudioCommandProcessor.State == RecognitionState.RecordingPaused)
                {
                    this.AudioCommandProcessor.AudioSession.Record();
                }
                else
                {
                    this.AudioCommandProcessor.AudioSession.Play();
                }
            }
        }
    }

    [ImplementCommand(Command.Record)]
    internal class Record : AudioCommandBase
    {
        public Record(IAudioCommandProcessor processor)
            : base(processor)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("Record", "Record");
        }

        public override bool IsPressed
        {
            get
            {
                return AudioCommandProcessor.State == RecognitionState.Record;
            }
        }

        protected override void PerformExecution(bool isFromDeviceEvent)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("Record", "PerformExecution", "isFromDeviceEvent = {0}", isFromDeviceEvent);

            var audioState = this.AudioCommandProcessor.AudioSession.State;
            // Stops while recording, whatever the source of the command.
            if (audioState == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Recording)
            {
                this.AudioCommandProcessor.AudioSession.Stop();
            }
            else
            {
                // With a device event and standby enabled, recording is never started here; only
                // the UI moves to standby or stop.
                if (isFromDeviceEvent && this.AudioCommandProcessor.IsRecordStandbyEnabled)
                {
                    // An idle session only changes UI state: to record standby if the processor
                    // state is Pause, and to stop otherwise.
                    if (audioState == SpeechExec.Recognition.Common.Enums.SpeechMagic.AudioState.Idle) 
                    { 
                        if(this.AudioCommandProcessor.State == RecognitionState.Pause)
                        {
                            this.AudioCommandProcessor.SetUIStateToRecordStandby();
                        }
                        else
                        {
                            this.AudioCommandProcessor.SetUIStateToStop();
                        }
                    }
                    else
                    {
                        // A non-idle session, for example one that is playing, is stopped first
                        // and then shown as record standby.
                        this.AudioCommandProcessor.AudioSession.Stop();
                        this.AudioCommandProcessor.SetUIStateToRecordStandby();
                    }
                }
                else
                {
                    // Without a device event or without standby, it starts recording directly.
                    this.AudioCommandProcessor.AudioSession.Record();
                }
            }
        }
    }
}
