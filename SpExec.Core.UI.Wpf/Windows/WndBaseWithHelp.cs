using System.Windows;

namespace SpExec.Core.UI.Wpf.Windows
{
    /// <summary>
    /// Base of the suite's WPF dialog windows (036's DefaultTextFormattingWindow, 035's WndNewJumpPoint): a window
    /// whose markup and view model the derived class sets.
    /// </summary>
    public class WndBaseWithHelp : Window
    {
    }
}
