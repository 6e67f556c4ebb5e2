/*
 * Identifies the toolbars with explicit values 1 to 7, some tagged by OnlyAvailableFor with an
 * editor type, a recognizer type or both.
 */
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Attributes;

namespace SpeechExec.Recognition.UI.Common.Enums
{
    public enum ToolbarType
    {
        /// <summary>
        /// No member has value 0, so a default ToolbarType matches no named toolbar.
        /// </summary>
        Toolbar_MainMenu = 1,
        Toolbar_Workflow = 2,
        /// <summary>
        /// Tagged for three editor types, one attribute each, with no recognizer named.
        /// </summary>
        [OnlyAvailableFor(EditorType.Recorder)]
        [OnlyAvailableFor(EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        Toolbar_Recording = 3,
        [OnlyAvailableFor(RecognizerType.Dragon)]
        Toolbar_Settings = 4,
        Toolbar_Edit = 5,
        Toolbar_Format = 6,
        [OnlyAvailableFor(RecognizerType.SpeechMagic, EditorType.AutotextEditor)]
        Toolbar_Jumppoints = 7
    }
}
