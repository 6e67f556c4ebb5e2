using SpeechExec.Recognition.Common.Data.SpeechMagic;

namespace SpeechExec.Recognition.Common.Interfaces.SpeechMagic
{
    /// <summary>
    /// A session of the SpeechMagic recognizer for editing an autotext: its text in the editor, its jump points,
    /// and the phonetic transcriptions of names.
    /// </summary>
    public interface IAutotextEditorSession
    {
        /// <summary>
        /// Loads the autotext into the editor and attaches a text document to it (in the editor's thread).
        /// </summary>
        void OpenAutotextInUIThread(IRtfEditor rtfEditor, Autotext autotext);

        /// <summary>
        /// Saves the editor's text and jump points to the autotext and the autotext to the user's autotexts.
        /// </summary>
        void Save();

        bool HasAnyNamedJumppoint();

        void InsertJumppoint(JumpPoint jumpPoint);

        /// <summary>
        /// The phonetic transcriptions of an autotext's name in a context.
        /// </summary>
        GeneratedPhoneticTranscriptions GeneratePhoneticTranscriptions(string context, string name);

        /// <summary>
        /// The phonetic transcriptions of a jump point's name.
        /// </summary>
        GeneratedPhoneticTranscriptions GeneratePhoneticTranscriptions(string name);
    }
}
