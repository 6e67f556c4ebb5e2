/*
 * Abstract base view model for a SpeechKit editor window. The constructor stores the recorder
 * session, window, dictation properties view model, metadata exchange control and editor type,
 * then calls Initialize. Initialize subscribes to the window's closing and activation events and
 * creates the CommandExecutor that ExecuteCommand relies on. Window events are re-raised as this
 * class's own events. Notifying properties raise PropertyChanged only when the value actually
 * changes, using static PropertyChangedEventArgs instances.
 */
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;
using System;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.ViewModel;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Controls.Wpf.Common.ViewModels;
using System.ComponentModel;
using System.Linq.Expressions;
using SpeechExec.Core.UI.WinForms.Styling;
using System.Drawing;
using SpeechExec.Recognition.SpeechKit.UI.Interfaces;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands;
using SpeechExec.Recognition.Common.Interfaces.SpeechKit;
using Zentevik.GALNENIA.SpeechExec.Dictation.Controls;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels
{
    public abstract class SpeechKitEditorVMBase : ObservableObject
    {
        #region Fields
        /// <summary>
        /// Static readonly, so one args instance per property is built once and reused for every
        /// raise on every instance.
        /// </summary>
        private static readonly PropertyChangedEventArgs _TitleChangedArgs = CreateArgs<SpeechKitEditorVMBase>(o => o.Title);
        private string _Title;

        /// <summary>
        /// Protected, unlike the Title args, so derived classes can raise this notification
        /// themselves, for example from an override of the virtual property.
        /// </summary>
        protected static readonly PropertyChangedEventArgs _IsDictationPropertyPanelVisibleChangedArgs = CreateArgs<SpeechKitEditorVMBase>(o => o.IsDictationPropertyPanelVisible);
        private bool _IsDictationPropertyPanelVisible;

        private static readonly PropertyChangedEventArgs _RtfZoomFactorChangedArgs = CreateArgs<SpeechKitEditorVMBase>(o => o.RtfZoomFactor);
        /// <summary>
        /// Starts at 1, so the getter returns 1 until a caller sets another factor.
        /// </summary>
        private double _RtfZoomFactor = 1;

        protected static readonly PropertyChangedEventArgs _IsAudioSliderPanelVisibleChangedArgs = CreateArgs<SpeechKitEditorVMBase>(o => o.IsAudioSliderPanelVisible);
        private bool _IsAudioSliderPanelVisible;

        protected static readonly PropertyChangedEventArgs _IsSyncAudioWithTextEnabledChangedArgs = CreateArgs<SpeechKitEditorVMBase>(o => o.IsSyncAudioWithTextEnabled);
        private bool _IsSyncAudioWithTextEnabled;
        #endregion Fields

        #region Methods
        /// <summary>
        /// Each derived editor decides per RtfCommand whether that command is currently available.
        /// </summary>
        internal abstract bool IsRtfCommandEnabled(RtfCommand tool);

        public event Action<ToolActionCancelEventArgs> PreviewClose;
        public event Action AfterWindowActivated;
        public event Action AudioSliderVisibilityChanged;
        public event Action RtfSelectionChanged;

        public SpeechKitEditorVMBase(
            ISpeechKitRecorderSession session,
            ISpeechKitRecorderWindow window,
            DictationPropertiesVM dictPropsVM,
            MetadataExchangeControl masterDataImportControl,
            EditorType editorType
            )
        {
            // Window must be assigned before Initialize runs because Initialize subscribes to its
            // events. Initialize is virtual and is called from this constructor, so a derived
            // override runs before the derived constructor body.
            Trace.LogEnter(nameof(SpeechKitEditorVMBase), nameof(SpeechKitEditorVMBase));
            Session = session;
            Window = window;
            DictationPropertiesVM = dictPropsVM;
            DictationPropertiesPanelMetadataExchangeControl = masterDataImportControl;
            EditorType = editorType;
            Initialize();
        }

        protected virtual void Initialize()
        {
            Trace.LogEnter(nameof(SpeechKitEditorVMBase), nameof(Initialize));
            Window.PreviewClosing += PreviewWindowClosing;
            Window.AfterWindowActivated += Window_AfterWindowActivated;
            // This instance is passed to the factory; ExecuteCommand fails if this property is
            // still null.
            CommandExecutor = ObjectFactory.GetInstance<CommandExecutor>(false, this);
        }

        internal RecognizerType RecognizerType => RecognizerType.SpeechKit;

        public string Title
        {
            get => _Title;
            protected set
            {
                // Skips notification when the value is unchanged, so bindings see no redundant
                // updates.
                if (_Title != value)
                {
                    _Title = value;
                    RaisePropertyChanged(_TitleChangedArgs);
                }
            }
        }

        [NotNotifyProperty]
        public ISpeechKitRecorderSession Session
        {
            get; private set;
        }

        [NotNotifyProperty]
        public ToolbarStateVM ToolbarStateVM
        {
            // Not assigned here; derived classes must set it before UpdateToolbarStateInvoked is
            // called.
            get; protected set;
        }

        [NotNotifyProperty]
        internal CommandExecutor CommandExecutor
        {
            get; private set;
        }

        public virtual bool IsDictationPropertyPanelVisible
        {
            get => _IsDictationPropertyPanelVisible;
            set
            {
                if (_IsDictationPropertyPanelVisible != value)
                {
                    _IsDictationPropertyPanelVisible = value;
                    RaisePropertyChanged(_IsDictationPropertyPanelVisibleChangedArgs);
                }
            }
        }
        public virtual Color RtfBorderColor => StyleConstants.DefaultFrameBorderColor;

        [NotNotifyProperty]
        public ISpeechKitRecorderWindow Window
        {
            get; private set;
        }

        [NotNotifyProperty]
        public DictationPropertiesVM DictationPropertiesVM
        {
            get; private set;
        }

        [NotNotifyProperty]
        public MetadataExchangeControl DictationPropertiesPanelMetadataExchangeControl
        {
            get; private set;
        }

        public double RtfZoomFactor
        {
            get => _RtfZoomFactor;
            set
            {
                if (_RtfZoomFactor != value)
                {
                    _RtfZoomFactor = value;
                    RaisePropertyChanged(_RtfZoomFactorChangedArgs);
                }
            }
        }

        public bool IsAudioSliderPanelVisible
        {
            // A Recorder editor always reports false, whatever was stored. Example: with
            // EditorType Recorder, setting true stores true and raises both notifications, but the
            // getter still returns false.
            get => EditorType != EditorType.Recorder && _IsAudioSliderPanelVisible;
            set
            {
                if (_IsAudioSliderPanelVisible != value)
                {
                    _IsAudioSliderPanelVisible = value;
                    RaisePropertyChanged(_IsAudioSliderPanelVisibleChangedArgs);
                    // Raised after PropertyChanged and only on a real change of the stored flag.
                    AudioSliderVisibilityChanged?.Invoke();
                }
            }
        }

        public bool IsAudioSliderButtonVisible { get; set; }
        public bool IsSyncAudioWithTextEnabled
        {
            get => _IsSyncAudioWithTextEnabled;
            set
            {
                if (_IsSyncAudioWithTextEnabled != value)
                {
                    _IsSyncAudioWithTextEnabled = value;
                    RaisePropertyChanged(_IsSyncAudioWithTextEnabledChangedArgs);
                }
            }
        }
        public Icon AppIcon { get; set; }

        internal EditorType EditorType
        {
            get; private set;
        }


        public virtual void ExecuteCommand(Command tool, bool isDeviceEvent = false)
        {
            // isDeviceEvent only reaches the trace here. The executor receives just the command,
            // and its result is ignored; overrides may use the flag.
            Trace.LogEnter(nameof(SpeechKitEditorVMBase), "ExecuteToolAction", "tool = {0}, isDeviceEvent = {1}", tool, isDeviceEvent);
            CommandExecutor.TryExecuteCommand(tool);
        }

        public void InvokeRtfSelectionChanged()
        {
            RtfSelectionChanged?.Invoke();

        }

        protected void UpdateToolbarStateInvoked()
        {
            Trace.LogEnter(nameof(SpeechKitEditorVMBase), nameof(UpdateToolbarStateInvoked));
            // When called off the window's thread, the raise is queued through BeginInvoke and
            // runs later on that thread, so this method returns before listeners run.
            if (Window.InvokeRequired)
            {
                Window.BeginInvoke(new Action(() =>
                {
                    ToolbarStateVM.RaiseToolbarStateChangedEvent();
                }), null);
            }
            else
            {
                ToolbarStateVM.RaiseToolbarStateChangedEvent();
            }
        }

        protected virtual void PreviewWindowClosing(ToolActionCancelEventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitEditorVMBase), nameof(PreviewWindowClosing));
            // The same args object goes to subscribers, so any cancellation they set is visible to
            // the window that raised PreviewClosing.
            PreviewClose?.Invoke(e);
        }

        private void Window_AfterWindowActivated()
        {
            Trace.LogEnter(nameof(SpeechKitEditorVMBase), nameof(Window_AfterWindowActivated));
            // Forwards the window's activation unchanged; nothing happens when no one is
            // subscribed.
            AfterWindowActivated?.Invoke();
        }
        #endregion Methods
    }
}
