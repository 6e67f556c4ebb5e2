using System.ComponentModel;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Core.UI.Wpf.Mvvm.Validation;
using SpExec.Property.DataTypes;
using SpExec.Property.Interface;

namespace SpExec.Property.UI.ViewModels
{
    /// <summary>
    /// A property that the user edits in a properties panel. Setting Value validates it (ValidateValue) before the
    /// change is told; errors and warnings are kept under the name of Value.
    /// </summary>
    public class DictationProperty : ValidationObservableObject, IDictationProperty
    {
        public static readonly PropertyChangedEventArgs _ValueChangedArgs = CreateArgs<DictationProperty>(o => o.Value);
        private static readonly PropertyChangedEventArgs _IsEnabledChangedArgs = CreateArgs<DictationProperty>(o => o.IsEnabled);
        private static readonly PropertyChangedEventArgs _PreDefinedValuesChangedArgs = CreateArgs<DictationProperty>(o => o.PreDefinedValues);

        private readonly StringPropertyDataType _dataType;
        private bool _IsEnabled;
        private string[] _PreDefinedValues;

        protected object _Value;

        /// <summary>
        /// Whether the last value set passed the check of the property's data type and was cleared of errors.
        /// </summary>
        protected bool _ValueCleared;

        /// <param name="key">The key of the property.</param>
        public DictationProperty(string key, StringPropertyDataType dataType)
        {
            Key = key;
            _dataType = dataType;
        }

        [NotNotifyProperty]
        public string Key { get; private set; }

        /// <summary>
        /// The caption of the property.
        /// </summary>
        [NotNotifyProperty]
        public string PropertyName { get; set; }

        public object Value
        {
            get { return _Value; }
            set
            {
                if (!Equals(_Value, value))
                {
                    _Value = value;
                    ValidateValue();
                    RaisePropertyChanged(_ValueChangedArgs);
                }
            }
        }

        public virtual bool IsEnabled
        {
            get { return _IsEnabled; }
            set
            {
                if (_IsEnabled != value)
                {
                    _IsEnabled = value;
                    RaisePropertyChanged(_IsEnabledChangedArgs);
                }
            }
        }

        /// <summary>
        /// The values offered to choose from.
        /// </summary>
        public string[] PreDefinedValues
        {
            get { return _PreDefinedValues; }
            set
            {
                _PreDefinedValues = value;
                RaisePropertyChanged(_PreDefinedValuesChangedArgs);
            }
        }

        /// <summary>
        /// Whether a value other than the predefined ones can be typed.
        /// </summary>
        [NotNotifyProperty]
        public bool IsEditableList { get; set; }

        /// <summary>
        /// Converts the value to the property's data type; a value that converts is cleared of the errors of the
        /// value before it, and the derived properties check it further.
        /// </summary>
        protected virtual void ValidateValue()
        {
            object converted;
            _ValueCleared = _dataType.TryConvert(_Value, out converted);
            if (_ValueCleared)
            {
                _Value = converted;
                ClearError(_ValueChangedArgs.PropertyName);
            }
        }
    }
}
