/*
 * Holds what the SpeechMagic recorder and autotext editor views share: the recognizer session and
 * its window, bindable flags for the side panels, the title and the text zoom. The constructor
 * stores the session and window and then calls Initialize. Initialize subscribes to the window's
 * PreviewClosing and creates the CommandExecutor over this view model, and ExecuteCommand hands
 * commands to that executor. The window's closing preview is passed on through PreviewClose, and
 * UpdateToolbarStateInvoked raises the toolbar state change on the window's thread. Derived
 * classes supply the editor type, which RTF commands are enabled, and the ToolbarStateVM.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.Core.UI.WinForms.Styling;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Recognition.UI.Common.ViewModel;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels
{
    /// <summary>
    /// Base of the view models of the SpeechMagic editor (the recorder and the autotext editor): the session and
    /// the window it works with, its commands (found by the editor type it reports) and what the editor control
    /// binds to.
    /// </summary>
    public abstract class SpeechMagicEditorVMBase : ObservableObject
    {
        #region Fields
        /// <summary>
        /// Each change argument is made once per class and shared by every instance, so raising a
        /// change allocates nothing; the setters below raise a change only when the value really
        /// differs.
        /// </summary>
        private static readonly PropertyChangedEventArgs _TitleChangedArgs = CreateArgs<SpeechMagicEditorVMBase>(o => o.Title);
        private string _Title;

        /// <summary>
        /// Protected, unlike the others, so a derived class that overrides
        /// IsDictationPropertyPanelVisible can raise the same change.
        /// </summary>
        protected static readonly PropertyChangedEventArgs _IsDictationPropertyPanelVisibleChangedArgs = CreateArgs<SpeechMagicEditorVMBase>(o => o.IsDictationPropertyPanelVisible);
        private bool _IsDictationPropertyPanelVisible;

        private static readonly PropertyChangedEventArgs _IsCommandListVisibleChangedArgs = CreateArgs<SpeechMagicEditorVMBase>(o => o.IsCommandListVisible);
        private bool _IsCommandListVisible;

        private static readonly PropertyChangedEventArgs _IsAutotextListVisibleChangedArgs = CreateArgs<SpeechMagicEditorVMBase>(o => o.IsAutotextListVisible);
        private bool _IsAutotextListVisible;

        private static readonly PropertyChangedEventArgs _RtfZoomFactorChangedArgs = CreateArgs<SpeechMagicEditorVMBase>(o => o.RtfZoomFactor);
        /// <summary>
        /// Starts at 1, the unzoomed text.
        /// </summary>
        private double _RtfZoomFactor = 1;
        #endregion Fields

        /// <summary>
        /// Raised with the window's own arguments, so whatever a subscriber sets on them reaches
        /// the window's closing handler.
        /// </summary>
        public event Action<ToolActionCancelEventArgs> PreviewClose;

        /// <param name="session">The recognizer's session: an IRecorderSession or an IAutotextEditorSession.</param>
        protected SpeechMagicEditorVMBase(object session, ISpeechMagicRecorderWindow window)
        {
            Trace.LogEnter(nameof(SpeechMagicEditorVMBase), nameof(SpeechMagicEditorVMBase));
            Session = session;
            Window = window;
            // Initialize is virtual and runs from here, so an override runs before the derived
            // constructor's body and sees only what was set up to this point.
            Initialize();
        }

        /// <summary>
        /// An override must call this; otherwise the window's closing preview is not forwarded and
        /// CommandExecutor stays null, so ExecuteCommand throws.
        /// </summary>
        protected virtual void Initialize()
        {
            Trace.LogEnter(nameof(SpeechMagicEditorVMBase), nameof(Initialize));
            Window.PreviewClosing += PreviewWindowClosing;
            CommandExecutor = ObjectFactory.GetInstance<CommandExecutor>(false, this);
        }

        #region Properties
        /// <summary>
        /// Fixed for every SpeechMagic editor, unlike EditorType, which each derived class reports.
        /// </summary>
        internal RecognizerType RecognizerType => RecognizerType.SpeechMagic;

        internal abstract EditorType EditorType { get; }

        [NotNotifyProperty]
        public object Session { get; private set; }

        [NotNotifyProperty]
        public ISpeechMagicRecorderWindow Window { get; private set; }

        [NotNotifyProperty]
        internal CommandExecutor CommandExecutor { get; private set; }

        [NotNotifyProperty]
        public ToolbarStateVM ToolbarStateVM { get; protected set; }

        public string Title
        {
            get => _Title;
            protected set
            {
                if (_Title != value)
                {
                    _Title = value;
                    RaisePropertyChanged(_TitleChangedArgs);
                }
            }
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

        public bool IsCommandListVisible
        {
            get => _IsCommandListVisible;
            set
            {
                if (_IsCommandListVisible != value)
                {
                    _IsCommandListVisible = value;
                    RaisePropertyChanged(_IsCommandListVisibleChangedArgs);
                }
            }
        }

        public bool IsAutotextListVisible
        {
            get => _IsAutotextListVisible;
            set
            {
                if (_IsAutotextListVisible != value)
                {
                    _IsAutotextListVisible = value;
                    RaisePropertyChanged(_IsAutotextListVisibleChangedArgs);
                }
            }
        }

        public virtual Color RtfBorderColor => StyleConstants.DefaultFrameBorderColor;

        /// <summary>
        /// The zoom of the editor's text (1 for none).
        /// </summary>
        public double RtfZoomFactor
        {
            get => _RtfZoomFactor;
            set
            {
                // Doubles are compared exactly, so any different value, however small, raises the
                // change.
                if (_RtfZoomFactor != value)
                {
                    _RtfZoomFactor = value;
                    RaisePropertyChanged(_RtfZoomFactorChangedArgs);
                }
            }
        }
        #endregion Properties

        internal abstract bool IsRtfCommandEnabled(RtfCommand tool);

        /// <summary>
        /// The result of TryExecuteCommand is not passed on, so callers cannot tell from here
        /// whether the command ran.
        /// </summary>
        public virtual void ExecuteCommand(Command tool, bool isDeviceEvent = false)
        {
            Trace.LogEnter(nameof(SpeechMagicEditorVMBase), "ExecuteToolAction", "tool = {0}, isDeviceEvent = {1}", tool, isDeviceEvent);
            CommandExecutor.TryExecuteCommand(tool);
        }

        protected void UpdateToolbarStateInvoked()
        {
            Trace.LogEnter(nameof(SpeechMagicEditorVMBase), nameof(UpdateToolbarStateInvoked));
            // The toolbar is bound on the window's thread. From another thread the change is
            // queued there with BeginInvoke, and this method returns before the change is raised.
            if (Window.InvokeRequired)
            {
                Window.BeginInvoke(new Action(() => ToolbarStateVM.RaiseToolbarStateChangedEvent()), null);
            }
            else
            {
                ToolbarStateVM.RaiseToolbarStateChangedEvent();
            }
        }

        protected virtual void PreviewWindowClosing(ToolActionCancelEventArgs e)
        {
            Trace.LogEnter(nameof(SpeechMagicEditorVMBase), nameof(PreviewWindowClosing));
            PreviewClose?.Invoke(e);
        }
    }
}
