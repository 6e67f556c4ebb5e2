/*
 * Manages one autotext region in the editor document: it fills it with plain text or an RTF
 * buffer, creates its jump points from serialized metadata, and tracks the text ranges that lie
 * between those jump points. Both content setters follow the same order: clear old jump points,
 * save the empty hybrid areas at the cursor, insert the content, put those hybrids back, and take
 * a snapshot. rangesList is rebuilt by BuildRangesList from jumpPointList and the area bounds. It
 * drives both the background highlighting and the snapshot text that HasChanged compares with
 * originalRange. The document's Locked counter brackets every content change.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.IO;

using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using intr = Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
//*******************************
/// <summary>
/// Holds a collection of Autotext text area. Manages interconnections between Autotext areas.
/// Not the single Autotext!
/// <seealso cref="TerArea" />
/// <seealso cref="TerJumpPointArea" />
/// </summary>
	public sealed class TerAutotextArea : TerArea, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea, Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces.IInternalAutotextArea
	{
//=============================================================
#region constructor

		struct SnapShotRange
		{
			/// <summary>
			/// Character count and concatenated text of the autotext's ranges, as captured by
			/// GetSnapShot; a negative length in originalRange means no snapshot has been taken
			/// yet.
			/// </summary>
			public int length;
			public string text;
			public SnapShotRange(int length, string text){this.length = length; this.text = text; }
		}
		
		public TerAutotextArea()
		{
            // A negative length makes HasChanged report false until content is set or
            // RenewAreaData takes a snapshot.
            originalRange.length = -1;
			jumpPointList = new ArrayList();
			rangesList = new ArrayList();
		}
		
#endregion

//=============================================================
#region v-members

	    SnapShotRange originalRange;
        /// <summary>
        /// BuildRangesList walks these jump point areas in list order, so the ranges it cuts come
        /// out in the same order.
        /// </summary>
        private ArrayList jumpPointList;
        /// <summary>
        /// Pieces of the autotext between jump points, running from StartPosition to the first jump
        /// point and ending at EndPosition; it stays empty when there are no jump points, and
        /// callers then treat the whole area as one range.
        /// </summary>
        private ArrayList rangesList;

        /// <summary>
        /// Start positions saved by StoreCurrentHybrids, matched by index with hybridAreaIds; null
        /// when no empty hybrids were found.
        /// </summary>
        private ArrayList hybridPositionList;
        private ArrayList hybridAreaIds;

#endregion

//=============================================================
#region v-interface

		public override Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType Type
		{ 
			get
			{	TextDocumentLog.MethodTrace("TerAutotextArea", "get_Type");
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.AUTOTEXT; 
			}
		}

       #endregion

//=============================================================
#region v-methods

		internal void CleanUp()
		{
           // Resetting the length disables HasChanged until the next snapshot.
           originalRange.length = -1;
			rangesList.Clear();
			// Jump point areas are removed from the document itself, not just from the list,
			// before new content is inserted.
			foreach (TerJumpPointArea a in jumpPointList)
			{
				terDocument.DeleteArea(a.Id, false);
			}
			jumpPointList.Clear();
		}

		internal void AddJumpPoint(TerJumpPointArea area)
		{
			jumpPointList.Add(area); //do not need the return id here
		}

		/// <summary>
		/// Rebuilds jumpPointList from the document's jump point areas lying fully inside this
		/// autotext, takes a new snapshot and puts the selection back. A jump point contained in
		/// one already accepted earlier in the loop is skipped. Each accepted one is selected and,
		/// while highlighting is on, gets the colour Delete uses to clear the autotext highlight.
		/// </summary>
		internal void RenewAreaData()
		{
			using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "RenewAreaData"))
			{
			    bool alreadyThere;
			    int startPos, endPos, startPosition, endPosition;
			    ArrayList myList = new ArrayList();
			    if (jumpPointList.Count > 0)
			    {
				jumpPointList.Clear();
			    }
			    if (rangesList.Count > 0)
			    {
				rangesList.Clear();
			    }
			    // Saved because area.Select() below moves the selection; it is restored at the
			    // end.
			    TerRange cursorPos = terDocument.GetSelection();
			    IAreaCollection areaColl = terDocument.GetAreas(AreaType.JUMPPOINT, true);
			    if (null != areaColl)
			    {
				startPosition = StartPosition;
				endPosition = EndPosition;
				foreach (TerJumpPointArea area in areaColl)
				{
				    startPos = area.StartPosition;
				    endPos = area.EndPosition;
				    if (startPos >= startPosition && endPos <= endPosition)
				    {
					alreadyThere = false;
					foreach (TerJumpPointArea inArea in myList)
					{
					    if (startPos >= inArea.StartPosition && endPos <= inArea.EndPosition)
					    {
						alreadyThere = true;
						break;
					    }
					}
					if (!alreadyThere)
					{					
					    myList.Add(area);
					    jumpPointList.Add(area);
					    area.Select();
					    // Only while bit 0x1000000 is clear, the same test RefreshHighlighting
					    // uses before colouring anything.
					    if ((terDocument.VisualisationGuard.AutotextHighlightColor & 0x1000000) == 0)
					    {
						terDocument.TOC.SetTerBkColor(0xFFFFFF, 0);
					    }
					}
				    }
				}
			    }
			    // GetSnapShot rebuilds rangesList from the new jumpPointList before reading the
			    // text.
			    SnapShotRange rng = GetSnapShot();
			    originalRange.length = rng.length;
			    originalRange.text = rng.text;
			    terDocument.SetSelection(cursorPos, true);
			}
	    }

	    /// <summary>
	    /// Finds the first other area of type aType in aList that shares area's start or end, trims
	    /// one of the two so they touch instead of overlapping, and returns. Example: area 10..20
	    /// and other 10..15 give area 15..20; other 10..25 becomes 20..25. With a shared end, other
	    /// 5..20 becomes 5..10, while other 12..20 makes area 10..12. Overlaps with no shared edge
	    /// are left as they are.
	    /// </summary>
	    private void FreeNestedAreasFromList(ArrayList aList, TerArea area, AreaType aType)
	    {
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "TerAutotextArea", area.Id))
		{
		    int areaStart, areaEnd, startPos, endPos;
		    areaStart = area.StartPosition;
		    areaEnd = area.EndPosition;
		    foreach (TerArea tocArea in aList)
		    {
			if (tocArea != area)
			{
			    if (tocArea.Type == aType)
			    {
				startPos = tocArea.StartPosition;
				endPos = tocArea.EndPosition;
				if (startPos == areaStart)
				{
				    if (endPos < areaEnd)
				    {
					area.StartPosition = endPos;
				    }
				    else
				    {
					tocArea.StartPosition = areaEnd;
				    }
				    return;
				}
				else if (endPos == areaEnd)
				{
				    if (startPos < areaStart)
				    {
					tocArea.EndPosition = areaStart;
				    }
				    else
				    {
					area.EndPosition = startPos;
				    }
				    return;
				}
			    }
			}
		    }
		}
	}

	/// <summary>
	/// Creates a jump point for each JUMPPOINT entry, at offsets from/to relative to the autotext
	/// start, copies its attributes, and records the range from the previous jump point's end to
	/// this one's start. The tail up to EndPosition is added last, and other entry types are
	/// ignored. Example: autotext at 100 with entries 5..8 and 12..15 gives 100..105, 108..112 and
	/// 115..EndPosition.
	/// </summary>
	private void SetupMetaData(AreaData[] data)
	{
	    terDocument.Load = true;
	    int startOfAutotext = StartPosition;
	    int currentStart = StartPosition;
		
	    ISplitInfo sinfo = null;
	    IDeletionInfo dinfo = null;
	    foreach (AreaData metaData in data)
	    {
		if (metaData.type == AreaType.JUMPPOINT)
		{
		    TerRange range;
		    int oldEndPosition = EndPosition;
		    EndPosition = StartPosition;                
		    TerJumpPointArea jpArea = (TerJumpPointArea)(IJumpPointArea)terDocument.InsertAreaAt(AreaType.JUMPPOINT, new TerRange(terDocument.TOC, startOfAutotext + metaData.from, startOfAutotext + metaData.to), out sinfo, out dinfo);
		    // The old end is restored right after insertion, so the ranges built below still use
		    // the autotext's full extent.
		    EndPosition  = oldEndPosition;
		    range = new TerRange(terDocument.TOC, currentStart, jpArea.StartPosition);
		    Hashtable attr = new Hashtable();
		    // The attribute string is parsed into a table, and each pair is copied to the jump
		    // point as string key and value.
		    TextDocument.AttributesFromString(metaData.attributes, attr);
		    foreach (DictionaryEntry a in attr) 
		    {
			jpArea[a.Key.ToString()] = a.Value.ToString();
		    }

		    AddJumpPoint(jpArea);
		    // Overlap with a jump point sharing an edge is trimmed before this one's end becomes
		    // the next range start.
		    FreeNestedAreasFromList(jumpPointList, jpArea, AreaType.JUMPPOINT);
		    
		    currentStart = jpArea.EndPosition;

		    rangesList.Add(range);
		}
	    }
	    TerRange newRange = new TerRange(terDocument.TOC, currentStart, EndPosition);
	    rangesList.Add(newRange);
	    
	    // Load is left false on return, whatever its value was on entry.
	    terDocument.Load = false;
	}

	//-------------------------------------------------------
	// Autotext mit Luecken entstehen nach dem Lesen des FrameMaker-Files
	// Einzelne Elemente der Autotext werden verbunden
	public void BuildRangesList()
	{
	    // Example: area 0..30 with jump points 5..8 and 20..22 gives 0..5, 8..20 and 22..30. With
	    // no jump points the list stays empty.
	    rangesList.Clear();
	    if (0 == jumpPointList.Count)
	    {
		return;
	    }
					
	    int startFirst = StartPosition;
	    TerRange current;
	    foreach (TerJumpPointArea area in jumpPointList)
	    {
		current = new TerRange(terDocument.TOC, startFirst, area.StartPosition);
		startFirst = area.EndPosition;
		rangesList.Add(current);
	    }
			
	    TerRange last = new TerRange(terDocument.TOC, startFirst, EndPosition);
	    rangesList.Add(last);
	}
		
		protected override void InitializeText(string text)
		{
			TextDocumentLog.MethodTrace("TerAutotextArea", "InitializeText", text);
			base.InitializeText(text);
			terDocument.FreeNestedArea(this, AreaType.HYPERTEXT);
		}
				
		/// <summary>
		/// The area is reset to one blank, or two when leadingBlank is set, and the text is
		/// inserted just after the leading blank. The bounds then cover exactly the inserted text,
		/// so the blanks stay outside. Example: start 50, leadingBlank, text "abc" gives bounds
		/// 51..54 and the caret at 55.
		/// </summary>
		public void SetAutotextFromString(string text, bool leadingBlank, bool trailingBlank)
		{
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "SetAutotextFromString", text, leadingBlank, trailingBlank))
		{
		    // Decremented in finally, so an exception cannot leave the document locked.
		    terDocument.Locked++;
		    try
		    {
		    CleanUp();

		    // Empty hybrids at the cursor are recorded before SetAreaText and InsertTerText and
		    // collapsed back to their saved starts afterward.
		    StoreCurrentHybrids();

		    // *Autotext* = initialize the Autotext
		    if (leadingBlank)
			SetAreaText("  ");
		    else
			SetAreaText(" ");

		    int textStart = leadingBlank ? StartPosition + 1 : StartPosition;

		    terDocument.TOC.TerSetCaretPos(textStart);
		    terDocument.TOC.TerEngageCaret(0);
		    terDocument.TOC.InsertTerText(text, 1);

		    RestoreCurrentHybrids();

		    StartPosition = textStart;
		    EndPosition = textStart + text.Length;

		    // Baseline that HasChanged compares against.
		    SnapShotRange rng = GetSnapShot();
		    originalRange.length = rng.length;
		    originalRange.text = rng.text;

		    RefreshHighlighting();
		    terDocument.FreeNestedArea(this, AreaType.HYPERTEXT);
		    // In both blank modes one blank from SetAreaText follows the text, so the caret lands
		    // just past it.
		    terDocument.SetSelection(new TerRange(terDocument.TOC, textStart + text.Length + 1, textStart + text.Length+1), true);
		    }
		    finally
		    {
		    terDocument.Locked--;
		    }
		}
		}

		/// <summary>
		/// Same sequence as SetAutotextFromString, but refresh is also switched off and
		/// documentData is decoded as ASCII RTF. One newline next to the inserted block is removed,
		/// jump points are built from metaData, and the caret goes to the first jump point when one
		/// exists.
		/// </summary>
		public void SetAutotextFromMemory(byte[] documentData, byte[] metaData, bool leadingBlank, bool trailingBlank )
		{
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "SetAutotextFromMemory", leadingBlank, trailingBlank))
		{
			terDocument.Locked ++;
			try
			{
				if (documentData == null)
				{
					TerDocumentLog.Trace("TerAutotextArea", "SetAutotextFromMemory", "documentData is null", SmIaErrorLevel.Failed);
					// Checked inside the try, so the finally still undoes the lock and re-enables
					// refresh.
					throw new ArgumentNullException("TerAutotextArea, SetAutotextFromMemory: documentData is null");
				}

				//since we can be in an event handler, make absolutely sure stuff is not recalculated/redrawn
				terDocument.TOC.TerEnableRefresh(0);

				CleanUp();

				StoreCurrentHybrids();

				// *Autotext* = Initialize the Autotext
				if (leadingBlank)
					SetAreaText("  ");
				else
					SetAreaText(" ");

				int textStart = leadingBlank ? StartPosition + 1 : StartPosition;

				terDocument.TOC.TerSetCaretPos(textStart);
				terDocument.TOC.TerEngageCaret(0);
				// The end is collapsed to the insertion point before InsertRtfBuf, and the code
				// after the insert reads EndPosition as the end of the inserted content.
				EndPosition = textStart;

				ASCIIEncoding enc = new ASCIIEncoding();
				string rtfString = enc.GetString (documentData);

				// If initial rtf string contains hybrid areas, remove them to generate
				// empty hybrids when rtfString is inserted.
				string newRtfString = terDocument.RemoveIABookmarksFromRtfString(rtfString);

				// InsertRtfBuf adapts the lenght of the end of the Rtf buffer
				terDocument.TOC.InsertRtfBuf(newRtfString, newRtfString.Length, -1, -1, 1);

				StartPosition = textStart;
				RestoreCurrentHybrids();

				// remove unwanted Cr
				textStart = EndPosition + 1;

				// The one-position range ending at EndPosition is tested against
				// Environment.NewLine first, then the one starting at EndPosition+1; at most one
				// is deleted.
				if (terDocument.GetText(textStart-2, textStart-1) == Environment.NewLine)
				{
					terDocument.SetSelection(new TerRange(terDocument.TOC, textStart-2, textStart-1), false);
					terDocument.TOC.TerDeleteBlock(0);
				}
				else
				{
					if (terDocument.GetText(textStart, textStart+1) == Environment.NewLine)
					{
						terDocument.SetSelection(new TerRange(terDocument.TOC, textStart, textStart+1), false);
						terDocument.TOC.TerDeleteBlock(0);
					}
				}
				terDocument.SetSelection(new TerRange(terDocument.TOC, EndPosition + 1, EndPosition + 1), true);

				// Hypertext freeing runs here only without a leading blank; it runs again
				// unconditionally after the metadata step.
				if (!leadingBlank)
				{
					terDocument.FreeNestedArea(this, AreaType.HYPERTEXT);
				}

				// setup additional meta data (jump points)
				if (metaData != null && metaData.Length > 0)
				{
					AreaData[] myData = null;

					// convert to char*, (string)
					char[] helper = new char[metaData.Length];
					// Each byte becomes one char with the same numeric value, with no encoding
					// applied.
					for (int i = 0; i < helper.Length; i++)
					{
						helper[i] = (char)(metaData[i]);
					}

					string serializedData = new string (helper);

					//the load autotext will be true here, no need to worry
					terDocument.LoadTerMetaDataFromMemory(serializedData, out myData, true); 
					// SetupMetaData runs only when parsing produced data, and it leaves Load
					// false.
					if (myData != null)
					{
						SetupMetaData(myData); //this will change load to False!
					}
				}

				SnapShotRange rng = GetSnapShot();
				originalRange.length = rng.length;
				originalRange.text = rng.text;

				RefreshHighlighting();
				terDocument.FreeNestedArea(this, AreaType.HYPERTEXT);

				if (jumpPointList.Count > 0)
				{
					((IJumpPointArea)jumpPointList[0]).GoTo();
				}
				else
				{
					terDocument.SetSelection(new TerRange(terDocument.TOC, EndPosition + 1, EndPosition + 1), true); // cursor after Autotext
				}
			}
			finally
			{
			    // Refresh is re-enabled here even when an exception was thrown.
			    terDocument.Locked --;
			    terDocument.TOC.TerEnableRefresh(1);
			}
		}
		}

		/// <summary>
		/// Reads the whole file as text and keeps the low 8 bits of each character. The same buffer
		/// is then passed to SetAutotextFromMemory as both content and metadata.
		/// </summary>
		public void SetAutotext(string fileName, object metaData, string AutotextName, bool leadingBlank, bool trailingBlank)
		{
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "SetAutotext", fileName, metaData, AutotextName, leadingBlank, trailingBlank))
		{
			if (fileName == null)
			{
				TerDocumentLog.Trace("TerAutotextArea", "SetAutotext", "fileName is null", SmIaErrorLevel.Failed);
				throw new ArgumentNullException("TerAutotextArea, SetAutotext: fileName is null");
			}

			using (StreamReader sr = File.OpenText(fileName))
			{
				// get file
				String input = sr.ReadToEnd();

				byte[] buffer = new byte[input.Length];
				for(int i=0; i < input.Length; i++)
				{
					buffer[i] = (byte)input[i];
				}

				SetAutotextFromMemory(buffer, buffer, leadingBlank, trailingBlank);
			}
		}
		}
			
		// change the background color of the current Autotext
		public void RefreshHighlighting()
		{
			// Uses the colour configured on the document's visualisation guard.
			RefreshHighlighting(terDocument.VisualisationGuard.AutotextHighlightColor);
		}
		
		// change the background color of the current Autotext using the specified color
		public void RefreshHighlighting(int color)
		{
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "RefreshHighlighting", color))
		{
			// When bit 0x1000000 of the colour is set, nothing is painted.
			if((color & 0x1000000)==0)
			{ 
			    // gibt es in der Autotext Luecken, die nicht zum roten Text gehoeren?
			    // dann brauchen wie Ranges (mehrere ADK-Calls)
			    // (entsteht zwangslaeufig nach dem Lesen eines FrameMaker Files)
			    TextSelection selection = terDocument.GetTextSelection(true);
			    // With jump points, each non-empty gap range is selected and coloured separately,
			    // so the jump point text between them is not coloured; without jump points the
			    // whole area is coloured in one pass.
			    if (rangesList.Count > 0)
			    {
				foreach (TerRange range in rangesList)
				{
				    if ((range.EndPosition - range.StartPosition) > 0)
				    {
					terDocument.SetSelection(range, true);
					terDocument.TOC.SetTerBkColor((uint)color, 1);
				    }
				}
			    }
			    else
			    {// normaler Fall mit genau einer Range fuer eine Autotext
				Select(true);
				terDocument.TOC.SetTerBkColor((uint)color, 1);
			    }
			    // Colouring works by changing the selection, so the selection captured beforehand
			    // is restored.
			    selection.Restore();
			}
		}
		}
		
		/// <summary>
		/// Records the start of each empty hybrid area at the cursor, in list order. The positions
		/// stay null when there are none, which makes RestoreCurrentHybrids do nothing.
		/// </summary>
		private void StoreCurrentHybrids()
		{
			hybridPositionList = null;
			hybridAreaIds = terDocument.GetEmptyHybridsAtCursorPosition();
			if (hybridAreaIds.Count > 0)
			{
				//Store current hybrid positions
				hybridPositionList = new ArrayList();
				foreach (TerArea area in hybridAreaIds)
				{
					hybridPositionList.Add(area.StartPosition);
				}
			}
		}
		
		private void RestoreCurrentHybrids()
		{
			if (hybridPositionList != null && hybridAreaIds != null)
			{
				int i = 0;
				foreach (TerArea area in hybridAreaIds)
				{
					// Areas and positions are paired by index, and each area becomes an empty
					// range at its saved start.
					area.StartPosition = area.EndPosition = (int)hybridPositionList[i];
					i++;
				}
				hybridAreaIds.Clear();
				hybridPositionList.Clear();
				// Both lists are dropped, so a second call does nothing.
				hybridPositionList = hybridAreaIds = null;
			}
		}

		/// <summary>
		/// Rebuilds ranges for this autotext and for every AUTOTEXT area among its children.
		/// </summary>
		private void RestoreAutoTextAreas()
		{
			BuildRangesList();

			ArrayList tmpList = terDocument.GetChildren(this, null, true);
			if (null == tmpList || 0 == tmpList.Count)
			{
				return;
			}
				
			for (int i = 0; i < tmpList.Count; i++)
			{
				if (((IArea)tmpList[i]).Type == AreaType.AUTOTEXT) 
				{
					((TerAutotextArea)tmpList[i]).BuildRangesList();
				}
			}
		}

		/// <summary>
		/// Showing rebuilds the ranges and moves the caret to the first jump point or just past the
		/// autotext; hiding only delegates to the base.
		/// </summary>
		public override void Show(bool showArea)
		{
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "Show", showArea))
		{
			if (showArea)
			{
				base.Show(showArea);
				RestoreAutoTextAreas();
				if (jumpPointList.Count > 0)
				{
					((IJumpPointArea)jumpPointList[0]).GoTo();
				}
				else
				{
					terDocument.SetSelection(new TerRange(terDocument.TOC, EndPosition + 1, EndPosition + 1), true); // cursor after Autotext
				}
			}
			else
			{
				base.Show(showArea);
			}
		}
		}

		public override void Delete(bool bDeleteText)
		{
		using (TerDocumentLog log = new TerDocumentLog("TerAutotextArea", "Delete", bDeleteText))
		{
		    // When the text stays and highlighting is on, the ranges are repainted with 0xFFFFFF
		    // before the area goes away.
		    if (!bDeleteText && ((terDocument.VisualisationGuard.AutotextHighlightColor & 0x1000000) == 0))
		    {
			BuildRangesList();
			RefreshHighlighting(0xFFFFFF);
		    }
		    base.Delete(bDeleteText);
		}
		}
		
		/// <summary>
		/// Returns the first jump point in list order whose start, end or interior holds the
		/// selection start. Example: for jump point 10..14, a cursor at 10 gives Before, at 14
		/// After and at 12 Inside. Otherwise it returns null, with Outside.
		/// </summary>
		internal IJumpPointArea GetCurrentJumpPoint(ref CursorPosition cursorPosition)
		{
			cursorPosition = CursorPosition.Outside;
			if (jumpPointList.Count == 0)
				return null;

			int cursorPos = terDocument.GetSelection().StartPosition;
			foreach (TerJumpPointArea jp in jumpPointList)
			{
				if (jp.StartPosition == cursorPos) // cursor before
				{
					cursorPosition = CursorPosition.Before;
					return jp;
				}
				else if (jp.EndPosition == cursorPos) // cursor after
				{
					cursorPosition = CursorPosition.After;
					return jp;
				}
				else if (jp.StartPosition < cursorPos && jp.EndPosition > cursorPos) // cursor anywhere between the jp's start and end
				{
					cursorPosition = CursorPosition.Inside;
					return jp;
				}
			}
			return null;
		}

	    /// <summary>
	    /// Concatenates the text of the non-empty ranges, rebuilt first, or uses the whole area
	    /// text when there are no jump points. In the range case the length starts at -1 and adds
	    /// each piece's length.
	    /// </summary>
	    private SnapShotRange GetSnapShot()
	    {
		SnapShotRange toReturn = new SnapShotRange(-1, "");
		BuildRangesList();
		if (0 != rangesList.Count)
		{
		    string temporary;
		    foreach (TerRange o in rangesList)
		    {
			// not a good idea but no real alternatives, and it works
			temporary = terDocument.GetText(o.StartPosition , o.EndPosition);
			if(temporary != "")
			{
			    toReturn.text += temporary;
			    toReturn.length += temporary.Length;
			}
		    }
		}
		else
		{
		    toReturn.text = GetAreaText();
		    toReturn.length = toReturn.text.Length;
		}
		return toReturn;
	    }

	    /// <summary>
	    /// A fresh snapshot is compared with the stored one on both length and text.
	    /// </summary>
	    public bool HasChanged
	    {
		get
		{
		    if (originalRange.length < 0)
		    {
			return false;
		    }
		    SnapShotRange current = GetSnapShot();
		    return (originalRange.length != current.length || originalRange.text != current.text);
		}
	    }

#endregion
	}
}
