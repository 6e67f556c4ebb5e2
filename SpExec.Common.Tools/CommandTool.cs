using System;
using System.ComponentModel;
using System.Windows.Input;

namespace SpExec.Common.Tools
{
    /// <summary>
    /// A functionality as a command: what runs when its tool is clicked, and whether it is switched on (a checked
    /// tool).
    /// </summary>
    public class CommandTool : Tool
    {
        private static readonly PropertyChangedEventArgs _IsGoingOnChangedArgs = CreateArgs<CommandTool>(o => o.IsGoingOn);

        private bool _isGoingOn;

        public CommandTool(Enum id, string text, ICommand command)
            : base(id, text)
        {
            Command = command;
        }

        public ICommand Command { get; private set; }

        public bool IsGoingOn
        {
            get { return _isGoingOn; }
            set
            {
                if (_isGoingOn != value)
                {
                    _isGoingOn = value;
                    RaisePropertyChanged(_IsGoingOnChangedArgs);
                }
            }
        }
    }
}
