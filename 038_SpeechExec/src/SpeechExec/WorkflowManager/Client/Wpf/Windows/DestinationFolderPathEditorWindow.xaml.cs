/*
 * Edits a destination folder path that may hold dictation property variables: the path is typed or browsed,
 * a selected variable is added at the caret or as a subfolder, and the path resolved with sample property
 * values is shown with the value of each variable. OK (enabled while the path is valid) accepts the dialog.
 */
using System.ComponentModel;
using System.Windows;
using SpeechExec.WorkflowManager.Client.UI.Mvvm;
using SpExec.Core.UI.Wpf.Windows;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;

namespace SpeechExec.WorkflowManager.Client.Wpf.Windows
{
    public partial class DestinationFolderPathEditorWindow : WndBase, IView
    {
        private readonly DestinationPathViewModel _viewModel;

        /// <param name="destinationPathVariables">The variables the path may hold.</param>
        /// <param name="destinationPath">The path to edit.</param>
        public DestinationFolderPathEditorWindow(DestinationPathVariable[] destinationPathVariables, string destinationPath)
        {
            _viewModel = new DestinationPathViewModel(this);
            _viewModel.DestinationPathVariables = destinationPathVariables;
            _viewModel.DestinationPath = destinationPath;
            DataContext = _viewModel;

            InitializeComponent();
            _viewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// The edited path, to be read when ShowDialog returned true.
        /// </summary>
        public string DestinationPath
        {
            get { return _viewModel.DestinationPath; }
        }

        // the view model's close command (OK) accepts the dialog
        void IView.Close()
        {
            DialogResult = true;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // the commands' conditions read the view model: have the buttons ask them again
            _viewModel.CloseWindowCommand.RaiseCanExecuteChanged();
            _viewModel.AddSelectedCommand.RaiseCanExecuteChanged();
            _viewModel.AddSelectedAsSubfolderCommand.RaiseCanExecuteChanged();

            // the view model places the caret after an added variable (the text box's own moves come back equal)
            if (e.PropertyName == nameof(DestinationPathViewModel.SelectionStart) && tbDestinationPath.SelectionStart != _viewModel.SelectionStart)
            {
                tbDestinationPath.Focus();
                tbDestinationPath.Select(_viewModel.SelectionStart, 0);
            }
        }

        // the view model adds a variable at the text box's caret or in place of its selection
        private void TbDestinationPath_SelectionChanged(object sender, RoutedEventArgs e)
        {
            _viewModel.SelectionStart = tbDestinationPath.SelectionStart;
            _viewModel.SelectionLength = tbDestinationPath.SelectionLength;
        }
    }
}
