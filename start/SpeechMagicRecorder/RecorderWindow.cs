/*
 * Hosts the SpeechMagic editor control and supplies what the recorder's view model asks of its
 * window: the control's RTF editor, a one-time FirstPaint signal, activation and closing events, a
 * wait cursor around blocking actions and a save dialog for a document path. Unlike the SpeechKit
 * window, it saves nothing when closing. RequestClose only consults PreviewClosing and sets a flag
 * so OnFormClosing lets that close through, while a user's close becomes the view model's Cancel
 * command.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SpeechExec.Core.UI.WinForms.Forms;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Controls;
using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;

namespace SpeechMagicRecorder
{
    /// <summary>
    /// The window that hosts the SpeechMagic editor control for the recorder's view model.
    /// </summary>
    internal class RecorderWindow : FrmCoreBase, ISpeechMagicRecorderWindow
    {
        private readonly SpeechMagicControl _control = new SpeechMagicControl { Dock = DockStyle.Fill };
        private bool _closeRequested;
        private bool _painted;

        public RecorderWindow()
        {
            Size = new Size(1000, 700);
            Controls.Add(_control);
            _control.Paint += (sender, e) =>
            {
                // The flag makes FirstPaint fire once per window, however often the control
                // repaints afterwards.
                if (!_painted)
                {
                    _painted = true;
                    FirstPaint?.Invoke();
                }
            };
        }

        public event Action FirstPaint;

        public event Action<ToolActionCancelEventArgs> PreviewClosing;

        public event Action AfterWindowActivated;

        public SpeechMagicEditorVMBase DataContext
        {
            get { return _control.DataContext; }
            set
            {
                _control.DataContext = value;
                Text = value?.Title;
            }
        }

        /// <summary>
        /// Read from the control on each access; nothing is kept here.
        /// </summary>
        public IRtfEditor RtfEditor => _control.RtfEditor;

        /// <returns>Whether the window closed.</returns>
        public bool RequestClose(Command action)
        {
            var e = new ToolActionCancelEventArgs(action);
            // A handler that sets Cancel keeps the window open, and the caller gets false.
            PreviewClosing?.Invoke(e);
            if (e.Cancel)
            {
                return false;
            }

            _closeRequested = true;
            Close();
            return true;
        }

        public void ExecuteActionWithBlockingForm(Action<IntPtr> action, string message)
        {
            UseWaitCursor = true;
            try
            {
                // Handle creates the window's handle if it doesn't exist yet; finally restores the
                // cursor even when the action throws.
                action(Handle);
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// The recorder inserts no jump points (the autotext editor's host asks for them).
        /// </summary>
        public JumpPoint GetNewJumppointDetails()
        {
            return null;
        }

        public string GetDocumentPath()
        {
            // The dialog is owned by this window and disposed after the choice; a cancelled dialog
            // gives null.
            using (var dialog = new SaveFileDialog { Filter = "Rich text (*.rtf)|*.rtf" })
            {
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            AfterWindowActivated?.Invoke();
        }

        /// <summary>
        /// Closing the window is the recorder's Cancel: the view model stops the audio and asks to close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only the user's own close is turned into Cancel; closes for other reasons, or before
            // a view model is set, pass through.
            if (!_closeRequested && DataContext != null && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                DataContext.ExecuteCommand(Command.Cancel);
            }

            base.OnFormClosing(e);
        }
    }
}
