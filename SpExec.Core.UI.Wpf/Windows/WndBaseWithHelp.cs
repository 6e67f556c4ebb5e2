namespace SpExec.Core.UI.Wpf.Windows
{
    /// <summary>
    /// A dialog window (036's DefaultTextFormattingWindow, 035's WndNewJumpPoint) whose markup and view model the
    /// derived class sets.
    /// </summary>
    public class WndBaseWithHelp : WndBase
    {
    }
}
