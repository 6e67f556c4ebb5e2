/*
 * Shows dictation properties, either by toggling an inline panel in the recorder or by raising an
 * event to display them another way.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;
    
    [ImplementCommand(Command.DictationProperties)]
    internal class DictationProperties : RecorderCommandBase
    {                
        public DictationProperties(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(DictationProperties), nameof(DictationProperties));
        }

        
        public override bool IsEnabled 
        {
            get
            {
                // Disabled where dictation properties are not supported, and also while the
                // compact toolbar is shown.
                return this.RecorderVM.IsDictationPropertySupported && 
                       !this.RecorderVM.IsDisplayingCompactToolbar;
            }
        }

        
        public override bool IsPressed
        {
            get
            {
                // The pressed state mirrors the panel's visibility, so the button looks toggled
                // while the panel is showing.
                return this.ParentVM.IsDictationPropertyPanelVisible;
            }
        }

        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(DictationProperties), nameof(this.PerformExecution));

            // With at least one property, the command only flips panel visibility. With none, it
            // raises the show event instead, for example when Count is 0.
            if (this.RecorderVM.DictationPropertiesVM.Properties.Count > 0)
            {
                this.RecorderVM.IsDictationPropertyPanelVisible = !this.RecorderVM.IsDictationPropertyPanelVisible;
            }
            else
            {
                // Processing and autosave are paused while the event is raised, and the finally
                // block restores them even if a handler throws.
                try
                {
                    this.RecorderVM.StopAudioCommandProcessing();
                    this.RecorderVM.IsAutoSaveEnabled = false;
                    this.RecorderVM.RaiseShowDictationPropertiesEvent();   
                }
                finally 
                {
                    this.RecorderVM.ResumeAudioCommandProcessing();
                    this.RecorderVM.IsAutoSaveEnabled = true;        
                }
            }
        }
    }
}
