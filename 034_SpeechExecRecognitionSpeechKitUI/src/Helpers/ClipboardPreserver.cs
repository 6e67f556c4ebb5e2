/*
 * Takes a snapshot of the clipboard when constructed and restores it on Dispose, so a using block
 * around code that overwrites the clipboard leaves it as it was. Plain-text-only contents are kept
 * as a string, and anything else is copied format by format. Every clipboard error during saving
 * or restoring is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SpeechExec.Recognition.SpeechKit.UI.Helpers
{
    public class ClipboardPreserver : IDisposable
    {
        /// <summary>
        /// If any text format other than these two is present, such as Rtf or Html, saving takes
        /// the format-by-format copy path.
        /// </summary>
        private static readonly HashSet<TextDataFormat> PlainTextFormats =
            new HashSet<TextDataFormat>
            {
                TextDataFormat.Text,
                TextDataFormat.UnicodeText
            };

        /// <summary>
        /// Holds a string for plain text, a DataObject copy otherwise, or null if nothing was saved
        /// or saving failed; restore branches on this type.
        /// </summary>
        private object _preservedDataObject;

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
                // if only plain text formats are present, we will store them as plain string for security reasons
                if (IsOnlyPlainTextInClipboard())
                {
                    _preservedDataObject = Clipboard.GetText();
                }
                else
                {
                    IDataObject source = Clipboard.GetDataObject();
                    if (source != null)
                    {
                        DataObject copy = new DataObject();
                        // Passing false lists and reads only natively stored formats, and each is
                        // copied on its own so one unreadable format does not lose the rest.
                        foreach (string format in source.GetFormats(false))
                        {
                            try
                            {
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
            }
        }

        private bool IsOnlyPlainTextInClipboard()
        {
            foreach (TextDataFormat candidateFormat in Enum.GetValues(typeof(TextDataFormat)))
            {
                if (Clipboard.ContainsText(candidateFormat) && !PlainTextFormats.Contains(candidateFormat))
                {
                    return false;
                }
            }

            // This is reached only when no other text format was found, and an empty clipboard
            // returns false here, so it takes the DataObject path.
            return Clipboard.ContainsText();
        }

        private void TryRestoreClipboardDataObject()
        {
            try
            {
                // Clearing first means a null snapshot leaves the clipboard empty instead of
                // keeping whatever was put there in the meantime.
                Clipboard.Clear();

                if (_preservedDataObject is string preservedText)
                {
                    Clipboard.SetText(preservedText);
                }
                else if (_preservedDataObject != null)
                {
                    Clipboard.SetDataObject(_preservedDataObject);
                }
            }
            catch
            {
            }
        }
    }
}
