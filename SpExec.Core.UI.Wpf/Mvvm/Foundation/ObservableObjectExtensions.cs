using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

namespace SpExec.Core.UI.Wpf.Mvvm.Foundation
{
    public static class ObservableObjectExtensions
    {
        /// <summary>
        /// Raises a change of the target's dependent property whenever the source's property changes.
        /// </summary>
        public static void AddPropertyDependecy<TTarget, TSource>(this TTarget target, TSource source,
            Expression<Func<TSource, object>> sourceProperty, Expression<Func<TTarget, object>> dependentProperty)
            where TTarget : ObservableObject
            where TSource : INotifyPropertyChanged
        {
            string sourcePropertyName = source.GetPropertyName(sourceProperty);
            PropertyChangedEventArgs dependentChangedArgs = new PropertyChangedEventArgs(target.GetPropertyName(dependentProperty));

            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == sourcePropertyName)
                {
                    target.RaisePropertyChanged(dependentChangedArgs);
                }
            };
        }

        /// <summary>
        /// Raises a change of the dependent property whenever the target's own property changes.
        /// </summary>
        public static void AddPropertyDependecy<T>(this T target, Expression<Func<T, object>> sourceProperty, Expression<Func<T, object>> dependentProperty)
            where T : ObservableObject
        {
            target.AddPropertyDependecy(target, sourceProperty, dependentProperty);
        }
    }
}
