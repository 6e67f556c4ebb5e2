using MsWord9;
using Xunit;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;
using Zentevik.GALNENIA.SmIaInternalTI;

namespace ClientApps.Tests
{
	/// <summary>
	/// 017: text documents in Word, over the Word stand-in (stubs/Word), attached through the add-in's document factory
	/// as WordDocument.CreateDocument gets it from Word, and driven through ITextDocument and IInternalTI.
	/// </summary>
	public class WordDocumentTests
	{
		private readonly Document word = new Document();

		/// <summary>
		/// what CreateDocument does up to releasing the COM objects (Marshal.ReleaseComObject needs real ones)
		/// </summary>
		private WordDocument Attach(string text, int cursor)
		{
			word.Range().Text = text;
			object progId = "SmIaWordDocumentAddin.Connect";
			Office.COMAddIn addin = ((_Application)word.Application).COMAddIns.Item(ref progId);
			addin.Connect = true;
			WordDocument doc = (WordDocument)((IDocumentFactory)addin.Object).NewDocument(word, "");
			word.ActiveWindow.Selection.SetRange(cursor, cursor);
			return doc;
		}

		private static string TextOf(WordDocument doc, int id)
		{
			return ((WordArea)doc.GetArea(id)).Range.Text;
		}

		private static int Dictate(IInternalTI ti, string text)
		{
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ti.InsertDictationArea(out c, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			ti.AddText(id, text);
			return id;
		}

		[Fact]
		public void DictationAreaIsABookmarkThatTakesTheText()
		{
			WordDocument doc = Attach("Note: ", 6);
			doc.Id = "Doc1";
			int id = Dictate(doc, "hello");
			((IInternalTI)doc).AddText(id, " world");

			Assert.Equal("Note: hello world\r", word.Range().Text);
			Assert.Equal("hello world", TextOf(doc, id));
			Assert.Equal("IA_DA_Doc1_" + id, ((WordArea)doc.GetArea(id)).BookmarkName);
		}
	}
}
