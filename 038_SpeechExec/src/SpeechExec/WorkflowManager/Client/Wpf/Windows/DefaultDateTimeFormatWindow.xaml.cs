/*
 * Edits the default date and time formats and the separator between them: placeholders are typed or appended
 * from the sample list (double-click), and an example date and time is shown in the combined format, or the
 * error of a format. OK (enabled while both formats are valid) accepts the dialog.
 */
using System.ComponentModel;
using SpeechExec.WorkflowManager.Client.UI.Mvvm;
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechExec.WorkflowManager.Client.Wpf.Windows
{
    public partial class DefaultDateTimeFormatWindow : WndBase, IView
    {
        private readonly DefaultDateTimeFormatViewModel _viewModel;

        /// <param name="dateFormat">The date format to edit (e.g. yyyy-MM-dd).</param>
        /// <param name="timeFormat">The time format to edit (e.g. HH-mm).</param>
        /// <param name="separator">The separator between date and time (the first separator, none, if it is not one of them).</param>
        public DefaultDateTimeFormatWindow(string dateFormat, string timeFormat, string separator)
        {
            _viewModel = new DefaultDateTimeFormatViewModel(this);
            _viewModel.DateFormat = dateFormat;
            _viewModel.TimeFormat = timeFormat;
            _viewModel.SelectedDateTimePartSeparator = DateTimeFormatPartSeparator.GetItemBySeparatorString(_viewModel.DateTimeFormatPartSeparators, separator);
            DataContext = _viewModel;

            InitializeComponent();
            _viewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// The edited date format, to be read when ShowDialog returned true.
        /// </summary>
        public string DateFormat
        {
            get { return _viewModel.DateFormat; }
        }

        /// <summary>
        /// The edited time format, to be read when ShowDialog returned true.
        /// </summary>
        public string TimeFormat
        {
            get { return _viewModel.TimeFormat; }
        }

        /// <summary>
        /// The chosen separator between date and time, to be read when ShowDialog returned true.
        /// </summary>
        public string Separator
        {
            get { return _viewModel.SelectedDateTimePartSeparator.Separator; }
        }

        // the view model's close command (OK) accepts the dialog
        void IView.Close()
        {
            DialogResult = true;
        }

        // the close command's condition reads the view model: have the OK button ask it again
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _viewModel.CloseWindowCommand.RaiseCanExecuteChanged();
        }
    }
}
