using System.ComponentModel;
using SpExec.Common.Tools;

namespace SpExec.Controls.Wpf.Toolbar.ViewModels
{
    /// <summary>
    /// A toolbar tool that the program can hide for a while (e.g. while a functionality can't be offered) without
    /// changing the visibility the user chose.
    /// </summary>
    public class TemporaryHideableTool : ToolbarTool
    {
        private static readonly PropertyChangedEventArgs _IsHiddenTemporaryChangedArgs = CreateArgs<TemporaryHideableTool>(o => o.IsHiddenTemporary);

        private bool _isHiddenTemporary;

        public TemporaryHideableTool(CommandTool commandTool, string text, bool alwaysVisible)
            : base(commandTool, text, alwaysVisible)
        {
        }

        public bool IsHiddenTemporary
        {
            get { return _isHiddenTemporary; }
            set
            {
                if (_isHiddenTemporary != value)
                {
                    _isHiddenTemporary = value;
                    RaisePropertyChanged(_IsHiddenTemporaryChangedArgs);
                }
            }
        }

        /// <summary>
        /// Visible as the user chose, and not hidden for now.
        /// </summary>
        public bool IsReallyVisible
        {
            get { return IsVisible && !_isHiddenTemporary; }
        }
    }
}
