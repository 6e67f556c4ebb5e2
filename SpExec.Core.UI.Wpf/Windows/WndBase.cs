using System.Windows;

namespace SpExec.Core.UI.Wpf.Windows
{
    /// <summary>
    /// Base of the dialog windows: a window its view model can close (IView), shown modally over a given owner.
    /// </summary>
    public class WndBase : Window, IView
    {
        /// <summary>
        /// Shows the window modally, owned by <paramref name="owner"/> (none when null).
        /// </summary>
        public bool? ShowDialog(Window owner)
        {
            Owner = owner;
            return ShowDialog();
        }
    }
}
