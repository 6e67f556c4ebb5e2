/*
 * Base class for recorder audio commands that are queued rather than run at once. AddToProcessor
 * wraps the command and its device-event flag in a private description object. It then hands that
 * object to the audio command processor, which later calls Execute on it. Execute checks IsEnabled
 * again at that moment. So a queued command is skipped if processing was disabled, or the
 * recognizer entered StartingUp, after it was queued. The command id is read once, from the
 * ImplementCommand attribute on the concrete type.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Audio
{
    using Zentevik.GALNENIA.SpeechExec;
    using Zentevik.GALNENIA.SpeechExec.AudioCustomControls;
    using SpeechExec.Recognition.Common.Enums;
    using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
    using SpeechExec.Recognition.UI.Common.Attributes;
    using SpeechExec.Recognition.UI.Common.Enums;
    using SpeechExec.Recognition.UI.Common.ViewModel;
    
    [OnlyAvailableFor(EditorType.Recorder)]
    internal abstract class AudioCommandBase : ToolbarItemState
    {
        private Command _commandId;

        public AudioCommandBase(IAudioCommandProcessor processor)
        {
            Trace.LogEnter(nameof(AudioCommandBase), nameof(AudioCommandBase));
            this.AudioCommandProcessor = processor;
            // This virtual method is called from the constructor, so an override runs before the
            // derived constructor body and must not rely on fields that body sets.
            this.InitializeCommandId();
        }

        protected IAudioCommandProcessor AudioCommandProcessor { get; private set; }

        public override Command Id => this._commandId;

        public override bool IsEnabled
        {
            get
            {
                // Both conditions are read live from the processor, so the enabled state always
                // follows the processor's current state.
                return this.AudioCommandProcessor.IsCommandProcessingEnabled && 
                       this.AudioCommandProcessor.State != RecognitionState.StartingUp;
            }
        }

        public override bool IsPressed 
        {            
            get
            {
                return false;
            }
        } 

        public virtual void AddToProcessor(bool isDeviceEvent)
        {
            Trace.LogEnter(nameof(AudioCommandBase), nameof(AddToProcessor), "toolbarItem = {0}, isDeviceEvent = {1}", this._commandId, isDeviceEvent);
            
            // Each call builds a new description that captures isDeviceEvent, so the same command
            // can be queued several times with different origins.
            AudioCommandDescription audioCommand = new AudioCommandDescription(this, isDeviceEvent);
            this.AudioCommandProcessor.AddCommandToStack(audioCommand);
        }

        protected virtual void InitializeCommandId()
        {
            this._commandId = this.GetType().GetImplementedCommand();
        }

        protected abstract void PerformExecution(bool isFromDeviceEvent);

        /// <summary>
        /// Links a queued entry back to its command and records whether a device event triggered
        /// it.
        /// </summary>
        private class AudioCommandDescription : IAudioCommandDescription
        {
            private AudioCommandBase _command;
            private bool _isInitiatedByDeviceEvent;

            public AudioCommandDescription(AudioCommandBase command, bool isDeviceEvent)
            {
                this._command = command;
                this._isInitiatedByDeviceEvent = isDeviceEvent;
            }

            Command IAudioCommandDescription.Id => this._command.Id;

            bool IAudioCommandDescription.IsExecutingFromDeviceEvent => this._isInitiatedByDeviceEvent;

            void IAudioCommandDescription.Execute()
            {
                Trace.LogEnter("AudioCommandDescriptor", nameof(IAudioCommandDescription.Execute), "toolbarItem = {0}, isDeviceEvent = {1}", this._command.Id, this._isInitiatedByDeviceEvent);
                // This checks the enabled state at execution time, not at queue time, so an entry
                // that became disabled while waiting is dropped silently.
                if (this._command.IsEnabled)
                {
                    this._command.PerformExecution(this._isInitiatedByDeviceEvent);
                }
            }
       }
    }
}
