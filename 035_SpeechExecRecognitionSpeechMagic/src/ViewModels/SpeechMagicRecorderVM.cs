/*
 * Turns audio-session states of a SpeechMagic recorder into a RecognitionState. That state drives
 * the status text, the editor border and background colors, the volume meter and the toolbar, all
 * updated on the window's UI thread. Start, stop and record-standby commands go through
 * AudioCommandExecutor into a single command slot that a dedicated background thread executes,
 * coordinated by one lock and three wait handles. One timer makes the border blink during record
 * standby, and a second, re-arming one-shot timer saves the dictation for recovery on the UI
 * thread. Initialize must run before any other member is used. Closing stops command processing
 * and auto-save, waits for a running save and optionally exports audio, while Deinitialize
 * releases the timers and the session subscription.
 */
using System;
using System.Linq;
using Zentevik.GALNENIA.SpeechExec.Core;
using Infragistics.Win.Misc;
using Zentevik.GALNENIA.SpeechExec.Core.Threading;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using System.ComponentModel;
using System.Drawing;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
using SpeechExec.Recognition.UI.Common.Styling;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Media;
using SpExec.Controls.Wpf.Common.ViewModels;
using SpExec.Core.UI.Wpf.Interfaces;
using SpeechExec.Recognition.Common.Enums.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Common.ViewModels;
using SpeechExec.Recognition.SpeechMagic.UI.Helpers;
using SpeechExec.Recognition.SpeechMagic.UI.Properties;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Audio;
using SpeechExec.Recognition.UI.Common;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Recognition.UI.Common.Helpers;
using SpeechExec.Recognition.UI.Common.Resources;
using SpeechExec.Recognition.UI.Common.ViewModel;
using Color = System.Drawing.Color;


namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels
{
    /// <summary>
    /// Recorder editor view model that is also the IAudioCommandProcessor of its own
    /// AudioCommandExecutor, which is created with this instance and calls back into Start,
    /// AddCommandToStack and the SetUIState methods.
    /// </summary>
    public class SpeechMagicRecorderVM : SpeechMagicEditorVMBase, IAudioCommandProcessor
    {
        #region [Private Fields]
        /// <summary>
        /// Event args are built once per type from the property expressions and reused by every
        /// RaisePropertyChanged call for these properties.
        /// </summary>
        private static readonly PropertyChangedEventArgs _IsCommandProcessingEnabledChangedArgs = ObservableObject.CreateArgs<SpeechMagicRecorderVM>(o => o.IsCommandProcessingEnabled);
        private static readonly PropertyChangedEventArgs _StateChangedArgs = ObservableObject.CreateArgs<SpeechMagicRecorderVM>(o => o.State);
        private static readonly PropertyChangedEventArgs _StateTextChangedArgs = ObservableObject.CreateArgs<SpeechMagicRecorderVM>(o => o.StateText);
        private static readonly PropertyChangedEventArgs _RtfBorderColorChangedArgs = ObservableObject.CreateArgs<SpeechMagicRecorderVM>(o => o.RtfBorderColor);
        private static readonly PropertyChangedEventArgs _IsDisplayingCompactToolbarChangedArgs = ObservableObject.CreateArgs<SpeechMagicRecorderVM>(o => o.IsDisplayingCompactToolbar);
        private static readonly PropertyChangedEventArgs _IsSavingDictationForRecoveryChangedArgs = ObservableObject.CreateArgs<SpeechMagicRecorderVM>(o => o.IsSavingDictationForRecovery);

        /// <summary>
        /// Starts as Stopped, with the matching stop text below, so the UI is consistent before the
        /// session reports its first state.
        /// </summary>
        private RecognitionState _State = RecognitionState.Stopped;
        private string _StateText = ToolbarStrings.AUDIO_STATE_STOP;
        private bool _IsCommandProcessingEnabled;
        private bool _IsDisplayingCompactToolbar;
        private bool _IsSavingDictationForRecovery;

        /// <summary>
        /// Periodic timer whose callback flips IsDisplayingRecordingColorInRecordStandbyState;
        /// UpdateStateChangeInvoked runs it only in RecordStandby with recording colors enabled.
        /// </summary>
        private ThreadingTimerWrapper _timerBorderColorUpdate;

        /// <summary>
        /// One-shot timer that AutoSaveDictationInUIThread re-arms after each save, so two saves
        /// never overlap.
        /// </summary>
        private ThreadingTimerWrapper _timerAutoSave;
        /// <summary>
        /// Re-arm delay in milliseconds; Timeout.Infinite after StopAutoSaveTimer and 0 for a zero
        /// period, and both values end the chain.
        /// </summary>
        private int _autoSaveInterval;
        /// <summary>
        /// Period and initial delay in seconds, kept as given so RestartAutoSaveTimer can repeat
        /// the last StartAutoSaveTimer call.
        /// </summary>
        private int _autoSaveIntervalOriginal;
        private int _autoSaveIntervalAtStartOriginal;
        /// <summary>
        /// Guards the interval fields and the auto-save timer's Change calls, which the UI thread,
        /// the timer callback and Start/Stop callers all touch.
        /// </summary>
        private readonly object _autoSaveLockObject = new();

        private Color _rtfBackgroundColor;

        /// <summary>
        /// Single slot rather than a queue: a newer command overwrites one the worker thread has
        /// not yet picked up.
        /// </summary>
        private IAudioCommandDescription _lastAddedCommand;
        /// <summary>
        /// Created in InitializeCommandProcessor; guards _lastAddedCommand and the
        /// IsCommandProcessingEnabled checks that decide whether a command is taken or run.
        /// </summary>
        private object _commandAccessorLockObject;
        private Thread _threadCommandProcessor;
        /// <summary>
        /// Listed first in WaitAny, so exit wins when it and _commandAdded are signaled together.
        /// </summary>
        private AutoResetEvent _exitCommandProcessingCalled;
        private AutoResetEvent _commandAdded;
        /// <summary>
        /// Manual-reset and initially signaled; it is cleared only while the worker executes a
        /// command, which lets StopAudioCommandProcessing wait for that command to finish.
        /// </summary>
        private ManualResetEvent _commandQueueIsIdle;
        /// <summary>
        /// Raised by RaiseShowDictationPropertiesEvent only after the dictation property changes
        /// pass validation.
        /// </summary>
        public event Action ShowDictationPropertiesDialogRequested;
        #endregion

        #region [Constructors]
        public SpeechMagicRecorderVM(IRecorderSession session, ISpeechMagicRecorderWindow window)
            : base(session, window)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "SpeechMagicRecorderVM");
        }
        #endregion

        #region Properties

        internal override EditorType EditorType { get { return EditorType.Recorder; } }

        /// <summary>
        /// Uses the as operator, so this is null if the base Session does not implement
        /// IRecorderSession.
        /// </summary>
        public IRecorderSession RecorderSession { get { return Session as IRecorderSession; } }

        [NotNotifyProperty]
        public virtual RecognitionState State
        {
            get
            {
                return _State;
            }
            private set
            {
                if (_State != value)
                {
                    _State = value;
                    UpdateStateChangeInvoked(value);
                }
            }
        }
        /// <summary>
        /// Written only by UpdateStateText, so it always follows State.
        /// </summary>
        public string StateText
        {
            get
            {
                return _StateText;
            }
            private set
            {
                if (_StateText != value)
                {
                    _StateText = value;
                    RaisePropertyChanged(_StateTextChangedArgs);
                }
            }
        }

        [NotNotifyProperty]
        public string ProfileInfo { get; private set; }

        [NotNotifyProperty]
        public DictationPropertiesVM DictationPropertiesVM { get; private set; }


        [NotNotifyProperty]
        public virtual SpeechMagicVolumeMeterVM VolumeMeterVM { get; private set; }

        /// <summary>
        /// When false, AddCommandToStack ignores new commands and the worker thread skips a wake-up
        /// without executing. Stop and ResumeAudioCommandProcessing change it under the command
        /// lock.
        /// </summary>
        public virtual bool IsCommandProcessingEnabled
        {
            get
            {
                return _IsCommandProcessingEnabled;
            }
            private set
            {
                if (_IsCommandProcessingEnabled != value)
                {
                    _IsCommandProcessingEnabled = value;
                    RaisePropertyChanged(_IsCommandProcessingEnabledChangedArgs);
                }
            }
        }

        /// <summary>
        /// True when command processing is off or the state is not one of Inserted, Stopped,
        /// RecordStandby or CommandStandby. For example, Recording gives true, and Stopped with
        /// processing enabled gives false. Dependencies set in Initialize re-raise it when either
        /// input changes.
        /// </summary>
        public bool IsDocumentProtected
        {
            get
            {
                return !IsCommandProcessingEnabled || (State != RecognitionState.Inserted && State != RecognitionState.Stopped && State != RecognitionState.RecordStandby && State != RecognitionState.CommandStandby);
            }
        }

        /// <summary>
        /// Unlike the border and background, this ignores IsRecordingColorEnabled: Recording and
        /// RecordStandby always give the recording color, CommandStandby the command color, and
        /// every other state Color.Empty.
        /// </summary>
        public Color StatusColor
        {
            get
            {
                switch (State)
                {
                    case RecognitionState.Recording:
                    case RecognitionState.RecordStandby:
                        return RecognitionUIStyleConstants.DefaultRecordingColor;
                    case RecognitionState.CommandStandby:
                        return RecognitionUIStyleConstants.DefaultCommandModeColor;
                    default:
                        return Color.Empty;
                }
            }
        }

        /// <summary>
        /// In RecordStandby the recording color shows only while colors are enabled and the blink
        /// flag is true, so the timer's flag toggling makes the border alternate with the base
        /// color. Recording needs only the enable flag, and CommandStandby always uses the
        /// command-mode color.
        /// </summary>
        public override Color RtfBorderColor
        {
            get
            {
                switch (State)
                {
                    case RecognitionState.RecordStandby:
                        if (!IsRecordingColorEnabled || !IsDisplayingRecordingColorInRecordStandbyState)
                        {
                            return base.RtfBorderColor;
                        }
                        return RecognitionUIStyleConstants.DefaultRecordingColor;
                    case RecognitionState.Recording:
                        if (!IsRecordingColorEnabled)
                        {
                            return base.RtfBorderColor;
                        }
                        return RecognitionUIStyleConstants.DefaultRecordingColor;
                    case RecognitionState.CommandStandby:
                        return RecognitionUIStyleConstants.DefaultCommandModeColor;
                    default:
                        return base.RtfBorderColor;
                }
            }
        }

        /// <summary>
        /// The getter returns the stored color only in Recording (colors enabled) or RecordStandby
        /// (colors enabled and blink flag on), and the default background otherwise. The setter
        /// only stores the value and raises nothing.
        /// </summary>
        [NotNotifyProperty]
        public Color RtfBackgroundColor
        {
            get
            {
                switch (State)
                {
                    case RecognitionState.Recording:
                        if (!IsRecordingColorEnabled)
                        {
                            return RecognitionUIStyleConstants.DefaultBackgroundColor;
                        }
                        return _rtfBackgroundColor;
                    case RecognitionState.RecordStandby:
                        if (!IsRecordingColorEnabled || !IsDisplayingRecordingColorInRecordStandbyState)
                        {
                            return RecognitionUIStyleConstants.DefaultBackgroundColor;
                        }
                        return _rtfBackgroundColor;
                    default:
                        return RecognitionUIStyleConstants.DefaultBackgroundColor;
                }
            }
            set
            {
                _rtfBackgroundColor = value;
            }
        }

        /// <summary>
        /// Re-raised through the State dependency registered in Initialize.
        /// </summary>
        public bool IsInCommandMode
        {
            get
            {
                return State == RecognitionState.CommandStandby;
            }
        }

        /// <summary>
        /// Set to true in Initialize and then toggled by the blink timer callback.
        /// </summary>
        [NotNotifyProperty]
        public bool IsDisplayingRecordingColorInRecordStandbyState { get; private set; }

        [NotNotifyProperty]
        public bool IsRecordStandbyEnabled { get; set; }

        [NotNotifyProperty]
        public bool IsAutoStopRecordingAfterPutOnDesk { get; set; }

        [NotNotifyProperty]
        public bool IsRecordingColorEnabled { get; set; }

        [NotNotifyProperty]
        public bool IsDictationPropertySupported { get; set; }

        /// <summary>
        /// A change raises its own notification and then refreshes the toolbar. The dependency in
        /// Initialize also re-raises IsDictationPropertyPanelVisible.
        /// </summary>
        [NotNotifyProperty]
        public virtual bool IsDisplayingCompactToolbar
        {
            get
            {
                return _IsDisplayingCompactToolbar;
            }
            set
            {
                if (_IsDisplayingCompactToolbar != value)
                {
                    _IsDisplayingCompactToolbar = value;
                    RaisePropertyChanged(_IsDisplayingCompactToolbarChangedArgs);
                    UpdateToolbarStateInvoked();
                }
            }
        }

        // In SpeechMagic Recorder when compact toolbar is displayed IsDictationPropertyPanelVisible property must be false
        [NotNotifyProperty]
        public override bool IsDictationPropertyPanelVisible
        {
            get
            {
                return base.IsDictationPropertyPanelVisible && !IsDisplayingCompactToolbar;
            }
            // Stores the requested value unchanged in the base, so the panel returns when the
            // compact toolbar is turned off.
            set
            {
                base.IsDictationPropertyPanelVisible = value;
            }
        }
        /// <summary>
        /// True only around the SaveDictationForRecovery call. PreviewWindowClosing polls it to
        /// wait for a running save.
        /// </summary>
        public bool IsSavingDictationForRecovery
        {
            get
            {
                return _IsSavingDictationForRecovery;
            }
            private set
            {
                if (_IsSavingDictationForRecovery != value)
                {
                    _IsSavingDictationForRecovery = value;
                    RaisePropertyChanged(_IsSavingDictationForRecoveryChangedArgs);
                }
            }
        }

        /// <summary>
        /// Gates only the save itself: while this is false the auto-save timer keeps re-arming, but
        /// each tick skips the save.
        /// </summary>
        [NotNotifyProperty]
        public virtual bool IsAutoSaveEnabled { get; set; }

        /// <summary>
        /// Set only when the window closes with Command.Finish.
        /// </summary>
        [NotNotifyProperty]
        public string TempAudioFilePathForAdaptation { get; private set; }

        #endregion

        #region [Override Methods]
        /// <summary>
        /// InitializeCommandProcessor must come first, because the ToolbarStateVM built next reads
        /// the AudioCommandExecutor that it creates. The text document and DataContext come last,
        /// so bindings attach to a fully set-up instance.
        /// </summary>
        protected override void Initialize()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "Initialize");
            base.Initialize();

            InitializeCommandProcessor();

            // Concat joins the audio executor's commands with the base CommandExecutor's, so
            // toolbar state covers both sets.
            ToolbarStateVM = new ToolbarStateVM(AudioCommandExecutor.Concat(CommandExecutor));

            //Synchronization border blink timer
            _timerBorderColorUpdate = ObjectFactory.GetInstance<ThreadingTimerWrapper>(false);
            // Only binds the callback; UpdateStateChangeInvoked starts and stops this timer when
            // the state changes.
            _timerBorderColorUpdate.Initialize(UpdateRtfBorderColorDisplayingState);

            //AutoSave timer
            IsAutoSaveEnabled = true;
            _timerAutoSave = ObjectFactory.GetInstance<ThreadingTimerWrapper>(false);
            // Stays idle until StartAutoSaveTimer gives it a due time.
            _timerAutoSave.Initialize(AutoSaveDictation);

            //Dictation properties
            DictationPropertiesVM = new DictationPropertiesVM { UsedInOuterWindow = true };
            // The dictation properties command runs RaiseShowDictationPropertiesEvent, which
            // validates before it raises the dialog request.
            DictationPropertiesVM.RegisterCommandAction(RaiseShowDictationPropertiesEvent);

            IsCommandListVisible = true;
            IsAutotextListVisible = true;
            IsDisplayingRecordingColorInRecordStandbyState = true; //Turn on border color displaying when app starts

            VolumeMeterVM = new SpeechMagicVolumeMeterVM();
            // Session state events run SessionStateChanged on the thread that raises them;
            // UpdateStateChangeInvoked marshals the resulting UI work.
            RecorderSession.StateChanged += SessionStateChanged;
            ProfileInfo = string.Format(Resources.StatusBarProfile, RecorderSession.UserName, RecorderSession.ContextName);
            Title = Resources.TitleRecorder;

            //BugA07 006: When in toolbar mode no text can be dictated
            this.AddPropertyDependecy(this, x => x.IsCommandProcessingEnabled, x => x.IsDocumentProtected);

            //[Bug 7030]When RecordStandBye button pressed border of EditorTextBlock does not changes its visual state to default state
            this.AddPropertyDependecy(this, x => x.State, x => x.IsDocumentProtected);
            // Each State change re-raises these computed color and mode properties, since their
            // getters depend on State.
            this.AddPropertyDependecy(this, x => x.State, x => x.RtfBorderColor);
            this.AddPropertyDependecy(this, x => x.State, x => x.RtfBackgroundColor);

            this.AddPropertyDependecy(this, x => x.State, x => x.IsInCommandMode);

            this.AddPropertyDependecy(this, x => x.IsDisplayingCompactToolbar, x => x.IsDictationPropertyPanelVisible);

            // The text document is created against the window's editor before DataContext is
            // assigned.
            RecorderSession.CreateTextDocumentInUIThread(Window.RtfEditor);
            Window.DataContext = this;
        }

        /// <summary>
        /// Tears down only the timers and the state subscription; the command thread and
        /// recognized-command handler are released in PreviewWindowClosing.
        /// </summary>
        public void Deinitialize()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "Deinitialize");
            RecorderSession.StateChanged -= SessionStateChanged;

            //Stop timer after application shuts down to prevent unhandled pseudo-synchronous timer
            _timerBorderColorUpdate.Change(Timeout.Infinite, Timeout.Infinite);
            // Change to Infinite first so no further blink tick is scheduled before Dispose.
            _timerBorderColorUpdate.Dispose();

            // StopAutoSaveTimer sets the interval to Infinite under the lock, so a callback
            // already running will not re-arm the timer before Dispose.
            StopAutoSaveTimer();
            _timerAutoSave.Dispose();
        }

        /// <summary>
        /// If validation reports an error, a message is shown and nothing is raised. Otherwise the
        /// dialog request is raised and the panel visibility is re-notified.
        /// </summary>
        internal virtual void RaiseShowDictationPropertiesEvent()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "RaiseShowDictationPropertiesEvent");

            var isError = ValidateDictationPropertyChanges();
            if (isError)
            {
                return;
            }

            ShowDictationPropertiesDialogRequested?.Invoke();
            RaisePropertyChanged(_IsDictationPropertyPanelVisibleChangedArgs);
        }

        /// <summary>
        /// Off the UI thread it posts itself with the same state through BeginInvoke and returns,
        /// so the State setter does not wait for the UI work. The blink decision reads the current
        /// State, while the meter and UIUpdateNeeded receive the passed state; the two differ if
        /// State changed again before the posted call ran.
        /// </summary>
        private void UpdateStateChangeInvoked(RecognitionState state)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "UpdateStateChangeInvoked", "state = {0}", state);

            if (Window.InvokeRequired)
            {
                Window.BeginInvoke((Action<RecognitionState>)UpdateStateChangeInvoked, new object[] { state });
                return;
            }

            if (IsRecordingColorEnabled && State == RecognitionState.RecordStandby)
            {
                // 0.75 * 1000 gives a 750 ms blink period, and a due time of 0 makes the first
                // toggle immediate.
                _timerBorderColorUpdate.Change(0, (int)(0.75 * 1000));
            }
            else
            {
                _timerBorderColorUpdate.Change(Timeout.Infinite, Timeout.Infinite);
            }
            VolumeMeterVM.State = state;

            // The toolbar is refreshed before the text and the State notification, so bound
            // consumers see updated toolbar state when State changes.
            ToolbarStateVM.RaiseToolbarStateChangedEvent();

            UpdateStateText();

            RaisePropertyChanged(_StateChangedArgs);

            UIUpdateNeeded?.Invoke(state);
        }

        /// <summary>
        /// Builds a resource key from the upper-cased state name. For example, RecordStandby looks
        /// up "AUDIO_STATE_RECORDSTANDBY". Any '&amp;' characters are removed from the found text,
        /// and a missing resource gives a "!!!Not Localized:" text with the state name.
        /// </summary>
        private void UpdateStateText()
        {
            // Состояние Inserted показывается как Stopped
            RecognitionState state = State == RecognitionState.Inserted ? RecognitionState.Stopped : State;
            var title = state.ToString().ToUpperInvariant();
            var val = ToolbarStrings.ResourceManager.GetString("AUDIO_STATE_" + title);
            StateText = !string.IsNullOrEmpty(val) ? val.Replace("&", "") : "!!!Not Localized:" + State.ToString();
        }

        #endregion

        #region [Border text blink synchronization methods]

        /// <summary>
        /// Runs on a timer thread. The flag flips there, but the RtfBorderColor notification is
        /// posted to the UI thread. Only the border is re-notified, and the background follows only
        /// on State changes.
        /// </summary>
        private void UpdateRtfBorderColorDisplayingState(object state)
        {
            IsDisplayingRecordingColorInRecordStandbyState = !IsDisplayingRecordingColorInRecordStandbyState;
            if (Window.InvokeRequired)
            {
                Window.BeginInvoke(new Action(() => RaisePropertyChanged(_RtfBorderColorChangedArgs)), null);
            }
            else
            {
                RaisePropertyChanged(_RtfBorderColorChangedArgs);
            }
        }
        #endregion

        #region [Auto Save Call to call external command]
        /// <summary>
        /// Before any StartAutoSaveTimer call both stored values are 0. Start(0, 0) fires one save
        /// immediately, and with an interval of 0 the callback does not re-arm.
        /// </summary>
        public void RestartAutoSaveTimer()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "RestartAutoSaveTimer");
            StartAutoSaveTimer(_autoSaveIntervalAtStartOriginal, _autoSaveIntervalOriginal);
        }

        /// <summary>
        /// Both arguments are in seconds. For example, (30, 300) schedules the first save 30 000 ms
        /// later, and each later save 300 000 ms after the previous save finishes, because the
        /// timer runs one-shot with period Infinite and the callback re-arms it.
        /// </summary>
        public void StartAutoSaveTimer(int autoSaveIntervalAtStart, int autoSavePeriod)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "StartAutoSaveTimer", "autoSaveIntervalAtStart = {0}, autoSavePeriod = {1}", autoSaveIntervalAtStart, autoSavePeriod);

            lock (_autoSaveLockObject)
            {
                _autoSaveIntervalOriginal = autoSavePeriod;
                _autoSaveInterval = autoSavePeriod * 1000; // в миллисекундах
                _autoSaveIntervalAtStartOriginal = autoSaveIntervalAtStart; // в секундах
                _timerAutoSave.Change(autoSaveIntervalAtStart * 1000, Timeout.Infinite);
            }
        }

        /// <summary>
        /// The Infinite interval makes the callback's positive-interval check fail, so a tick
        /// already running cannot restart the chain after this returns.
        /// </summary>
        public void StopAutoSaveTimer()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "StopAutoSaveTimer");

            lock (_autoSaveLockObject)
            {
                _autoSaveInterval = Timeout.Infinite;
                _timerAutoSave.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Runs on the timer thread. It uses the blocking Invoke instead of BeginInvoke, so the
        /// timer callback returns only after the save and re-arm have run on the UI thread.
        /// </summary>
        private void AutoSaveDictation(object state)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "AutoSaveDictation");

            // Запускаем сохранение в UI-потоке,
            // чтобы сделать возможной реализацию функции отмены последней вставки через RTF-редактор
            if (Window.InvokeRequired)
            {
                Window.Invoke(new Action(AutoSaveDictationInUIThread));
                return;
            }

            AutoSaveDictationInUIThread();
        }

        /// <summary>
        /// The re-arm happens after the save, so the period is measured from the save's end. It
        /// happens even when IsAutoSaveEnabled is false, so disabling only skips saves.
        /// </summary>
        private void AutoSaveDictationInUIThread()
        {
            if (IsAutoSaveEnabled)
            {
                IsSavingDictationForRecovery = true;

                RecorderSession.SaveDictationForRecovery();

                // небольшое неопределенное время, чтобы оповещался сообщением в SmRecorder'е
                IsSavingDictationForRecovery = false;
            }

            lock (_autoSaveLockObject)
            {
                // Stop sets the interval to -1 and a zero period sets it to 0; either ends the
                // re-arm chain.
                if (_autoSaveInterval > 0)
                {
                    _timerAutoSave.Change(_autoSaveInterval, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Runs only if base processing did not cancel the close. The steps run inside a blocking
        /// form with a waiting message: stop commands, stop the auto-save timer, poll every 100 ms
        /// until a running save ends, then export for adaptation on Finish.
        /// </summary>
        protected override void PreviewWindowClosing(ToolActionCancelEventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "PreviewWindowClosing");
            base.PreviewWindowClosing(e);

            if (!e.Cancel)
            {
                Window.ExecuteActionWithBlockingForm(
                    _ =>
                    {
                        DeinitializeCommandProcessor(); //Stop command processing BEFORE dictation save
                        StopAutoSaveTimer();

                        // Дожидаемся окончания сохранения диктовки и TempDictation будет удален
                        while (IsSavingDictationForRecovery)
                        {
                            Thread.Sleep(100);
                        }

                        if (e.Action == Command.Finish)
                        {
                            // The returned path stays available to callers after the window
                            // closes.
                            TempAudioFilePathForAdaptation = RecorderSession.ExportAndRegisterSessionForAdaptation();
                        }

                    },
                    Resources.WaitingForSpeechMagic);
            }
        }

        #endregion

        /// <summary>
        /// Only Cut, Copy, Paste, Undo, Redo and DeleteText can ever be enabled, and every other
        /// RtfCommand gives false. ToolbarHelper then decides from protection and state, and it is
        /// resolved anew on each call.
        /// </summary>
        internal override bool IsRtfCommandEnabled(RtfCommand tool)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "IsRtfToolEnabled", "{0}", tool);

            var toolbarHelper = ObjectFactory.GetInstance<ToolbarHelper>();

            var isEnabled = (tool is RtfCommand.Cut or RtfCommand.Copy or RtfCommand.Paste or RtfCommand.Undo or RtfCommand.Redo or RtfCommand.DeleteText)
                            && toolbarHelper.IsSpeechMagicRtfToolbarItemEnabled(IsDocumentProtected, State, tool);

            return isEnabled;
        }

        /// <summary>
        /// Commands the audio executor accepts are queued for the worker thread; any command it
        /// does not take runs directly through the base.
        /// </summary>
        public override void ExecuteCommand(Command tool, bool isDeviceEvent)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "ExecuteToolAction", "tool = {0}, isDeviceEvent = {1}", tool, isDeviceEvent);

            // In SpeechMagic recorder commands to start/stop recording and 'Record StandBye' commands has
            // special processing - they should be added to queue for executon instead of direct execution
            if (!AudioCommandExecutor.TryAddCommandToProcessor(tool, isDeviceEvent))
            {
                base.ExecuteCommand(tool, isDeviceEvent);
            }
        }


        /// <summary>
        /// Copies the session's current signal level into the meter; the caller decides how often
        /// this is called.
        /// </summary>
        internal void UpdateVolumeMeter()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "UpdateVolumeMeter");
            VolumeMeterVM.VolumeVM.Value = RecorderSession.SignalLevel;
        }

        /// <summary>
        /// Returns true when validation failed and an error dialog was shown, and false when the
        /// changes are valid.
        /// </summary>
        private bool ValidateDictationPropertyChanges()
        {
            Trace.LogEnter("CorrectionViewModel", "ValidateDictationPropertyChanges");

            var validationMessage = DictationPropertiesVM.ValidateDictationPropertyChanges();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                var dialogDisplayer = ObjectFactory.GetInstance<IDialogDisplayer>();
                dialogDisplayer.ShowErrorMessage(validationMessage);

                return true;
            }

            return false;
        }

        #region SpeechMagicRecorder audio commands processing

        /// <summary>
        /// Created in InitializeCommandProcessor with this instance as its processor.
        /// </summary>
        internal AudioCommandExecutor AudioCommandExecutor { get; private set; }
        /// <summary>
        /// Raised on the UI thread at the end of each state update, with the state that update
        /// handled.
        /// </summary>
        public virtual event Action<RecognitionState> UIUpdateNeeded;
        /// <summary>
        /// Raised from the worker thread when a queued command throws, so handlers run on that
        /// thread.
        /// </summary>
        public event Action ErrorOccuredDuringAudioCommand;

        /// <summary>
        /// Any AudioState not listed becomes Inserted, which UpdateStateText displays as Stopped.
        /// Because the State setter ignores equal values, a repeated session state triggers no UI
        /// update.
        /// </summary>
        void SessionStateChanged(AudioState state)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "SessionStateChanged", "state = {0}", state);
            switch (state)
            {
                case AudioState.Idle:
                    State = RecognitionState.Stopped;
                    break;
                case AudioState.Inactive:
                    State = RecognitionState.Deactivated;
                    break;
                case AudioState.RecordDictation:
                    State = RecognitionState.Recording;
                    break;
                case AudioState.CriticalError:
                    State = RecognitionState.CriticalAudioErrorOccurred;
                    break;
                case AudioState.Closed:
                    State = RecognitionState.Closed;
                    break;
                case AudioState.ListenForDictation:
                    State = RecognitionState.Listening;
                    break;
                case AudioState.ListenForCommands:
                    State = RecognitionState.CommandStandby;
                    break;
                case AudioState.Play:
                    State = RecognitionState.Play;
                    break;
                case AudioState.FastForward:
                    State = RecognitionState.FastForward;
                    break;
                case AudioState.FastRewind:
                    State = RecognitionState.FastRewind;
                    break;
                default:
                    State = RecognitionState.Inserted;
                    break;
            }
        }

        /// <summary>
        /// Creates the thread without starting it; IAudioCommandProcessor.Start starts it on
        /// demand. The idle event starts signaled, so StopAudioCommandProcessing does not block if
        /// no command has run. The thread is a background thread with the caller's cultures, so
        /// resource lookups on it use the same language.
        /// </summary>
        private void InitializeCommandProcessor()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "InitializeCommandProcessor");

            _commandAccessorLockObject = new object();

            _commandAdded = new AutoResetEvent(false);
            _exitCommandProcessingCalled = new AutoResetEvent(false);

            _commandQueueIsIdle = new ManualResetEvent(true);

            _threadCommandProcessor = new Thread(AudioCommandExecutorThreadProc)
            {
                Priority = ThreadPriority.Normal,
                Name = "SMAudioCommandExecutorThread",
                IsBackground = true,
                CurrentCulture = Thread.CurrentThread.CurrentCulture,
                CurrentUICulture = Thread.CurrentThread.CurrentUICulture
            };

            RecorderSession.CommandRecognized += RecorderSessionCommandRecognized;
            IsCommandProcessingEnabled = true;
            // The executor is created after processing is enabled and the handler is attached, so
            // its first commands are accepted.
            AudioCommandExecutor = new AudioCommandExecutor(this);
        }

        /// <summary>
        /// Any exception from unsubscribing is swallowed so the worker thread is still stopped.
        /// </summary>
        private void DeinitializeCommandProcessor()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "DeinitializeCommandProcessor");
            try { RecorderSession.CommandRecognized -= RecorderSessionCommandRecognized; }
            catch
            {
                // ignored
            }
            StopProcessingThread();
        }

        /// <summary>
        /// Signals exit, then polls every 100 ms until the thread ends. A command already executing
        /// finishes first, and a thread never started reports not alive, so the loop ends at once.
        /// </summary>
        private void StopProcessingThread()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "StopAudioCommandProcessing");

            _exitCommandProcessingCalled.Set();
            while (_threadCommandProcessor.IsAlive)
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Each wake-up takes the current slot under the lock and executes it outside the lock, so
        /// AddCommandToStack can post a newer command while one runs. A throwing command is logged
        /// and reported, and the loop continues.
        /// </summary>
        private void AudioCommandExecutorThreadProc()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "AudioCommandExecutorThreadProc");

            while (true)
            {
                var resIndex = WaitHandle.WaitAny(new WaitHandle[] { _exitCommandProcessingCalled, _commandAdded });
                if (resIndex == 0)
                {
                    Trace.LogDebug("SpeechMagicRecorderVM.AudioCommandExecutorThreadProc exited");
                    return;
                }

                IAudioCommandDescription lastAddedCommand;
                lock (_commandAccessorLockObject)
                {
                    // Processing was disabled between the post and the pick-up, so the command is
                    // not run and the idle event stays signaled.
                    if (!IsCommandProcessingEnabled)
                        continue;

                    lastAddedCommand = _lastAddedCommand;
                    _commandAdded.Reset();
                    // Clearing idle inside the same lock that StopAudioCommandProcessing uses to
                    // disable processing means Stop either sees this command claimed and waits for
                    // it, or the thread sees processing disabled and skips it.
                    _commandQueueIsIdle.Reset();
                }

                try
                {
                    lastAddedCommand.Execute();
                }
                catch (Exception ex)
                {
                    Trace.LogError("Error occured during SpeechMagic audio command: " + lastAddedCommand.Id, ex);
                    AudioCommandErrorOccured();
                }

                _commandQueueIsIdle.Set();
            }
        }

        /// <summary>
        /// Only the numeric id is checked here, and other recognized commands are ignored. A match
        /// looks up the CommandModeStop command and posts it to the processor with false.
        /// </summary>
        private void RecorderSessionCommandRecognized(VocalCommandId vocalCommandId)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "RecorderSessionCommandRecognized", "vocalCommandId = {0}", vocalCommandId);

            // Согласно FS_Стандартные_Задачи_редактора_диктовок_в_SpeechMagicRecorder
            // При распознавании команды ВыходИзРежимаКоманда - диалог перехода из командного режима в режим распознавания диктовки должен быть отменен.
            // 300: Exit of command mode.
            if ((int)vocalCommandId == 300 && AudioCommandExecutor.TryGetCommand<AudioCommandBase>(Command.CommandModeStop, out var audioCommand))
            {
                audioCommand.AddToProcessor(false);
            }
        }

        private void AudioCommandErrorOccured()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "AudioCommandErrorOccured");
            ErrorOccuredDuringAudioCommand?.Invoke();
        }

        #endregion

        #region IAudioCommandProcessor

        RecognizerType IAudioCommandProcessor.RecognizerType { get { return RecognizerType; } }

        EditorType IAudioCommandProcessor.EditorType { get { return EditorType; } }

        IAudioSession IAudioCommandProcessor.AudioSession { get { return RecorderSession; } }

        /// <summary>
        /// Starts the worker only if it is not already running, so repeated calls are harmless.
        /// </summary>
        void IAudioCommandProcessor.Start()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "Start");
            if (!_threadCommandProcessor.IsAlive)
                _threadCommandProcessor.Start();
        }

        /// <summary>
        /// Goes through the State setter, so the usual UI-thread update and notification follow.
        /// </summary>
        void IAudioCommandProcessor.SetUIStateToStop()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "SetUIStateToStop");
            State = RecognitionState.Stopped;
        }

        void IAudioCommandProcessor.SetUIStateToRecordStandby()
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "SetUIStateToRecordStandby");
            State = RecognitionState.RecordStandby;
        }

        /// <summary>
        /// Despite the name, this overwrites the single slot and signals the worker. While
        /// processing is disabled the command is dropped, not stored.
        /// </summary>
        void IAudioCommandProcessor.AddCommandToStack(IAudioCommandDescription audioCommand)
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "AddCommandToStack");

            lock (_commandAccessorLockObject)
            {
                if (IsCommandProcessingEnabled)
                {
                    _lastAddedCommand = audioCommand;
                    _commandAdded.Set();
                }
            }
        }

        #endregion

        /// <summary>
        /// Blocks the caller until the worker's current command has finished, then stops the audio
        /// session. Commands posted after this point are discarded until
        /// ResumeAudioCommandProcessing.
        /// </summary>
        public virtual void StopAudioCommandProcessing() // User can call other command after Stop
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "StopAudioCommandProcessing");
            lock (_commandAccessorLockObject)
            {
                IsCommandProcessingEnabled = false;
            }

            // дожидаемся окончания выполнения предыдущей обработанной в потоке команды
            _commandQueueIsIdle.WaitOne();

            //После того, как выполнилась команда, останавливаем аудио-сессию
            RecorderSession.Stop();

            UpdateToolbarStateInvoked();
        }

        /// <summary>
        /// Re-enables acceptance only; commands dropped while processing was disabled are not
        /// replayed.
        /// </summary>
        public virtual void ResumeAudioCommandProcessing()  // User can call other command before RecordStandby
        {
            Trace.LogEnter("SpeechMagicRecorderVM", "ResumeAudioCommandProcessing");
            lock (_commandAccessorLockObject)
            {
                IsCommandProcessingEnabled = true;
            }
            UpdateToolbarStateInvoked();
        }
    }
}
