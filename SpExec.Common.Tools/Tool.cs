using System;
using System.ComponentModel;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

namespace SpExec.Common.Tools
{
    /// <summary>
    /// An item of a toolbar: the functionality it stands for (ID), its text, whether it shows, and the group that
    /// holds it.
    /// </summary>
    public abstract class Tool : ObservableObject
    {
        private static readonly PropertyChangedEventArgs _IsVisibleChangedArgs = CreateArgs<Tool>(o => o.IsVisible);

        private bool _isVisible = true;

        protected Tool(Enum id, string text)
        {
            ID = id;
            Text = text;
        }

        public Enum ID { get; private set; }

        public string Text { get; private set; }

        public Group Group { get; internal set; }

        public virtual bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    RaisePropertyChanged(_IsVisibleChangedArgs);
                }
            }
        }
    }
}
