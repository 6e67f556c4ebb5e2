using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Property.Interface;
using SpExec.Property.UI.ViewModels;

namespace SpExec.Controls.Wpf.Common.ViewModels
{
    /// <summary>
    /// The dictation properties shown in an editor's properties panel, with the command that opens all of them
    /// (the action the editor registers).
    /// </summary>
    public class DictationPropertiesVM : ObservableObject
    {
        public DictationPropertiesVM()
        {
            Properties = new ObservableCollection<IDictationProperty>();
        }

        /// <summary>
        /// Whether the panel stands in an editor's window (then it offers the command), not in a dialog.
        /// </summary>
        [NotNotifyProperty]
        public bool UsedInOuterWindow { get; set; }

        [NotNotifyProperty]
        public ObservableCollection<IDictationProperty> Properties { get; private set; }

        [NotNotifyProperty]
        public ICommand ShowAllPropertiesCommand { get; private set; }

        public void RegisterCommandAction(Action action)
        {
            ShowAllPropertiesCommand = new RelayCommand(action);
        }

        /// <summary>
        /// The errors of the properties' values, one a line; empty when all are valid.
        /// </summary>
        public string ValidateDictationPropertyChanges()
        {
            return string.Join(Environment.NewLine, Properties.OfType<DictationProperty>()
                .Where(property => property.IsInvalid)
                .Select(property => property.PropertyName + ": " + property.Errors[DictationProperty._ValueChangedArgs.PropertyName]));
        }
    }
}
