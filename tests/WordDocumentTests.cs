/*
 * Tests the Word-hosted text document: each test gives a Word Document its text, attaches a
 * WordDocument through the add-in's document factory and sets the selection. It then inserts,
 * splits, deletes, saves or loads areas, and checks both the Word text and the areas. An area is
 * found again by its id, and its WordArea range and bookmark tie it to the Word text. The bookmark
 * names asserted here are IA_DA_ for dictation and IA_JP_ for jump points, followed by the
 * document Id and the area id. The order is text, then attach, then selection, because attaching
 * reads the bookmarks and document properties already in the document.
 */
using MsWord9;
using Xunit;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;
using Zentevik.GALNENIA.SmIaInternalTI;
using static ClientApps.Tests.TextDocumentSteps;

namespace ClientApps.Tests
{
	/// <summary>
	/// The Word documents go through the clipboard, which is one for all the tests and which Mono's X11 driver can't
	/// serve to two threads at once: their tests run alone.
	/// </summary>
	[CollectionDefinition("Word documents", DisableParallelization = true)]
	public class WordDocumentsCollection
	{
	}

	/// <summary>
	/// 017: text documents in Word, over the Word stand-in (stubs/Word), attached through the add-in's document factory
	/// as WordDocument.CreateDocument gets it from Word, and driven through ITextDocument and IInternalTI.
	/// </summary>
	[Collection("Word documents")]
	public class WordDocumentTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so every test starts from its own
		/// Document; a test that needs a second document makes one itself.
		/// </summary>
		private readonly Document word = new Document();

		/// <summary>
		/// what CreateDocument does up to releasing the COM objects (Marshal.ReleaseComObject needs real ones): Word
		/// starts the add-in (OnConnection), which hands out its document factory
		/// </summary>
		private WordDocument Attach(string text, int cursor)
		{
			// A null text keeps what the test already put in the document, such as bookmarks and
			// custom properties, for the attach to find.
			if (text != null)
				word.Range().Text = text;
			object progId = "SmIaWordDocumentAddin.Connect";
			// The add-in is looked up by its ProgID among the application's COM add-ins; setting
			// Connect to true starts it, and only after that does its Object serve as the
			// IDocumentFactory.
			Office.COMAddIn addin = ((_Application)word.Application).COMAddIns.Item(ref progId);
			addin.Connect = true;
			WordDocument doc = (WordDocument)((IDocumentFactory)addin.Object).NewDocument(word, "");
			word.ActiveWindow.Selection.SetRange(cursor, cursor);
			return doc;
		}

		private static string TextOf(WordDocument doc, int id)
		{
			// Gives the area's own text; unlike word.Range().Text, which ends with the paragraph
			// mark "\r", an area's range holds no trailing mark.
			return ((WordArea)doc.GetArea(id)).Range.Text;
		}

		[Fact]
		public void DictationAreaIsABookmarkThatTakesTheText()
		{
			WordDocument doc = Attach("Note: ", 6);
			doc.Id = "Doc1";
			int id = Dictate(doc, "hello");
			((IInternalTI)doc).AddText(id, " world");

			// AddText extends the same area, so "hello" and " world" both lie inside its range,
			// while the document text still ends with the paragraph mark.
			Assert.Equal("Note: hello world\r", word.Range().Text);
			Assert.Equal("hello world", TextOf(doc, id));
			Assert.Equal("IA_DA_Doc1_" + id, ((WordArea)doc.GetArea(id)).BookmarkName);
		}

		[Fact]
		public void AttachFindsTheAreaBookmarksAndTheDocumentProperties()
		{
			// Everything is in place before attaching: a bookmark in the IA_DA_ form over offsets
			// 6 to 11 ("world") for document DOCA and area 60, and the two custom properties that
			// attaching reads back as Guid and Id.
			word.Range().Text = "hello world";
			word.Bookmarks.Add("IA_DA_DOCA_60", word.Range(6, 11));
			Office.DocumentProperties properties = (Office.DocumentProperties)word.CustomDocumentProperties;
			properties.Add("IaDocGUID", false, Office.MsoDocProperties.msoPropertyTypeString, "G-1");
			properties.Add("IaDocIdentifier", false, Office.MsoDocProperties.msoPropertyTypeString, "DOCA");
			WordDocument doc = Attach(null, 0);

			Assert.Equal("G-1", doc.Guid);
			Assert.Equal("DOCA", doc.Id);
			Assert.Equal(AreaType.Dictation, doc.GetArea(60).Type);
			Assert.Equal("world", TextOf(doc, 60));
			word.ActiveWindow.Selection.SetRange(0, 0);
			int id = Dictate(doc, "new");
			Assert.Equal("IA_DA_DOCA_" + id, ((WordArea)doc.GetArea(id)).BookmarkName);

			// Changing Id renames the bookmarks already there, including that of the found area
			// 60, and writes the new value back into the IaDocIdentifier property.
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

			// A blank is put on each side of the inserted text, giving "a XYZ b", but the area and
			// its green highlight cover only "XYZ".
			Assert.Equal("a XYZ b\r", word.Range().Text);
			Assert.Equal("XYZ", TextOf(doc, id));
			Assert.Equal(AreaType.Autotext, doc.GetArea(id).Type);
			Assert.Equal(WdColorIndex.wdGreen, ((WordArea)doc.GetArea(id)).Range.HighlightColorIndex);
		}

		/// <summary>an autotext "Dear [Name]" made by a document of its own</summary>
		private static WordDocument NewMacroSource(Document source)
		{
			// Offset 5 is the end of "Dear ", where the jump point goes; the assertions show it as
			// "[Name]", its display name in brackets.
			source.Range().Text = "Dear ";
			WordDocument macro = (WordDocument)new SmIaWordDocumentAddin.Connect().NewDocument(source, "");
			macro.Id = "Src";
			source.ActiveWindow.Selection.SetRange(5, 5);
			ISplitInfo split; IDeletionInfo deletion;
			macro.InsertArea(AreaType.JumpPoint, out split, out deletion)[AttributeKeyNames.DisplayName] = "Name";
			return macro;
		}

		private static WordDocument AttachTo(Document target)
		{
			target.Range().Text = "To: ";
			WordDocument doc = (WordDocument)new SmIaWordDocumentAddin.Connect().NewDocument(target, "");
			doc.Id = "Doc1";
			target.ActiveWindow.Selection.SetRange(4, 4);
			return doc;
		}

		private static void AssertAutotextWithJumpPoint(Document target, WordDocument doc, int id)
		{
			Assert.Equal("To: Dear [Name]\r", target.Range().Text);
			Assert.Equal("Dear [Name]", TextOf(doc, id));
			IArea jumpPoint = doc.FindAreaByAttribute(AttributeKeyNames.DisplayName, "Name");
			Assert.Equal(AreaType.JumpPoint, jumpPoint.Type);
			// The jump point's bookmark carries the target's Id "Doc1", not "Src" from the
			// document it came from.
			Assert.Equal("IA_JP_Doc1_" + jumpPoint.Id, ((WordArea)jumpPoint).BookmarkName);
		}

		[Fact]
		public void AutotextFromMemoryAndFromAFileBringsItsJumpPoint()
		{
			Document source = new Document();
			WordDocument macro = NewMacroSource(source);
			byte[] data, meta;
			macro.SaveToMemory(out data, out meta);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			WordDocument doc = AttachTo(word);
			int id = ((IInternalTI)doc).InsertMacroFromMemory(out c, data, meta, 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			AssertAutotextWithJumpPoint(word, doc, id);
			Assert.Equal("Name", word.ActiveWindow.Selection.Range.Text);

			string file = System.IO.Path.GetTempFileName();
			// The bookmark "letter" spans all of the text except the final paragraph mark (End -
			// 1); InsertMacro is given its name so that it takes just that part of the file.
			source.Bookmarks.Add("letter", source.Range(0, source.Range().End - 1));
			macro.FindAreaByAttribute(AttributeKeyNames.DisplayName, "Name")["Hint"] = "title=Dr.";
			macro.Save(file, null);
			Document other = new Document();
			doc = AttachTo(other);
			id = ((IInternalTI)doc).InsertMacro(out c, file, null, "letter", 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			AssertAutotextWithJumpPoint(other, doc, id);
			// the attributes travel in a field of the file, as key=value; a value may hold a '=' too
			Assert.Equal("title=Dr.", doc.FindAreaByAttribute(AttributeKeyNames.DisplayName, "Name")["Hint"]);
			System.IO.File.Delete(file);
		}

		[Fact]
		public void NextJumpPointAndGoTo()
		{
			WordDocument doc = Attach("", 0);
			ISplitInfo split; IDeletionInfo deletion;
			IArea first = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			Range end = word.Range();
			// Moving the end back by one character keeps the paragraph mark out; collapsed to its
			// end, the range sits just before "\r", so " and " goes in before the mark and not
			// after it.
			end.MoveEnd(WdUnits.wdCharacter, -1);
			end.Collapse(WdCollapseDirection.wdCollapseEnd);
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
			// With the selection inside the first jump point, the next one to the right is the
			// second, not the one already selected.
			Assert.Equal(second.Id, doc.GetNextArea(AreaType.JumpPoint, Direction.Right).Id);
		}

		[Fact]
		public void DeletedAreaTakesItsTextAndBookmark()
		{
			WordDocument doc = Attach("a  b", 2);
			int id = Dictate(doc, "one");
			string bookmark = ((WordArea)doc.GetArea(id)).BookmarkName;

			doc.DeleteArea(id, true);

			// The text goes back to "a  b" with both blanks, so the delete removes only the area's
			// own text.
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
			// Area ids and attributes survive the round trip: the same id finds "hello" and its
			// Speaker value "A".
			Assert.Equal("hello", TextOf(loaded, id));
			Assert.Equal("A", loaded.GetArea(id)["Speaker"]);
		}

		[Fact]
		public void DictationInsideADictationSplitsIt()
		{
			WordDocument doc = Attach("", 0);
			int id = Dictate(doc, "one two");
			word.ActiveWindow.Selection.SetRange(4, 4);
			int inserted = Dictate(doc, "and ");

			Assert.Equal("one and two\r", word.Range().Text);
			// The split leaves three areas: the old id keeps "one ", the new id holds "and ", and
			// "two" becomes a separate dictation area further to the right.
			Assert.Equal("one ", TextOf(doc, id));
			Assert.Equal("and ", TextOf(doc, inserted));
			IArea rest = doc.GetNextArea(AreaType.Dictation, Direction.Right);
			Assert.Equal("two", TextOf(doc, rest.Id));
		}

		[Fact]
		public void DictationIntoAJumpPointHidesItsBody()
		{
			WordDocument doc = Attach("Dear ", 5);
			ISplitInfo split; IDeletionInfo deletion;
			IJumpPointArea jumpPoint = (IJumpPointArea)doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			jumpPoint.GoTo();
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertDictationArea(out c, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			((IInternalTI)doc).AddText(id, "Smith");

			Assert.Equal("Dear [Smith]\r", word.Range().Text);
			Assert.Equal("Smith", TextOf(doc, id));
			// The hybrid area reported by the insert is of type Hybrid and not visible, and the
			// jump point counts as changed.
			Assert.Equal(AreaType.Hybrid, doc.GetArea(hybrid).Type);
			Assert.False(((Area)doc.GetArea(hybrid)).Visible);
			Assert.True(((WordJumpPoint)jumpPoint).HasChanged);
		}
	}
}
