/*
 * Save command for the autotext editor. It is enabled only while the autotext properties are
 * valid, and it hands the work to the editor view model.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Autotext
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;

    
    [ImplementCommand(Command.Save)]
    internal class SaveAutotext : AutotextCommandBase
    {
        
        public SaveAutotext(SpeechMagicAutotextEditorVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter("SaveTemplate", "SaveTemplate");
        }

        
        public override bool IsEnabled
        {
            get
            {
                // The editor view model ties this command to changes of IsValid, so the toolbar
                // can follow validity as it changes.
                return this.AutotextVM.AutotextProperties.IsValid;
            }
        }

        
        protected override void PerformExecution()
        {
            Trace.LogEnter("SaveTemplate", nameof(this.PerformExecution));
            this.AutotextVM.Save();
        }
    }
}
