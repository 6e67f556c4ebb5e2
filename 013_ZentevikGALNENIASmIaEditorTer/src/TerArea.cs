/*
 * Keeps a span of a TER document as an area marked by named bookmarks: a start and an end
 * bookmark, or a single intermediate bookmark while the area has not yet received text.
 * StartPosition and EndPosition read and move these bookmarks, saving and restoring the document
 * selection around each lookup, and the text operations work on absolute positions built from
 * them. Text is written through SetAreaText, which either turns the intermediate bookmark into
 * start and end bookmarks via InitializeText or replaces the selected area content. Show hides an
 * area by storing its RTF in a global memory handle and clearing its text, and later reinserts
 * that RTF at the area start.
 */
using System;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	/// <summary>
	/// Subclasses in this document supply Type and build on the protected text helpers declared
	/// here.
	/// </summary>
	public abstract class TerArea : Area
	{
		/// <summary>
		/// Set by Initialize, and every member that reaches the editor goes through it, so
		/// Initialize must run before any other call.
		/// </summary>
		protected TerDocument terDocument;
		/// <summary>
		/// Global memory handle with the RTF of a hidden area, or -1 while the area is shown; Show
		/// sets and clears it.
		/// </summary>
		protected int storedTextHandle = -1;

		/// <summary>
		/// The three bookmark names depend only on the area id, so Initialize, Delete and the
		/// position properties find the same bookmarks as long as areaId does not change.
		/// </summary>
		public static string GetAreaIntermediateTag(int id) { return "IA_AREA_INTER_" + id; }
		public static string GetAreaStartTag(int id) { return "IA_AREA_START_" + id; }
		public static string GetAreaEndTag(int id) { return "IA_AREA_END_" + id; }

		public TerArea()
		{
			terDocument = null;
			storedTextHandle = -1;
		}
		/// <summary>
		/// A handle still held by a hidden area is unlocked when the object is finalized.
		/// </summary>
		~TerArea()
		{
			if (storedTextHandle >= 0)
				GlobalUnlock(storedTextHandle);
		}

		#region Interface
		/// <summary>
		/// With null info an empty area is marked by one intermediate bookmark at the caret;
		/// otherwise info must be a TerRange, and start and end bookmarks are placed at its two
		/// positions. A bookmark that already exists under the same name is kept, so calling this
		/// again for one id does not add a second one.
		/// </summary>
		public override void Initialize(TextDocument doc, int id, object info)
		{
			using(new TerDocumentLog("TerArea", "Initialize",new object[] {doc, id, info}))
			{
				areaId = id;
				// get reference to our TERDocument
				try
				{
					terDocument = (TerDocument)doc;
				}
				catch(Exception e)
				{
					TerDocumentLog.Trace("TerArea", "Initialize", e.ToString(), SmIaErrorLevel.selfTest);
				}

				if (info == null) // no info -> intermediate area
				{
					// it is possible that there is are already areas which are empty
					if(!terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), 0))
					{
						terDocument.TOC.TerEngageCaret(0);
						terDocument.InsertBookmark(GetAreaIntermediateTag(areaId));
					}					
				}
				else			// info provided -> start & end position for area
				{
					// Placing each bookmark moves the caret, so its position is saved here and
					// restored once both bookmarks are set.
					int pos = terDocument.TOC.TerGetCaretPos();

					// An info object that is not a TerRange throws InvalidCastException here.
					TerRange range = (TerRange)info;
					if(!terDocument.TOC.TerPosBookmark(GetAreaStartTag(areaId), 0))
					{
						terDocument.TOC.TerSetCaretPos(range.StartPosition);
						terDocument.TOC.TerEngageCaret(0);
						terDocument.InsertBookmark(GetAreaStartTag(areaId));
					}
					if(!terDocument.TOC.TerPosBookmark(GetAreaEndTag(areaId), 0))
					{
						terDocument.TOC.TerSetCaretPos(range.EndPosition);
						terDocument.TOC.TerEngageCaret(0);
						terDocument.InsertBookmark(GetAreaEndTag(areaId));
					}

					terDocument.TOC.TerSetCaretPos(pos);
				}
			}
		}

		public override void OnAttributeChanged(string key, string val)
		{
		}

		/// <summary>
		/// Selects the whole area without a view update, reads the selected text and puts the
		/// previous selection back, so callers see no change in the selection.
		/// </summary>
		protected string GetAreaText()
		{
			using(new TerDocumentLog("TerArea", "GetText"))
			{
				TerRange sel = terDocument.GetSelection();
				Select(false);
				string text = terDocument.GetSelectedText();
				terDocument.SetSelection(sel, false);
				return text;
			}
		}

		/// <summary>
		/// An area still marked only by the intermediate bookmark gets its first text through
		/// InitializeText; any other area has its whole content replaced.
		/// </summary>
		protected void SetAreaText(string text)
		{
			using(new TerDocumentLog("TerArea", "SetText", new object[] {text}))
			{	
				if(terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), 0))
				{
					InitializeText(text);
				}
				else
				{
					Select(false);
					InternalReplaceSelection(text);
				}			
			}
		}

		/// <summary>
		/// The end bookmark is set at the spot of the intermediate bookmark, the text is inserted,
		/// and the cursor returns to the recorded position to add the start bookmark, so the two
		/// bookmarks bracket the new text. The caret ends after the text, offset by its length
		/// without carriage returns.
		/// </summary>
		protected virtual void InitializeText(string text)
		{
			using(new TerDocumentLog("TerArea","InitializeText",new object[] {text}))
			{
				int row=-1, col=-1;

				terDocument.TOC.TerEngageCaret(0);
				// Positioning at the intermediate bookmark before deleting it puts the cursor
				// where the empty area was, so the new bookmarks land there.
				terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), 0);
				terDocument.TOC.TerDeleteBookmark(GetAreaIntermediateTag(areaId));

				terDocument.InsertBookmark(GetAreaEndTag(areaId));
				// row is used as an absolute text position, the same way StartPosition reads it.
				terDocument.TOC.GetTerCursorPos(ref row, ref col);

				terDocument.TOC.InsertTerText(text, 0);

				// set cursor to start of new text and set bookmark
				terDocument.TOC.SetTerCursorPos(row, -1, 0);
				terDocument.InsertBookmark(GetAreaStartTag(areaId));

				// moving cursor to end of text
				terDocument.TOC.TerSetCaretPos(row + GetRealTextLength(text));
				terDocument.Refresh(false);
			}
		}

		/// <summary>
		/// Works on the current selection: deletes it when it is not empty, inserts text at its
		/// start, and re-sets the start or end bookmark when the selection touched that border, so
		/// the area covers the new text. Example: area 10..20, selection 15..20, text "abc": the
		/// selection ends at the area end, so the end bookmark moves to 15 + 3 = 18.
		/// </summary>
		private void InternalReplaceSelection(string text)
		{
			// if this is initalization (area is empty) call InitializeText
			if(terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), 0))
			{
				InitializeText(text);
				return;
			}

			int start = terDocument.GetSelection().StartPosition;
			int end = terDocument.GetSelection().EndPosition;
			// Borders are compared before editing, since deleting and inserting shift positions.
			bool selAtEnd = (end == EndPosition);
			bool selAtStart = (start == StartPosition);

			if (start != end)
				terDocument.TOC.TerDeleteBlock(1);
			terDocument.TOC.TerSetCaretPos(start);
			terDocument.TOC.TerEngageCaret(0);
			terDocument.TOC.InsertTerText(text, 1);

			// adjust bookmarks
			if (selAtStart)
				StartPosition = start;
			// Counted without carriage returns to match TER positions; TextChanged is reported
			// only when a deletion took place, starting at the edit position.
			int newEnd = start + GetRealTextLength(text);
			terDocument.TOC.TerSetCaretPos(newEnd);
			if (selAtEnd)
				EndPosition = newEnd;

			// handle change in area
			if (start != end)
				terDocument.TextChanged(start);
		}

		// calculate the real offsets without carriage returns
		private int GetRealTextLength(string text)
		{
			// Example: "a\r\nb" has 4 characters but counts as 3 positions.
			return text.Replace("\r","").Length;
		}

		/// <summary>
		/// The document first adds its auxiliary characters to the text, then the current selection
		/// is replaced.
		/// </summary>
		public void ReplaceSelection(string text)
		{
			using(new TerDocumentLog("TerArea", "ReplaceSelection", new object[] {text}))
				InternalReplaceSelection(terDocument.AddAuxiliaryCharacters(text));
		}

		/// <summary>
		/// With bDeleteText the area content is removed and the document told of the change, with
		/// RestoreEmptyAreas set only for that call; caret and selection are put back afterwards.
		/// The bookmarks are then removed: the intermediate one if present, otherwise the end and
		/// start bookmarks.
		/// </summary>
		public override void Delete(bool bDeleteText)
		{
			using(new TerDocumentLog("TerArea", "Delete", new object[] {bDeleteText}))
			{
				if (bDeleteText)
				{
					TerRange sel = terDocument.GetSelection();
					int oldPos = terDocument.TOC.TerGetCaretPos();
					Select(false);
					terDocument.TOC.TerDeleteBlock(1);
					terDocument.RestoreEmptyAreas = true;
					terDocument.TextChanged(-1);
					terDocument.RestoreEmptyAreas = false;
					terDocument.TOC.TerSetCaretPos(oldPos);
					terDocument.SetSelection(sel, false);
				}
				if(!terDocument.TOC.TerDeleteBookmark(GetAreaIntermediateTag(Id)))
				{
					terDocument.TOC.TerDeleteBookmark(GetAreaEndTag(Id));
					terDocument.TOC.TerDeleteBookmark(GetAreaStartTag(Id));
				}
			}
		}

		public override void Select()
		{
			using(new TerDocumentLog("TerArea", "Select()"))
				Select(true);
		}
		/// <summary>
		/// Builds the selection from the current bookmark positions; update is handed on to
		/// SetSelection.
		/// </summary>
		protected void Select(bool update)
		{
			terDocument.SetSelection(new TerRange(terDocument.TOC, StartPosition, EndPosition), update);
		}

		public override void SetCursorToStart()
		{
			using(new TerDocumentLog("TerArea", "SetCursorToStart()"))
				SetCursorToStart(true);
		}
		/// <summary>
		/// Deselects, moves the cursor onto the intermediate bookmark or, if that is absent, the
		/// start bookmark, and sets the caret to that position; update becomes the 0/1 flag for the
		/// TER calls.
		/// </summary>
		protected void SetCursorToStart(bool update)
		{
			int flag = update ? 1 : 0;
			terDocument.TOC.DeselectTerText(flag);
			if(! terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), flag))
				terDocument.TOC.TerPosBookmark(GetAreaStartTag(areaId), flag);

			int row, col;
			row = col = -1;
			terDocument.TOC.GetTerCursorPos(ref row, ref col);
			terDocument.TOC.TerSetCaretPos(row);
		}

		public override void SetCursorToEnd()
		{
			using(new TerDocumentLog("TerArea", "SetCursorToEnd()"))
				SetCursorToEnd(true);
		}
		/// <summary>
		/// Mirror of SetCursorToStart using the end bookmark; an empty area uses its intermediate
		/// bookmark for both.
		/// </summary>
		protected void SetCursorToEnd(bool update)
		{
			int flag = update ? 1 : 0;
			terDocument.TOC.DeselectTerText(flag);
			if(! terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), flag))
				terDocument.TOC.TerPosBookmark(GetAreaEndTag(areaId), flag);

			int row, col;
			row = col = -1;
			terDocument.TOC.GetTerCursorPos(ref row, ref col);
			terDocument.TOC.TerSetCaretPos(row);
		}

		/// <summary>
		/// Positions are relative to the area start and checked by SelectFromTo before the
		/// replacement.
		/// </summary>
		public void SetTextFromTo(string text, int fromPos, int toPos)
		{
			using(new TerDocumentLog("TerArea", "SetTextFromTo", new object[] { text, fromPos, toPos }))
			{
				SelectFromTo(fromPos, toPos);
				ReplaceSelection(text);
			}
		}

		/// <summary>
		/// Takes offsets relative to the area start in either order and selects them with a view
		/// update. Example: area 100..110, SelectFromTo(7, 3) selects 103..107; an offset beyond 10
		/// throws IndexOutOfRangeException.
		/// </summary>
		public void SelectFromTo(int fromPos, int toPos)
		{
			using(new TerDocumentLog("TerArea", "SelectFromTo", new object[] { fromPos, toPos }))
			{
				if (fromPos > toPos)
				{
					int i = toPos;
					toPos = fromPos;
					fromPos = i;
				}
				int end 	= EndPosition;
				int start 	= StartPosition;
				fromPos 	= start + fromPos;
				toPos 		= start + toPos;
				

				if(fromPos > end || fromPos < start || toPos > end || toPos < start)
				{
					TerDocumentLog.Trace("TerDictationArea", "SelectFromTo", "Position out of area", SmIaErrorLevel.selfTest);
					throw new System.IndexOutOfRangeException("Position out of area");
				}

				TerRange range = new TerRange(terDocument.TOC, fromPos, toPos);
				terDocument.SetSelection(range, true);	
			}
		}

		/// <summary>
		/// A request that matches the current state (shown with no stored handle, or hidden with
		/// one) does nothing. Locked is raised for the whole call and lowered in finally, even when
		/// an exception occurs.
		/// </summary>
		public override void Show(bool showArea)
		{
			using(new TerDocumentLog("TerArea", "Show", new object[] {showArea}))
			{
				terDocument.Locked = terDocument.Locked + 1;
				try
				{

				// show the area
				if (showArea && storedTextHandle >= 0)
				{
					SetCursorToStart();
					int fillup = 0;
					int oldPos = terDocument.TOC.TerGetCaretPos();

					// retrieve RTF-Text from storage handle
					string rtf = Marshal.PtrToStringAnsi(GlobalLock(storedTextHandle));

					rtf = terDocument.RemoveIABookmarksFromRtfString(rtf);

					// The area's own bookmarks stayed in the document while it was hidden, so they
					// are stripped from the stored RTF before it is inserted at the caret.
					terDocument.TOC.InsertRtfBuf(rtf, rtf.Length, -1, -1, 1);
					GlobalUnlock(storedTextHandle);
					GlobalFree(storedTextHandle);
					// The position where insertion began becomes the start again, and the handle
					// is released and marked empty with -1.
					StartPosition = oldPos;
					storedTextHandle = -1;
					SetCursorToEnd();
					RestoreSubAreaPositions(terDocument,true);

					// first secure the new area borders before retrieving the old area borders
					// to be able to distinguish if areas with same borders were hided
					if (Type == AreaType.region)
					{
						oldPos = StartPosition;
						fillup = EndPosition;
					}

					// delteAreaFromDoc
					terDocument.FreeNestedArea(this, AreaType.dictation);

					// reset original start and end
					if (Type == AreaType.region)
					{
						StartPosition = oldPos;
						EndPosition = fillup;
					}

					Visible = true;
				}
				// hide the area
				else if (!showArea && storedTextHandle == -1)
				{
					Visible = false;

					// Sub-area positions are saved before the text is cleared, so Show can restore
					// them.
					StoreSubAreaPositions(terDocument,true);

					// store area as RTF-Text with storage handle
					Select();
					int nLen = 0;
					// TerGetRtfSel returns a global memory handle that Show later locks, reads and
					// frees.
					storedTextHandle = terDocument.TOC.TerGetRtfSel(ref nLen);

					// clear text from area but keep bookmarks in TER
					terDocument.RestoreEmptyAreas = true;
					// RestoreEmptyAreas is set only while the text is cleared, as in Delete.
					SetAreaText("");
					terDocument.RestoreEmptyAreas = false;
				}

				}
				finally
				{
					terDocument.Locked = terDocument.Locked - 1;
				}
			}
		}

		/// <summary>
		/// Like SelectFromTo without swapping reversed offsets; offsets outside the area throw
		/// IndexOutOfRangeException.
		/// </summary>
		protected void SelectText(int fromPos, int toPos)
		{
			using(new TerDocumentLog("TerArea", "SelectText", new object[] {fromPos}))
			{
				int start 		= StartPosition;
				int end 		= EndPosition;
				int newFrom 	= start + fromPos;
				int newTo 		= start + toPos;

				if(newFrom > end || newFrom < start || newTo > end || newTo < start)
					throw new System.IndexOutOfRangeException("Position out of area");

				terDocument.SetSelection(new TerRange(terDocument.TOC, newFrom, newTo), true);	
			}
		}

		/// <summary>
		/// After replacing the content, moveCursorToEnd places an empty selection at the text end,
		/// counted without carriage returns.
		/// </summary>
		protected void SetText(string text, bool moveCursorToEnd)
		{
			using(new TerDocumentLog("TerArea", "SetText", new object[] { text }))
			{
				SetAreaText(text);

				if(moveCursorToEnd)
				{
					int textLength = GetRealTextLength(GetAreaText());
					SelectText(textLength, textLength);
				}
			}
		}

		/// <summary>
		/// Replaces the text between two offsets relative to the area start; a reversed range
		/// returns without change. A range covering the whole area, or starting at its end, goes
		/// through SetText(text, true), which replaces all content; other ranges are edited in
		/// place.
		/// </summary>
		protected void SetText(string text, int fromPos, int toPos)
		{
			using(new TerDocumentLog("TerArea", "SetText", new object[] {text, fromPos, toPos}))
			{
				if(toPos < fromPos)
					return;

				int start 		= StartPosition;
				int end 		= EndPosition;
				int newFrom 	= start + fromPos;
				int newTo 		= start + toPos;

				if(newFrom < start || newTo > end || newFrom > end || newTo < start)
					throw new System.IndexOutOfRangeException("Selection out of area");

				if(newFrom == start && newTo == end)
				{
					// delete all the ext in the area
					SetText(text, true);
				}
				else if(newFrom == end)
				{
					// insert text at the end of the area
					SetText(GetAreaText() + text, true);
				}
				else
				{
					// insert & modify text inside the area
					terDocument.SetSelection(new TerRange(terDocument.TOC, newFrom, newTo), false);
					if(newFrom != newTo)
						terDocument.TOC.TerDeleteBlock(0);
					terDocument.TOC.InsertTerText(text, 0);
					// Converted back to an offset: area start 50, fromPos 2, text "xy" gives
					// newFrom 52 and offset 52 + 2 - 50 = 4.
					int cursorPos = newFrom + GetRealTextLength(text) - start;
					SelectText(cursorPos, cursorPos);
					if(newFrom != newTo)
						terDocument.TextChanged(newFrom);
				}
			}
		}

		/// <summary>
		/// Offset of the overlap start between selection and area, measured from the area start, or
		/// -1 when Helper.Intersection returns a negative value.
		/// </summary>
		public int SelectionStart
		{
			get
			{
				// check if selection range intersects with the area
				int intersectStart = 0, intersectEnd = 0;
				TerRange sel = terDocument.GetSelection();
				int areaStart = StartPosition;
				int areaEnd = EndPosition;
				int selStart = sel.StartPosition;
				int selEnd = sel.EndPosition;

				if (Helper.Intersection(areaStart, areaEnd, selStart, selEnd, ref intersectStart, ref intersectEnd) < 0)
				{
					TextDocumentLog.MethodTrace("TerArea", "SelectionStart", "returns -1", new object[] {});
					return -1;
				}

				int ret = intersectStart - StartPosition;
				TextDocumentLog.MethodTrace("TerArea", "SelectionStart", "returns " + ret.ToString(), new object[] {});
				return ret;
			}
		}

		/// <summary>
		/// Same as SelectionStart but for the end of the overlap.
		/// </summary>
		public int SelectionEnd
		{
			get
			{
				// check if selection range intersects with the area
				int intersectStart = 0, intersectEnd = 0;
				TerRange sel = terDocument.GetSelection();
				int areaStart = StartPosition;
				int areaEnd = EndPosition;
				int selStart = sel.StartPosition;
				int selEnd = sel.EndPosition;

				if (Helper.Intersection(areaStart, areaEnd, selStart, selEnd, ref intersectStart, ref intersectEnd) < 0)
				{
					TextDocumentLog.MethodTrace("TerArea", "SelectionEnd", "returns -1", new object[] {});
					return -1;
				}

				int ret = intersectEnd - StartPosition;
				TextDocumentLog.MethodTrace("TerArea", "SelectionEnd", "returns " + ret.ToString(), new object[] {});
				return ret;
			}
		}

		/// <summary>
		/// Positions between the two bookmarks; 0 for an empty area.
		/// </summary>
		public int Length
		{
			get
			{
				TextDocumentLog.MethodTrace("TerDictationArea", "get_Length", new object[] {});
				int retVal = EndPosition - StartPosition;
				return retVal;
			}
		}

		/// <summary>
		/// The getter moves the cursor onto the start bookmark, or the intermediate one for an
		/// empty area, reads its position and restores the selection, throwing IaTerException if
		/// neither exists. The setter removes the old start bookmark and inserts one at the given
		/// absolute position.
		/// </summary>
		override public int StartPosition
		{
			get
			{
				TerRange range = terDocument.GetSelection();

				int col, row;
				if (!terDocument.TOC.TerPosBookmark(GetAreaStartTag(areaId), 0) && 
					!terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), 0))
				{
					TerDocumentLog.Trace("TerArea", "StartPosition", "mutilated area found: bookmark '" + GetAreaStartTag(areaId) + "' is inexistent.", SmIaErrorLevel.selfTest);
					throw new IaTerException("mutilated area found: bookmark '" + GetAreaStartTag(areaId) + "' is inexistent.");
				}

				// retrieve position of start bookmark
				col = row = -1;
				terDocument.TOC.GetTerCursorPos(ref row, ref col);

				terDocument.SetSelection(range, false);
				return row;
			}
			set
			{
				string startTag = GetAreaStartTag(areaId);
				if (!terDocument.TOC.TerDeleteBookmark(startTag)) // == start == end
				{
					// ugly hack: deleting bookmarks destroys range
					TerRange range = terDocument.GetSelection();

					// if the area is 0 chars long the bookmarks have to be the same
					// BUT: the intermediate bookmark may happen to exist as well
					bool check = terDocument.TOC.TerPosBookmark(GetAreaEndTag(areaId), 0);
					// No end bookmark means the area was marked only by the intermediate bookmark,
					// which is removed as the start bookmark takes its place.
					if (!check)
						terDocument.TOC.TerDeleteBookmark(GetAreaIntermediateTag(areaId));
					else
						terDocument.SetSelection(range, false);

				}
				int row=0, col=0;

				// value is an absolute position, while TER places bookmarks by row and column.
				terDocument.TOC.TerAbsToRowCol(value, ref row, ref col);
				terDocument.TOC.TerInsertBookmark(row, col, startTag);
			}
		}

		/// <summary>
		/// Mirrors StartPosition for the end bookmark, with the start bookmark checked in the
		/// setter.
		/// </summary>
		override public int EndPosition
		{
			get
			{
				TerRange range = 
					terDocument.GetSelection();

				int col, row;
				if (!terDocument.TOC.TerPosBookmark(GetAreaEndTag(areaId), 0) && 
					!terDocument.TOC.TerPosBookmark(GetAreaIntermediateTag(areaId), 0))
				{
					TerDocumentLog.Trace("TerArea", "EndPosition", "mutilated area found: bookmark '" + GetAreaEndTag(areaId) + "' is inexistent.", SmIaErrorLevel.selfTest);
					throw new IaTerException("mutilated area found: bookmark '" + GetAreaEndTag(areaId) + "' is inexistent.");
				}

				// retrieve position of end bookmark
				col = row = -1;
				terDocument.TOC.GetTerCursorPos(ref row, ref col);
				terDocument.SetSelection(range, false);
				return row;
			}
			set
			{
				string endTag = GetAreaEndTag(areaId);
				if (!terDocument.TOC.TerDeleteBookmark(endTag)) // start == end
				{
					// ugly hack: deleting bookmarks destroys range
					TerRange range = 
						terDocument.GetSelection();

					// if the area is 0 chars long the bookmarks have to be the same
					// BUT: the intermediate bookmark may happen to exist as well
					bool check = terDocument.TOC.TerPosBookmark(GetAreaStartTag(areaId), 0);
					if (!check)
						terDocument.TOC.TerDeleteBookmark(GetAreaIntermediateTag(areaId));
					else
						terDocument.SetSelection(range, false);

				}
				int row=0, col=0;

				terDocument.TOC.TerAbsToRowCol(value, ref row, ref col);
				terDocument.TOC.TerInsertBookmark(row, col, endTag);
			}
		}
		#endregion

		/// <summary>
		/// kernel32 memory calls for storedTextHandle: GlobalLock gives a pointer to read the RTF,
		/// GlobalUnlock and GlobalFree release it.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern IntPtr GlobalLock(int hMem);

		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern bool GlobalUnlock(int hMem);

		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern IntPtr GlobalFree(int hMem);
	}
}
