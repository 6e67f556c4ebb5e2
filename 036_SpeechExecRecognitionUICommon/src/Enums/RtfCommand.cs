/*
 * Lists editing and formatting commands as an enum numbered implicitly from None = 0.
 * OnlyAvailableFor attributes tag some commands with the recognizer type and the editor type they
 * are tied to.
 */
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Attributes;

namespace SpeechExec.Recognition.UI.Common.Enums
{
    public enum RtfCommand
    {
        /// <summary>
        /// None is 0, the default value of an uninitialized RtfCommand.
        /// </summary>
        None,
        /// <summary>
        /// Print, PrintPreview, Find and Numbering carry the same pair of attributes: one names
        /// Dragon with the correction window, the other names the transcription editor alone.
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        Print,
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        PrintPreview,
        /// <summary>
        /// Values follow declaration order with no explicit numbers, so inserting or reordering
        /// members changes every later value; ResetChanges, for example, is currently 34.
        /// </summary>
        Cut,
        Copy,
        Paste,
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        Find,
        Undo,
        Redo,
        Bold,
        Italic,
        Underline,
        Strikeout,
        LeftAlign,
        CenterAlign,
        RightAlign,
        Bullet,
        FontName,
        FontSize,
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        Cap,
        /// <summary>
        /// Merge is the only command tagged for two recognizers, Dragon and SpeechKit, each with
        /// the recorder.
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.SpeechKit, EditorType.Recorder)]
        Merge,
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        Numbering,
        FontColor,
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        CopyAll,
        DecreaseFontSize,
        IncreaseFontSize,
        AlignLeft,
        AlignCenter,
        AlignRight,
        Justified,
        Font,
        SelectAll,
        AllowRedo,
        DeleteText,
        ResetChanges
    }
}
