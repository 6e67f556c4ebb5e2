/*
 * Hosts the SpeechKit editor control for a recorder session, with the view model coming in through
 * DataContext, which also sets the title. RequestClose first consults PreviewClosing, then saves
 * the control's RTF through the session unless the action is Cancel. It then sets a flag so
 * OnFormClosing lets that close through, while a user's close without the flag becomes the view
 * model's Cancel command. Key presses are forwarded to the session's Record and Stop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SpeechExec.Core.UI.WinForms.Forms;
using SpeechExec.Recognition.SpeechKit.Sessions;
using SpeechExec.Recognition.SpeechKit.UI.Controls;
using SpeechExec.Recognition.SpeechKit.UI.Interfaces;
using SpeechExec.Recognition.SpeechKit.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;

namespace SpeechKitRecorder
{
    /// <summary>
    /// The window that hosts the SpeechKit editor control for its view model. F9 and F10 stand for the dictation
    /// device's record and stop buttons.
    /// </summary>
    internal class EditorWindow : FrmCoreBase, ISpeechKitRecorderWindow
    {
        private readonly SpeechKitControl _control = new SpeechKitControl { Dock = DockStyle.Fill };
        private readonly RecorderSession _session;
        private bool _closeRequested;

        public EditorWindow(RecorderSession session)
        {
            _session = session;
            Size = new Size(1000, 700);
            // KeyPreview lets the form's OnKeyDown see F9 and F10 even while the editor control
            // has focus.
            KeyPreview = true;
            Controls.Add(_control);
        }

        public event Action<ToolActionCancelEventArgs> PreviewClosing;

        public event Action AfterWindowActivated;

        public SpeechKitEditorVMBase DataContext
        {
            get { return _control.DataContext; }
            set
            {
                _control.DataContext = value;
                Text = value?.Title;
            }
        }

        /// <summary>
        /// Closes for the action; the document is saved with the dictation unless the editor is cancelled.
        /// </summary>
        /// <returns>Whether the window closed.</returns>
        public bool RequestClose(Command action)
        {
            var e = new ToolActionCancelEventArgs(action);
            // A handler that sets Cancel keeps the window open; then nothing is saved and the
            // caller gets false.
            PreviewClosing?.Invoke(e);
            if (e.Cancel)
            {
                return false;
            }

            if (action != Command.Cancel)
            {
                _session.SaveDocument(_control.RtfContent);
            }
            // Set before Close so OnFormClosing lets this close through instead of raising Cancel
            // again.
            _closeRequested = true;
            Close();
            return true;
        }

        public void ExecuteActionWithBlockingForm(Action<IntPtr> action, string message)
        {
            UseWaitCursor = true;
            try
            {
                action(Handle);
            }
            finally
            {
                // Runs in finally, so the cursor returns to normal even when the action throws.
                UseWaitCursor = false;
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            AfterWindowActivated?.Invoke();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                _session.Record();
            }
            else if (e.KeyCode == Keys.F10)
            {
                _session.Stop();
            }
            // e.Handled stays false, so the keys still reach the focused control after the session
            // has acted on them.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Closing the window is the editor's Cancel.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The close is cancelled and handed to the view model, so the window stays open until
            // a RequestClose sets the flag; closes for other reasons, such as Windows shutting
            // down, pass through.
            if (!_closeRequested && DataContext != null && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                DataContext.ExecuteCommand(Command.Cancel);
            }

            base.OnFormClosing(e);
        }
    }
}
