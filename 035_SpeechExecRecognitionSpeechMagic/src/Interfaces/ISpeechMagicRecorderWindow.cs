using SpeechExec.Recognition.SpeechMagic.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.EventArgs;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using SpeechExec.Recognition.UI.Common.Enums;

using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
using SpeechExec.Recognition.Common.Data.SpeechMagic;

namespace SpeechExec.Recognition.SpeechMagic.UI.Interfaces
{
    public interface ISpeechMagicRecorderWindow : SpExec.Core.UI.IWindow, IWin32Window, ISynchronizeInvoke
    {
        /// <summary>
        /// This event is raised when the underlying editor control has painted itself the first time
        /// </summary>
        event Action FirstPaint;

        /// <summary>
        /// This event is raised when the underlying developer control asks to close itself and the is
        /// is hosting window could abort the close action.
        /// </summary>
        /// <remarks>The usage of the <see cref="PreviewClosing"/> event instead of <see cref="System.Windows.Forms.Control.Closing"/>
        /// has the benefit, that the view model can consider noPromptSetting present as in combination of with closing also other actions
        /// that send the same command to the view model, e.g saving to EPR</remarks>
        event Action<ToolActionCancelEventArgs> PreviewClosing;

        /// <summary>
        /// This event is raised when the underlying dictation viewer was activated when it was already a child window of
        /// another form control.
        /// Background is that the change between reporting and a application like word does not update the window
        /// states for the host
        /// </summary>
        event Action AfterWindowActivated;

        SpeechMagicEditorVMBase DataContext { get; set; }

        /// <summary>
        /// This method is called before the underlying dictation viewer is closed
        /// </summary>
        /// <param name="action">The current preferred action</param>
        /// <returns>True if the closing shall be canceled</returns>
        bool RequestClose(Command action);

        void ExecuteActionWithBlockingForm(Action<IntPtr> action, string message);

        JumpPoint GetNewJumppointDetails();
        
        /// <summary>
        /// The interface for the control of the viewModel to obtain and update the content
        /// of the textfield
        /// </summary>
        IRtfEditor RtfEditor { get; }

        string GetDocumentPath();

    }
}
