using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

namespace SpExec.Core.UI.Wpf.Mvvm.Foundation
{
    /// <summary>
    /// Base of the view models: tells bindings when a property changes. Derived classes keep one
    /// PropertyChangedEventArgs per property (made once by CreateArgs) and raise it from the setter.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event arguments for the property that the expression reads, e.g. CreateArgs&lt;Tool&gt;(o => o.IsVisible).
        /// </summary>
        public static PropertyChangedEventArgs CreateArgs<T>(Expression<Func<T, object>> property)
        {
            return new PropertyChangedEventArgs(default(T).GetPropertyName(property));
        }

        public void RaisePropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }
    }
}
