/*
 * Stand-in for the SpeechMagic speech engine (a recognizer that can't be had here): what its two kinds of session
 * share, the text document it attaches to the editor (024's RtfDocument over the editor's window) and the moves
 * between the document's jump points. Calls that come from another thread reach the document in the editor's
 * thread.
 */
using System;
using System.ComponentModel;
using System.Text;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using Zentevik.GALNENIA.SmIa.Editor.Rtf;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace SpeechExec.Recognition.SpeechMagic.Sessions
{
    public abstract class SessionBase : IAreaNavigator
    {
        /// <summary>
        /// Where the IA data (areas) begin in an autotext's content, after its RTF.
        /// </summary>
        private const string MetaDataStart = "{SMIA_START";

        private IRtfEditor _editor;

        /// <summary>
        /// The text document in the editor, null until the editor is attached.
        /// </summary>
        public RtfDocument Document { get; private set; }

        public void GotoNextJumpPoint()
        {
            GotoJumpPoint(Direction.Right);
        }

        public void GotoPreviousJumpPoint()
        {
            GotoJumpPoint(Direction.Left);
        }

        private void GotoJumpPoint(Direction direction)
        {
            RunInEditorThread(() =>
            {
                IJumpPointArea jumpPoint = Document.GetNextArea(AreaType.JumpPoint, direction) as IJumpPointArea;
                if (jumpPoint != null)
                {
                    jumpPoint.GoTo();
                }
            });
        }

        /// <summary>
        /// Attaches a new text document to the editor (in the editor's thread).
        /// </summary>
        protected void AttachDocument(IRtfEditor editor)
        {
            _editor = editor;
            RunInEditorThreadAndWait(() =>
            {
                RtfDocument document = new RtfDocument();
                if (!document.Initialize(editor.Handle, ""))
                {
                    throw new InvalidOperationException("The text document can't be attached to the editor.");
                }
                Document = document;
            });
        }

        /// <summary>
        /// Runs the action in the editor's thread: at once when called there, else later (the caller does not wait).
        /// </summary>
        protected void RunInEditorThread(Action action)
        {
            RunInEditorThread(action, false);
        }

        protected void RunInEditorThreadAndWait(Action action)
        {
            RunInEditorThread(action, true);
        }

        private void RunInEditorThread(Action action, bool wait)
        {
            ISynchronizeInvoke invoker = _editor as ISynchronizeInvoke;
            if (invoker == null || !invoker.InvokeRequired)
            {
                action();
            }
            else if (wait)
            {
                invoker.Invoke(action, null);
            }
            else
            {
                invoker.BeginInvoke(action, null);
            }
        }

        /// <summary>
        /// The document's text and areas as an autotext's content: the RTF followed by the IA data.
        /// </summary>
        protected byte[] SaveDocumentAsContent()
        {
            byte[] documentData, metaData;
            Document.SaveToMemory(out documentData, out metaData);
            return Encoding.ASCII.GetBytes(Encoding.ASCII.GetString(documentData)
                + (metaData == null ? "" : Encoding.ASCII.GetString(metaData)));
        }

        /// <summary>
        /// Splits an autotext's content into its RTF and its IA data (null when it has none).
        /// </summary>
        protected static void SplitContent(byte[] content, out byte[] documentData, out byte[] metaData)
        {
            string text = Encoding.ASCII.GetString(content);
            int metaDataStart = text.IndexOf(MetaDataStart, StringComparison.Ordinal);
            documentData = Encoding.ASCII.GetBytes(metaDataStart < 0 ? text : text.Substring(0, metaDataStart));
            metaData = metaDataStart < 0 ? null : Encoding.ASCII.GetBytes(text.Substring(metaDataStart));
        }
    }
}
