using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Recognition.WordProcessing;

namespace SpeechExec.Recognition.SpeechKit.Helpers
{
    /// <summary>
    /// Loads a template (an RTF document) into the SpeechKit editor: the dictation's properties fill the template's
    /// placeholders, [name of the property], and the editor is told whether the template marks where recognition
    /// starts (RecognitionStartMarker).
    /// </summary>
    public class SpeechKitTemplateHelper
    {
        /// <summary>
        /// Where the recognized text goes in a template.
        /// </summary>
        public const string RecognitionStartMarker = "[RECOGNITION_STARTS_HERE]";

        public static SpeechKitTemplateHelper I
        {
            get { return ObjectFactory.GetInstance<SpeechKitTemplateHelper>(); }
        }

        /// <summary>
        /// Tells the editor to put the cursor where recognition starts (true: at the template's marker).
        /// </summary>
        public event Action<bool> TrySetStartPosition;

        /// <summary>
        /// Loads RTF content into the editor (true: clearing its undo buffer).
        /// </summary>
        public event Action<string, bool> LoadRtfContent;

        /// <summary>
        /// Gets the editor's content.
        /// </summary>
        public event Func<string> SaveRtfContent;

        public event Action AfterTemplateLoaded;

        /// <param name="ternManager">The rich-text control's manager; a template is RTF and loads as it is.</param>
        public void LoadTemplate(TernManager ternManager, string templateDocumentPath, IDictionary<string, string> dictationProperties, bool clearRTFControlUndoBufferAfterLoad)
        {
            Trace.LogEnter(nameof(SpeechKitTemplateHelper), nameof(LoadTemplate), "{0}", templateDocumentPath);
            string rtfContent = File.ReadAllText(templateDocumentPath);
            if (dictationProperties != null)
            {
                foreach (KeyValuePair<string, string> property in dictationProperties)
                {
                    rtfContent = rtfContent.Replace("[" + property.Key + "]", EscapeRtf(property.Value ?? string.Empty));
                }
            }

            LoadRtfContent?.Invoke(rtfContent, clearRTFControlUndoBufferAfterLoad);
            TrySetStartPosition?.Invoke(rtfContent.Contains(RecognitionStartMarker));
            AfterTemplateLoaded?.Invoke();
        }

        private static string EscapeRtf(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    escaped.Append('\\').Append(c);
                }
                else if (c > 127)
                {
                    escaped.Append("\\u").Append((int)(short)c).Append('?');
                }
                else
                {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }
    }
}
