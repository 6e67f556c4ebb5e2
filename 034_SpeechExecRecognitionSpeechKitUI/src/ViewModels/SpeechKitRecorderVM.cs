/*
 * Drives a SpeechKit recorder or correction window. It turns session state changes into a
 * recognition state, status text, border colour and toolbar refresh, passes audio playback and
 * template events between shared managers and the view, and runs a recovery auto-save. Control
 * enters through RecorderSession.StateChanged, which maps the SpeechKit state to State; the State
 * setter then updates the volume meter, toolbar, text and listeners on the UI thread. The view
 * subscribes to the Func and Action events such as SaveRtfContent and LoadRtfContent, and the
 * model reads and writes editor content only through them. One timer toggles the recording border
 * while recording, and another fires one-shot auto-saves that re-arm while a positive period is
 * set. Initialize wires the session, audio manager and template helper events, Deinitialize
 * removes them and disposes both timers, and PreviewWindowClosing stops auto-save and waits for a
 * running save to finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Common.EventHandling;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Core.Threading;
using Zentevik.GALNENIA.SpeechExec.Dictation.Controls;
using Zentevik.GALNENIA.SpeechExec.Recognition;
using Zentevik.GALNENIA.SpeechExec.Recognition.WordProcessing;
using SpExec.Controls.Wpf.Common.ViewModels;
using SpExec.Core.UI.Wpf.Interfaces;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Recorder.Types.Audio;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.Common.Enums.SpeechKit;
using SpeechExec.Recognition.Common.Interfaces.SpeechKit;
using SpeechExec.Recognition.SpeechKit.Helpers;
using SpeechExec.Recognition.SpeechKit.UI.Interfaces;
using SpeechExec.Recognition.SpeechKit.UI.Managers;
using SpeechExec.Recognition.SpeechKit.UI.Models;
using SpeechExec.Recognition.SpeechKit.UI.Properties;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Recognition.UI.Common.Helpers;
using SpeechExec.Recognition.UI.Common.ViewModel;
using SpeechExec.Recognition.UI.Common.Styling;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels
{
    /// <summary>
    /// Extends the shared SpeechKit editor base, from which Session, Window, DictationPropertiesVM,
    /// ToolbarStateVM and EditorType used below come.
    /// </summary>
    public class SpeechKitRecorderVM : SpeechKitEditorVMBase, IDeviceEventManager
    {
        // Property changed args
        private static readonly PropertyChangedEventArgs _IsCommandProcessingEnabledChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.IsCommandProcessingEnabled);
        /// <summary>
        /// Each args object is built once for the type and reused by its matching setter, so
        /// raising a change passes a shared instance rather than building a new one every time.
        /// </summary>
        private static readonly PropertyChangedEventArgs _StateChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.State);
        private static readonly PropertyChangedEventArgs _StateTextChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.StateText);
        private static readonly PropertyChangedEventArgs _RtfBorderColorChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.RtfBorderColor);
        private static readonly PropertyChangedEventArgs _IsDisplayingCompactToolbarChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.IsDisplayingCompactToolbar);
        private static readonly PropertyChangedEventArgs _IsSavingDictationForRecoveryChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.IsSavingDictationForRecovery);
        private static readonly PropertyChangedEventArgs _SpeechKitRecognitionStateChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.SpeechKitRecognitionState);
        private static readonly PropertyChangedEventArgs _AudioPositionChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.AudioPosition);
        private static readonly PropertyChangedEventArgs _SpeechKitConnectionErrorVisibleChangedArgs = ObservableObject.CreateArgs<SpeechKitRecorderVM>((SpeechKitRecorderVM o) => o.SpeechKitConnectionErrorVisible);

        // Fields
        private RecognitionState _State = RecognitionState.Aborted;

        private string _StateText = string.Empty;

        private bool _IsCommandProcessingEnabled;

        private bool _IsDisplayingCompactToolbar;

        private bool _IsSavingDictationForRecovery;

        /// <summary>
        /// Written only through the public SpeechKitRecognitionState property; SessionStateChanged
        /// does not assign it, so IsDocumentProtected, RtfBorderColor and IsRtfCommandEnabled
        /// follow whoever sets that property.
        /// </summary>
        private SpeechKitRecognitionState _SpeechKitRecognitionState;

        private int _AudioPosition;

        private bool _isReadOnly;
        private bool _SpeechKitConnectionErrorVisible;

        /// <summary>
        /// Drives the recording border blink: it is given a 750 ms period while recording with the
        /// recording colour enabled, and is halted with -1, -1 otherwise.
        /// </summary>
        private ThreadingTimerWrapper _timerBorderColorUpdate;
        /// <summary>
        /// The auto-save timer always runs one-shot (period -1) and is re-armed after each tick
        /// from _autoSaveIntervalMillisec; StopAutoSaveTimer sets that field to -1, which ends the
        /// re-arming.
        /// </summary>
        private ThreadingTimerWrapper _timerAutoSave;
        private int _autoSaveIntervalMillisec;
        /// <summary>
        /// Second values last passed to StartAutoSaveTimer, kept so RestartAutoSaveTimer can repeat
        /// the same schedule.
        /// </summary>
        private int _autoSaveIntervalOriginalSec;
        private int _autoSaveIntervalAtStartOriginalSec;

        /// <summary>
        /// Raised on the UI thread after each State change, carrying the state that triggered the
        /// update.
        /// </summary>
        public virtual event Action<RecognitionState> UIUpdateNeeded;
        public event Action ShowDictationPropertiesDialogRequested;

        /// <summary>
        /// These events are the model's route to the editor control: the view subscribes and the
        /// model invokes them to load, read or position RTF content; with no subscriber the Func
        /// events yield null.
        /// </summary>
        public event Action<bool> TrySetStartPosition;
        public event Action<string, bool> LoadRtfContent;
        public event Func<string> SaveRtfContent;
        public event Func<string> SaveRtfText;
        public event Action AfterTemplateLoaded;

        /// <summary>
        /// Carries the recognizer type, the RTF path and the plain text; OnEmailDocument always
        /// supplies RecognizerType.SpeechKit.
        /// </summary>
        public event Action<RecognizerType, string, string> EmailDocument;

        /// <summary>
        /// Raised in pairs around modal dialogs, as ValidateDictationPropertyChanges does with
        /// try/finally, so a listener can rely on the closing call.
        /// </summary>
        public event Action BeforeModalDialogOpened;
        public event Action AfterModalDialogClosed;

        public event Func<TextFormattingData> QueryFontDataForTextFormattingWindow;
        public event Action<FontDataJson> LoadDefaultFontSettings;
        public event Action<FontDataJson> SaveFontData;

        public event Action AudioStateChanged;

        /// <summary>
        /// Guards the auto-save interval fields and the auto-save timer's Change calls, which are
        /// reached from the UI thread, the timer callback and closing code.
        /// </summary>
        private object _autoSaveLockObject = new object();

        // Constructors
        public SpeechKitRecorderVM(ISpeechKitRecorderSession session,
                                                 ISpeechKitRecorderWindow window,
                                                 DictationPropertiesVM dictPropsVM,
                                                 MetadataExchangeControl masterDataImportControl,
                                                 EditorType editorType)
            : base(session, window, dictPropsVM, masterDataImportControl, editorType)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "SpeechKitRecorderVM");
        }

        /// <summary>
        /// Runs after base.Initialize and creates the timers, ToolbarStateVM and VolumeMeterVM,
        /// which exist only from this point; it also wires the session, audio manager and template
        /// helper events that Deinitialize later removes.
        /// </summary>
        protected override void Initialize()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "Initialize");

            base.Initialize();

            this.IsCommandProcessingEnabled = true;
            ToolbarStateVM = new ToolbarStateVM(new ToolbarItemState[0]);
            // No Change call is made on either timer here; they are set going later by
            // UpdateStateChangeInvoked and StartAutoSaveTimer.
            this._timerBorderColorUpdate = ObjectFactory.GetInstance<ThreadingTimerWrapper>(false);
            this._timerBorderColorUpdate.Initialize(UpdateRtfBorderColorDisplayingState);

            // Auto-save starts enabled, but nothing is saved until StartAutoSaveTimer arms the
            // timer.
            this.IsAutoSaveEnabled = true;

            this._timerAutoSave = ObjectFactory.GetInstance<ThreadingTimerWrapper>(false);
            this._timerAutoSave.Initialize(autoSaveDictationTimerTick);

            // The dictation-properties command runs RaiseShowDictationPropertiesEvent, which
            // validates pending changes before asking the view to show the dialog.
            DictationPropertiesVM.RegisterCommandAction(RaiseShowDictationPropertiesEvent);
            IsDisplayingRecordingColorInRecordStandbyState = true;

            VolumeMeterVM = new SpeechKitVolumeMeterVM();
            // Fills the status-bar format with user name, language and topic, in that order.
            ProfileInfo = string.Format(Resources.StatusBarProfile, RecorderSession.UserName, RecorderSession.Language, RecorderSession.Topic);

            // Path.GetFileName keeps only the file part, e.g. C:\Temp\a.wav gives a.wav.
            string dictationFileName = Path.GetFileName(Session.TempAudioFilePath);

            if (EditorType == EditorType.Recorder)
            {
                Title = string.Format(global::SpeechExec.Recognition.SpeechKit.UI.Properties.Resources.TitleRecorder, dictationFileName);
            }
            else
            {
                // Non-recorder editors show the audio file name and the same name with .rtf
                // appended, e.g. a.wav and a.wav.rtf.
                Title = string.Format(global::SpeechExec.Recognition.UI.Common.Resources.Strings.TEXT_SPEECHEXEC_CORRECTION_FILENAMES,
                    dictationFileName, dictationFileName + ".rtf");
            }

            // The targets are computed getters with no setter to raise their own change; these
            // links name the source properties whose changes should refresh them in bindings.
            this.AddPropertyDependecy(this, x => x.IsCommandProcessingEnabled,
                                      x => x.IsDocumentProtected);
            this.AddPropertyDependecy(this, x => x.State,
                                      x => x.IsDocumentProtected);
            this.AddPropertyDependecy(this, x => x.State,
                                      x => x.RtfBorderColor);
            this.AddPropertyDependecy(this, x => x.State,
                                      x => x.IsInCommandMode);
            this.AddPropertyDependecy(this, x => x.IsDisplayingCompactToolbar,
                                      x => x.IsDictationPropertyPanelVisible);

            // Each handler added here is removed in Deinitialize; the template helper's
            // SaveRtfContent is answered by GetRtfContent, which forwards to the view.
            RecorderSession.StateChanged += SessionStateChanged;
            ImperfectAudioPlayManager.I.AudioPositionChanged += OnAudioPositionChanged;
            ImperfectAudioPlayManager.I.AudioStateChange += OnAudioStateChanged;
            SpeechKitTemplateHelper.I.TrySetStartPosition += OnTrySetStartPosition;
            SpeechKitTemplateHelper.I.LoadRtfContent += OnLoadRtfContent;
            SpeechKitTemplateHelper.I.SaveRtfContent += GetRtfContent;
            SpeechKitTemplateHelper.I.AfterTemplateLoaded += OnAfterTemplateLoaded;

            // Assigned last, so bindings first read a model whose timers, child view models and
            // title already exist.
            this.Window.DataContext = this;
        }

        /// <summary>
        /// Reverses Initialize: both timers are halted before disposal, and StopAutoSaveTimer
        /// clears the re-arm interval so a tick already running does not schedule another.
        /// </summary>
        public void Deinitialize()
        {
            Trace.LogC("SpeechKitRecorderVM.Deinitialize", nameof(Deinitialize));

            _timerBorderColorUpdate.Change(-1, -1);
            _timerBorderColorUpdate.Dispose();
            StopAutoSaveTimer();
            _timerAutoSave.Dispose();

            RecorderSession.StateChanged -= SessionStateChanged;

            // Each unsubscription sits in its own try, so a failure in one still lets the
            // remaining handlers be removed; the exceptions are discarded.
            try
            {
                ImperfectAudioPlayManager.I.AudioPositionChanged -= OnAudioPositionChanged;
            }
            catch
            {
            }

            try
            {
                ImperfectAudioPlayManager.I.AudioStateChange -= OnAudioStateChanged;
            }
            catch
            {
            }

            try
            {
                SpeechKitTemplateHelper.I.TrySetStartPosition -= OnTrySetStartPosition;
            }
            catch
            {
            }

            try
            {
                SpeechKitTemplateHelper.I.LoadRtfContent -= OnLoadRtfContent;
            }
            catch
            {
            }

            try
            {
                SpeechKitTemplateHelper.I.SaveRtfContent -= GetRtfContent;
            }
            catch
            {
            }

            try
            {
                SpeechKitTemplateHelper.I.AfterTemplateLoaded -= OnAfterTemplateLoaded;
            }
            catch
            {
            }
        }

        //Properties
        public ISpeechKitRecorderSession RecorderSession
        {
            // The base Session, exposed under its SpeechKit recorder session type.
            get
            {
                return Session;
            }
        }

        /// <summary>
        /// Only SessionStateChanged assigns it; a real change calls UpdateStateChangeInvoked, which
        /// raises the State notification itself, once, on the UI thread.
        /// </summary>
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
        /// Derived by UpdateStateText from State; a change is raised only when the text actually
        /// differs.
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
        public virtual SpeechKitVolumeMeterVM VolumeMeterVM { get; private set; }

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
        /// True when command processing is off or the SpeechKit state is anything but Standby, e.g.
        /// RecordingDevice or AudioPlayback makes the document protected.
        /// </summary>
        public bool IsDocumentProtected
        {
            get
            {
                return !IsCommandProcessingEnabled ||
                       SpeechKitRecognitionState != SpeechKitRecognitionState.Standby;
            }
        }

        /// <summary>
        /// Recognizing and Recording share the recording colour, CommandRecognizing gets the
        /// command colour, and every other state returns Color.Empty.
        /// </summary>
        public Color StatusColor
        {
            get
            {
                if (State == RecognitionState.Recognizing || State == RecognitionState.Recording)
                {
                    return RecognitionUIStyleConstants.DefaultRecordingColor;
                }
                if (State == RecognitionState.CommandRecognizing)
                {
                    return RecognitionUIStyleConstants.DefaultCommandModeColor;
                }

                return Color.Empty;
            }
        }

        /// <summary>
        /// Shows the recording colour only while the SpeechKit state is RecordingDevice and
        /// IsRecordingColorEnabled is set; every other combination defers to the base colour.
        /// </summary>
        public override Color RtfBorderColor
        {
            get
            {
                if (SpeechKitRecognitionState == SpeechKitRecognitionState.RecordingDevice)
                {
                    if (IsRecordingColorEnabled)
                    {
                        return RecognitionUIStyleConstants.DefaultRecordingColor;
                    }
                    else
                    {
                        return base.RtfBorderColor;
                    }
                }
                return base.RtfBorderColor;
            }
        }

        public bool IsInCommandMode
        {
            get
            {
                return State == RecognitionState.CommandRecognizing;
            }
        }

        /// <summary>
        /// Flipped on every border timer tick, so with the 750 ms period it alternates every 750 ms
        /// while the timer runs; Initialize sets it to true first.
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
        /// A change also refreshes the toolbar state through the base, and through the dependency
        /// set in Initialize affects IsDictationPropertyPanelVisible.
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

        /// <summary>
        /// Only a real change is forwarded to SetReadOnly subscribers; setting the same value again
        /// raises nothing.
        /// </summary>
        [NotNotifyProperty]
        public bool IsReadOnly
        {
            get
            {
                return this._isReadOnly;
            }
            set
            {
                if (this._isReadOnly != value)
                {
                    this._isReadOnly = value;
                    this.SetReadOnly?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// The panel counts as visible only if the base says so and the compact toolbar is off; the
        /// setter writes the base flag unchanged, so leaving compact mode brings back the earlier
        /// visibility.
        /// </summary>
        [NotNotifyProperty]
        public override bool IsDictationPropertyPanelVisible
        {
            get
            {
                return base.IsDictationPropertyPanelVisible && !IsDisplayingCompactToolbar;
            }
            set
            {
                base.IsDictationPropertyPanelVisible = value;
            }
        }

        /// <summary>
        /// True from the start of an auto-save until its continuation runs on the UI thread;
        /// PreviewWindowClosing polls it to wait for a save in flight.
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
        /// When false, timer ticks skip the save but still re-arm the timer.
        /// </summary>
        [NotNotifyProperty]
        public virtual bool IsAutoSaveEnabled { get; set; }

        public event Action<bool> SetReadOnly;

        /// <summary>
        /// Assigned from outside this class; IsDocumentProtected, RtfBorderColor and
        /// IsRtfCommandEnabled read it.
        /// </summary>
        public SpeechKitRecognitionState SpeechKitRecognitionState
        {
            get
            {
                return _SpeechKitRecognitionState;
            }
            set
            {
                if (_SpeechKitRecognitionState != value)
                {
                    _SpeechKitRecognitionState = value;
                    RaisePropertyChanged(_SpeechKitRecognitionStateChangedArgs);
                }
            }
        }

        /// <summary>
        /// Passed as is to the template helper by LoadTemplate, null if never set.
        /// </summary>
        [NotNotifyProperty]
        public IDictionary<string, string> DictationPropertiesForTemplate { get; set; }

        [NotNotifyProperty]
        public string[] AvailableTemplateFilePaths { get; set; }

        [NotNotifyProperty]
        public EmailDocumentOption EmailOption { get; set; }

        [NotNotifyProperty]
        public int AudioLength { get; set; }

        /// <summary>
        /// Updated by OnAudioPositionChanged from the audio manager's position events; a repeat of
        /// the same value raises nothing.
        /// </summary>
        public int AudioPosition
        {
            get
            {
                return _AudioPosition;
            }
            set
            {
                if (_AudioPosition != value)
                {
                    _AudioPosition = value;
                    RaisePropertyChanged(_AudioPositionChangedArgs);
                }
            }
        }

        public bool SpeechKitConnectionErrorVisible
        {
            get
            {
                return this._SpeechKitConnectionErrorVisible;
            }
            set
            {
                if (this._SpeechKitConnectionErrorVisible != value)
                {
                    this._SpeechKitConnectionErrorVisible = value;
                    this.RaisePropertyChanged(_SpeechKitConnectionErrorVisibleChangedArgs);
                }
            }
        }

        [NotNotifyProperty]
        public string SpeechKitConnectionErrorText { get; set; }

        /// <summary>
        /// Read live from the audio manager with no change notification of its own; listeners use
        /// the AudioStateChanged event to know when to re-read it.
        /// </summary>
        public AudioState AudioState
        {
            get
            {
                return ImperfectAudioPlayManager.I.AudioState;
            }
        }

        // Methods
        internal override bool IsRtfCommandEnabled(RtfCommand tool)
        {
            // Only alignment, undo, redo and reset-changes are decided by ToolbarHelper from
            // IsDocumentProtected and the SpeechKit state; every other command reports disabled.
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "IsRtfToolEnabled", "{0}", tool);
            var toolbarHelper = ObjectFactory.GetInstance<ToolbarHelper>();

            switch (tool)
            {
                case RtfCommand.CenterAlign:
                case RtfCommand.LeftAlign:
                case RtfCommand.RightAlign:
                case RtfCommand.Undo:
                case RtfCommand.Redo:
                case RtfCommand.ResetChanges:
                    return toolbarHelper.IsSpeechKitRtfToolbarItemEnabled(IsDocumentProtected,
                                                                          SpeechKitRecognitionState, tool);

                default:
                    return false;
            }
        }

        internal bool ValidateDictationPropertyChanges()
        {
            // Returns true when validation found an error and showed it, so true tells the caller
            // to stop and false means the changes are valid. The dialog sits between the before
            // and after modal events, and finally ensures the after event even if showing fails.
            Trace.LogEnter("CorrectionViewModel", "ValidateDictationPropertyChanges");
            var errorMessage = DictationPropertiesVM.ValidateDictationPropertyChanges();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                OnBeforeModalDialogOpened();
                try
                {
                    var dialogDisplayer = ObjectFactory.GetInstance<IDialogDisplayer>();
                    dialogDisplayer.ShowErrorMessage(errorMessage);
                }
                finally
                {
                    OnAfterModalDialogClosed();
                }

                return true;
            }

            return false;
        }

        internal virtual void RaiseShowDictationPropertiesEvent()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "RaiseShowDictationPropertiesEvent");
            // A failed validation has already shown its message, so the dialog request and the
            // panel-visibility notification are both skipped.
            if (ValidateDictationPropertyChanges())
            {
                // is handled by caller
                return;
            }
            ShowDictationPropertiesDialogRequested?.Invoke();
            RaisePropertyChanged(_IsDictationPropertyPanelVisibleChangedArgs);
        }

        private void UpdateStateChangeInvoked(RecognitionState state)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "UpdateStateChangeInvoked", "state = {0}", state);
            // Calls from other threads re-queue this method on the window's thread with
            // BeginInvoke and return at once, so the steps below run on the UI thread, possibly
            // after State has already moved on.
            if (Window.InvokeRequired)
            {
                Window.BeginInvoke(new Action<RecognitionState>(UpdateStateChangeInvoked), new object[] { state });
                return;
            }

            // The timer choice and the state text use the current State, while the volume meter
            // and UIUpdateNeeded get the passed state. Blinking needs the recording colour enabled
            // and State Recording; Change(0, 750) starts at once and repeats every 750 ms.
            if (IsRecordingColorEnabled && State == RecognitionState.Recording)
            {
                _timerBorderColorUpdate.Change(0, 750);
            }
            else
            {
                _timerBorderColorUpdate.Change(-1, -1);
            }

            VolumeMeterVM.State = state;
            ToolbarStateVM.RaiseToolbarStateChangedEvent();
            UpdateStateText();
            RaisePropertyChanged(_StateChangedArgs);
            UIUpdateNeeded?.Invoke(state);
        }

        private void UpdateStateText()
        {
            Trace.LogC(nameof(SpeechKitRecorderVM), "UpdateStateText");
            // Disabled is shown with Aborted's text. The key is AUDIO_STATE_ plus the upper-case
            // name, e.g. Playing gives AUDIO_STATE_PLAYING.
            var state = (State == RecognitionState.Disabled ? RecognitionState.Aborted : State).ToString().ToUpperInvariant();
            var localizedText = SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.ResourceManager.GetString("AUDIO_STATE_" + state);
            // Ampersands are stripped from the found text; a missing key yields a visible !!!Not
            // Localized: marker followed by the raw State name.
            StateText = !string.IsNullOrEmpty(localizedText) ? localizedText.Replace("&", "") : "!!!Not Localized:" + State.ToString();
        }

        private void UpdateRtfBorderColorDisplayingState(object state)
        {
            Trace.LogC(nameof(SpeechKitRecorderVM), "UpdateRtfBorderColorDisplayingState");
            // The flip happens on the timer thread; only the change notification is posted to the
            // UI thread.
            IsDisplayingRecordingColorInRecordStandbyState = !IsDisplayingRecordingColorInRecordStandbyState;

            if (Window.InvokeRequired)
            {
                Window.BeginInvoke(new Action(() =>
                    {
                        RaisePropertyChanged(_RtfBorderColorChangedArgs);
                    }), null);
            }
            else
            {
                RaisePropertyChanged(_RtfBorderColorChangedArgs);
            }
        }

        /// <summary>
        /// Repeats the last start delay and period given to StartAutoSaveTimer; if it was never
        /// called both are 0, and a zero period leaves no re-arm after the first tick.
        /// </summary>
        public void RestartAutoSaveTimer()
        {
            Trace.LogC(nameof(SpeechKitRecorderVM), "RestartAutoSaveTimer");
            StartAutoSaveTimer(_autoSaveIntervalAtStartOriginalSec, this._autoSaveIntervalOriginalSec);
        }

        public void StartAutoSaveTimer(int autoSaveIntervalAtStartSec, int autoSavePeriodSec)
        {
            Trace.LogC(string.Format("autoSaveIntervalAtStart:{0} - autoSavePeriod:{1}", autoSaveIntervalAtStartSec, autoSavePeriodSec), nameof(StartAutoSaveTimer));
            // The first tick comes after the start delay only; later ticks are scheduled by
            // AutoSaveDictationInUIThread from the period. E.g. (30, 300) saves after 30000 ms,
            // then every 300000 ms.
            lock (_autoSaveLockObject)
            {
                this._autoSaveIntervalOriginalSec = autoSavePeriodSec;
                this._autoSaveIntervalMillisec = autoSavePeriodSec * 1000;
                this._autoSaveIntervalAtStartOriginalSec = autoSaveIntervalAtStartSec;

                _timerAutoSave.Change(autoSaveIntervalAtStartSec * 1000, -1);
            }
        }

        public void StopAutoSaveTimer()
        {
            Trace.LogC(string.Empty, nameof(StopAutoSaveTimer));
            lock (_autoSaveLockObject)
            {
                // -1 stops AutoSaveDictationInUIThread from re-arming, because that method checks
                // this field under the same lock after its save starts.
                this._autoSaveIntervalMillisec = -1;
                _timerAutoSave.Change(-1, -1);
            }
        }

        private void autoSaveDictationTimerTick(object state)
        {
            Trace.LogC(string.Empty, nameof(autoSaveDictationTimerTick));
            try
            {
                // Invoke blocks the timer thread until the save has been started on the UI thread,
                // and the catch keeps any exception from escaping the timer callback.
                if (Window.InvokeRequired)
                {
                    Window.Invoke(new System.Action(AutoSaveDictationInUIThread));
                }
                else
                {
                    AutoSaveDictationInUIThread();
                }
            }
            catch (Exception exc)
            {
                Trace.LogErrorC($"{nameof(autoSaveDictationTimerTick)} ERROR", null, nameof(autoSaveDictationTimerTick));
                Trace.LogErrorC(exc, nameof(autoSaveDictationTimerTick));
            }
        }

        private void AutoSaveDictationInUIThread()
        {
            Trace.LogCBegin(nameof(AutoSaveDictationInUIThread));
            if (IsAutoSaveEnabled)
            {
                // Set before reading the content, so closing code waits even while the RTF is
                // still being fetched.
                IsSavingDictationForRecovery = true;
                Trace.Log("calling GetRtfContent");

                // Stays empty when no view answers SaveRtfContent or the fetch throws; an empty
                // result skips the recovery save.
                var _rtfContent = "";
                try
                {
                    _rtfContent = GetRtfContent();
                }
                catch (Exception exc)
                {
                    Trace.LogErrorC(exc, nameof(AutoSaveDictationInUIThread));
                }

                // The empty case still gets a no-op task so that the same continuation clears
                // IsSavingDictationForRecovery.
                Task t;
                if (!string.IsNullOrEmpty(_rtfContent))
                {
                    t = new System.Threading.Tasks.Task(() => RecorderSession.SaveDictationForRecovery(_rtfContent));
                }
                else
                {
                    t = new System.Threading.Tasks.Task(() => { });
                }

                // Attached before Start and run on the UI synchronization context captured here,
                // which exists because this method runs on the window's thread; it clears the flag
                // whether the save finished or threw.
                t.ContinueWith(t2 =>
                {
                    return IsSavingDictationForRecovery = false;
                }, TaskScheduler.FromCurrentSynchronizationContext());

                // Start schedules the save on TaskScheduler.Current, not on the UI context used by
                // the continuation.
                t.Start();
            }

            // Re-arming happens even with auto-save disabled, and only for a positive period;
            // because the timer is one-shot, the next tick is counted from the end of this one.
            lock (_autoSaveLockObject)
            {
                if (this._autoSaveIntervalMillisec > 0)
                {
                    Trace.LogC("Restarting _timerAutoSave in AutoSaveDictationInUIThread", nameof(AutoSaveDictationInUIThread));
                    _timerAutoSave.Change(this._autoSaveIntervalMillisec, -1);
                }
            }
        }

        public void LoadTemplate(string templateDocumentPath, bool clearRTFControlUndoBufferAfterLoad)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "LoadTemplate");
            // The helper's LoadRtfContent, TrySetStartPosition and AfterTemplateLoaded events,
            // subscribed in Initialize, are passed to the view by the On handlers below.
            SpeechKitTemplateHelper.I.LoadTemplate(TernManager.I, templateDocumentPath, DictationPropertiesForTemplate, clearRTFControlUndoBufferAfterLoad);
        }

        public void LoadDocumentForCorrection(string documentFilePath)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "LoadDocumentForCorrection");
            var fileHandler = ObjectFactory.GetInstance<Zentevik.GALNENIA.SpeechExec.Common.Utility.IOOperation>(true);
            // Throws a FileNotFoundException with no message or path when the file is missing.
            if (!fileHandler.FileExists(documentFilePath))
            {
                throw new FileNotFoundException();
            }

            // The whole file is read as text and loaded with the undo buffer cleared, then the
            // start position is tried with false for the flag OnTrySetStartPosition calls
            // hasTextualStartMarker.
            var content = File.ReadAllText(documentFilePath);
            LoadRtfContent?.Invoke(content, true);

            TrySetStartPosition?.Invoke(false);
        }

        public void Play()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(Play));
            // Playback commands go straight to ImperfectAudioPlayManager; this model keeps no
            // playback state of its own beyond AudioPosition.
            ImperfectAudioPlayManager.I.StartPlay();
        }

        public void FastRewind()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(FastRewind));
            ImperfectAudioPlayManager.I.StartFastRewind();
        }

        public void FastForward()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(FastForward));
            ImperfectAudioPlayManager.I.StartFastForward();
        }

        public void StopAudio()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(StopAudio));
            // Marks the stop as done by the user.
            ImperfectAudioPlayManager.I.Stop(stopDoneByUser: true);
        }

        public void FinishDictation()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(FinishDictation));
            ExecuteCommand(Command.Finish, true);
        }

        public string GetRtfContent()
        {
            // Returns what the view's SaveRtfContent handler gives, or null with none; with
            // several handlers only the last one's result is returned. It also answers the
            // template helper's SaveRtfContent and feeds the auto-save.
            Trace.LogC(string.Empty, nameof(GetRtfContent));
            return SaveRtfContent?.Invoke();
        }

        public string GetRtfText()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(GetRtfText));
            return SaveRtfText?.Invoke();
        }

        public void OnEmailDocument(string rtfPath, string text)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "SendDocumentViaEmail");
            var recognizerType = RecognizerType.SpeechKit;
            EmailDocument?.Invoke(recognizerType, rtfPath, text);
        }

        public void OnBeforeModalDialogOpened()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnBeforeModalDialogOpened));
            BeforeModalDialogOpened?.Invoke();
        }

        public void OnAfterModalDialogClosed()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnAfterModalDialogClosed));
            AfterModalDialogClosed?.Invoke();
        }

        public void ApplyDefaultFontSettings(FontDataJson fontDataLoaded)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(ApplyDefaultFontSettings));
            LoadDefaultFontSettings?.Invoke(fontDataLoaded);
        }

        public TextFormattingData QueryFontData()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), "GetFontData");

            // Null when the view has not subscribed.
            return QueryFontDataForTextFormattingWindow?.Invoke();
        }

        public void SetFontData(FontDataJson fontDataToSave)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(SetFontData));
            SaveFontData?.Invoke(fontDataToSave);
        }

        // Events
        protected override void PreviewWindowClosing(ToolActionCancelEventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(PreviewWindowClosing));

            base.PreviewWindowClosing(e);
            // Only a close the base did not cancel stops auto-save and then polls every 100 ms,
            // behind a blocking form, until the running recovery save clears
            // IsSavingDictationForRecovery.
            if (!e.Cancel)
            {
                Window.ExecuteActionWithBlockingForm(
                    handle =>
                    {
                        StopAutoSaveTimer();
                        while (IsSavingDictationForRecovery)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    },
                    Resources.WaitingForSpeechKit);
            }
        }

        private void SessionStateChanged(SpeechKitRecognitionState state)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(SessionStateChanged), $"{nameof(state)} = {{0}}", state);

            // Maps Standby to Aborted, RecordingDevice to Recognizing, AudioPlayback to Playing
            // and any other value to Disabled; the State setter ignores a repeat of the current
            // state.
            RecognitionState recognitionState;
            switch (state)
            {
                case SpeechKitRecognitionState.Standby:
                    recognitionState = RecognitionState.Aborted;
                    break;

                case SpeechKitRecognitionState.RecordingDevice:
                    recognitionState = RecognitionState.Recognizing;
                    break;

                case SpeechKitRecognitionState.AudioPlayback:
                    recognitionState = RecognitionState.Playing;
                    break;

                default:
                    recognitionState = RecognitionState.Disabled;
                    break;
            }

            State = recognitionState;
        }

        private void OnAudioPositionChanged(int newPos)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnAudioPositionChanged), "{0}", newPos);
            // Stored in a notifying property so bindings see the new position.
            AudioPosition = newPos;
        }

        private void OnAudioStateChanged()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnAudioStateChanged));
            // Passed on so listeners can re-read AudioState, which raises no change of its own.
            this.AudioStateChanged?.Invoke();
        }

        private void OnTrySetStartPosition(bool hasTextualStartMarker)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnTrySetStartPosition));
            // Passes the helper's request to the view unchanged; nothing happens without a
            // subscriber.
            TrySetStartPosition?.Invoke(hasTextualStartMarker);
        }

        private void OnLoadRtfContent(string rtfContent, bool clearRTFControlUndoBufferAfterLoad)
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnLoadRtfContent));
            LoadRtfContent?.Invoke(rtfContent, clearRTFControlUndoBufferAfterLoad);
        }

        private void OnAfterTemplateLoaded()
        {
            Trace.LogEnter(nameof(SpeechKitRecorderVM), nameof(OnAfterTemplateLoaded));
            AfterTemplateLoaded?.Invoke();
        }
    }
}
