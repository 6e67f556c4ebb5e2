/*
 * A RichTextBox that serves as the IRtfEditor and can be locked against user input. It raises an
 * event on Ctrl plus mouse wheel instead of scrolling. While IsDocumentProtected is true, WndProc
 * drops keyboard and mouse-button messages, and PreProcessMessage swallows the same messages
 * before key handling. Pasting via Ctrl+V or Paste goes ahead only when the clipboard holds an
 * image, RTF or text. The explicit IRtfEditor members load, replace and copy the whole document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Text.RegularExpressions;
using Infragistics.Win;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;

namespace SpeechExec.Recognition.SpeechMagic.UI.Controls
{
    internal class SpeechMagicRichTextBox : RichTextBox, IRtfEditor, ISynchronizeInvoke
    {



        public SpeechMagicRichTextBox()
        {
            Trace.LogEnter(nameof(SpeechMagicRichTextBox), nameof(SpeechMagicRichTextBox));
        }

        public event Action<bool> MouseWheelWithControlDown;

        public bool IsDocumentProtected { get; set; }

        protected override void Dispose(bool disposing)
        {
            Text = string.Empty;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only key down and up, and left and right button down, up and double-click, count as
        /// input; mouse moves and the wheel pass through.
        /// </summary>
        private bool IsUserInputMessage(long msg)
        {
            const int WM_KEYDOWN = 0x100;
            const int WM_KEYUP = 0x101;
            const int WM_LBUTTONDOWN = 0x201;
            const int WM_LBUTTONUP = 0x0202;
            const int WM_LBUTTONDBLCLK = 0x0203;
            const int WM_RBUTTONDOWN = 0x204;
            const int WM_RBUTTONUP = 0x205;
            const int WM_RBUTTONDBLCLK = 0x206;

            return (msg == WM_KEYDOWN || msg == WM_KEYUP ||
                        msg == WM_LBUTTONDOWN || msg == WM_LBUTTONUP || msg == WM_LBUTTONDBLCLK ||
                        msg == WM_RBUTTONDOWN || msg == WM_RBUTTONUP || msg == WM_RBUTTONDBLCLK);
        }

        protected override void WndProc(ref Message m)
        {
            if (IsDocumentProtected && IsUserInputMessage(m.Msg))
            {
                return;
            }

            const int WM_MOUSEWHEEL = 522;
            if (m.Msg == WM_MOUSEWHEEL)
            {
                const int MK_CONTROL = 0x8;
                // MK_CONTROL sits in the low word of WParam; when it is set the message is
                // consumed, so base never scrolls the text.
                if ((((int)(long)m.WParam) & MK_CONTROL) == MK_CONTROL)
                {
                    // The high word is a signed delta: WParam 0xFF880008 gives 0xFF88, which as a
                    // short is -120, so the event receives false; 0x00780008 gives 120 and true.
                    int delta = unchecked((short)((long)m.WParam >> 16));
                    MouseWheelWithControlDown?.Invoke(delta > 0);
                    return;
                }
            }

            base.WndProc(ref m);
        }

        public override bool PreProcessMessage(ref Message m)
        {
            if (!IsDocumentProtected)
            {
                return base.PreProcessMessage(ref m);
            }

            // True marks input messages as already processed, so they never reach key handling;
            // other messages return false without calling base.
            return IsUserInputMessage(m.Msg);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only plain Ctrl+V is checked; setting Handled stops the base paste when the
            // clipboard has nothing usable.
            if ((e.KeyCode == Keys.V) && (e.Modifiers == Keys.Control) && !IsClipboardContentPastable())
            {
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        public bool IsClipboardContentPastable()
        {
            try
            {
                bool containsImage = Clipboard.ContainsImage();
                bool containsRtf = Clipboard.ContainsText(TextDataFormat.Rtf);
                bool containsText = Clipboard.ContainsText();

                return (containsImage || containsRtf || containsText);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Hides rather than overrides the base Paste, so calls made through a RichTextBox
        /// reference skip the clipboard check.
        /// </summary>
        public new void Paste()
        {
            Trace.LogEnter(nameof(SpeechMagicRichTextBox), nameof(Paste));

            if (IsClipboardContentPastable())
            {
                base.Paste();
            }
        }

        #region IRtfEditor implementation
        nint IRtfEditor.Handle => Handle;

        void IRtfEditor.LoadDocument(string rtfFilePath)
        {
            Trace.LogEnter(nameof(SpeechMagicRichTextBox), nameof(IRtfEditor.LoadDocument), "rtfFilePath = {0}", rtfFilePath);
            LoadFile(rtfFilePath);
        }

        void IRtfEditor.SetRtf(string rtfContent)
        {
            Trace.LogEnter(nameof(SpeechMagicRichTextBox), nameof(IRtfEditor.SetRtf));
            Rtf = rtfContent;
        }

        void IRtfEditor.CopyAllTextToClipboard()
        {
            Trace.LogEnter(nameof(SpeechMagicRichTextBox), nameof(IRtfEditor.CopyAllTextToClipboard));
            try
            {
                DataObject data = new DataObject();
                data.SetText(Rtf, TextDataFormat.Rtf);
                
                // Normalises line ends to CRLF; \r\n is matched first, so 'a\nb\r\nc' becomes
                // 'a\r\nb\r\nc' without doubling.
                string rtb = Regex.Replace(Text, "\r\n|\n|\r", "\r\n");
                
                data.SetText(rtb, TextDataFormat.Text);
                data.SetText(rtb, TextDataFormat.UnicodeText);
                
                // False means the data is not kept on the clipboard after the application exits;
                // any error while building or setting it is ignored.
                Clipboard.SetDataObject(data, false);
            }
            catch { }
        }
        #endregion
    }
}
