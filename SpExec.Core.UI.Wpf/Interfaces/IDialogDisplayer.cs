namespace SpExec.Core.UI.Wpf.Interfaces
{
    /// <summary>
    /// Shows messages to the user; the program registers its displayer with the ObjectFactory.
    /// </summary>
    public interface IDialogDisplayer
    {
        void ShowWarningMessage(string message);

        void ShowErrorMessage(string message);
    }
}
