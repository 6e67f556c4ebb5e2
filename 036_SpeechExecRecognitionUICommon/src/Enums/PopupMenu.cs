/*
 * Lists the dictation UI's popup menus, numbered 1 through 10, and tags some of them with
 * OnlyAvailableFor attributes that limit a menu to a recognizer type, an editor type or a pair of
 * both. File, Edit, View and Help carry no such attribute.
 */
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Attributes;

namespace SpeechExec.Recognition.UI.Common.Enums
{
    #region public enum PopupMenu
    public enum PopupMenu
    {
        MENU_File = 0x0001,
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        [OnlyAvailableFor(EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        MENU_Dictation = 0x0002,
        MENU_Edit = 0x0003,
        [OnlyAvailableFor(EditorType.Recorder)]
        MENU_SR = 0x0004,
        [OnlyAvailableFor(EditorType.Recorder)]
        [OnlyAvailableFor(EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        MENU_Settings = 0x0005,
        MENU_View = 0x0006,
        MENU_Help = 0x0007,
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        MENU_Volume = 0x0008, // IDR_MENU_VOLUME
        /// <summary>
        /// Each attribute here is checked on its own: the first passes only for Dragon in the
        /// correction window, the second for the transcription editor with any recognizer except
        /// RecognizerType.None.
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        MENU_Speed = 0x0009,  // IDR_MENU_SPEED
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        MENU_Tone = 0x000a,   // IDR_MENU_TONE

    }
    #endregion
}
