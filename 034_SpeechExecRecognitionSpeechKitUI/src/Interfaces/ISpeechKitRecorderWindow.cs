using System;
using System.ComponentModel;
using System.Windows.Forms;
using SpeechExec.Recognition.SpeechKit.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;

namespace SpeechExec.Recognition.SpeechKit.UI.Interfaces
{
    /// <summary>
    /// The host's window of the SpeechKit editor (recorder or correction), as the view model sees it.
    /// </summary>
    public interface ISpeechKitRecorderWindow : SpExec.Core.UI.IWindow, IWin32Window, ISynchronizeInvoke
    {
        /// <summary>
        /// Raised when the window is asked to close; the view model may cancel it.
        /// </summary>
        event Action<ToolActionCancelEventArgs> PreviewClosing;

        /// <summary>
        /// Raised when the window was activated again while it is a child of another window.
        /// </summary>
        event Action AfterWindowActivated;

        SpeechKitEditorVMBase DataContext { get; set; }

        /// <summary>
        /// Closes the window for the given action (finish, send for correction, suspend, cancel), unless the closing
        /// is cancelled.
        /// </summary>
        /// <returns>Whether the window closed.</returns>
        bool RequestClose(Command action);

        /// <summary>
        /// Runs the action (given the window's handle) while the window shows the message and takes no input.
        /// </summary>
        void ExecuteActionWithBlockingForm(Action<IntPtr> action, string message);
    }
}
