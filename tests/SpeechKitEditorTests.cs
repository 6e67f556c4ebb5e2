/*
 * Drives SpeechKit editor parts through WinForms windows and their message loops. A correction
 * player is played, stopped, wound and sent home and to the end while a bound audio position panel
 * follows it. The audio position panel's slider is checked, the apply-template dialog lists a
 * folder's RTF files and confirms a choice through a message box, and recorder commands act
 * differently while a session records. Each test instance gets its own temporary folder: the
 * constructor creates it and Dispose deletes it after each test. Conditions on the UI are awaited
 * with WaitFor, while helpers write a WAV tone, run the user's part once a dialog is shown and
 * answer message boxes by timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.SpeechKit.Sessions;
using SpeechExec.Recognition.SpeechKit.UI.Controls;
using SpeechExec.Recognition.SpeechKit.UI.Forms;
using SpeechExec.Recognition.SpeechKit.UI.Interfaces;
using SpeechExec.Recognition.SpeechKit.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Core.UI.WinForms.Extensions;
using SpExec.Controls.Wpf.Common.ViewModels;
using SpeechExec.Recognition.SpeechKit.UI.Managers;
using SpExec.Recorder.Types.Audio;
using Zentevik.GALNENIA.SpeechExec.AudioManager;
using Zentevik.GALNENIA.SpeechExec.Dictation.Controls;
using Xunit;
using static ClientApps.Tests.MessageLoop;

namespace ClientApps.Tests
{
    public class SpeechKitEditorTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form makes the folder unique to each test instance, so concurrent or
        /// repeated runs never share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "SpeechKitEditorTests_" + Guid.NewGuid().ToString("N"));

        public SpeechKitEditorTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes the WAV file and the template folders written
            // inside it.
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A mono 16-bit PCM WAV file of a 440 Hz tone at half of full scale.
        /// </summary>
        private string WriteTone(int seconds)
        {
            // At 8000 mono 16-bit samples a second, each second takes 16000 bytes, so 65 seconds
            // give 1,040,000 bytes of data.
            const int rate = 8000;
            // Every call writes the same name, so a second call in one test overwrites the first
            // tone.
            string path = Path.Combine(_folder, "dictation.wav");
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                int dataLength = seconds * rate * 2;
                // Character arrays are written as bare characters; BinaryWriter.Write(string)
                // would add a length prefix and spoil the chunk ids.
                writer.Write("RIFF".ToCharArray());
                // The RIFF size counts everything after this field: 36 header bytes plus the data,
                // so 65 seconds give 36 + 1,040,000 = 1,040,036.
                writer.Write(36 + dataLength);
                writer.Write("WAVEfmt ".ToCharArray());
                // The fmt chunk body is 16 bytes, followed by format tag 1 for PCM and a single
                // channel.
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(rate);
                // The byte rate is the sample rate times the block size: 8000 × 2 = 16000.
                writer.Write(rate * 2);
                // Each block is one 2-byte sample, since there is one channel of 16 bits.
                writer.Write((short)2);
                writer.Write((short)16);
                writer.Write("data".ToCharArray());
                writer.Write(dataLength);
                for (int i = 0; i < seconds * rate; i++)
                {
                    // 16384 is half of the 16-bit range, and the player test expects the peak
                    // level it reports to fall between 45 and 55.
                    writer.Write((short)(16384 * Math.Sin(2 * Math.PI * 440 * i / rate)));
                }
            }
            return path;
        }

        /// <summary>
        /// Runs what is posted to it in the window's thread, through the window's messages (under Mono, what a
        /// WindowsFormsSynchronizationContext posts can wait for the messages of a thread that earlier tests ran on).
        /// </summary>
        private class WindowContext : SynchronizationContext
        {
            private readonly Control _window;

            public WindowContext(Control window)
            {
                _window = window;
            }

            /// <summary>
            /// Each posted callback becomes a message of the window, so it runs only while that
            /// thread pumps messages, as DoEvents and the waits do; Send is left to the base class,
            /// which runs the callback at once on the caller.
            /// </summary>
            public override void Post(SendOrPostCallback callback, object state)
            {
                _window.BeginInvoke(callback, state);
            }
        }

        private static string LabelText(Control parent, string name)
        {
            // The search goes through all child controls, and indexing the first match throws when
            // no control has that name.
            return parent.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void CorrectionPlayerPlaysStopsWindsAndMovesHomeAndEndWithTheAudioPositionPanelFollowing()
        {
            // 65 seconds make the length 65000 ms, which the end label shows as "01:05".
            string wav = WriteTone(65);
            // The test replaces the current thread's context, so the old one is kept and restored
            // in the finally block.
            SynchronizationContext previousContext = SynchronizationContext.Current;
            var window = new EditorWindow();
            var panel = new AudioPositionPanel();
            window.Controls.Add(panel);
            // Showing the window creates its handle, which BeginInvoke in WindowContext needs.
            window.Show();
            // the host's UI thread: the player's events come through its window's messages
            SynchronizationContext.SetSynchronizationContext(new WindowContext(window));
            var audioManager = new AudioManager();
            // The player is a shared instance, so the finally block closes and deinitializes it
            // for the tests after this one.
            ImperfectAudioPlayManager player = ImperfectAudioPlayManager.I;
            player.Initialize(audioManager);
            player.Open(wav, null);
            var session = new RecorderSession("doctor", "English", "Cardiology", wav);
            var editor = new SpeechKitRecorderVM(session, window, new DictationPropertiesVM(), new MetadataExchangeControl(), EditorType.CorrectionWindow);
            // The panel sees the length only through the binding below; the view model takes it
            // from the opened player.
            editor.AudioLength = player.SoundLength;
            // the editor control's part: its audio position panel follows the view model
            panel.BindOneWay(x => x.AudioLength, editor, x => x.AudioLength);
            panel.BindOneWay(x => x.AudioPosition, editor, x => x.AudioPosition);
            int level = 0;
            // Only the highest volume reported is kept, so the later range check sees the peak.
            Action<int> showLevel = volume => level = Math.Max(level, volume);
            player.VolumeLevelChanged += showLevel;
            var states = new List<AudioState>();
            editor.AudioStateChanged += () => states.Add(editor.AudioState);
            // GotoEnd and GotoHome are non-public instance methods, called by reflection without
            // arguments.
            Action<string> call = name => typeof(ImperfectAudioPlayManager)
                .GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player, null);
            try
            {
                Assert.Equal(65000, panel.AudioLength);
                Assert.Equal("01:05", LabelText(panel, "lblAudioPositionEnd"));
                Assert.Equal("00:00", LabelText(panel, "lblAudioPositionCurrent"));

                editor.Play();
                // Play must reach the Playing state, at least 300 ms of audio and a reported level
                // before the level is checked.
                WaitFor(() => editor.AudioState == AudioState.Playing && panel.AudioPosition >= 300 && level > 0);
                Assert.InRange(level, 45, 55);
                editor.StopAudio();
                Assert.Equal(AudioState.Stopped, editor.AudioState);
                // Pending position messages are pumped first; the panel must then stay still over
                // 300 ms, which shows that the stop really halted playback.
                Application.DoEvents();
                int stoppedAt = panel.AudioPosition;
                Thread.Sleep(300);
                Application.DoEvents();
                Assert.Equal(stoppedAt, panel.AudioPosition);

                editor.FastForward();
                // Fast-forward has to carry the panel at least 3000 ms past the point where
                // playback stopped.
                WaitFor(() => editor.AudioState == AudioState.FastForwarding && panel.AudioPosition >= stoppedAt + 3000);
                editor.StopAudio();
                // The position is read from the audio manager, because the panel may still lag
                // behind it.
                int woundTo = audioManager.SoundPosition;
                editor.FastRewind();
                // Rewinding has to bring the panel at least 2000 ms below the wound-to position.
                WaitFor(() => editor.AudioState == AudioState.FastReversing && panel.AudioPosition <= woundTo - 2000);
                editor.StopAudio();

                // the editor control's home and end buttons
                call("GotoEnd");
                WaitFor(() => panel.AudioPosition == 65000);
                Assert.Equal("01:05", LabelText(panel, "lblAudioPositionCurrent"));
                call("GotoHome");
                WaitFor(() => panel.AudioPosition == 0);
                Assert.Equal("00:00", LabelText(panel, "lblAudioPositionCurrent"));

                // playing to the end stops by itself
                audioManager.SoundPosition = 64800;
                states.Clear();
                editor.Play();
                // Exactly two state changes are expected: Playing on start and Stopped at the end.
                WaitFor(() => states.Count == 2);
                Assert.Equal(new[] { AudioState.Playing, AudioState.Stopped }, states.ToArray());
                Assert.Equal(65000, audioManager.SoundPosition);
            }
            finally
            {
                // The cleanup undoes the setup, so the shared player and the thread's context are
                // left as they were found.
                player.VolumeLevelChanged -= showLevel;
                editor.Deinitialize();
                player.Close();
                player.DeInitialize();
                window.Dispose();
                SynchronizationContext.SetSynchronizationContext(previousContext);
            }
        }

        /// <summary>
        /// Shows the apply-template dialog over the files of a folder and lets the user's part run once it is shown.
        /// </summary>
        private static DialogResult ShowTemplates(FrmApplyTemplate dialog, string folder, Action<UltraGrid> choose)
        {
            // All files of the folder are passed; leaving out files that are not RTF is up to the
            // dialog, which is what the template test checks.
            dialog.Initialize(Directory.GetFiles(folder));
            var grid = (UltraGrid)dialog.Controls.Find("griTemplates", true)[0];
            Exception error = null;
            // The user's part runs from Shown, inside ShowDialog's modal loop, so it can click
            // buttons and answer message boxes there.
            dialog.Shown += (sender, e) =>
            {
                try
                {
                    choose(grid);
                }
                catch (Exception exception)
                {
                    // A failed assertion is stored and the dialog closed, so that ShowDialog
                    // returns and the failure can surface in the test.
                    error = exception;
                    dialog.Close();
                }
            };
            DialogResult result = dialog.ShowDialog();
            if (error != null)
            {
                // The stored exception is rethrown with its original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>Answers the message box that the next step shows, once it is open.</summary>
        private static void AnswerTheNextMessageBox(DialogResult answer)
        {
            // The timer ticks through the thread's messages, so the message box's own modal loop
            // keeps it running once the box is open.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The first visible open form other than the template dialog is taken as the
                // message box.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && !(form is FrmApplyTemplate));
                if (box != null)
                {
                    // Disposing the timer on the first box found answers exactly one box.
                    timer.Dispose();
                    // Setting DialogResult on a modal form closes it with that answer.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        private static string FileName(UltraGridRow row)
        {
            // Each grid row is bound to a DataRowView whose FileName column holds the name without
            // its extension.
            return (string)((DataRowView)row.ListObject)["FileName"];
        }

        [Fact]
        public void AudioPositionPanelTakesTheSliderBackForTheNextRecording()
        {
            using (var panel = new AudioPositionPanel())
            {
                Control slider = panel.Controls.Find("sliAudioPosition", true)[0];
                // A length of 0 disables the slider, and 65000 enables it again and sets the end
                // label to "01:05".
                panel.AudioLength = 0;
                Assert.False(slider.Enabled);
                panel.AudioLength = 65000;
                Assert.True(slider.Enabled);
                Assert.Equal("01:05", LabelText(panel, "lblAudioPositionEnd"));
            }
        }

        [Fact]
        public void ApplyTemplateDialogListsTheRtfFilesOfAFolderAndReturnsTheOneChosen()
        {
            string templates = Directory.CreateDirectory(Path.Combine(_folder, "Templates")).FullName;
            File.WriteAllText(Path.Combine(templates, "Letter.rtf"), @"{\rtf1 Letter}");
            File.WriteAllText(Path.Combine(templates, "Report.rtf"), @"{\rtf1 Report}");
            // Notes.txt must be left out, and Memo.RTF, with an upper-case extension, must be
            // listed.
            File.WriteAllText(Path.Combine(templates, "Notes.txt"), "not a template");
            File.WriteAllText(Path.Combine(templates, "Memo.RTF"), @"{\rtf1 Memo}");
            string[] listed = null, headers = null;
            using (var dialog = new FrmApplyTemplate())
            {
                DialogResult result = ShowTemplates(dialog, templates, grid =>
                {
                    // The names are sorted before comparison, so the grid's own order does not
                    // matter.
                    listed = grid.Rows.Select(FileName).OrderBy(name => name).ToArray();
                    headers = grid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Select(column => column.HeaderText).ToArray();
                    // Only the Report row is selected, so the dialog has a single template to
                    // apply.
                    grid.Selected.Rows.All = grid.Rows.Where(row => FileName(row) == "Report").ToArray();
                    // the warning that the template overwrites the content: cancelled, the dialog stays
                    AnswerTheNextMessageBox(DialogResult.Cancel);
                    ((Button)dialog.AcceptButton).PerformClick();
                    // After the cancelled warning, the dialog is still open and no path is chosen.
                    Assert.True(dialog.Visible);
                    Assert.Null(dialog.SelectedTemplateFilePath);
                    AnswerTheNextMessageBox(DialogResult.OK);
                    ((Button)dialog.AcceptButton).PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(new[] { "Letter", "Memo", "Report" }, listed);
                Assert.Equal(new[] { "Name", "Folder" }, headers);
                // The chosen path is the folder joined with the full file name, including the .rtf
                // that the grid leaves out.
                Assert.Equal(Path.Combine(templates, "Report.rtf"), dialog.SelectedTemplateFilePath);
            }

            // a folder without templates: nothing to choose, applying does nothing and only cancelling ends the dialog
            string empty = Directory.CreateDirectory(Path.Combine(_folder, "Empty")).FullName;
            File.WriteAllText(Path.Combine(empty, "Notes.txt"), "not a template");
            // Starting at -1 shows whether the user's part ran at all.
            int rows = -1;
            using (var dialog = new FrmApplyTemplate())
            {
                DialogResult result = ShowTemplates(dialog, empty, grid =>
                {
                    rows = grid.Rows.Count;
                    ((Button)dialog.AcceptButton).PerformClick();
                    Assert.True(dialog.Visible);
                    ((Button)dialog.CancelButton).PerformClick();
                });

                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal(0, rows);
                Assert.Null(dialog.SelectedTemplateFilePath);
            }
        }

        /// <summary>
        /// The host's window of the editor (the host program's part): it closes when asked.
        /// </summary>
        private class EditorWindow : Form, ISpeechKitRecorderWindow
        {
            public event Action<ToolActionCancelEventArgs> PreviewClosing;

            public event Action AfterWindowActivated;

            public SpeechKitEditorVMBase DataContext { get; set; }

            public List<Command> CloseRequests { get; } = new List<Command>();

            /// <summary>
            /// Each request is recorded and granted, so the test can check which command asked the
            /// window to close.
            /// </summary>
            public bool RequestClose(Command action)
            {
                CloseRequests.Add(action);
                return true;
            }

            public void ExecuteActionWithBlockingForm(Action<IntPtr> action, string message)
            {
                // The action runs at once with the window's handle, and no blocking form is shown.
                action(Handle);
            }
        }

        [Fact]
        public void RecorderCommandsRunThroughTheCommandExecutorAndWaitWhileTheDeviceRecords()
        {
            var session = new RecorderSession("doctor", "English", "Cardiology", Path.Combine(_folder, "dictation.wav"));
            using (var window = new EditorWindow())
            using (var editor = SpeechMagicEditorTests.NewEditor())
            {
                editor.Text = "The patient is well.";
                // the start program hands the session's state on before the view model's own handler runs
                SpeechKitRecorderVM recorder = null;
                // The handler reads the recorder variable, which is assigned on the next line.
                // Subscribing before the constructor runs places this handler ahead of the view
                // model's own.
                session.StateChanged += state => recorder.SpeechKitRecognitionState = state;
                // The constructor sets itself as the window's DataContext, which the test checks
                // first.
                recorder = new SpeechKitRecorderVM(session, window, new DictationPropertiesVM(), new MetadataExchangeControl(), EditorType.Recorder);
                // the editor control's part: the document's content and its protection
                recorder.SaveRtfContent += () => editor.Rtf;
                window.Controls.Add(editor);
                // as SpeechKitControl.Bind binds it (the box's class is internal: its property by name)
                ParameterExpression box = Expression.Parameter(typeof(RichTextBox));
                editor.BindOneWay(Expression.Lambda<Func<RichTextBox, object>>(Expression.Convert(
                    Expression.Property(Expression.Convert(box, editor.GetType()), "IsDocumentProtected"), typeof(object)), box),
                    recorder, x => x.IsDocumentProtected);
                // The protection is read by reflection for the same reason.
                Func<bool> isProtected = () => (bool)editor.GetType().GetProperty("IsDocumentProtected").GetValue(editor);
                try
                {
                    Assert.Same(recorder, window.DataContext);
                    // Save writes the editor's RTF to the session's document file.
                    recorder.ExecuteCommand(Command.Save);
                    Assert.Contains("The patient is well.", File.ReadAllText(session.DocumentFilePath));

                    // while the device records, the document is not saved, and a bookmark marks the recording
                    session.Record();
                    Assert.Equal(RecognitionState.Recognizing, recorder.State);
                    Assert.True(isProtected()); // the box takes no input while the device records
                    editor.Text = "The patient is not well.";
                    // While the device records, the save leaves the file unchanged, so the new
                    // text is absent.
                    recorder.ExecuteCommand(Command.Save);
                    Assert.DoesNotContain("not well", File.ReadAllText(session.DocumentFilePath));
                    // The bookmark inserted during recording is the only one the session gets.
                    recorder.ExecuteCommand(Command.SpeechKitInsertBookmark);
                    Assert.Single(session.Bookmarks);

                    session.Stop();
                    Assert.False(isProtected());
                    // Once stopped, the bookmark command adds nothing, so the count stays at one.
                    recorder.ExecuteCommand(Command.SpeechKitInsertBookmark);
                    Assert.Single(session.Bookmarks);
                    // After recording stops, a save writes the edited text again.
                    recorder.ExecuteCommand(Command.Save);
                    Assert.Contains("The patient is not well.", File.ReadAllText(session.DocumentFilePath));
                    recorder.FinishDictation();
                    // Finishing asks the window to close exactly once, with the Finish command.
                    Assert.Equal(new[] { Command.Finish }, window.CloseRequests.ToArray());
                }
                finally
                {
                    // The recorder is deinitialized even when an assertion fails.
                    recorder.Deinitialize();
                }
            }
        }
    }
}
