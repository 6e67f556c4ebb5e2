using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.Sessions;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels;
using SpExec.Core.UI.Wpf.Interfaces;
using Start.Shared;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpeechMagicRecorder
{
    /// <summary>
    /// Starts the SpeechMagic recorder on the engine stand-in: SpeechMagicRecorder.exe [file with the text to dictate].
    /// </summary>
    internal static class Program
    {
        private const string DefaultSpeech = "The patient was seen today for a follow up visit and is doing well";

        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            ObjectFactory.RegisterInstance(typeof(IDialogDisplayer), new MessageBoxDialogDisplayer());

            string speech = args.Length > 0 ? File.ReadAllText(args[0]) : DefaultSpeech;
            var session = new RecorderSession(Environment.UserName, "General", speech);
            session.AvailableAutotexts.Add(new AutotextWithoutContext
            {
                DisplayName = "Kind regards",
                Content = Encoding.ASCII.GetBytes("{\\rtf1 Kind regards\\par}")
            });

            using (var window = new RecorderWindow())
            {
                // the view model attaches the session's document to the window's editor and binds the window to it
                var recorder = new SpeechMagicRecorderVM(session, window);
                recorder.StartAutoSaveTimer(60, 60);
                Application.Run(window);
                recorder.Deinitialize();
            }
        }
    }
}
