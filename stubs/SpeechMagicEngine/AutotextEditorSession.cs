/*
 * Stand-in for the SpeechMagic speech engine (a recognizer that can't be had here): the session of the autotext
 * editor. It opens an autotext's content (RTF and IA data) in the editor, inserts jump points, saves the editor's
 * text and jump points back to the autotext and keeps the autotext among the user's autotexts. Its phonetic
 * transcription of a name is the name in lower case; it transcribes only the letters a to z.
 */
using System.Collections.Generic;
using System.Linq;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace SpeechExec.Recognition.SpeechMagic.Sessions
{
    public class AutotextEditorSession : SessionBase, IAutotextEditorSession
    {
        private readonly IList<Autotext> _autotexts;
        private Autotext _autotext;

        /// <param name="autotexts">The user's autotexts; a saved new autotext is added to them.</param>
        public AutotextEditorSession(IList<Autotext> autotexts)
        {
            _autotexts = autotexts;
        }

        public void OpenAutotextInUIThread(IRtfEditor rtfEditor, Autotext autotext)
        {
            _autotext = autotext;
            AttachDocument(rtfEditor);
            if (autotext.Content != null)
            {
                RunInEditorThreadAndWait(() =>
                {
                    byte[] documentData, metaData;
                    SplitContent(autotext.Content, out documentData, out metaData);
                    Document.LoadFromMemory(ref documentData, ref metaData);
                });
            }
        }

        public void Save()
        {
            RunInEditorThreadAndWait(() => _autotext.Content = SaveDocumentAsContent());
            if (!_autotexts.Contains(_autotext))
            {
                _autotexts.Add(_autotext);
            }
        }

        /// <summary>
        /// Whether a jump point of the autotext has a name (an unnamed one shows "...").
        /// </summary>
        public bool HasAnyNamedJumppoint()
        {
            return Document.GetAreas(AreaType.JumpPoint, false).Cast<IArea>()
                .Any(area => !string.IsNullOrEmpty(area[AttributeKeyNames.DisplayName]) && area[AttributeKeyNames.DisplayName] != "...");
        }

        public void InsertJumppoint(JumpPoint jumpPoint)
        {
            RunInEditorThreadAndWait(() =>
            {
                ISplitInfo splitInfo;
                IDeletionInfo deletionInfo;
                IArea area = Document.InsertArea(AreaType.JumpPoint, out splitInfo, out deletionInfo);
                if (jumpPoint.IsNamed)
                {
                    area[AttributeKeyNames.DisplayName] = jumpPoint.Name;
                }
            });
        }

        public GeneratedPhoneticTranscriptions GeneratePhoneticTranscriptions(string context, string name)
        {
            return GeneratePhoneticTranscriptions(name);
        }

        public GeneratedPhoneticTranscriptions GeneratePhoneticTranscriptions(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return new GeneratedPhoneticTranscriptions(true);
            }

            string lowerCase = name.ToLowerInvariant();
            if (lowerCase.Any(c => c != ' ' && (c < 'a' || c > 'z')))
            {
                return new GeneratedPhoneticTranscriptions(false);
            }

            return new GeneratedPhoneticTranscriptions(true, string.Join(" ", lowerCase.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)));
        }
    }
}
