using System;
using System.Collections.Generic;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Enums.SpeechMagic;

namespace SpeechExec.Recognition.Common.Interfaces.SpeechMagic
{
    /// <summary>
    /// A dictation session of the SpeechMagic recognizer: it recognizes what is dictated into the text document
    /// that it attaches to the recorder's editor, and the voice commands spoken in command mode.
    /// </summary>
    public interface IRecorderSession : IAudioSession, IAudioWizard
    {
        event Action<AudioState> StateChanged;

        event Action<VocalCommandId> CommandRecognized;

        /// <summary>
        /// Raised when voice commands became available or unavailable.
        /// </summary>
        event Action CommandsChanged;

        string UserName { get; }

        string ContextName { get; }

        /// <summary>
        /// The volume of the playback, 0 to 100.
        /// </summary>
        int PlaybackVolume { get; set; }

        /// <summary>
        /// The level of the microphone's signal, 0 to 100.
        /// </summary>
        double SignalLevel { get; }

        IList<VocalCommand> AvailableCommands { get; }

        IList<AutotextWithoutContext> AvailableAutotexts { get; }

        /// <summary>
        /// Creates the text document of the dictation over the editor (in the editor's thread).
        /// </summary>
        void CreateTextDocumentInUIThread(IRtfEditor rtfEditor);

        void SaveDocument(string documentPath);

        /// <summary>
        /// Saves the dictation where it is found again after a crash.
        /// </summary>
        void SaveDictationForRecovery();

        /// <summary>
        /// Exports the session's audio and text for the adaptation of the user's profile.
        /// </summary>
        /// <returns>The path of the exported audio.</returns>
        string ExportAndRegisterSessionForAdaptation();

        /// <summary>
        /// Puts the whole text of the dictation on the clipboard, through the given editor.
        /// </summary>
        void ExportAllTextToClipboard(IRtfEditor rtfEditor);

        void InsertAutotext(string autotextName);

        /// <returns>Whether the trainer could be shown.</returns>
        bool ShowSpeechAccuracyTrainer(IntPtr parentHandle);
    }
}
