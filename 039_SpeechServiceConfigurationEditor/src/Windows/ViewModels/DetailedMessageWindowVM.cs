/*
 * Holds the expanded or collapsed state of a message window's details and flips it through a
 * command. A change notification is raised each time, so bound views can show or hide the details.
 * Details start hidden, because the backing field defaults to false.
 */
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using System.ComponentModel;
using System.Windows.Input;

namespace SpeechServiceConfigurationEditor.Impl.Windows.ViewModels
{
    /// <summary>
    /// View model of the detailed message window; shows or hides the message details.
    /// </summary>
    public class DetailedMessageWindowVM : ObservableObject
    {
        #region private members

        private bool _IsDetailsVisible;

        #endregion private members

        #region commands
        /// <summary>
        /// Shows/Hides the details
        /// </summary>
        public ICommand ToggleDetailsVisibilityCommand { get; private set; }

        #endregion commands

        #region observable properties

        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsDetailsVisible
        {
            get { return _IsDetailsVisible; }
            set
            {
                _IsDetailsVisible = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(IsDetailsVisible)));
            }
        }

        #endregion observable properties

        #region constructors

        public DetailedMessageWindowVM()
        {
            // The command is created once here and never replaced, since its setter is private.
            ToggleDetailsVisibilityCommand = new RelayCommand(ToggleDetailsVisibility);
        }

        #endregion constructors

        #region private methods

        /// <summary>
        /// Toggles the details visiblility between true ans false
        /// </summary>
        private void ToggleDetailsVisibility()
        {
                // Goes through the property rather than the field, so the toggle raises the same
                // notification as a direct set.
                IsDetailsVisible = !IsDetailsVisible;
        }
        #endregion private methods
    }
}
