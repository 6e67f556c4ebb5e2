/*
 * Base class for recorder-only commands. It derives each command's enabled state from command
 * processing, the current recognition state and the command's own id.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.Common.Enums;
    using SpeechExec.Recognition.UI.Common.Attributes;
    using SpeechExec.Recognition.UI.Common.Enums;


    [OnlyAvailableFor(EditorType.Recorder)]
    internal abstract class RecorderCommandBase : CommandBase
    {
        public RecorderCommandBase(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(RecorderCommandBase), nameof(RecorderCommandBase));
        }

        /// <summary>
        /// The as cast yields null when the parent is not a SpeechMagicRecorderVM.
        /// </summary>
        protected SpeechMagicRecorderVM RecorderVM
        {
            get
            {
                return this.ParentVM as SpeechMagicRecorderVM;
            }
        }

        public override bool IsEnabled
        {
            get
            {
                // While processing is disabled every recorder command is off, whatever the state.
                if (!this.RecorderVM.IsCommandProcessingEnabled)
                {
                    return false;
                }

                RecognitionState state = this.RecorderVM.State;
                switch (state)
                {
                    // In these audio-active states most commands stay enabled, but Home, End,
                    // AudioSetup and SpeechAccuracyTrainer are disabled. For example, during
                    // Recording Save is enabled but Home is not.
                    case RecognitionState.Microphone:
                    case RecognitionState.FailoverMicrophone:
                    case RecognitionState.DirectShowMicrophone:
                    case RecognitionState.MediaPlayer:
                    case RecognitionState.Recording:
                    case RecognitionState.RecordStandby:
                    case RecognitionState.CommandStandby:
                    case RecognitionState.Listening:
                    case RecognitionState.Play:
                    case RecognitionState.FastForward:
                    case RecognitionState.FastRewind:
                        switch (this.Id)
                        {
                            case Command.Home:
                            case Command.End:
                            case Command.AudioSetup:
                            case Command.SpeechAccuracyTrainer:
                                return false;

                            default:
                                return true;
                        }

                    // Nothing is enabled while the recognizer starts up.
                    case RecognitionState.StartingUp:
                        return false;

                    // In these idle states every recorder command is enabled.
                    case RecognitionState.Off:
                    case RecognitionState.MediaFile:
                    case RecognitionState.Repaired:
                    case RecognitionState.Stopped:
                    case RecognitionState.Inserted:
                        return true;

                    // Any state not listed disables every command, so a new RecognitionState value
                    // stays disabled until it is added here.
                    default:
                        return false;
                }
            }
        }
    }
}
