using System;
using System.Collections.Generic;
using System.ComponentModel;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

namespace SpExec.Core.UI.Wpf.Mvvm.Validation
{
    /// <summary>
    /// Base of the view models that validate what is entered: keeps an error and a warning message per property.
    /// An error makes the object invalid (IsInvalid); a warning only tells. HasError[name], Errors[name] and
    /// Warnings[name] read them back (false or null where none is set). It uses no WPF type, so the view models
    /// deriving from it load without WPF.
    /// </summary>
    public abstract class ValidationObservableObject : ObservableObject
    {
        private static readonly PropertyChangedEventArgs _IsInvalidChangedArgs = CreateArgs<ValidationObservableObject>(o => o.IsInvalid);
        private static readonly PropertyChangedEventArgs _HasErrorChangedArgs = CreateArgs<ValidationObservableObject>(o => o.HasError);
        private static readonly PropertyChangedEventArgs _ErrorsChangedArgs = CreateArgs<ValidationObservableObject>(o => o.Errors);
        private static readonly PropertyChangedEventArgs _WarningsChangedArgs = CreateArgs<ValidationObservableObject>(o => o.Warnings);

        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _warnings = new Dictionary<string, string>();

        protected ValidationObservableObject()
        {
            HasError = new PropertyIndexer<bool>(propertyName => _errors.ContainsKey(propertyName));
            Errors = new PropertyIndexer<string>(propertyName => GetMessage(_errors, propertyName));
            Warnings = new PropertyIndexer<string>(propertyName => GetMessage(_warnings, propertyName));
        }

        /// <summary>
        /// True while any property has an error.
        /// </summary>
        public bool IsInvalid
        {
            get { return _errors.Count > 0; }
        }

        public PropertyIndexer<bool> HasError { get; private set; }

        public PropertyIndexer<string> Errors { get; private set; }

        public PropertyIndexer<string> Warnings { get; private set; }

        protected void SetError(string propertyName, string message)
        {
            bool wasInvalid = IsInvalid;
            if (SetMessage(_errors, propertyName, message))
            {
                RaiseErrorsChanged(wasInvalid);
            }
        }

        protected void ClearError(string propertyName)
        {
            bool wasInvalid = IsInvalid;
            if (_errors.Remove(propertyName))
            {
                RaiseErrorsChanged(wasInvalid);
            }
        }

        protected void SetWarning(string propertyName, string message)
        {
            if (SetMessage(_warnings, propertyName, message))
            {
                RaisePropertyChanged(_WarningsChangedArgs);
            }
        }

        protected void ClearWarning(string propertyName)
        {
            if (_warnings.Remove(propertyName))
            {
                RaisePropertyChanged(_WarningsChangedArgs);
            }
        }

        private void RaiseErrorsChanged(bool wasInvalid)
        {
            RaisePropertyChanged(_HasErrorChangedArgs);
            RaisePropertyChanged(_ErrorsChangedArgs);
            if (wasInvalid != IsInvalid)
            {
                RaisePropertyChanged(_IsInvalidChangedArgs);
            }
        }

        private static bool SetMessage(Dictionary<string, string> messages, string propertyName, string message)
        {
            string oldMessage;
            if (messages.TryGetValue(propertyName, out oldMessage) && oldMessage == message)
            {
                return false;
            }
            messages[propertyName] = message;
            return true;
        }

        private static string GetMessage(Dictionary<string, string> messages, string propertyName)
        {
            string message;
            return messages.TryGetValue(propertyName, out message) ? message : null;
        }

        /// <summary>
        /// Reads a value by property name, e.g. HasError["DateFormat"] (bindable as HasError[DateFormat]).
        /// </summary>
        public sealed class PropertyIndexer<T>
        {
            private readonly Func<string, T> _read;

            internal PropertyIndexer(Func<string, T> read)
            {
                _read = read;
            }

            public T this[string propertyName]
            {
                get { return _read(propertyName); }
            }
        }
    }
}
