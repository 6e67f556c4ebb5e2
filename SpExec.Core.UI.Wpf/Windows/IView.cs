namespace SpExec.Core.UI.Wpf.Windows
{
    /// <summary>
    /// A view as its view model sees it: the view model closes it (e.g. from its close command).
    /// </summary>
    public interface IView
    {
        void Close();
    }
}
