using System;
using System.Collections;

using Zentevik.GALNENIA.SmIa.Editor.Base;
using MsWord9;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;
using Microsoft.VisualBasic.CompilerServices;


namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SortingBookmarkComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            Bookmark bkmX = (Bookmark)x;
            Bookmark bkmY = (Bookmark)y;

            if (bkmX.Start == bkmY.Start && bkmX.End == bkmY.End)
            {
                // Equality in start, stop and start of area -> compare bookmark name
                return bkmX.Name.CompareTo(bkmY.Name);
            }
            else if (bkmX.Start == bkmX.End)
            {
                // Bookmark X is at the start of an area -> is "smaller" than every other
                return -1;
            }
            else if (bkmY.Start == bkmY.End)
            {
                // Bookmark Y is at the start of an area -> is "smaller" than every other
                return 1;
            }
            else
            {
                // There is no equality. Compare the end of both bookmarks to place the
                // areas, that ends at the same place in the order the were added before.
                return bkmY.End.CompareTo(bkmX.End);
            }
        }
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SortingBookmarkEnumerator : System.Collections.IEnumerator
    {
        private SortedList m_oBmkStartingAtTheSamePosition = null;
        private IEnumerator m_oBmkStartingAtTheSamePositionEnumerator = null;
        private IEnumerator m_oParentEnum = null;
        private Bookmark m_oFirstBmk = null;

        public SortingBookmarkEnumerator(IEnumerator parentEnum)
        {
            m_oParentEnum = parentEnum;
        }
        public object Current
        {
            get
            {
                return ((DictionaryEntry)(m_oBmkStartingAtTheSamePositionEnumerator.Current)).Key;
            }
        }

        public bool MoveNext()
        {
            if (m_oBmkStartingAtTheSamePosition == null)
            {
                // List of bookmarks starting at the same position not built until now
                if (BuildBmkStartingAtTheSamePosition() == false)
                {
                    // Enum not build => no bookmarks left
                    return false;
                }
                m_oBmkStartingAtTheSamePositionEnumerator = m_oBmkStartingAtTheSamePosition.GetEnumerator();
            }

            // Move to next bookmark 
            bool res = m_oBmkStartingAtTheSamePositionEnumerator.MoveNext();
            if (res == false)
            {
                // No bookmarks left in this list
                m_oBmkStartingAtTheSamePosition = null; // build new list next time
                return MoveNext(); // recursion
            }
            return res;
        }

        public void Reset()
        {
            // Set to startpos -> new evaluation of bookmarks
            m_oBmkStartingAtTheSamePosition = null;
            m_oBmkStartingAtTheSamePositionEnumerator = null;
            m_oFirstBmk = null;
            m_oParentEnum.Reset();
        }

        /// <summary>
        /// Read out bookmarks (Wordarea) that starts at the same 
        /// position and built an sorted <see cref="System.Collections.SortedList"/> that
        /// contains them as the key.
        /// </summary>
        /// <returns><see langword="false"/> if no wordareas could be checked.</returns>
        private bool BuildBmkStartingAtTheSamePosition()
        {
            SmIaWordDocumentLog.MethodTrace("SortingBookmarkEnumerator","BuildBmkStartingAtTheSamePosition","xxx");

            m_oBmkStartingAtTheSamePosition = new SortedList(new SortingBookmarkComparer());

            try
            {
                Bookmark prevBmk = null;

                if(m_oFirstBmk != null)
                {
                    try
                    {
                        // spot any exception
                        string s = m_oFirstBmk.Name;
                    }
                    catch(System.Exception ex)
                    {
                        m_oFirstBmk = null;
                    }
                    if (m_oFirstBmk != null)
                    {
                        m_oBmkStartingAtTheSamePosition.Add(m_oFirstBmk, m_oFirstBmk);

                        prevBmk = m_oFirstBmk;
                    }
                    m_oFirstBmk = null;
                }

                bool fIgnoreBookmark = false;
                while (m_oParentEnum.MoveNext())
                {
                    try
                    {
                        fIgnoreBookmark = false;

                        Bookmark curBmk = (Bookmark)m_oParentEnum.Current;

                        if (prevBmk == null)
                        {
                            // First round
                            prevBmk = (Bookmark)m_oParentEnum.Current;
                        }
                        else
                        {
                            // Duplicate leads to exception (Problem for deleting the same area)
                            if (prevBmk.Name == curBmk.Name && prevBmk.Start == curBmk.Start &&
                                prevBmk.End == curBmk.End)
                            {
                                fIgnoreBookmark = true;
                            }

                            if (curBmk.Start != prevBmk.Start)
                            {
                                // Bookmark now/new starts at later position
                                // Sorted list contains bookmarks now starting at the same pos
                                m_oFirstBmk = curBmk;
                                return true;
                            }
                        }

                        if (!fIgnoreBookmark)
                        {
                            // skip bookmarks that already have been added or are deleted without having
                            // been realized by the collections enumerator 
                            m_oBmkStartingAtTheSamePosition.Add(curBmk, curBmk);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator", "BuildBmkStartingAtTheSamePosition", "Ignoring exception: bmk has propably been deleted in synchronize or bmk has already been added." + ex.ToString(), Common.SmIaErrorLevel.Low);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator","BuildBmkStartingAtTheSamePosition","Exception: " + ex.ToString(),Common.SmIaErrorLevel.Low);
            }

            return (m_oBmkStartingAtTheSamePosition.Count > 0);
        }
    }

    public class WordAreaEnumerator : IEnumerator
    {
        WordArea m_oCurArea = null;
        private WordArea.AreaBookmarkName m_curBmkName = new WordArea.AreaBookmarkName("");

        private WordAreaCollection m_oParent = null;

        private System.Collections.IEnumerator m_oBookmarkEnum = null;
        private AreaCollection.AreaFilterOptions m_oFilterOptions;

        private ArrayList m_oFilterRanges = new ArrayList();
        private IEnumerator m_oFilterRangeEnum = null;
        //LAX111444 - Fix for the table problem when bookmark in the first/last cell of the 
        //            selection is displaced/missing. 
        private int m_iStartPosition = -1;
        private int m_iEndPosition = -1;
        private bool m_bWithinTable = false;

        public WordAreaEnumerator()
        {
            SmIaWordDocumentLog.MethodTrace("AreaEnumerator","New","xxx");
        }

        /// <summary>
        /// Initializes the enumerator with an parent, that holds all bookmarks, and an 
        /// filter for the bookmarks.
        /// </summary>
        /// <param name="oParent"><see cref="WordAreaCollection"/> that holds all bookmarks.</param>
        /// <param name="oFilterOptions">Contains filter settings to select the bookmarks to enumerate.</param>
        public void Initialize(WordAreaCollection oParent,AreaCollection.AreaFilterOptions oFilterOptions)
        {
            SmIaWordDocumentLog.MethodTrace("AreaEnumerator","Initialize",oFilterOptions.AreaTypes.ToString() + ",ExpandDirection:" + (int)oFilterOptions.ExpandDirection + ",RestrictToSel:" + oFilterOptions.RestrictToSelection);

            m_oFilterRanges.Clear();
            //LAX111444 - Fix for the table problem when bookmark in the first/last cell of the 
            //            selection is displaced/missing. 
            m_iStartPosition = -1;
            m_iEndPosition = -1;
            m_bWithinTable = false;
            //LAX50958 - korrigiert, da Filterung nach RestrictToSelection:False nicht gespeichert wurde
            bool bExpandFilterRange = false;
            Range oFilterRange = null;
            if (oFilterOptions.FurtherOptions == null)
            {
                if (oFilterOptions.RestrictToSelection)
                {
                    oFilterRange = ((WordDocument)oParent.Document).SelectionRange.Duplicate;

                    switch (oFilterOptions.ExpandDirection)
                    {
                        case Direction.Forward:
                            bExpandFilterRange = true;
                            Range tempRange1 = ((WordDocument)oParent.Document).GetRange(oFilterRange.Start, oFilterRange.Start);
                            m_bWithinTable = Convert.ToBoolean(tempRange1.get_Information(WdInformation.wdWithInTable));
                            //LAX111444 - Fix for the table problem when bookmark in the first/last cell of the 
                            //            selection is displaced/missing. 
                            if(m_bWithinTable)
                            {
                                m_iStartPosition = oFilterRange.Start;
                                SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator", "Initialize","TABLE WORKAROUND: Cursor is in Table. "
                                    + "Selection has to be expanded to the end. "
                                    + "Storing StartPosition of Selection: " + m_iStartPosition, Common.SmIaErrorLevel.Low);
                            }
                            object endUnit = WdUnits.wdStory;
                            object endCount = 1;
                            oFilterRange.MoveEnd(ref endUnit, ref endCount);
                            break;
                        case Direction.Backwards:
                            bExpandFilterRange = true;
                            Range tempRange2 = ((WordDocument)oParent.Document).GetRange(oFilterRange.End, oFilterRange.End);
                            m_bWithinTable = Convert.ToBoolean(tempRange2.get_Information(WdInformation.wdWithInTable));
                            //LAX111444 - Fix for the table problem when bookmark in the first/last cell of the 
                            //            selection is displaced/missing. 
                            if(m_bWithinTable)
                            {
                                m_iEndPosition = oFilterRange.End;
                                SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator", "Initialize","TABLE WORKAROUND: Cursor is in Table. "
                                    + "Selection has to be expanded to the start. "
                                    + "Storing EndPosition of Selection: " + m_iEndPosition, Common.SmIaErrorLevel.Low);
                            }
                            object startUnit = WdUnits.wdStory;
                            object startCount = -1;
                            oFilterRange.MoveStart(ref startUnit, ref startCount);
                            break;
                    }

                    m_oFilterRanges.Add(oFilterRange);
                }
                else
                {
					foreach(Range curSelRange in ((WordDocument)oParent.Document).GetRanges())
					{
						m_oFilterRanges.Add(curSelRange);
					}
				}
            }
            else
            {
                oFilterRange = ((Range)oFilterOptions.FurtherOptions).Duplicate;

                m_oFilterRanges.Add(oFilterRange);
            }

            if (oFilterRange != null && !bExpandFilterRange)
            {
                object characterUnit = WdUnits.wdCharacter;
                object characterCount = -1;
                oFilterRange.MoveStart(ref characterUnit, ref characterCount);
            }
            
            this.m_oParent = oParent;
            this.m_oFilterOptions = oFilterOptions;

            // Start with the first range
            Reset();
            NextRange();
        }

        private bool NextRange()
        {
            return this.m_oFilterRangeEnum.MoveNext();
        }

        private bool NextBookmark()
        {
            if (CurrentRange == null)
            {
                return false;
            }

            if (CurrentRange.Bookmarks.Count == 0)
            {
                //Bug Q3292 - Siehe auch 111444
                if (CurrentRange.Start < CurrentRange.End)
				{
					SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator", "NextBookmark", "currentRange(" + CurrentRange.Start + "-" + CurrentRange.End + ") has no bookmarks -> moveStart.", Common.SmIaErrorLevel.Low);
					Range rangeToMove = CurrentRange;
					object characterUnit = WdUnits.wdCharacter;
					object characterCount = 1;
					rangeToMove.MoveStart(ref characterUnit, ref characterCount);
				}
            }

            if (m_oBookmarkEnum == null)
            {
                m_oBookmarkEnum = new SortingBookmarkEnumerator(CurrentRange.Bookmarks.GetEnumerator());
            }

            if (!m_oBookmarkEnum.MoveNext())
            {
                // no bookmarks left -> try next range
                if (!NextRange())
                {
                    return false;
                }
                m_oBookmarkEnum = null; // start with new bookmarkerator
                return NextBookmark();
            }

            return true;
        }
        private Range CurrentRange
        {
            get
            {
                return (Range)this.m_oFilterRangeEnum.Current;
            }
        }

        private Bookmark CurrentBookmark
        {
            get
            {
                return (Bookmark)m_oBookmarkEnum.Current;
            }
        }

        public object Current
        {
            get
            {
                SmIaWordDocumentLog.MethodTrace("AreaEnumerator","Current","xxx");

                // Transfer the conversion of bookmark to area to the document 
                // class, because this conversion is extremely word specific and
                // shows dependencies to other specific singletons (eg. bitmap area adding to the text store)

                if (m_oCurArea == null)
                {
                    SmIaWordDocumentLog.Trace("SmIaWordDocument","Current",string.Format("returns nothing",""),Common.SmIaErrorLevel.Critical);
                }
                else 
                {
                    SmIaWordDocumentLog.Trace("SmIaWordDocument","Current",string.Format("returns {0}",m_oCurArea.BookmarkName),Common.SmIaErrorLevel.Low);
                }

                return m_oCurArea;
            }
        }

        public bool MoveNext()
        {
            SmIaWordDocumentLog.MethodTrace("AreaEnumerator","MoveNext","xxx");

            while (true)
            {
                if (!NextBookmark())
                {
                    // No area to enumerate left
                    return false;
                }

                Bookmark curBmk = null;
                // LAX48693: some bmk exeption when cell- or line -> recursive to the next
                //           not implemented again - because the bookmarks are anyway not found
                //           for the area and the exception had been thrown before ...
                bool repeat = true;
                while (repeat)
                {
                    curBmk = CurrentBookmark;
                    try
                    {
                        // Searching some property that shows it is a valid bookmark otherwise an exception is thrown
                        // there is no non raising exception check
                        string sBmkName = curBmk.Name;
                        repeat = false;

                        //LAX111444 - Fix for the table problem when bookmark in the first/last cell of the 
                        //            selection is displaced/missing. 
                        if (m_bWithinTable)
                        {
                            if (m_iStartPosition > -1)
                            {
                                if(curBmk.Start < m_iStartPosition && curBmk.End < m_iStartPosition)
                                {
                                    SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator", "MoveNext", "TABLE WORKAROUND: Ignoring Bmk: " + curBmk.Name + ": "
                                        + curBmk.Start + "-" + curBmk.End + " (Stored StartPosition: " + m_iStartPosition + ")", 
                                        Common.SmIaErrorLevel.Low);
                                    repeat = true;
                                    if (!NextBookmark())
                                    {
                                        // No area to enumerate left
                                        return false;
                                    }
                                }
                            }
                            else if ( m_iEndPosition > -1)
                            {
                                if(curBmk.End > m_iEndPosition && curBmk.Start > m_iEndPosition)
                                {
                                    SmIaWordDocumentLog.Trace("SmIaWordAreaEnumerator", "MoveNext", "TABLE WORKAROUND: Ignoring Bmk: " + curBmk.Name + ": "
                                        + curBmk.Start + "-" + curBmk.End + " (Stored EndPosition: " + m_iEndPosition + ")", 
                                        Common.SmIaErrorLevel.Low);
                                    repeat = true;
                                    if (!NextBookmark())
                                    {
                                        // No area to enumerate left
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        if (!NextBookmark())
                        {
                            // No area to enumerate left
                            return false;
                        }
                    }
                }

                if (IsValidAreaBookmark(curBmk))
                {
                    // Check whether the area is not enclosing the filter area
                    if (m_oFilterOptions.ExcludeEnclosingAreas)
                    {
                        if (!(curBmk.End >= CurrentRange.End & curBmk.Start <= CurrentRange.Start))
                        {
                            // Area doesn't enclose the range						
                            m_oCurArea = m_oParent.AreaByBookmarkName(m_curBmkName.BookmarkName);

                            if ((object)m_oCurArea == null)
                            {
                                // Area not yet part of AreaCollection (because of Synchronize) 
                                m_oCurArea = (WordArea)((WordDocument)this.m_oParent.Document).OnAreaNotInAreaCollection(m_curBmkName, curBmk);
                            }

							if ((object)m_oCurArea != null)
							{
                                break;
                            }
                        }
                    }
                    else
                    {
                        // No restriction - area which form the filter is accepted
                        m_oCurArea = m_oParent.AreaByBookmarkName(m_curBmkName.BookmarkName);

						if ((object)m_oCurArea == null)
						{
							// Area not yet part of AreaCollection (because of Synchronize) 
							m_oCurArea = (WordArea)((WordDocument)this.m_oParent.Document).OnAreaNotInAreaCollection(m_curBmkName, curBmk);
						}

						if ((object)m_oCurArea != null)
						{
                            break;
                        }
                    }                  
                }
            }

            return (!((m_oCurArea == null)));
        }

        private bool IsValidAreaBookmark(Bookmark bmk)
        {
            m_curBmkName.BookmarkName = bmk.Name;

            if (!m_curBmkName.Valid || (m_curBmkName.Type & m_oFilterOptions.AreaTypes) == 0)
            {
                return false;
            }

            return true;
        }

        public void Reset()
        {
            SmIaWordDocumentLog.MethodTrace("AreaEnumerator","Reset","xxx");

            m_oFilterRangeEnum = m_oFilterRanges.GetEnumerator();
            m_oBookmarkEnum = null;
            m_oCurArea = null;
        }
    }

    public class WordAreaCollection : Zentevik.GALNENIA.SmIa.Editor.Base.AreaCollection
    {
        private Hashtable m_oAreasByBookmarkName = null;

        public WordAreaCollection() : base()
        {
            m_oAreasByBookmarkName = new Hashtable();
        }

        public override IEnumerator GetEnumerator()
        {
            SmIaWordDocumentLog.MethodTrace("WordAreaCollection", "GetEnumerator");

            WordAreaEnumerator oAreaEnumerator = new WordAreaEnumerator();
            oAreaEnumerator.Initialize(this, this.FilterOptions);
            return oAreaEnumerator;
        }

        public override AreaCollection GetSlave(AreaCollection.AreaFilterOptions options)
        {
            SmIaWordDocumentLog.MethodTrace("WordAreaCollection",  "GetSlave");

            WordAreaCollection ac = new WordAreaCollection();

            WordFactory factory = new WordFactory();
            ac = (WordAreaCollection)factory.NewAreaCollection(this.Document);
                        
            ac.FilterOptions = options;
			ac.areaList = this.areaList;
			ac.areaTable = this.areaTable;
			ac.m_oAreasByBookmarkName = this.m_oAreasByBookmarkName;
            return ac;
        }

        public override void Add(Zentevik.GALNENIA.SmIa.Editor.Base.Area area)
        {
            SmIaWordDocumentLog.MethodTrace("WordAreaCollection","Add");
            Zentevik.GALNENIA.SmIa.Editor.Word.WordArea waArea = (Zentevik.GALNENIA.SmIa.Editor.Word.WordArea)area;
       
            base.Add(area);
			m_oAreasByBookmarkName.Add(waArea.BookmarkName, area);

        }

        public void Clear()
        {
            SmIaWordDocumentLog.MethodTrace("WordAreaCollection","Clear");

            //LAX131289
            areaTable.Clear();
            //Bug 3933
            areaList.Clear();

			m_oAreasByBookmarkName.Clear();
        }

        public override void Delete(Zentevik.GALNENIA.SmIa.Editor.Base.Area area)
        {
            SmIaWordDocumentLog.MethodTrace("WordAreaCollection", "Delete");
            WordArea wordArea = (WordArea)area;
            m_oAreasByBookmarkName.Remove(wordArea.BookmarkName);
            base.Delete(area);
        }

        public WordArea AreaByBookmarkName(string sBookmarkName)
        {
            SmIaWordDocumentLog.MethodTrace("WordAreaCollection", "AreaByBookmarkName", sBookmarkName);

            return (WordArea)m_oAreasByBookmarkName[sBookmarkName];
        }
    }

    /// <summary>
    /// Contains create instructions to create an <see cref="Area"/>.
    /// </summary>
    internal class WordCreateNewAreaInfo : CreateAreaInfo
    {
        /// <summary>
        /// Range used to mark the new area.
        /// </summary>
        public Range m_range;
        /// <summary>
        /// Specifies whether wheter existing areas enclosed 
        /// in the area shall be ignored.
        /// </summary>
        public bool m_bIgnoreExisting;

        public WordCreateNewAreaInfo()
        {
        }

        /// <summary>
        /// Specific constructor to indicated a new area.
        /// </summary>
        /// <param name="range">Area extent.</param>
        /// <param name="bIgnoreExisting">Ignore existing areas.</param>
        public WordCreateNewAreaInfo(Range range, bool bIgnoreExisting)
        {
            this.m_range = range;
            this.m_bIgnoreExisting = bIgnoreExisting;
        }
    }

    /// <summary>
    /// Contains create instructions to create an <see cref="Area"/>.
    /// </summary>
    internal class WordCreateExistingAreaInfo : CreateAreaInfo
    {
        /// <summary>
        /// Bookmark to build an area over.
        /// </summary>
        public Bookmark m_bmk;

        /// <summary>
        /// Generic constructor to indicated an existing area.
        /// </summary>
        /// <param name="bmk">Bookmark to build an area over.</param>
        public WordCreateExistingAreaInfo(Bookmark bmk)
        {
            this.m_bmk = bmk;
        }
    }
}
