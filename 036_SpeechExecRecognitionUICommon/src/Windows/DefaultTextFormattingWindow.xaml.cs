/*
 * Code-behind for the default text formatting dialog; the passed view model becomes the
 * DataContext after the XAML is loaded.
 */
using SpeechExec.Recognition.UI.Common.ViewModel;
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechExec.Recognition.UI.Common.Windows
{
    public partial class DefaultTextFormattingWindow: WndBaseWithHelp
    {
        public DefaultTextFormattingWindow(DefaultTextFormattingVM vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
