using System;
using SpeechExec.Recognition.Common.Enums.SpeechKit;

namespace SpeechExec.Recognition.Common.Interfaces.SpeechKit
{
    /// <summary>
    /// A dictation session of the SpeechKit recognizer, which recognizes recorded audio: it records the dictation from
    /// the dictation device and keeps the dictation's document.
    /// </summary>
    public interface ISpeechKitRecorderSession
    {
        event Action<SpeechKitRecognitionState> StateChanged;

        string UserName { get; }

        string Language { get; }

        string Topic { get; }

        /// <summary>
        /// The dictation's audio while it is recorded or corrected.
        /// </summary>
        string TempAudioFilePath { get; }

        /// <summary>
        /// Saves the dictation's document (RTF).
        /// </summary>
        void SaveDocument(string rtfContent);

        /// <summary>
        /// Saves the document where it is found again after a crash.
        /// </summary>
        void SaveDictationForRecovery(string rtfContent);

        /// <summary>
        /// Marks the position of the recording.
        /// </summary>
        void InsertBookmark();
    }
}
