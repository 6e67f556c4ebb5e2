using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.Common.Enums.SpeechMagic;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.Sessions;
using SpeechExec.Recognition.SpeechMagic.UI.Common.ViewModels;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties;
using SpExec.Property.Interface;
using SpExec.Property.UI.ViewModels;
using Xunit;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using static ClientApps.Tests.MessageLoop;

namespace ClientApps.Tests
{
    /// <summary>
    /// 035: the SpeechMagic editor over the engine stand-in (stubs/SpeechMagicEngine). Its view models register
    /// their commands by reflecting over the whole assembly, which holds WPF types that Mono can't load: the
    /// recorder's and the autotext editor's view models and the editor control are followed through the code; these
    /// tests drive what loads beneath them, as the program joins it.
    /// </summary>
    public class SpeechMagicEditorTests
    {
        /// <summary>
        /// The editor's rich text box (SpeechMagicRichTextBox, the IRtfEditor that the editor control hands to the
        /// sessions), with its window.
        /// </summary>
        internal static RichTextBox NewEditor()
        {
            Type type = typeof(SpeechMagicRecorderVM).Assembly.GetType("SpeechExec.Recognition.SpeechMagic.UI.Controls.SpeechMagicRichTextBox");
            RichTextBox editor = (RichTextBox)Activator.CreateInstance(type, true);
            IntPtr handle = editor.Handle;
            return editor;
        }

        /// <summary>
        /// The autotext's properties generate phonetic transcriptions in the background and go on "in the current
        /// context": here the thread pool's (Mono's WinForms context posts to the thread that first made one).
        /// </summary>
        private static void ContinueOnThreadPool()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
        }

        private static string Error(IDictationProperty property)
        {
            return ((DictationProperty)property).Errors[DictationProperty._ValueChangedArgs.PropertyName];
        }

        private static string Warning(IDictationProperty property)
        {
            return ((DictationProperty)property).Warnings[DictationProperty._ValueChangedArgs.PropertyName];
        }

        [Fact]
        public void DictationRecordedIntoTheEditorIsSavedAndAnAutotextInsertedAtTheCursor()
        {
            RichTextBox editor = NewEditor();
            var session = new RecorderSession("doctor", "General", "the patient is well today follow up in two weeks") { WordInterval = 20 };
            session.CreateTextDocumentInUIThread((IRtfEditor)editor);

            session.Record();
            Assert.Equal(AudioState.Recording, session.State);
            WaitFor(() => editor.Text.StartsWith("the patient is well today"));
            session.Stop();
            session.Record(); // a second recording goes on after one blank
            WaitFor(() => editor.Text.EndsWith("weeks"));
            session.Stop();
            Assert.Equal("the patient is well today follow up in two weeks", editor.Text);
            Area[] dictations = session.Document.GetAreas(AreaType.Dictation, false).Cast<Area>().ToArray();
            Assert.Equal(2, dictations.Length);
            Assert.Equal(editor.TextLength, dictations.Sum(dictation => dictation.EndPosition - dictation.StartPosition));

            session.AvailableAutotexts.Add(new AutotextWithoutContext
            {
                DisplayName = "Closing",
                Content = System.Text.Encoding.ASCII.GetBytes("{\\rtf1 Kind regards\\par}")
            });
            editor.Select(editor.TextLength, 0);
            session.InsertAutotext("closing");
            Assert.Contains("Kind regards", editor.Text);
            Assert.Equal(1u, session.AvailableAutotexts[0].Weight);

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rtf");
            session.SaveDocument(file);
            string saved = File.ReadAllText(file);
            Assert.Contains("the patient is well", saved);
            Assert.Contains("SMIA_AreaList_START", saved);
            File.Delete(file);
        }

        [Fact]
        public void AutotextNameAndPhoneticTranscriptionAreValidatedInTheirContext()
        {
            var existing = new List<Autotext>
            {
                new Autotext { Name = "Letter", Context = "General", Level = AutotextLevel.App, PhoneticTranscription = "letter" },
                new Autotext { Name = "Discharge", Context = "General", Level = AutotextLevel.Group, PhoneticTranscription = "discharge" }
            };
            var session = new AutotextEditorSession(existing);
            var autotext = new Autotext { Level = AutotextLevel.App };
            session.OpenAutotextInUIThread((IRtfEditor)NewEditor(), autotext);
            ContinueOnThreadPool();
            var properties = new AutotextPropertiesVM(autotext, session);
            properties.Initialize(new[] { "General", "Cardiology" }, existing);
            IDictationProperty name = properties.Properties[0];
            IDictationProperty phonetic = properties.Properties[1];

            // a new autotext needs a name
            Assert.False(properties.IsValid);
            Assert.NotNull(Error(name));
            Assert.False(phonetic.IsEnabled);

            // the name and the phonetic transcription generated for it are taken in the context
            name.Value = "Letter";
            Assert.Equal("letter", phonetic.Value);
            Assert.NotNull(Error(name));
            Assert.NotNull(Error(phonetic));
            Assert.False(properties.IsValid);

            name.Value = "Report 2";
            Assert.Null(Error(name));
            Assert.NotNull(Warning(name));
            Assert.Equal("report", phonetic.Value);
            Assert.True(properties.IsValid);

            // a group autotext of the same name is overridden
            name.Value = "Discharge";
            Assert.NotNull(Warning(name));
            Assert.True(properties.IsValid);

            // letters that the recognizer can't transcribe
            name.Value = "Müller";
            Assert.NotNull(Error(phonetic));
            Assert.False(properties.IsValid);

            phonetic.Value = "mueller";
            Assert.Null(Error(phonetic));
            Assert.True(properties.IsValid);

            // another context: the name taken in General is free there, once the transcription is generated again
            name.Value = "Letter";
            Assert.False(properties.IsValid);
            properties.Context.Value = "Cardiology";
            WaitFor(() => !properties.Context.IsUpdatingContext);
            Assert.Null(Error(name));
            Assert.True(properties.IsValid);
        }

        [Fact]
        public void NamedJumpPointsNeedAPhoneticTranscriptionAndLockTheAutotextsContext()
        {
            var session = new AutotextEditorSession(new List<Autotext>());
            var autotext = new Autotext { Name = "Referral", Context = "General", PhoneticTranscription = "referral" };
            RichTextBox editor = NewEditor();
            session.OpenAutotextInUIThread((IRtfEditor)editor, autotext);
            ContinueOnThreadPool();

            var jumpPoint = new JumpPointPropertiesVM(session);
            IDictationProperty name = jumpPoint.Properties[0];
            IDictationProperty phonetic = jumpPoint.Properties[1];
            name.Value = "Next patient 1";
            Assert.NotNull(Warning(name));
            Assert.Equal("next patient", phonetic.Value);
            Assert.True(jumpPoint.IsValid);
            phonetic.Value = "";
            Assert.NotNull(Error(phonetic));
            Assert.False(jumpPoint.IsValid);

            session.InsertJumppoint(new JumpPoint());
            Assert.False(session.HasAnyNamedJumppoint());
            editor.Select(editor.TextLength, 0);
            session.InsertJumppoint(new JumpPoint { Name = "Patient" });
            Assert.True(session.HasAnyNamedJumppoint());

            var properties = new AutotextPropertiesVM(autotext, session);
            properties.Initialize(new[] { "General", "Cardiology" }, new List<Autotext>());
            WaitFor(() => !properties.Context.IsUpdatingContext);
            Assert.False(properties.Context.IsEnabled);
            Assert.NotNull(Warning(properties.Context));

            // saved with its jump points, the autotext brings them into a dictation
            session.Save();
            RichTextBox recorderEditor = NewEditor();
            var recorder = new RecorderSession("doctor", "General", "");
            recorder.CreateTextDocumentInUIThread((IRtfEditor)recorderEditor);
            recorder.AvailableAutotexts.Add(autotext);
            recorder.InsertAutotext("Referral");
            recorderEditor.Select(0, 0);
            recorder.GotoNextJumpPoint();
            Assert.Equal("...", recorderEditor.SelectedText);
        }

        [Fact]
        public void VolumeMeterFollowsTheStateAndTheLevel()
        {
            var meter = new SpeechMagicVolumeMeterVM();
            var changed = new List<string>();
            meter.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            meter.State = RecognitionState.Recording;
            Assert.Equal("RECORDING", meter.LocalizedStateText);
            meter.VolumeVM.Value = 40;
            Assert.Equal(40, meter.VolumeVM.Value);
            Assert.Contains(nameof(meter.State), changed);
            Assert.Contains(nameof(meter.LocalizedStateText), changed);
            Assert.Contains(nameof(meter.IsRecordingState), changed);

            // the recognizer listens in command mode too
            meter.State = RecognitionState.CommandStandby;
            Assert.True(meter.IsCommandState);
            Assert.Equal("COMMAND MODE", meter.LocalizedStateText);
            Assert.Equal(40, meter.VolumeVM.Value);

            // a state without a text of its own shows as stopped; the level drops while the meter is not shown
            meter.State = RecognitionState.TransmitDictation;
            Assert.Equal("STOP", meter.LocalizedStateText);
            Assert.Equal(0, meter.VolumeVM.Value);
            meter.VolumeVM.Value = 30;
            Assert.Equal(0, meter.VolumeVM.Value);
        }
    }
}
