/*
 * Handles a dictation area inside a Word document: reading and writing its text, and moving and
 * reporting the selection in offsets relative to the area start. Before text is read, DoSplit
 * breaks the area apart wherever it contains non-text content such as nested areas, fields, inline
 * shapes or tables. MarkAllNonText collects those spans into m_oSplitAreaRanges, and
 * GetRangesBetweenIASAs turns the gaps between them into segments that carry both Word positions
 * and text positions. Each segment is queued as a valid segment. UpdateArea then shrinks this area
 * to the first segment and inserts a new dictation area for every other one.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using MsWord9;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    public class WordDictationArea : WordArea, IDictationArea
    {
        /// <summary>
        /// Segments queued by AddValidSegment; created lazily and set back to null once UpdateArea
        /// has consumed them.
        /// </summary>
        private Collection m_oValidSegments;
        /// <summary>
        /// Word ranges of the non-text spans inside the area, rebuilt by each MarkAllNonText call.
        /// </summary>
        private Collection m_oSplitAreaRanges;

        public WordDictationArea()
        {
            m_oSplitAreaRanges = new Collection();
        }

        public override AreaType Type
        {
            get { return AreaType.IA_TYPE_DICTATION; }
        }

        /// <summary>
        /// Splits first, so pSplitInfo is null unless the area was broken into more than one
        /// segment; the text is read only after that split has run.
        /// </summary>
        public string GetText(out ISplitInfo pSplitInfo)
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("WordDictationArea", "GetText", new object[]{}))
            try
            {
                pSplitInfo = DoSplit(null);
                string sText = "";
                sText = WordHelper.AntiAllCapsGetText(Range);
                return sText;
            }
            catch (Exception ex)
            {
                System.Exception ioExc = ex;
                Log(SmIaErrorLevel.ERROR, "Exception in GetText: " + ioExc.ToString());
                throw;
            }
        }

        /// <summary>
        /// Offsets of -1 leave GetRange's start and end at the area's own bounds, so the whole area
        /// is replaced.
        /// </summary>
        public void SetText(string text)
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("WordDictationArea", "SetText", new object[]{text}))
            try
            {
                SetTextFromTo(text, -1, -1);
            }
            catch (Exception ex)
            {
                System.Exception ioExc = ex;
                Log(SmIaErrorLevel.ERROR, "Exception in SetText: " + ioExc.ToString());
                throw;
            }
        }

        /// <summary>
        /// fromPos and toPos are offsets from the area start. Writing the text and adjusting the
        /// bookmark are each retried once after 100 ms, and a second failure propagates. Failures
        /// in the later highlight, unhide and cursor step are only logged.
        /// </summary>
        public void SetTextFromTo(string text, int fromPos, int toPos)
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("WordDictationArea", "SetTextFromTo", new object[]{text, fromPos, toPos}))
            try
            {
                Range rng = GetRange(fromPos, toPos);
                try
                {
                    WordHelper.SetTextOfRange(rng, text);
                }
                catch (Exception ex)
                {
                    System.Exception ioExc = ex;
                    Log(SmIaErrorLevel.ERROR, "SetTextOfRange in SetText didn't succeed (retrying after a short delay): " + ioExc.ToString());
                    System.Threading.Thread.Sleep(100);
                    WordHelper.SetTextOfRange(rng, text);
                }
                try
                {
                    AdjustBookmarks(rng, BookmarkName, "", false);
                }
                catch (Exception ex2)
                {
                    System.Exception ioExc2 = ex2;
                    Log(SmIaErrorLevel.ERROR, "AdjustBookmarks in SetText didn't succeed (retrying after a short delay): " + ioExc2.ToString());
                    System.Threading.Thread.Sleep(100);
                    AdjustBookmarks(rng, BookmarkName, "", false);
                }
                try
                {
                    // Clears highlighting and hidden font on the new text, then collapses the
                    // range to its end, which leaves the cursor just after the inserted text.
                    rng.HighlightColorIndex = WdColorIndex.wdAuto;
                    rng.Font.Hidden = 0;
                    object Unit = WdCollapseDirection.wdCollapseEnd;
                    rng.Collapse(ref Unit);
                    IaDoc.SelectNoActivate(rng);
                }
                catch (Exception ex3)
                {
                    System.Exception io3Exc = ex3;
                    Log(SmIaErrorLevel.ERROR, "Setting HighlightColorIndex, or setting the cursor to the End in SetText didn't succeed: " + io3Exc.ToString());
                }
            }
            catch (Exception ex4)
            {
                System.Exception ioExcin = ex4;
                Log(SmIaErrorLevel.ERROR, "Exception in SetTextFromTo: " + ioExcin.ToString());
                throw;
            }
        }

        /// <summary>
        /// Replaces the selected part of the area with text and restores the selection font
        /// captured before the edit.
        /// </summary>
        public void ReplaceSelection(string text)
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("WordDictationArea", "ReplaceSelection", new object[]{text}))
            try
            {
                int lStart = 0, lEnd = 0; bool bBeforeArea=false;
                FontData fnt = WordHelper.GetSelectionFont(IaDoc.WordDoc);
                // The locals are passed swapped: lEnd receives the selection start and lStart the
                // end, and SetTextFromTo gets them back in that order, so from is the start.
                GetSelection(ref lEnd, ref lStart, ref bBeforeArea);
                // Both -1 means the selection lies outside the area. The cursor is moved to the
                // nearer edge of the area and the selection is queried again, so the insert lands
                // at that edge.
                if ((lEnd == -1) & (lStart == -1))
                {
                    Range oRNG = Range;
                    if (bBeforeArea)
                    {
                        Log(SmIaErrorLevel.ERROR, "ReplaceSelection(Cursor is before the dictation area, setting the cursor to the start of the area)");
                        object Unit = WdCollapseDirection.wdCollapseStart;
                        oRNG.Collapse(ref Unit);
                    }
                    else
                    {
                        Log(SmIaErrorLevel.ERROR, "ReplaceSelection(Cursor is after the dictation area, setting the cursor to the end of the area)");
                        object Unit = WdCollapseDirection.wdCollapseEnd;
                        oRNG.Collapse(ref Unit);
                    }
                    oRNG.Select();
                    GetSelection(ref lEnd, ref lStart, ref bBeforeArea);
                }
                this.SetTextFromTo(text, lEnd, lStart);
                WordHelper.SetSelectionFont(fnt, this.IaDoc.WordDoc);
            }
            catch (Exception ex)
            {
                System.Exception ioExc = ex;
                Log(SmIaErrorLevel.ERROR, "Exception in ReplaceSelection: " + ioExc.ToString());
                throw;
            }
        }

        /// <summary>
        /// Area-relative start of the selection, or -1 when the selection is outside the area.
        /// </summary>
        public int SelectionStart
        {
            get
            {
                bool discard = false;
                int discard2=0, retStart = 0;

                this.GetSelection(ref retStart, ref discard2, ref discard);
                return retStart;
            }
        }

        public int SelectionEnd
        {
            get
            {
                bool discard = false;
                int retEnd=0, discard2 = 0;
                this.GetSelection(ref discard2, ref retEnd, ref discard);
                return retEnd;
            }
        }

        /// <summary>
        /// Length in Word positions; the checked block throws OverflowException instead of
        /// wrapping.
        /// </summary>
        public int Length
        {
            get
            {
                Range oRNG = Range;
                checked
                {
                    return oRNG.End - oRNG.Start;
                }
            }
        }

        /// <summary>
        /// Returns the part of the selection inside the area as offsets from the area start. For
        /// example, with the area at 100..150 and an overlap of 120..125, the result is 20..25.
        /// When there is no overlap, both offsets are -1 and bBeforeArea says whether the selection
        /// ends at or before the area start; bBeforeArea is left untouched otherwise.
        /// </summary>
        public void GetSelection(ref int lStart, ref int lEnd, ref bool bBeforeArea)
        {
            Log(SmIaErrorLevel.INFORMATIONAL, "GetSelection(start: " + Microsoft.VisualBasic.Conversion.Str(lStart) + ", end: " + Microsoft.VisualBasic.Conversion.Str(lEnd) + ")");
            Range rngArea = GetRange();
            Range rngWordDocSelection = IaDoc.WordDoc.ActiveWindow.Selection.Range;
            //' Only get the selection when the cursor is in this field
            if (Helper.Intersection(rngArea.Start, rngArea.End, rngWordDocSelection.Start, rngWordDocSelection.End, ref lStart, ref lEnd) >= 0)
            {
                checked
                {
                    lStart -= rngArea.Start;
                    lEnd -= rngArea.Start;
                }
            }
            else
            {
                lStart = -1; lEnd = -1;
                bBeforeArea = rngWordDocSelection.End <= rngArea.Start;
                Log(SmIaErrorLevel.INFORMATIONAL, "GetSelection(Cursor is not in dictation area; returning -1, -1) EXIT");
                return;
            }
            Log(SmIaErrorLevel.INFORMATIONAL, "GetSelection(start: " + Microsoft.VisualBasic.Conversion.Str(lStart) + ", end: " + Microsoft.VisualBasic.Conversion.Str(lEnd) + ") EXIT");
            return;
        }

        /// <summary>
        /// Selects area-relative offsets fromPos..toPos by adding the area start, then scrolls the
        /// selection into view.
        /// </summary>
        public void SelectFromTo(int fromPos, int toPos)
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("WordDictationArea", "SelectFromTo", new object[]{fromPos, toPos}))
            try
            {
                checked
                {
                    IaDoc.WordDoc.ActiveWindow.Selection.SetRange(Range.Start + fromPos, Range.Start + toPos);
                }
                Window wind = IaDoc.WordDoc.ActiveWindow;
                Range rngSelection = IaDoc.WordDoc.ActiveWindow.Selection.Range;
                // Missing.Value fills the optional COM parameter of ScrollIntoView.
                object missing = System.Reflection.Missing.Value;
                wind.ScrollIntoView(rngSelection, ref missing);
            }
            catch (Exception ex)
            {
                System.Exception ioExc = ex;
                Log(SmIaErrorLevel.ERROR, "Exception in SelectFromTo: " + ioExc.ToString());
                throw;
            }
        }

        /// <summary>
        /// Returns null when the area holds a single segment. Otherwise lNewStarts holds the text
        /// start of every segment after the first; with text segments 0..10, 10..25 and 25..43 it
        /// is [10, 25]. Every segment, including the first, is queued with ID -1 for UpdateArea.
        /// </summary>
        internal ISplitInfo DoSplit(Range alsoSplitAtRange)
        {
            ISplitInfo oSplitInfo = null;
            MarkAllNonText(alsoSplitAtRange);
            Collection col = GetRangesBetweenIASAs();
            if (col.Count > 1)
            {
                int[] lNewStarts = new int[checked(col.Count - 2 + 1)];
                int i = 0;
                foreach (IADASegment seg in col)
                {
                    if (i != 0)
                    {
                        lNewStarts[checked(i - 1)] = seg.m_iTextStartCharPos;
                    }
                    AddValidSegment(-1, seg.m_iTextStartCharPos, seg.m_iTextEndCharPos);
                    i = checked(i + 1);
                }
                oSplitInfo = new SmIaSplitInfo(Id, UpdateArea(), lNewStarts);
            }
            return oSplitInfo;
        }

        public void AddValidSegment(int lNewID, int lStartCharPos, int lEndCharPos)
        {
            Log(SmIaErrorLevel.INFORMATIONAL, "AddValidSegment(NewID: " + lNewID + ", StartCharPos: " + lStartCharPos + ", EndCharPos: " + lEndCharPos + ")");
            if (m_oValidSegments == null) m_oValidSegments = new Collection();
            IAValidSegment seg = new IAValidSegment();
            seg.m_iDAID = lNewID;
            seg.m_iStartCharPos = lStartCharPos;
            seg.m_iEndCharPos = lEndCharPos;
            m_oValidSegments.Add(seg);
            Log(SmIaErrorLevel.INFORMATIONAL, "AddValidSegment EXIT");
        }

        /// <summary>
        /// For each queued segment, text positions are mapped back to Word positions. The first
        /// segment becomes this area's new extent and keeps this area's Id; every later one is
        /// inserted as a new dictation area and its Id recorded, in queue order. Returns null when
        /// nothing was queued.
        /// </summary>
        public int[] UpdateArea()
        {
            Log(SmIaErrorLevel.INFORMATIONAL, "UpdateArea");
            IAValidSegment seg = new IAValidSegment();
            Collection DARanges = new Collection();
            DARanges = GetRangesBetweenIASAs();

            Boolean blFirst = true;
            if (m_oValidSegments != null)
            {
                int[] lNewIDs = new int[checked(m_oValidSegments.Count - 1 + 1)];
                int i = 0;
                Log(SmIaErrorLevel.INFORMATIONAL, "UpdateArea (valid segments:" + Conversion.Str(m_oValidSegments.Count) + ")");
                foreach (IAValidSegment iterationVariable in m_oValidSegments)
                {
                    seg = iterationVariable;
                    int lStart = TextPos2WordPos(ref DARanges, seg.m_iStartCharPos, true);
                    int lEnd = TextPos2WordPos(ref DARanges, seg.m_iEndCharPos, false);
                    if (blFirst)
                    {
                        RestoreArea(lStart, lEnd);
                        blFirst = false;
                        lNewIDs[i] = this.Id;
                    }
                    else
                    {
                        try
                        {
                            // The flag stays raised only while InsertAreaAt runs, and finally
                            // lowers it even if the insertion throws.
                            KeepTextOfNewAreas = true;
                            ISplitInfo Split2 = null; IDeletionInfo Delete2 = null;
                            IArea newarea = IaDoc.InsertAreaAt(AreaType.IA_TYPE_DICTATION, IaDoc.GetRange(lStart, lEnd), out Split2, out Delete2);
                            lNewIDs[i] = newarea.Id;
                        }
                        finally
                        {
                            KeepTextOfNewAreas = false;
                        }
                    }
                    i = checked(i + 1);
                    Log(SmIaErrorLevel.INFORMATIONAL, "UpdateArea (new area: ID:" + Conversion.Str(seg.m_iDAID) + ", Start: " + Conversion.Str(lStart) + ", End: " + Conversion.Str(lEnd) + " (these are word positions))");
                }
                // Clearing the queue means a second call without a new split returns null.
                m_oValidSegments = null;
                Log(SmIaErrorLevel.INFORMATIONAL, "UpdateArea EXIT");
                return lNewIDs;
            }
            else
            {
                Log(SmIaErrorLevel.INFORMATIONAL, "UpdateArea EXIT");
                return null;
            }
        }

        /// <summary>
        /// Gathers every span inside the area that must not count as dictated text and stores it in
        /// m_oSplitAreaRanges.
        /// </summary>
        private void MarkAllNonText(Range alsoSplitAtRange)
        {
            Log(SmIaErrorLevel.INFORMATIONAL, "");
            //'ref to word dictation area
            Range rngWordDocArea = Range;

            Common.OptimizedRanges oSortedList = new Common.OptimizedRanges();

            if (alsoSplitAtRange != null)
            {
                Range splitrng = alsoSplitAtRange;
                // The extra split point is used only when it lies strictly inside the area. Any
                // text it covers is deleted first, so it marks only a position.
                if ((rngWordDocArea.Start < splitrng.Start) && (rngWordDocArea.End > splitrng.End))
                {
                    if (splitrng.Start != splitrng.End)
                    {
                        splitrng.Delete();
                    }
                    AddSplitArea(ref oSortedList, splitrng.Start, splitrng.End);
                }
                splitrng = null;
            }

            foreach (WordArea area in IaDoc.GetAreas(Range, AreaType.ALL_TYPES, true))
            {
                AddSplitArea(ref oSortedList, area.Range.Start, area.Range.End);
            }
            foreach (Field field in WordHelper.GetWordFields(rngWordDocArea))
            {
                AddSplitArea(ref oSortedList, WordHelper.GetWordFieldStart(field), WordHelper.GetWordFieldEnd(field));
            }
            foreach (InlineShape lShape in rngWordDocArea.InlineShapes)
            {
                AddSplitArea(ref oSortedList, lShape.Range.Start, lShape.Range.End);
            }
            foreach (Table oTable in rngWordDocArea.Tables)
            {
                // If the area sits inside this table, each cell's end marker (End-1..End+1)
                // becomes a split span; otherwise the whole table is one span.
                if (Range.InRange(oTable.Range))
                {
                    checked
                    {
                        foreach (Cell oCell in rngWordDocArea.Cells)
                        {
                            AddSplitArea(ref oSortedList, oCell.Range.End - 1, oCell.Range.End + 1);
                        }
                    }
                }
                else
                {
                    AddSplitArea(ref oSortedList, oTable.Range.Start, oTable.Range.End);
                }
            }

            // Word ranges are created here, before AdjustAreaBorders may remove the first and last
            // of them.
            BuildSplitAreaRanges(ref oSortedList);

            // Make sure that when splitting before a GetText this area does not become 0 characters in length (because of a weird stylesheet with a space character at the end of a line)
            AdjustAreaBorders();
        }

        /// <summary>
        /// Keeps only spans that partly overlap the area. With the area at 100..150: 90..100 and
        /// 150..160 touch but do not overlap and are skipped; 90..120 is kept; 90..160 covers the
        /// whole area and is skipped.
        /// </summary>
        private void AddSplitArea(ref Common.OptimizedRanges oSortedList, int iRangeStart, int iRangeEnd)
        {
            int iAreaStart, iAreaEnd;
            iAreaStart = Range.Start; iAreaEnd = Range.End;
            if(!((iRangeEnd <= iAreaStart) | (iRangeStart >= iAreaEnd) | ((iRangeStart <= iAreaStart) & (iRangeEnd >= iAreaEnd))))
                oSortedList.AddRange(iRangeStart, iRangeEnd);
        }

        /// <summary>
        /// GetRangesBetweenIASAs walks these ranges in collection order, so it relies on the order
        /// in which OptimizedRanges yields them.
        /// </summary>
        private void BuildSplitAreaRanges(ref Common.OptimizedRanges oSortedList)
        {
            m_oSplitAreaRanges = new Collection();
            foreach (Common.OptimizedRanges.Range oSplitAreaRange in oSortedList)
            {
                m_oSplitAreaRanges.Add(IaDoc.GetRange(oSplitAreaRange.Start, oSplitAreaRange.End));
            }
        }

        /// <summary>
        /// A segment queued for UpdateArea, with text positions and the ID it was queued with.
        /// </summary>
        private class IAValidSegment
        {
            public int m_iDAID;
            public int m_iStartCharPos;
            public int m_iEndCharPos;
        }
        /// <summary>
        /// A gap between non-text spans: its Word range, plus its start and end counted only in
        /// characters outside the spans.
        /// </summary>
        private class IADASegment
        {
            public Range m_oRNG;
            public int m_iTextStartCharPos;
            public int m_iTextEndCharPos;
        }
        /// <summary>
        /// Always returns at least one segment, the tail after the last span. With the area at
        /// 100..150 and spans 110..115 and 130..132, the Word ranges are 100..110, 115..130 and
        /// 132..150, and the text positions are 0..10, 10..25 and 25..43.
        /// </summary>
        private Collection GetRangesBetweenIASAs()
        {
            Collection ret = new Collection();
            int hlp, LastEnd, iCharPos;
            IADASegment seg;

            Range rngWordDocArea = Range;
            LastEnd = rngWordDocArea.Start;
            iCharPos = 0;
            foreach (Range oRange in this.m_oSplitAreaRanges)
            {
                hlp = oRange.Start; seg = new IADASegment();
                seg.m_oRNG = this.IaDoc.GetRange(LastEnd, hlp);
                seg.m_iTextStartCharPos = iCharPos;
                checked
                {
                    iCharPos = iCharPos + (hlp - LastEnd);
                }
                seg.m_iTextEndCharPos = iCharPos;
                ret.Add(seg);
                LastEnd = oRange.End;
            }
            // append last segment
            seg = new IADASegment();
            seg.m_iTextStartCharPos = iCharPos;
            seg.m_oRNG = this.IaDoc.GetRange(LastEnd, rngWordDocArea.End);
            checked
            {
                iCharPos = iCharPos + (rngWordDocArea.End - LastEnd);
            }
            seg.m_iTextEndCharPos = iCharPos;
            ret.Add(seg);

            return ret;
        }

        /// <summary>
        /// Maps a text position to a Word position, or returns -1 if no segment contains it. A
        /// position on a boundary matches two segments: bPreferNext takes the later one. In the
        /// example above, text 10 maps to 115 when bPreferNext is set and to 110 when it is not.
        /// </summary>
        private int TextPos2WordPos(ref Collection roSegs, int iTextPos, bool bPreferNext)
        {
            int ret = -1;
            foreach (IADASegment seg in roSegs)
            {
                if (seg.m_iTextStartCharPos <= iTextPos & iTextPos <= seg.m_iTextEndCharPos)
                {
                    checked
                    {
                        ret = seg.m_oRNG.Start + iTextPos - seg.m_iTextStartCharPos;
                    }
                    if (!bPreferNext) break;
                    bPreferNext = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// -1 leaves that end at the area bound. A start offset moves the start forward by that
        /// many characters; an end offset sets the end to area start plus offset. For area
        /// 200..260, GetRange(5, 12) gives 205..212.
        /// </summary>
        private Range GetRange(int lStartOffset = -1, int lEndOffset = -1)
        {
			int lAreaStart;
			Range retRNG = Range;
			lAreaStart = retRNG.Start;
			if (lStartOffset != -1) retRNG.MoveStart(WdUnits.wdCharacter, WordHelper.ToObj(ref lStartOffset));

			if (lEndOffset != -1)
			{
				checked
				{
					retRNG.End = lAreaStart + lEndOffset;
				}
			}
			return retRNG;
        }

        /// <summary>
        /// If the first span reaches the area start, or the last reaches its end, the area is
        /// shrunk to exclude it and the span is dropped. This stops a leading or trailing span from
        /// leaving an empty segment. Collection indexes start at 1.
        /// </summary>
        private void AdjustAreaBorders()
        {
            Range rngWordDocArea = this.Range;
            Range rngWordDocSplitArea;
            if (m_oSplitAreaRanges.Count > 0)
            {
                rngWordDocSplitArea = (Range)m_oSplitAreaRanges[1];
                if ((rngWordDocSplitArea.End > rngWordDocArea.Start) & (rngWordDocSplitArea.Start <= rngWordDocArea.Start))
                {
                    RestoreArea(IaDoc.GetRange(rngWordDocSplitArea.End, rngWordDocArea.End));
                    m_oSplitAreaRanges.Remove(1);
                    // The area is re-read so the end check uses the bounds after the first shrink.
                    rngWordDocArea = this.Range;
                }
            }
            if (m_oSplitAreaRanges.Count > 0)
            {
                rngWordDocSplitArea = (Range)m_oSplitAreaRanges[m_oSplitAreaRanges.Count];
                if ((rngWordDocSplitArea.Start < rngWordDocArea.End) & (rngWordDocSplitArea.End >= rngWordDocArea.End))
                {
                    RestoreArea(IaDoc.GetRange(rngWordDocArea.Start, rngWordDocSplitArea.Start));
                    m_oSplitAreaRanges.Remove(m_oSplitAreaRanges.Count);
                }
            }
        }

        private void Log(SmIaErrorLevel enLogLevel, string str)
        {
            SmIaTrace.Write("SmIaWordDocument", "WordDictationArea(" + BookmarkName + ")::", str, enLogLevel);
        }

        /// <summary>
        /// A split border at a Word position. The sign of m_iSignedBorderCount marks a start border
        /// (negative), and its magnitude is the creation order taken from a static counter shared
        /// by all instances.
        /// </summary>
        internal class SplitAreaBorder : IComparable
        {
            static int s_iBorderCount;
            int m_iBorderPosition;
            int m_iSignedBorderCount;

            /// <summary>
            /// Resets the shared counter so numbering starts again at 1.
            /// </summary>
            public static void StartNewOptimisation()
            {
                s_iBorderCount = 0;
            }

            public SplitAreaBorder(int iBorderPosition, bool bStartBorder)
            {
                s_iBorderCount++;
                m_iSignedBorderCount = s_iBorderCount;
                if (bStartBorder) m_iSignedBorderCount = -m_iSignedBorderCount;
                m_iBorderPosition = iBorderPosition;
            }

            public bool StartBorder
            {
                get
                {
                    return m_iSignedBorderCount < 0;
                }
            }

            public int BorderPosition
            {
                get
                {
                    return m_iBorderPosition;
                }
            }

            /// <summary>
            /// Orders by position, then by signed count. At one position, start borders come before
            /// end borders, later starts before earlier ones, and earlier ends before later ones.
            /// For example, start #3 (-3), start #1 (-1) and end #2 (2) sort as -3, -1, 2. A null
            /// argument returns -1.
            /// </summary>
            public int CompareTo(object obj)
            {
                SplitAreaBorder oSplitAreaBorder = (SplitAreaBorder)obj;
                if (oSplitAreaBorder == null)
                {
                    return -1;
                }
                else
                {
                    int ret = this.m_iBorderPosition.CompareTo(oSplitAreaBorder.m_iBorderPosition);
                    if (ret == 0) ret = this.m_iSignedBorderCount.CompareTo(oSplitAreaBorder.m_iSignedBorderCount);
                    return ret;
                }
            }
        }
    }
}
