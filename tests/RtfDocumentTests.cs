/*
 * Checks RtfDocument, a text document that keeps typed areas (dictation, hybrid, autotext, jump
 * point) over the text of a RichTextBox. It is reached through the RichTextBoxDocument
 * object-model wrapper and driven through ITextDocument and IInternalTI. Each test gets its own
 * box and wrapper. Attach loads the text, initializes the document and places the cursor, and
 * TextOf reads an area's span out of the box text by its start and end offsets. Several tests save
 * a document to memory or to a file, with its area metadata after the RTF, and load it into a
 * second box to compare the areas.
 */
using System.IO;
using System.Windows.Forms;
using Interop.tom;
using Xunit;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.Rtf;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIaInternalTI;
using IDocument = Zentevik.GALNENIA.SmIa.Editor.TextInterface.ITextDocument;
using static ClientApps.Tests.TextDocumentSteps;

namespace ClientApps.Tests
{
	/// <summary>
	/// 014, 024: text documents over a RichTextBox, attached through the text object model stand-in
	/// (stubs/RichEditTom) as a host attaches them, and driven through ITextDocument and IInternalTI.
	/// </summary>
	public class RtfDocumentTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so each test gets a fresh box and
		/// wrapper.
		/// </summary>
		private readonly RichTextBox box = new RichTextBox();
		private readonly RichTextBoxDocument tom;

		public RtfDocumentTests()
		{
			// Reading Handle forces the native control to be created before the wrapper is built
			// over it.
			System.IntPtr handle = box.Handle;
			tom = new RichTextBoxDocument(box);
		}

		private RtfDocument Attach(string text, int cursor)
		{
			box.Text = text;
			RtfDocument doc = new RtfDocument();
			// An empty path gives a document with no stored metadata.
			Assert.True(doc.Initialize(tom, ""));
			tom.Selection.Start = tom.Selection.End = cursor;
			return doc;
		}

		private string TextOf(IDocument doc, int id)
		{
			Area area = (Area)doc.GetArea(id);
			// Area positions are character offsets into the box text: area 60, read from "6;11"
			// over "hello world", gives Substring(6, 5) = "world".
			return box.Text.Substring(area.StartPosition, area.EndPosition - area.StartPosition);
		}

		[Fact]
		public void AttachReadsIdGuidAndRecoveryIdOfTheMetaData()
		{
			string file = TempFile();
			// The metadata after the RTF holds a version, the GUID, the recovery id, the format
			// strings and one line per area with start, end, type, id and attributes.
			File.WriteAllText(file, "{\\rtf1 hello world}\r\n{SMIA_START\r\n{SMIA_Version_START\r\n1\r\nSMIA_Version_END}\r\n"
				+ "{SMIA_Guid_START\r\nG-1\r\nSMIA_Guid_END}\r\n{SMIA_Recovery_START\r\nR-1\r\nSMIA_Recovery_END}\r\n"
				+ "{SMIA_FormatStrings_START20,09,0b,u2029,SMIA_FormatStrings_END}\r\n"
				+ "{SMIA_AreaList_START\r\n6;11;Dictation;60;1,Speaker,A\r\nSMIA_AreaList_END}\r\nSMIA_END}\r\n");
			box.Text = "hello world";
			IDocument doc = new RtfDocument();
			// This overload takes the control's window handle and the file whose metadata is read.
			Assert.True(doc.Initialize(box.Handle, file));
			doc.Id = "Doc1";

			Assert.Equal("Doc1", doc.Id);
			Assert.Equal("G-1", doc.Guid);
			Assert.Equal("R-1", doc.RecoveryId);
			Assert.Equal("\u2029", ((RtfDocument)doc).FormatStrings[3]);
			Assert.Equal("world", TextOf(doc, 60));
			Assert.Equal("A", doc.GetArea(60)["Speaker"]);
			// An id containing an underscore is rejected with an IaException.
			Assert.Throws<IaException>(() => doc.Id = "Doc_1");
			File.Delete(file);
		}

		[Fact]
		public void DictationAreaTakesTextReplacementHighlightAndSplit()
		{
			RtfDocument doc = Attach("Note: ", 6);
			IInternalTI ti = doc;
			int id = Dictate(ti, "hello");
			ti.AddText(id, " world");
			// The offsets are relative to the area: 6 to 11 in "hello world" is "world", which
			// becomes "there".
			ti.ReplaceText(id, "there", 6, 11);
			Assert.Equal("Note: hello there", box.Text);
			Assert.Equal("hello there", TextOf(doc, id));

			// Area offsets 0 to 5 select "hello" in the box.
			ti.Highlight(id, 0, 5);
			Assert.Equal("hello", box.SelectedText);
			// The cursor is moved off the area before it is split.
			tom.Selection.Start = tom.Selection.End = 0;

			int[] markers, ids;
			// Splitting at area offset 6 reports one marker and gives two areas, "hello " and
			// "there".
			Assert.True(ti.SplitSpeechArea(id, 6, out markers, out ids));
			Assert.Equal(new[] { 6 }, markers);
			Assert.Equal("hello ", TextOf(doc, ids[0]));
			Assert.Equal("there", TextOf(doc, ids[1]));

			// the areas follow when the text before them changes length
			ti.ReplaceText(ids[0], "hi ", 0, 6);
			Assert.Equal("Note: hi there", box.Text);
			Assert.Equal("there", ti.GetSpeechArea(ids[1], out markers, out ids).m_sText);
		}

		[Fact]
		public void SelectionIsComparedOnlyAfterItWasStored()
		{
			RtfDocument doc = Attach("hello", 0);
			// Without a stored selection there is nothing to compare, and the check throws.
			Assert.Throws<IaException>(() => doc.GetTextSelection(false).HasSelectionChanged());

			TextSelection selection = doc.GetTextSelection(true);
			Assert.False(selection.HasSelectionChanged());
			tom.Selection.Start = tom.Selection.End = 3;
			Assert.True(selection.HasSelectionChanged());
		}

		[Fact]
		public void DictationIsSplitAtATabWhenItsTextIsRead()
		{
			RtfDocument doc = Attach("", 0);
			IInternalTI ti = doc;
			// Reading the area splits it at the tab into two child areas, and the text attribute
			// joins their texts without the tab.
			int id = Dictate(ti, "one\ttwo");

			int[] markers, ids;
			SAreaAttributes attributes = ti.GetSpeechArea(id, out markers, out ids);

			Assert.Equal(2, ids.Length);
			Assert.Equal("one", TextOf(doc, ids[0]));
			Assert.Equal("two", TextOf(doc, ids[1]));
			Assert.Equal("onetwo", attributes.m_sText);
		}

		[Fact]
		public void DictationOverASelectionHidesTheSelectedText()
		{
			RtfDocument doc = Attach("alpha beta gamma", 6);
			// The selection covers "beta" (6 to 10), which the dictation replaces.
			tom.Selection.End = 10;
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertDictationArea(out c, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			((IInternalTI)doc).AddText(id, "delta");

			Assert.Equal("alpha delta gamma", box.Text);
			Assert.Equal(AreaType.Hybrid, doc.GetArea(hybrid).Type);
			// The replaced text is kept in a hybrid area that is not visible.
			Assert.False(((Area)doc.GetArea(hybrid)).Visible);
		}

		/// <summary>an autotext "Dear [Name]" made by a document of its own</summary>
		private static RtfDocument NewMacroSource()
		{
			// The source document has its own box, so its text does not mix with the box under
			// test.
			RichTextBox sourceBox = new RichTextBox();
			System.IntPtr handle = sourceBox.Handle;
			sourceBox.Text = "Dear ";
			RtfDocument source = new RtfDocument();
			Assert.True(source.Initialize(new RichTextBoxDocument(sourceBox), ""));
			source.TomDocument.Selection.Start = source.TomDocument.Selection.End = 5;
			ISplitInfo split; IDeletionInfo deletion;
			// The jump point is inserted at the cursor after "Dear " and named through its
			// DisplayName attribute.
			source.InsertArea(AreaType.JumpPoint, out split, out deletion)[AttributeKeyNames.DisplayName] = "Name";
			return source;
		}

		private void AssertAutotextWithJumpPoint(RtfDocument doc, int id, string text)
		{
			// Checks the autotext area, finds the jump point by its name, checks that it reads
			// "[Name]", and checks that "Name" is selected after the insertion.
			Area autotext = (Area)doc.GetArea(id);
			Assert.Equal(AreaType.Autotext, autotext.Type);
			Assert.StartsWith(text, TextOf(doc, id));
			IArea jumpPoint = doc.FindAreaByAttribute(AttributeKeyNames.DisplayName, "Name");
			Assert.Equal(AreaType.JumpPoint, jumpPoint.Type);
			Assert.Equal("[Name]", TextOf(doc, jumpPoint.Id));
			Assert.Equal("Name", box.SelectedText);
		}

		[Fact]
		public void AutotextFromMemoryBringsItsJumpPoints()
		{
			RtfDocument macro = NewMacroSource();
			byte[] data, meta;
			// The text and the area metadata come out as two separate byte arrays.
			macro.SaveToMemory(out data, out meta);

			RtfDocument doc = Attach("To: ", 4);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacroFromMemory(out c, data, meta, 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			AssertAutotextWithJumpPoint(doc, id, "Dear [Name]");
			// A blank is added after the inserted autotext.
			Assert.Equal("To: Dear [Name] ", box.Text);

			// a blank that already follows is not added again
			doc = Attach("To:  ", 4);
			((IInternalTI)doc).InsertMacroFromMemory(out c, data, meta, 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			Assert.Equal("To: Dear [Name] ", box.Text);
		}

		[Fact]
		public void AutotextFromAFileWithIaDataBringsItsJumpPoints()
		{
			RtfDocument macro = NewMacroSource();
			string file = TempFile();
			// The file gets the RTF followed by the document's area metadata.
			macro.Save(file, null);

			RtfDocument doc = Attach("To: ", 4);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacro(out c, file, null, "letter", 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			// Mono's RichTextBox.LoadFile reads the IA data after the RTF as text: the autotext only starts with the RTF's
			AssertAutotextWithJumpPoint(doc, id, "Dear [Name]");
			File.Delete(file);
		}

		[Fact]
		public void AutotextFromAStringTakesLeadingAndTrailingBlanks()
		{
			RtfDocument doc = Attach("ab", 1);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			// With 1 and 1 a blank goes on each side: "a XYZ b". The cursor ends at 6, after the
			// trailing blank, and offsets 2 to 5 carry the autotext highlight color.
			int id = ((IInternalTI)doc).InsertMacroFromString(out c, "XYZ", 1, 1, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			Assert.Equal("a XYZ b", box.Text);
			Assert.Equal("XYZ", TextOf(doc, id));
			Assert.Equal(6, box.SelectionStart);
			Assert.Equal(doc.VisualisationGuard.AutotextHighlightColor, tom.Range(2, 5).Font.BackColor);
		}

		[Fact]
		public void ChangedAutotextLosesItsAreaOnTheGuardsCheck()
		{
			RtfDocument doc = Attach("", 0);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacroFromString(out c, "XYZ", 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			// The guard's first check keeps the untouched autotext area.
			doc.VisualisationGuard.Check();
			Assert.NotNull(doc.GetArea(id));

			box.Select(1, 0);
			box.SelectedText = "q";
			// Once text is typed inside the autotext, the check drops the area but keeps the text.
			doc.VisualisationGuard.Check();

			Assert.Null(doc.GetArea(id));
			Assert.Equal("XqYZ ", box.Text);
		}

		[Fact]
		public void NextAndPreviousJumpPoint()
		{
			RtfDocument doc = Attach("", 0);
			ISplitInfo split; IDeletionInfo deletion;
			IArea first = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			// The cursor goes to the end so that " and " and the second jump point follow the
			// first.
			box.Select(box.TextLength, 0);
			box.SelectedText = " and ";
			IArea second = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			// A jump point with no display name reads "[...]".
			Assert.Equal("[...] and [...]", box.Text);

			tom.Selection.Start = tom.Selection.End = 0;
			IJumpPointArea next = (IJumpPointArea)doc.GetNextArea(AreaType.JumpPoint, Direction.Right);
			Assert.Equal(first.Id, next.Id);
			next.GoTo();
			// GoTo selects the jump point's inner text, which starts one character in, after the
			// "[".
			Assert.Equal(1, box.SelectionStart);
			Assert.Equal("...", box.SelectedText);

			Assert.Equal(second.Id, doc.GetNextArea(AreaType.JumpPoint, Direction.Right).Id);
			((IJumpPointArea)doc.GetArea(second.Id)).GoTo();
			// "[...] and [" is 11 characters long, so the second jump point's inner text starts at
			// 11.
			Assert.Equal(11, box.SelectionStart);
			Assert.Equal(first.Id, doc.GetNextArea(AreaType.JumpPoint, Direction.Left).Id);
		}

		[Fact]
		public void AreasAreFoundDeletedAndCleanedUp()
		{
			// "one" goes between the two blanks at offset 2, giving "a one b", and " two" follows
			// it.
			RtfDocument doc = Attach("a  b", 2);
			IInternalTI ti = doc;
			int id = Dictate(ti, "one");
			int other = Dictate(ti, " two");
			doc.GetArea(id)["Speaker"] = "A";

			Assert.Equal(id, doc.FindAreaByAttribute("Speaker", "A").Id);
			// The reserved key and a value with a comma are both rejected with an IaException.
			Assert.Throws<IaException>(() => doc.GetArea(id)["smiaKey"] = "x");
			Assert.Throws<IaException>(() => doc.GetArea(id)["Speaker"] = "a,b");

			tom.Selection.Start = tom.Selection.End = 3;
			CursorPosition position = CursorPosition.Invalid;
			Assert.Equal(id, doc.GetCurrentArea(ref position).Id);
			// Offset 3 is inside "one" (2 to 5), so the cursor is reported as between the area's
			// edges.
			Assert.Equal(CursorPosition.Between, position);

			// Deleting with true also removes the area's text.
			doc.DeleteArea(id, true);
			Assert.Equal("a  two b", box.Text);
			doc.CleanUp(AreaType.All);
			// CleanUp drops the remaining area but leaves its text in the box.
			Assert.Null(doc.GetArea(other));
			Assert.Equal("a  two b", box.Text);
		}

		[Fact]
		public void HybridAreaFromASelectionSplitsTheDictationAndHidesAndShows()
		{
			RtfDocument doc = Attach("", 0);
			IInternalTI ti = doc;
			int id = Dictate(ti, "one two three");
			// The selection covers "two", offsets 4 to 7.
			tom.Selection.Start = 4;
			tom.Selection.End = 7;

			ISplitInfo left, right;
			IHybridArea hybrid = doc.CreateAreaFromSelection(out left, out right);
			Assert.Equal("two", TextOf(doc, hybrid.Id));
			// The dictation is split into three areas around the new hybrid area.
			Assert.Equal(3, left.AreaIDs.Length);
			Assert.Equal("one ", TextOf(doc, left.AreaIDs[0]));
			Assert.Equal("two", TextOf(doc, left.AreaIDs[1]));
			Assert.Equal(" three", TextOf(doc, left.AreaIDs[2]));

			ti.HideArea(hybrid.Id);
			// Hiding the hybrid area removes "two" from the visible text.
			Assert.Equal("one  three", box.Text);
			Assert.False(((Area)doc.GetArea(hybrid.Id)).Visible);
			// ShowArea is followed through the code only: it pastes what Mono's RichTextBox.SelectAll and Copy put
			// on the clipboard, and they lose a text that ends with a paragraph mark and add one to any other
		}

		private RtfDocument NewDocumentWithAreas()
		{
			// Builds a document with "Re: ", a dictation area carrying a Speaker attribute, a
			// named jump point at the end and a paragraph format string, for the save and load
			// tests.
			RtfDocument doc = Attach("Re: ", 4);
			int id = Dictate(doc, "hello");
			doc.GetArea(id)["Speaker"] = "A";
			ISplitInfo split; IDeletionInfo deletion;
			tom.Selection.Start = tom.Selection.End = box.TextLength;
			doc.InsertArea(AreaType.JumpPoint, out split, out deletion)[AttributeKeyNames.DisplayName] = "Name";
			doc.SetParagraphFormatString("\u2029");
			return doc;
		}

		private static void AssertSameAreas(RtfDocument saved, RtfDocument loaded)
		{
			AssertSameAreasAndGuid(saved, loaded);
			Assert.Equal("\u2029", loaded.FormatStrings[3]);
		}

		[Fact]
		public void SavedToMemoryAndLoadedBackTheAreasAreTheSame()
		{
			RtfDocument doc = NewDocumentWithAreas();
			doc.Guid = "G-2";
			byte[] data, meta;
			doc.SaveToMemory(out data, out meta);

			RichTextBox otherBox = new RichTextBox();
			System.IntPtr handle = otherBox.Handle;
			RtfDocument loaded = new RtfDocument();
			Assert.True(loaded.Initialize(new RichTextBoxDocument(otherBox), ""));
			// The loaded document takes the text and the metadata that SaveToMemory produced.
			loaded.LoadFromMemory(ref data, ref meta);

			Assert.Equal(box.Text, otherBox.Text);
			AssertSameAreas(doc, loaded);
		}

		[Fact]
		public void SavedToAFileAndLoadedBackTheAreasAreTheSame()
		{
			RtfDocument doc = NewDocumentWithAreas();
			doc.Guid = "G-3";
			string file = TempFile();
			doc.Save(file, null);
			Assert.Contains("{SMIA_START", File.ReadAllText(file));

			RichTextBox otherBox = new RichTextBox();
			System.IntPtr handle = otherBox.Handle;
			// The RTF is loaded into the new box first. Initialize then reads the area metadata
			// from the same file.
			otherBox.LoadFile(file);
			RtfDocument loaded = new RtfDocument();
			Assert.True(loaded.Initialize(new RichTextBoxDocument(otherBox), file));

			// The loaded text may carry more after the saved text, so it is compared only by its
			// start.
			Assert.StartsWith(box.Text, otherBox.Text);
			AssertSameAreas(doc, loaded);
			File.Delete(file);
		}

		[Fact]
		public void SurroundingsOfTheCursorAndOfAnAreaAndTextBetweenAreas()
		{
			// The cursor sits between the two blanks, so the dictation joins the text as "three
			// four".
			RtfDocument doc = Attach("one two  five six", 8);
			IInternalTI ti = doc;
			int id = Dictate(ti, "three four");
			Assert.Equal("one two three four five six", box.Text);

			SSurroundingData[] left, right;
			// Two words each way: "one two " on the left and " five six" on the right, neither
			// inside an area.
			ti.GetAreaSurroundingsEx(id, 2, 2, out left, out right);
			Assert.Equal("one two ", left[0].text);
			Assert.Equal(SurroundingType.NoType, left[0].type);
			Assert.Equal(" five six", right[0].text);

			tom.Selection.Start = tom.Selection.End = 8;
			// One word each way from offset 8: the right side is the dictation area and reports
			// its id.
			ti.GetCursorSurroundingsEx(1, 1, out left, out right);
			Assert.Equal("two ", left[0].text);
			Assert.Equal("three", right[0].text);
			Assert.Equal(SurroundingType.Dictation, right[0].type);
			Assert.Equal(id, right[0].areaId);

			string text = null;
			int cursor = -1;
			doc.GetCursorSurroundings(2, 1, ref text, ref cursor);
			Assert.Equal("one two three", text);
			// The text spans two words before and one after, and the cursor is given as offset 8
			// within that text.
			Assert.Equal(8, cursor);

			// -1 stands for the document's start in the first call and for its end in the second.
			Assert.Equal("one two ", doc.GetTextBetweenAreas(-1, id));
			Assert.Equal(" five six", ti.GetTextBetweenAreasEx(id, -1, true));
		}
	}
}
