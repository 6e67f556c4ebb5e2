using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

namespace SpeechExec.Core.UI.WinForms.Extensions
{
    /// <summary>
    /// Binds a property of a WinForms control to a property of a view model, e.g.
    /// statusBar.BindOneWay(x => x.StatusText, vm, x => x.StateText).
    /// </summary>
    public static class BindingExtensions
    {
        /// <summary>
        /// The control's property follows the source's property.
        /// </summary>
        public static void BindOneWay<TControl, TSource>(this TControl control, Expression<Func<TControl, object>> controlProperty,
            TSource source, Expression<Func<TSource, object>> sourceProperty) where TControl : Control
        {
            Bind(control, controlProperty, source, sourceProperty, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// The control's property follows the source's property, and a change of the control's property (told by
        /// its PropertyNameChanged event) is written back to the source.
        /// </summary>
        public static void BindTwoWay<TControl, TSource>(this TControl control, Expression<Func<TControl, object>> controlProperty,
            TSource source, Expression<Func<TSource, object>> sourceProperty) where TControl : Control
        {
            Bind(control, controlProperty, source, sourceProperty, DataSourceUpdateMode.OnPropertyChanged);
        }

        private static void Bind<TControl, TSource>(TControl control, Expression<Func<TControl, object>> controlProperty,
            TSource source, Expression<Func<TSource, object>> sourceProperty, DataSourceUpdateMode updateMode) where TControl : Control
        {
            string sourcePropertyName = source.GetPropertyName(sourceProperty);
            Binding binding = new Binding(control.GetPropertyName(controlProperty), source, sourcePropertyName, true, updateMode);
            control.DataBindings.Add(binding);

            // the view model tells its changes by INotifyPropertyChanged; not every WinForms runtime listens to it.
            // The binding follows them until it leaves the control's bindings.
            INotifyPropertyChanged notifyingSource = source as INotifyPropertyChanged;
            if (notifyingSource != null)
            {
                PropertyChangedEventHandler follow = (sender, e) =>
                {
                    if (e.PropertyName == sourcePropertyName)
                    {
                        binding.ReadValue();
                    }
                };
                CollectionChangeEventHandler unfollow = null;
                unfollow = (sender, e) =>
                {
                    if (control.DataBindings[binding.PropertyName] != binding)
                    {
                        notifyingSource.PropertyChanged -= follow;
                        control.DataBindings.CollectionChanged -= unfollow;
                    }
                };
                notifyingSource.PropertyChanged += follow;
                control.DataBindings.CollectionChanged += unfollow;
            }
        }
    }
}
