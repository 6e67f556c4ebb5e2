using System;
using System.IO;
using System.Windows.Forms;
using SpeechExec.Recognition.SpeechKit.Sessions;
using SpeechExec.Recognition.SpeechKit.UI.Managers;
using SpeechExec.Recognition.SpeechKit.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.Enums;
using SpExec.Controls.Wpf.Common.ViewModels;
using SpExec.Core.UI.Wpf.Interfaces;
using Start.Shared;
using Zentevik.GALNENIA.SpeechExec.AudioManager;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Dictation.Controls;

namespace SpeechKitRecorder
{
    /// <summary>
    /// Starts the SpeechKit editor on the engine stand-in: SpeechKitRecorder.exe [dictation.wav]. With a WAV file, the
    /// correction editor plays it and edits its document (the file's path with ".rtf" appended); without one, the
    /// recorder makes a new dictation in the temporary folder. The templates are the RTF files of the folder
    /// Templates beside the program.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            ObjectFactory.RegisterInstance(typeof(IDialogDisplayer), new MessageBoxDialogDisplayer());

            EditorType editorType = args.Length > 0 ? EditorType.CorrectionWindow : EditorType.Recorder;
            string audioFile = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(Path.GetTempPath(), "Dictation_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".wav");
            var session = new RecorderSession(Environment.UserName, "English", "General", audioFile);

            using (var window = new EditorWindow(session))
            {
                if (editorType == EditorType.CorrectionWindow)
                {
                    // the player's events come through the window's thread, which has its synchronization context now
                    ImperfectAudioPlayManager.I.Initialize(new AudioManager());
                    ImperfectAudioPlayManager.I.Open(audioFile, null);
                }

                // the session's state reaches the view model before the view model's own handler changes State, on
                // which the document's protection follows SpeechKitRecognitionState
                SpeechKitRecorderVM editor = null;
                session.StateChanged += state => editor.SpeechKitRecognitionState = state;
                // the view model binds the window (and its editor control) to itself
                editor = new SpeechKitRecorderVM(session, window, new DictationPropertiesVM(), new MetadataExchangeControl(), editorType);
                editor.SpeechKitRecognitionState = session.State;
                string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
                editor.AvailableTemplateFilePaths = Directory.Exists(templates) ? Directory.GetFiles(templates) : new string[0];
                if (editorType == EditorType.CorrectionWindow)
                {
                    editor.AudioLength = ImperfectAudioPlayManager.I.SoundLength;
                    editor.IsAudioSliderButtonVisible = true;
                    editor.IsAudioSliderPanelVisible = true;
                    if (File.Exists(session.DocumentFilePath))
                    {
                        editor.LoadDocumentForCorrection(session.DocumentFilePath);
                    }
                }
                editor.StartAutoSaveTimer(60, 60);

                Application.Run(window);
                editor.Deinitialize();
                if (editorType == EditorType.CorrectionWindow)
                {
                    ImperfectAudioPlayManager.I.Close();
                    ImperfectAudioPlayManager.I.DeInitialize();
                }
            }
        }
    }
}
