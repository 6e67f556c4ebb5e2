using System;

namespace SpeechExec.Recognition.Common.Interfaces.SpeechMagic
{
    /// <summary>
    /// The rich text editor of a SpeechMagic editor window, as the session sees it: the session attaches its text
    /// document to the editor's window and loads or copies the editor's text.
    /// </summary>
    public interface IRtfEditor
    {
        IntPtr Handle { get; }

        void LoadDocument(string rtfFilePath);

        void SetRtf(string rtfContent);

        void CopyAllTextToClipboard();
    }
}
