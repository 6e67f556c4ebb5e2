/*
 * Base class for commands offered only in the autotext editor, giving them a typed view of their
 * parent view model.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Autotext
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Attributes;
    using SpeechExec.Recognition.UI.Common.Enums;

    
    [OnlyAvailableFor(EditorType.AutotextEditor)]
    internal abstract class AutotextCommandBase : CommandBase
    {
        
        public AutotextCommandBase(SpeechMagicAutotextEditorVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(AutotextCommandBase), nameof(AutotextCommandBase));
        }

        
        protected SpeechMagicAutotextEditorVM AutotextVM
        {
            get
            {
                // The as cast yields null when the parent is of any other view model type.
                return this.ParentVM as SpeechMagicAutotextEditorVM;
            }
        }
    }
}
