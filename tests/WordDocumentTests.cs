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
			if (text != null)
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

		[Fact]
		public void AttachFindsTheAreaBookmarksAndTheDocumentProperties()
		{
			word.Range().Text = "hello world";
			word.Bookmarks.Add("IA_DA__60", word.Range(6, 11));
			Office.DocumentProperties properties = (Office.DocumentProperties)word.CustomDocumentProperties;
			properties.Add("IaDocGUID", false, Office.MsoDocProperties.msoPropertyTypeString, "G-1");
			WordDocument doc = Attach(null, 0);

			Assert.Equal("G-1", doc.Guid);
			Assert.Equal(AreaType.Dictation, doc.GetArea(60).Type);
			Assert.Equal("world", TextOf(doc, 60));

			doc.Id = "Doc1";
			Assert.True(word.Bookmarks.Exists("IA_DA_Doc1_60"));
			Assert.Equal("Doc1", properties["IaDocIdentifier"].Value);
		}

		[Fact]
		public void AutotextFromAStringIsHighlightedBetweenItsBlanks()
		{
			WordDocument doc = Attach("ab", 1);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacroFromString(out c, "XYZ", 1, 1, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			Assert.Equal("a XYZ b\r", word.Range().Text);
			Assert.Equal("XYZ", TextOf(doc, id));
			Assert.Equal(AreaType.Autotext, doc.GetArea(id).Type);
			Assert.Equal(WdColorIndex.wdGreen, ((WordArea)doc.GetArea(id)).Range.HighlightColorIndex);
		}

		[Fact]
		public void NextJumpPointAndGoTo()
		{
			WordDocument doc = Attach("", 0);
			ISplitInfo split; IDeletionInfo deletion;
			IArea first = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			Range end = word.Range();
			end.Collapse(WdCollapseDirection.wdCollapseEnd);
			end.MoveEnd(WdUnits.wdCharacter, -1);
			end.Start = end.End;
			end.Text = " and ";
			end.Collapse(WdCollapseDirection.wdCollapseEnd);
			end.Select();
			IArea second = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			Assert.Equal("[...] and [...]\r", word.Range().Text);

			word.ActiveWindow.Selection.SetRange(0, 0);
			IJumpPointArea next = (IJumpPointArea)doc.GetNextArea(AreaType.JumpPoint, Direction.Right);
			Assert.Equal(first.Id, next.Id);
			next.GoTo();
			Assert.Equal("...", word.ActiveWindow.Selection.Range.Text);
			Assert.Equal(second.Id, doc.GetNextArea(AreaType.JumpPoint, Direction.Right).Id);
		}

		[Fact]
		public void DeletedAreaTakesItsTextAndBookmark()
		{
			WordDocument doc = Attach("a  b", 2);
			int id = Dictate(doc, "one");
			string bookmark = ((WordArea)doc.GetArea(id)).BookmarkName;

			doc.DeleteArea(id, true);

			Assert.Equal("a  b\r", word.Range().Text);
			Assert.Null(doc.GetArea(id));
			Assert.False(word.Bookmarks.Exists(bookmark));
		}

		[Fact]
		public void SavedToMemoryAndLoadedBackTheAreasAreTheSame()
		{
			WordDocument doc = Attach("Re: ", 4);
			int id = Dictate(doc, "hello");
			doc.GetArea(id)["Speaker"] = "A";
			byte[] data, meta;
			doc.SaveToMemory(out data, out meta);
			Assert.Contains("<DocumentMemoryRepresentation", System.Text.Encoding.UTF8.GetString(data));

			Document otherWord = new Document();
			WordDocument loaded = (WordDocument)new SmIaWordDocumentAddin.Connect().NewDocument(otherWord, "");
			loaded.LoadFromMemory(ref data, ref meta);

			Assert.Equal("Re: hello\r", otherWord.Range().Text);
			Assert.Equal("hello", TextOf(loaded, id));
			Assert.Equal("A", loaded.GetArea(id)["Speaker"]);
		}
	}
}
