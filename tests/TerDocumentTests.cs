/*
 * Tests TerDocument attached to a TocTextControl. Each test fills the control with plain text or
 * RTF, attaches a new document with Initialize, and then works on areas (dictation, hybrid,
 * bitmap, jump point, autotext) through the document and its IInternalTI interface. Results are
 * read back as the whole text and as each area's text between its start and end positions.
 * Autotext sources, saves and loads use extra documents or temporary files, which each test
 * deletes itself.
 */
using System.IO;
using System.Text;
using Interop.TOC;
using Xunit;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.Ter;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIaInternalTI;
using static ClientApps.Tests.TextDocumentSteps;

namespace ClientApps.Tests
{
	/// <summary>
	/// 013: text documents over the TOC text control, attached to the control's stand-in (stubs/TocControl) as a
	/// host attaches them, and driven through ITextDocument and IInternalTI. The selected text and RTF come to the
	/// documents in global memory (stubs/Kernel32Global).
	/// </summary>
	public class TerDocumentTests
	{
		/// <summary>
		/// xUnit creates a new instance of the class for each test, so every test starts with an
		/// empty control of its own.
		/// </summary>
		private readonly TocTextControl control = new TocTextControl();

		/// <summary>
		/// Gives the tests the control's _DToc methods (InsertTerText, TerSetCaretPos,
		/// SelectTerText and others) without a cast at each call.
		/// </summary>
		private _DToc Toc
		{
			get { return control; }
		}

		/// <summary>
		/// The order matters: the text goes in first so the document attaches to a filled control,
		/// and the caret is placed after Initialize, where the next area insertion lands. A failed
		/// Initialize fails the test at once.
		/// </summary>
		private TerDocument Attach(string text, int cursor)
		{
			Toc.InsertTerText(text, 0);
			TerDocument doc = new TerDocument();
			Assert.True(doc.Initialize(control, ""));
			Toc.TerSetCaretPos(cursor);
			return doc;
		}

		private static string TextOf(TerDocument doc)
		{
			// int.MaxValue as the end reads up to the end of the text. In the first test this
			// returns "hello world" without the metadata that follows the RTF.
			return doc.GetText(0, int.MaxValue);
		}

		private static string TextOf(TerDocument doc, int id)
		{
			// The cast to Area gives access to the positions, and the area's text is whatever lies
			// between them in the document. A null from GetArea would throw here.
			Area area = (Area)doc.GetArea(id);
			return doc.GetText(area.StartPosition, area.EndPosition);
		}

		[Fact]
		public void AttachReadsTheAreasOfTheMetaData()
		{
			// The file holds RTF followed by a metadata block with a GUID and one area entry. The
			// assertions show that the entry "6;11;Dictation;60;..." becomes a Dictation area with
			// ID 60 over positions 6 to 11 ("world" in "hello world"), with the attribute Speaker
			// = A.
			string file = TempFile();
			File.WriteAllText(file, "{\\rtf1 hello world}\r\n{SMIA_START\r\n{SMIA_Guid_START\r\nG-1\r\nSMIA_Guid_END}\r\n"
				+ "{SMIA_AreaList_START\r\n6;11;Dictation;60;1,Speaker,A\r\nSMIA_AreaList_END}\r\nSMIA_END}\r\n");
			string rtf = File.ReadAllText(file);
			Toc.InsertRtfBuf(rtf, rtf.Length, -1, -1, 1);
			TerDocument doc = new TerDocument();
			// Passing the file path here, rather than an empty name, is what makes the document
			// read the GUID and the areas.
			Assert.True(doc.Initialize(control, file));

			Assert.Equal("hello world", TextOf(doc));
			Assert.Equal("G-1", doc.Guid);
			Assert.Equal("world", TextOf(doc, 60));
			Assert.Equal("A", doc.GetArea(60)["Speaker"]);
			File.Delete(file);
		}

		[Fact]
		public void DictationAreaTakesTextAndReplacement()
		{
			TerDocument doc = Attach("To do:\r\nNote: ", 13);
			IInternalTI ti = doc;
			// Dictate inserts a dictation area at the caret and adds "hello" to it.
			int id = Dictate(ti, "hello");
			// AddText appends, so the area now reads "hello world".
			ti.AddText(id, " world");
			// The offsets are relative to the area: 6 to 11 covers "world" in "hello world", so
			// only that word becomes "there".
			ti.ReplaceText(id, "there", 6, 11);

			Assert.Equal("To do:\r\nNote: hello there", TextOf(doc));
			Assert.Equal("hello there", TextOf(doc, id));
			ISplitInfo split;
			Assert.Equal("hello there", ((IDictationArea)doc.GetArea(id)).GetText(out split));
		}

		[Fact]
		public void DictationAreaIsSplitAndDeleted()
		{
			// The caret sits between the two blanks, so the dictation lands there and the text
			// becomes "a hello there b".
			TerDocument doc = Attach("a  b", 2);
			IInternalTI ti = doc;
			int id = Dictate(ti, "hello there");

			int[] markers, ids;
			// Offset 6 inside "hello there" falls after "hello ", so the split yields "hello " and
			// "there", with the marker reported at 6.
			Assert.True(ti.SplitSpeechArea(id, 6, out markers, out ids));
			Assert.Equal(new[] { 6 }, markers);
			Assert.Equal("hello ", TextOf(doc, ids[0]));
			Assert.Equal("there", TextOf(doc, ids[1]));

			// Document position 4 lies inside "hello ", which starts at 2, so the current area is
			// the first part.
			Toc.TerSetCaretPos(4);
			CursorPosition position = CursorPosition.Invalid;
			Assert.Equal(ids[0], doc.GetCurrentArea(ref position).Id);
			Assert.Equal(CursorPosition.Between, position);

			// Deleting with true removes the text as well: "hello " goes and "there" keeps its
			// area, now at the shifted position.
			doc.DeleteArea(ids[0], true);
			Assert.Equal("a there b", TextOf(doc));
			Assert.Null(doc.GetArea(ids[0]));
			Assert.Equal("there", TextOf(doc, ids[1]));
			// CleanUp removes the remaining areas but leaves the text unchanged.
			doc.CleanUp(AreaType.All);
			Assert.Null(doc.GetArea(ids[1]));
			Assert.Equal("a there b", TextOf(doc));
		}

		[Fact]
		public void SplitAtABorderEnumerationLeftwardsAndAnUnknownAreaKeepTheirRules()
		{
			TerDocument doc = Attach("", 0);
			IInternalTI ti = doc;
			int id = Dictate(ti, "hello");
			int[] markers, ids;
			// The split at offset 2 gives the areas "he" and "llo".
			Assert.True(ti.SplitSpeechArea(id, 2, out markers, out ids));

			// without the split position a split at the start only moves the border
			Assert.Null(doc.SplitArea(ids[0], 0, false));
			// The first area shrinks from "he" to "e" and no new area is returned.
			Assert.Equal("e", TextOf(doc, ids[0]));

			// leftwards and not restricted to the selection, every area is enumerated
			int count = 0;
			foreach (Area area in doc.GetAreas(new AreaCollection.AreaFilterOptions(AreaType.All, false, true, Direction.left, false, null)))
				count++;
			// Only the two split parts exist, so the count is 2.
			Assert.Equal(2, count);

			// hiding an area that is gone throws and lets the guard run again
			doc.VisualisationGuard.Enabled = true;
			Assert.Throws<IaException>(() => ti.HideArea(999));
			Assert.True(doc.VisualisationGuard.Enabled);
		}

		[Fact]
		public void HybridAreaFromASelectionSplitsTheDictationAndHidesAndShows()
		{
			// The dictation "one two three" fills the empty document from position 0.
			TerDocument doc = Attach("", 0);
			IInternalTI ti = doc;
			int id = Dictate(ti, "one two three");
			// Positions 4 to 7 select "two".
			Toc.SelectTerText(4, -1, 7, -1, 1);

			ISplitInfo left, right;
			IHybridArea hybrid = doc.CreateAreaFromSelection(out left, out right);
			Assert.Equal("two", TextOf(doc, hybrid.Id));
			// The dictation is split into three IDs around the selection. The first and third read
			// "one " and " three".
			Assert.Equal(3, left.AreaIDs.Length);
			Assert.Equal("one ", TextOf(doc, left.AreaIDs[0]));
			Assert.Equal(" three", TextOf(doc, left.AreaIDs[2]));

			ti.HideArea(hybrid.Id);
			// Hiding removes only the hybrid's text, which leaves two blanks together.
			Assert.Equal("one  three", TextOf(doc));
			ti.ShowArea(hybrid.Id);
			Assert.Equal("one two three", TextOf(doc));
			Assert.Equal("two", TextOf(doc, hybrid.Id));
		}

		[Fact]
		public void FindTextSelectsTheNextOrThePreviousMatch()
		{
			TerDocument doc = Attach("one two one two", 4);
			int start, end;
			// The search is case-insensitive. From the caret at 4, "TWO" matches "two" at 4 to 7,
			// so a match that starts at the caret counts.
			Assert.True(doc.FindText("TWO", Direction.Right));
			doc.GetActualCursorPosition(out start, out end);
			Assert.Equal(new[] { 4, 7 }, new[] { start, end });

			// Searching right from the selection 4 to 7 skips the first "one" and selects 8 to 11.
			Assert.True(doc.FindText("one", Direction.Right));
			doc.GetActualCursorPosition(out start, out end);
			Assert.Equal(new[] { 8, 11 }, new[] { start, end });
			// Searching left from 8 to 11 selects the first "one" at 0 to 3.
			Assert.True(doc.FindText("one", Direction.Left));
			doc.GetActualCursorPosition(out start, out end);
			Assert.Equal(new[] { 0, 3 }, new[] { start, end });
			// With no match the call returns false.
			Assert.False(doc.FindText("three", Direction.Right));
		}

		[Fact]
		public void BitmapAreaHoldsOnePicture()
		{
			// GetTempFileName creates an empty file, which is then set as the picture.
			string file = Path.GetTempFileName();
			TerDocument doc = Attach("", 0);
			ISplitInfo split; IDeletionInfo deletion;
			IBitmapArea bitmap = (IBitmapArea)doc.InsertArea(AreaType.Bitmap, out split, out deletion);
			bitmap.SetBitmap(file);
			// Setting the picture a second time leaves a single picture, as the span below shows.
			bitmap.SetBitmap(file);

			// three blanks and a picture, which has no text
			Assert.Equal("   ", TextOf(doc));
			// The area spans 4 positions: three blanks that are read back as text, and one picture
			// position that yields no text.
			Assert.Equal(4, ((Area)bitmap).EndPosition - ((Area)bitmap).StartPosition);
			File.Delete(file);
		}

		/// <summary>an autotext "Dear [Name]" made by a document of its own</summary>
		private static TerDocument NewMacroSource()
		{
			// A separate control and document, so the source's text and areas never mix with those
			// of the target document.
			TocTextControl source = new TocTextControl();
			((_DToc)source).InsertTerText("Dear ", 0);
			TerDocument doc = new TerDocument();
			Assert.True(doc.Initialize(source, ""));
			ISplitInfo split; IDeletionInfo deletion;
			// The jump point goes in after "Dear ". Its display name is set through the returned
			// area's indexer, so in the target it reads "[Name]".
			doc.InsertArea(AreaType.JumpPoint, out split, out deletion)[AttributeKeyNames.DisplayName] = "Name";
			return doc;
		}

		private void AssertAutotextWithJumpPoint(TerDocument doc, int id)
		{
			// Checks the autotext's type, its text "Dear [Name]", the jump point found by its
			// display name, and that the insertion leaves "Name" (the part inside the brackets)
			// selected.
			Assert.Equal(AreaType.Autotext, doc.GetArea(id).Type);
			Assert.Equal("Dear [Name]", TextOf(doc, id));
			IArea jumpPoint = doc.FindAreaByAttribute(AttributeKeyNames.DisplayName, "Name");
			Assert.Equal(AreaType.JumpPoint, jumpPoint.Type);
			Assert.Equal("[Name]", TextOf(doc, jumpPoint.Id));
			int start = 0, end = 0;
			doc.GetActualCursorPosition(out start, out end);
			Assert.Equal("Name", doc.GetText(start, end));
		}

		[Fact]
		public void AutotextFromMemoryBringsItsJumpPoints()
		{
			byte[] data, meta;
			// The macro travels as two byte arrays, one for the RTF text and one for the area
			// metadata.
			NewMacroSource().SaveToMemory(out data, out meta);

			TerDocument doc = Attach("To: ", 4);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacroFromMemory(out c, data, meta, 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			AssertAutotextWithJumpPoint(doc, id);
			// The insertion adds a blank after the autotext, so the text ends "[Name] ".
			Assert.Equal("To: Dear [Name] ", TextOf(doc));
		}

		[Fact]
		public void AutotextFromAFileWithIaDataBringsItsJumpPoints()
		{
			string file = TempFile();
			// Saving to a file writes the RTF and the area metadata together, which lets
			// InsertMacro restore the jump point.
			NewMacroSource().Save(file, null);

			TerDocument doc = Attach("To: ", 4);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacro(out c, file, null, "letter", 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			AssertAutotextWithJumpPoint(doc, id);
			File.Delete(file);
		}

		[Fact]
		public void AutotextFromAStringTakesLeadingBlanksAndIsHighlighted()
		{
			TerDocument doc = Attach("ab", 1);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			// Traced result: "ab" with the caret at 1 becomes "a XYZ b", with one blank on each
			// side of the autotext.
			int id = ((IInternalTI)doc).InsertMacroFromString(out c, "XYZ", 1, 1, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);

			Assert.Equal("a XYZ b", TextOf(doc));
			Assert.Equal("XYZ", TextOf(doc, id));
			// The caret ends after the trailing blank. In "a XYZ b" the blank is at 5, so the
			// caret is at 6, just before "b".
			Assert.Equal(6, Toc.TerGetCaretPos());
			// highlighted in the guard's colour (green)
			byte[] data, meta;
			doc.SaveToMemory(out data, out meta);
			string rtf = Encoding.ASCII.GetString(data);
			// The saved RTF has a colour table with one green entry, and the autotext is written
			// under \highlight1.
			Assert.Contains(@"{\colortbl;\red0\green255\blue0;}", rtf);
			Assert.Contains(@"\highlight1 XYZ\plain", rtf);
		}

		[Fact]
		public void ChangedAutotextLosesItsAreaOnTheGuardsCheck()
		{
			TerDocument doc = Attach("", 0);
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ((IInternalTI)doc).InsertMacroFromString(out c, "XYZ", 0, 0, 1, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			// A Check while the autotext is unchanged keeps its area.
			doc.VisualisationGuard.Check();
			Assert.NotNull(doc.GetArea(id));

			Toc.TerSetCaretPos(1);
			// Typing "q" after "X" changes the autotext, so the next Check drops the area. The
			// text, including the trailing blank, stays.
			Toc.InsertTerText("q", 1);
			doc.VisualisationGuard.Check();

			Assert.Null(doc.GetArea(id));
			Assert.Equal("XqYZ ", TextOf(doc));
		}

		[Fact]
		public void NextAndPreviousJumpPoint()
		{
			TerDocument doc = Attach(" and ", 0);
			ISplitInfo split; IDeletionInfo deletion;
			IArea first = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			// int.MaxValue moves the caret to the end, so the second jump point follows " and ".
			Toc.TerSetCaretPos(int.MaxValue);
			IArea second = doc.InsertArea(AreaType.JumpPoint, out split, out deletion);
			// A jump point without a display name reads "[...]".
			Assert.Equal("[...] and [...]", TextOf(doc));

			Toc.TerSetCaretPos(0);
			IJumpPointArea next = (IJumpPointArea)doc.GetNextArea(AreaType.JumpPoint, Direction.Right);
			Assert.Equal(first.Id, next.Id);
			next.GoTo();
			int start, end;
			doc.GetActualCursorPosition(out start, out end);
			// GoTo selects the inside of the brackets. Position 1 is just after the first "[".
			Assert.Equal(1, start);
			Assert.Equal("...", doc.GetText(start, end));

			Assert.Equal(second.Id, doc.GetNextArea(AreaType.JumpPoint, Direction.Right).Id);
			((IJumpPointArea)doc.GetArea(second.Id)).GoTo();
			doc.GetActualCursorPosition(out start, out end);
			// "[...] and [" is 11 characters long, so the second jump point's inside starts at 11.
			Assert.Equal(11, start);
			Assert.Equal(first.Id, doc.GetNextArea(AreaType.JumpPoint, Direction.Left).Id);
		}

		private TerDocument NewDocumentWithAreas()
		{
			// The text includes braces, a non-ASCII letter, a backslash and a line break, all of
			// which RTF writes as escapes. The round trips must still give the same positions.
			TerDocument doc = Attach("Re: {\u00fc}\\\r\n", 9);
			int id = Dictate(doc, "hello");
			// An attribute on the dictation, so the round trip has to carry attribute values as
			// well.
			doc.GetArea(id)["Speaker"] = "A";
			ISplitInfo split; IDeletionInfo deletion;
			Toc.TerSetCaretPos(int.MaxValue);
			doc.InsertArea(AreaType.JumpPoint, out split, out deletion)[AttributeKeyNames.DisplayName] = "Name";
			return doc;
		}

		private static void AssertSameAreas(TerDocument saved, TerDocument loaded)
		{
			// Compares the texts first, then each area's type, positions and attributes, and the
			// GUID.
			Assert.Equal(TextOf(saved), TextOf(loaded));
			AssertSameAreasAndGuid(saved, loaded);
		}

		[Fact]
		public void SavedToAFileAndLoadedBackTheAreasAreTheSame()
		{
			TerDocument doc = NewDocumentWithAreas();
			doc.Guid = "G-3";
			string file = TempFile();
			doc.Save(file, null);
			string saved = File.ReadAllText(file);
			// The file is RTF followed directly by the metadata block, which opens right after the
			// RTF's closing brace.
			Assert.StartsWith("{\\rtf1", saved);
			Assert.Contains("}{SMIA_START", saved);

			TocTextControl other = new TocTextControl();
			((_DToc)other).InsertRtfBuf(saved, saved.Length, -1, -1, 1);
			TerDocument loaded = new TerDocument();
			Assert.True(loaded.Initialize(other, file));

			AssertSameAreas(doc, loaded);
			File.Delete(file);
		}

		[Fact]
		public void SavedToMemoryAndLoadedBackTheAreasAreTheSame()
		{
			TerDocument doc = NewDocumentWithAreas();
			byte[] data, meta;
			doc.SaveToMemory(out data, out meta);

			TerDocument loaded = new TerDocument();
			// The document is attached to an empty control first. LoadFromMemory then fills both
			// the text and the areas.
			Assert.True(loaded.Initialize(new TocTextControl(), ""));
			loaded.LoadFromMemory(ref data, ref meta);

			AssertSameAreas(doc, loaded);
		}

		[Fact]
		public void SurroundingsOfTheCursorAndOfAnAreaAndTextBetweenAreas()
		{
			TerDocument doc = Attach("one two  five six", 8);
			IInternalTI ti = doc;
			int id = Dictate(ti, "three four");
			// The caret at 8 sat between the two blanks, so the dictation joined the two halves
			// into one sentence.
			Assert.Equal("one two three four five six", TextOf(doc));

			SSurroundingData[] left, right;
			// With two words on each side, the left surroundings come back as one untyped entry
			// "one two " and the right as " five six".
			ti.GetAreaSurroundingsEx(id, 2, 2, out left, out right);
			Assert.Equal("one two ", left[0].text);
			Assert.Equal(SurroundingType.NoType, left[0].type);
			Assert.Equal(" five six", right[0].text);

			Toc.TerSetCaretPos(8);
			// One word on each side of the caret at 8. The right word belongs to the dictation, so
			// its entry carries the Dictation type and the area's ID.
			ti.GetCursorSurroundingsEx(1, 1, out left, out right);
			Assert.Equal("two ", left[0].text);
			Assert.Equal("three", right[0].text);
			Assert.Equal(SurroundingType.Dictation, right[0].type);
			Assert.Equal(id, right[0].areaId);

			string text = null;
			int cursor = -1;
			// The returned text runs from two words left to one word right, and the cursor is an
			// offset into that text: 8 lands at the start of "three".
			doc.GetCursorSurroundings(2, 1, ref text, ref cursor);
			Assert.Equal("one two three", text);
			Assert.Equal(8, cursor);

			// With -1 on one side, the range runs to the start or end of the document, as the two
			// results show.
			Assert.Equal("one two ", doc.GetTextBetweenAreas(-1, id));
			Assert.Equal(" five six", ti.GetTextBetweenAreasEx(id, -1, true));
		}
	}
}
