using System;

namespace SpExec.Core.UI
{
    /// <summary>
    /// A window of the program as a view model sees it: it runs a call in the window's thread and waits for it.
    /// </summary>
    public interface IWindow
    {
        object Invoke(Delegate method);
    }
}
