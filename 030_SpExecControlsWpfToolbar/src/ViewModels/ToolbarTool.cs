/*
 * Adds toolbar-specific state to a button: visibility, an always-visible lock, whether the user
 * may customize the tool, and whether its label text is shown. Each of these except the lock
 * raises change notification when its value changes. An always-visible tool starts visible and
 * ignores every later attempt to hide it, which is why the customizing commands and the XML
 * visibilities cannot hide it.
 */
using System.ComponentModel;
using Log = Zentevik.GALNENIA.SpeechExec.Trace;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Common.Tools;

namespace SpExec.Controls.Wpf.Toolbar.ViewModels
{
    public class ToolbarTool:ButtonTool
    {
        private static readonly PropertyChangedEventArgs _IsTextVisibleChangedArgs = CreateArgs<ToolbarTool>(o=>o.IsTextVisible);
        private static readonly PropertyChangedEventArgs _IsCustomizableChangedArgs = CreateArgs<ToolbarTool>(o => o.IsCustomizable);
        private static readonly PropertyChangedEventArgs _IsVisibleChangedArgs = CreateArgs<ButtonTool>(o=>o.IsVisible);

        private bool _isVisible;
        private bool _alwaysVisible;
        private bool _isCustomizable;
        private bool _isTextVisible;

        public ToolbarTool(CommandTool commandTool, string text, bool alwaysVisible)
            : base(commandTool, text)
        {
            Log.LogEnter("{0}, {1}", text, alwaysVisible);
            // Tools start customizable; MainToolbarVM turns this off for device- and login-driven
            // buttons.
            _isCustomizable = true;
            _alwaysVisible = alwaysVisible;

            // A tool that is not always visible starts hidden until its IsVisible is set.
            if (_alwaysVisible)
            {
                _isVisible = true;
            }
        }

        [NotNotifyProperty]
        public bool IsAlwaysVisible
        {
            get { return _alwaysVisible; }
        }

        public virtual bool IsCustomizable
        {
            get
            {
                return _isCustomizable;
            }
            set
            {
                if (_isCustomizable != value)
                {
                    _isCustomizable = value;
                    RaisePropertyChanged(_IsCustomizableChangedArgs);
                }
            }
        }

        public override bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                // Writes are silently dropped for always-visible tools, so they stay visible
                // permanently.
                if (!_alwaysVisible)
                {
                    if (_isVisible != value)
                    {
                        _isVisible = value;
                        RaisePropertyChanged(_IsVisibleChangedArgs);
                    }
                }
            }
        }

        public bool IsTextVisible
        {
            get
            {
                return _isTextVisible;
            }
            set
            {
                if (_isTextVisible != value)
                {
                    _isTextVisible = value;
                    RaisePropertyChanged(_IsTextVisibleChangedArgs);
                }
            }
        }
    }
}
