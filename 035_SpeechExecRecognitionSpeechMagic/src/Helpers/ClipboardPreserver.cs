/*
 * Takes a snapshot of the clipboard when constructed and puts it back when disposed, so code in a
 * using block can overwrite the clipboard for a while. When the clipboard holds only plain text,
 * just the string is kept. Otherwise each readable format of the current data object is copied
 * into a new DataObject. Restoring clears the clipboard first and then sets either the saved
 * string or the saved data object. Every clipboard error during saving or restoring is swallowed,
 * so neither step throws to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SpeechExec.Recognition.SpeechMagic.UI.Helpers
{
    public class ClipboardPreserver : IDisposable
    {
        /// <summary>
        /// The only text formats treated as plain text; any other text format on the clipboard,
        /// such as Rtf or Html, makes the save take the full data-object path.
        /// </summary>
        private static readonly HashSet<TextDataFormat> PlainTextFormats =
            new HashSet<TextDataFormat>() {TextDataFormat.Text, TextDataFormat.UnicodeText };

        /// <summary>
        /// Holds either a string (plain-text snapshot) or a DataObject (multi-format snapshot); it
        /// stays null when nothing could be saved.
        /// </summary>
        private Object _preservedDataObject;

        public ClipboardPreserver()
        {
            TrySaveClipboardDataObject();
        }

        public void Dispose()
        {
            TryRestoreClipboardDataObject();
        }

        private void TrySaveClipboardDataObject()
        {
            try
            {
                if (IsOnlyPlainTextInClipboard())
                {
                    _preservedDataObject = System.Windows.Forms.Clipboard.GetText();
                }
                else
                {
                    // A null data object leaves the snapshot null, so restoring only clears the
                    // clipboard.
                    IDataObject source = System.Windows.Forms.Clipboard.GetDataObject();
                    if (source != null)
                    {
                        // Each format's data is read now and stored in a separate DataObject, so
                        // the snapshot holds the data itself rather than the source object.
                        DataObject copy = new DataObject();
                        foreach (string format in source.GetFormats(false))
                        {
                            try
                            {
                                // Passing false for autoConvert asks for the data only in that
                                // exact format; no conversions are added to the copy.
                                object data = source.GetData(format, false);
                                if (data != null)
                                {
                                    copy.SetData(format, false, data);
                                }
                            }
                            catch
                            {
                                // skip formats whose data cannot be read
                            }
                        }
                        _preservedDataObject = copy;
                    }
                }
            }
            catch
            {
                // ignore all errors when clipboard content cannot be saved
            }
        }

        /// <summary>
        /// Returns true only when text is present and no text format other than Text or UnicodeText
        /// is found, e.g. clipboard holding Rtf plus Text returns false at Rtf.
        /// </summary>
        private bool IsOnlyPlainTextInClipboard()
        {
            foreach (TextDataFormat txtFormat in Enum.GetValues(typeof(TextDataFormat)))
            {
                if (Clipboard.ContainsText(txtFormat) && (!PlainTextFormats.Contains(txtFormat)))
                {
                    return false;
                }
            }

            return Clipboard.ContainsText();
        }

        private void TryRestoreClipboardDataObject()
        {
            try
            { 
                // Clearing first means that when nothing was saved, the clipboard ends up empty
                // rather than keeping the temporary content.
                System.Windows.Forms.Clipboard.Clear();

                // The type of the snapshot decides how it is put back: a string goes through
                // SetText, anything else through SetDataObject.
                string textToBeReverted = _preservedDataObject as string;
                if (textToBeReverted != null)
                {
                    System.Windows.Forms.Clipboard.SetText(textToBeReverted);
                }
                else if (_preservedDataObject != null)
                {
                    System.Windows.Forms.Clipboard.SetDataObject(_preservedDataObject);
                }
            }
            catch
            {
                // ignore all errors when clipboard content cannot be restored
            }
        }
    }
}
