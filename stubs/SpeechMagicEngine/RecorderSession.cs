/*
 * Stand-in for the SpeechMagic speech engine (a recognizer that can't be had here): the dictation session of the
 * recorder. The host gives it a text that stands for what the user says. While recording it "hears" the next word
 * of that text every WordInterval milliseconds and adds it as dictation to the text document in the editor; in
 * command mode the words heard are matched against its voice commands ("bold", "exit command mode", ...). Playback
 * and winding move through the words recorded. No microphone, audio wizard or accuracy trainer can be had here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Enums.SpeechMagic;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using Zentevik.GALNENIA.SmIaInternalTI;

namespace SpeechExec.Recognition.SpeechMagic.Sessions
{
    public class RecorderSession : SessionBase, IRecorderSession
    {
        /// <summary>
        /// The words of each voice command.
        /// </summary>
        private static readonly Dictionary<string, VocalCommandId> CommandWords = new Dictionary<string, VocalCommandId>
        {
            { "regular", VocalCommandId.SetRegularFont },
            { "bold", VocalCommandId.SetBoldFont },
            { "italic", VocalCommandId.SetItalicFont },
            { "underline", VocalCommandId.SetUnderlineFont },
            { "merge words", VocalCommandId.MergeWords },
            { "exit command mode", VocalCommandId.ExitCommandMode }
        };

        /// <summary>
        /// The words a winding step passes.
        /// </summary>
        private const int WindingStep = 5;

        private readonly object _lock = new object();
        private readonly Queue<string> _speech;
        private readonly List<string> _recordedWords = new List<string>();
        private readonly Timer _timer;
        private AudioState _state = AudioState.Idle;
        private int _position;
        private int _dictationAreaId = -1;
        private string _heardCommandWords = string.Empty;
        private double _signalLevel;
        private int _playbackVolume = 50;

        /// <param name="speech">The text that stands for what the user says.</param>
        public RecorderSession(string userName, string contextName, string speech)
        {
            UserName = userName;
            ContextName = contextName;
            _speech = new Queue<string>(speech.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            _timer = new Timer(Hear, null, Timeout.Infinite, Timeout.Infinite);
            WordInterval = 300;
            RecoveryFilePath = Path.Combine(Path.GetTempPath(), "SpeechMagicRecovery_" + userName + ".rtf");
            AvailableCommands = CommandWords.Keys.Select(words => new VocalCommand { DisplayName = words }).ToList();
            AvailableAutotexts = new List<AutotextWithoutContext>();
        }

        public event Action<AudioState> StateChanged;

        public event Action<VocalCommandId> CommandRecognized;

        public event Action CommandsChanged;

        public string UserName { get; private set; }

        public string ContextName { get; private set; }

        /// <summary>
        /// Milliseconds in which a word is said.
        /// </summary>
        public int WordInterval { get; set; }

        /// <summary>
        /// Where SaveDictationForRecovery saves the dictation.
        /// </summary>
        public string RecoveryFilePath { get; private set; }

        public AudioState State
        {
            get
            {
                lock (_lock)
                {
                    return _state;
                }
            }
        }

        public int PlaybackVolume
        {
            get { return _playbackVolume; }
            set { _playbackVolume = Math.Max(0, Math.Min(100, value)); }
        }

        /// <summary>
        /// While recording or in command mode, the loudness of the word heard last (longer words are louder); 0 in
        /// silence.
        /// </summary>
        public double SignalLevel
        {
            get
            {
                lock (_lock)
                {
                    return _signalLevel;
                }
            }
        }

        public IList<VocalCommand> AvailableCommands { get; private set; }

        public IList<AutotextWithoutContext> AvailableAutotexts { get; private set; }

        #region Audio

        public void Record()
        {
            lock (_lock)
            {
                // a new recording dictates into an area of its own
                _dictationAreaId = -1;
            }
            ChangeState(AudioState.Recording);
        }

        public void Play()
        {
            lock (_lock)
            {
                if (_position >= _recordedWords.Count)
                {
                    _position = 0;
                }
            }
            ChangeState(AudioState.Play);
        }

        public void FastForward()
        {
            ChangeState(AudioState.FastForward);
        }

        public void FastRewind()
        {
            ChangeState(AudioState.FastRewind);
        }

        public void SwitchToCommandMode()
        {
            lock (_lock)
            {
                _heardCommandWords = string.Empty;
            }
            ChangeState(AudioState.CommandMode);
        }

        public void Stop()
        {
            ChangeState(AudioState.Idle);
        }

        private void ChangeState(AudioState state)
        {
            bool commandModeChanged;
            lock (_lock)
            {
                if (_state == state)
                {
                    return;
                }
                commandModeChanged = _state == AudioState.CommandMode || state == AudioState.CommandMode;
                _state = state;
                _signalLevel = 0;
                _timer.Change(state == AudioState.Idle ? Timeout.Infinite : WordInterval, WordInterval);
                if (commandModeChanged)
                {
                    foreach (VocalCommand command in AvailableCommands)
                    {
                        command.IsEnabled = state == AudioState.CommandMode;
                    }
                }
            }

            StateChanged?.Invoke(state);
            if (commandModeChanged)
            {
                // the list of commands is shown by the editor: it is told in the editor's thread
                RunInEditorThread(() => CommandsChanged?.Invoke());
            }
        }

        /// <summary>
        /// A word's time has passed: the next word is heard, or playback moves on.
        /// </summary>
        private void Hear(object timerState)
        {
            string dictated = null;
            VocalCommandId? recognized = null;
            bool ended = false;
            lock (_lock)
            {
                string word = null;
                if ((_state == AudioState.Recording || _state == AudioState.CommandMode) && _speech.Count > 0)
                {
                    word = _speech.Dequeue();
                }
                _signalLevel = word == null ? 0 : Math.Min(100, 10 * word.Length);

                switch (_state)
                {
                    case AudioState.Recording:
                        if (word != null)
                        {
                            _recordedWords.Add(word);
                            _position = _recordedWords.Count;
                            dictated = word;
                        }
                        break;
                    case AudioState.CommandMode:
                        if (word != null)
                        {
                            recognized = MatchCommand(word);
                        }
                        break;
                    case AudioState.Play:
                        _position++;
                        ended = _position >= _recordedWords.Count;
                        break;
                    case AudioState.FastForward:
                        _position = Math.Min(_position + WindingStep, _recordedWords.Count);
                        ended = _position == _recordedWords.Count;
                        break;
                    case AudioState.FastRewind:
                        _position = Math.Max(_position - WindingStep, 0);
                        ended = _position == 0;
                        break;
                }
            }

            if (dictated != null)
            {
                RunInEditorThread(() => Dictate(dictated));
            }
            if (recognized.HasValue)
            {
                CommandRecognized?.Invoke(recognized.Value);
            }
            if (ended)
            {
                ChangeState(AudioState.Idle);
            }
        }

        /// <summary>
        /// Adds a heard word to the words of a command being said; a command is recognized when they are all said.
        /// </summary>
        private VocalCommandId? MatchCommand(string word)
        {
            string heard = (_heardCommandWords + " " + word.ToLowerInvariant()).Trim();
            VocalCommandId id;
            if (CommandWords.TryGetValue(heard, out id))
            {
                _heardCommandWords = string.Empty;
                AvailableCommands.First(command => command.DisplayName == heard).Weight++;
                return id;
            }

            // words that begin no command are not a command; the last one may begin one
            _heardCommandWords = CommandWords.Keys.Any(words => words.StartsWith(heard + " ")) ? heard
                : CommandWords.Keys.Any(words => words.StartsWith(word.ToLowerInvariant() + " ")) ? word.ToLowerInvariant() : string.Empty;
            return null;
        }

        /// <summary>
        /// Adds a word to the dictation of the current recording, at the cursor.
        /// </summary>
        private void Dictate(string word)
        {
            IInternalTI textInterface = Document;
            string blank = " ";
            if (_dictationAreaId < 0 || Document.GetArea(_dictationAreaId) == null)
            {
                InsertCondition condition;
                SAreaAttributes[] split1, split2, selectionSplit1, selectionSplit2;
                int hybridAreaId, nextAreaId;
                int[] hybridChildIds;
                _dictationAreaId = textInterface.InsertDictationArea(out condition, out split1, out split2, out selectionSplit1,
                    out selectionSplit2, out hybridAreaId, out hybridChildIds, out nextAreaId);
                // a recording's first word: no blank at the start of the text or after a paragraph mark
                string before = Document.GetTextBetweenAreas(-1, _dictationAreaId);
                if (before.Length == 0 || before.EndsWith("\r") || before.EndsWith("\n"))
                {
                    blank = string.Empty;
                }
            }
            textInterface.AddText(_dictationAreaId, blank + word);
        }

        public AudioWizardResult StartAudioWizard(IntPtr parentHandle)
        {
            return AudioWizardResult.MicrophoneNotFound;
        }

        public bool ShowSpeechAccuracyTrainer(IntPtr parentHandle)
        {
            return false;
        }

        #endregion

        #region Document

        public void CreateTextDocumentInUIThread(IRtfEditor rtfEditor)
        {
            AttachDocument(rtfEditor);
        }

        public void SaveDocument(string documentPath)
        {
            RunInEditorThreadAndWait(() => Document.Save(documentPath, null));
        }

        public void SaveDictationForRecovery()
        {
            SaveDocument(RecoveryFilePath);
        }

        /// <summary>
        /// Writes the words recorded (the session's audio here) to a file for the adaptation of the user's profile.
        /// </summary>
        public string ExportAndRegisterSessionForAdaptation()
        {
            string path = Path.Combine(Path.GetTempPath(), "SpeechMagicAdaptation_" + UserName + "_" + Guid.NewGuid().ToString("N") + ".txt");
            lock (_lock)
            {
                File.WriteAllText(path, string.Join(" ", _recordedWords), Encoding.UTF8);
            }
            return path;
        }

        public void ExportAllTextToClipboard(IRtfEditor rtfEditor)
        {
            byte[] content = null;
            RunInEditorThreadAndWait(() => content = SaveDocumentAsContent());
            byte[] documentData, metaData;
            SplitContent(content, out documentData, out metaData);
            rtfEditor.SetRtf(Encoding.ASCII.GetString(documentData));
            rtfEditor.CopyAllTextToClipboard();
        }

        /// <summary>
        /// Inserts an autotext of the list at the cursor (later, in the editor's thread, when called from another).
        /// </summary>
        public void InsertAutotext(string autotextName)
        {
            AutotextWithoutContext autotext = AvailableAutotexts.FirstOrDefault(
                candidate => string.Equals(candidate.DisplayName, autotextName, StringComparison.OrdinalIgnoreCase));
            if (autotext == null)
            {
                return;
            }

            autotext.Weight++;
            RunInEditorThread(() =>
            {
                byte[] documentData, metaData;
                SplitContent(autotext.Content, out documentData, out metaData);
                InsertCondition condition;
                SAreaAttributes[] split1, split2, selectionSplit1, selectionSplit2;
                int hybridAreaId, nextAreaId;
                int[] hybridChildIds;
                ((IInternalTI)Document).InsertMacroFromMemory(out condition, documentData, metaData, 1, 1, 0, out split1, out split2,
                    out selectionSplit1, out selectionSplit2, out hybridAreaId, out hybridChildIds, out nextAreaId);
            });
        }

        #endregion
    }
}
