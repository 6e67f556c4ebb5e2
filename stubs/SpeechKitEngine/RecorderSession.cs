/*
 * Stand-in for the SpeechKit speech engine (a recognizer of recorded audio, which can't be had here): the dictation
 * session of the SpeechKit editor. The dictation device's buttons (Record, Stop) change its state, which it reports
 * with StateChanged; while it records, the recording grows with the time, and a bookmark marks the length reached.
 * No device records here: no audio is written. The document is saved beside the dictation's audio (its path with
 * ".rtf" appended, as the editor's title names it), the copy for recovery in the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using SpeechExec.Recognition.Common.Enums.SpeechKit;
using SpeechExec.Recognition.Common.Interfaces.SpeechKit;

namespace SpeechExec.Recognition.SpeechKit.Sessions
{
    public class RecorderSession : ISpeechKitRecorderSession
    {
        private readonly object _lock = new object();
        private readonly Stopwatch _recording = new Stopwatch();
        private readonly List<int> _bookmarks = new List<int>();
        private SpeechKitRecognitionState _state = SpeechKitRecognitionState.Standby;

        public RecorderSession(string userName, string language, string topic, string tempAudioFilePath)
        {
            UserName = userName;
            Language = language;
            Topic = topic;
            TempAudioFilePath = tempAudioFilePath;
            DocumentFilePath = tempAudioFilePath + ".rtf";
            RecoveryFilePath = Path.Combine(Path.GetTempPath(), "SpeechKitRecovery_" + Path.GetFileName(tempAudioFilePath) + ".rtf");
        }

        public event Action<SpeechKitRecognitionState> StateChanged;

        public string UserName { get; private set; }

        public string Language { get; private set; }

        public string Topic { get; private set; }

        public string TempAudioFilePath { get; private set; }

        /// <summary>
        /// Where SaveDocument saves the document.
        /// </summary>
        public string DocumentFilePath { get; private set; }

        /// <summary>
        /// Where SaveDictationForRecovery saves the document.
        /// </summary>
        public string RecoveryFilePath { get; private set; }

        public SpeechKitRecognitionState State
        {
            get
            {
                lock (_lock)
                {
                    return _state;
                }
            }
        }

        /// <summary>
        /// The lengths of the recording (milliseconds) that the bookmarks mark.
        /// </summary>
        public IList<int> Bookmarks
        {
            get
            {
                lock (_lock)
                {
                    return _bookmarks.ToArray();
                }
            }
        }

        /// <summary>
        /// The device's record button.
        /// </summary>
        public void Record()
        {
            lock (_lock)
            {
                _recording.Start();
            }
            ChangeState(SpeechKitRecognitionState.RecordingDevice);
        }

        /// <summary>
        /// The device's stop button.
        /// </summary>
        public void Stop()
        {
            lock (_lock)
            {
                _recording.Stop();
            }
            ChangeState(SpeechKitRecognitionState.Standby);
        }

        public void SaveDocument(string rtfContent)
        {
            File.WriteAllText(DocumentFilePath, rtfContent);
        }

        public void SaveDictationForRecovery(string rtfContent)
        {
            File.WriteAllText(RecoveryFilePath, rtfContent);
        }

        public void InsertBookmark()
        {
            lock (_lock)
            {
                if (_state == SpeechKitRecognitionState.RecordingDevice)
                {
                    _bookmarks.Add((int)_recording.ElapsedMilliseconds);
                }
            }
        }

        private void ChangeState(SpeechKitRecognitionState state)
        {
            lock (_lock)
            {
                if (_state == state)
                {
                    return;
                }
                _state = state;
            }
            StateChanged?.Invoke(state);
        }
    }
}
