/*
 * Keeps an RTF document's areas in one ArrayList ordered by position, plus a table keyed by id,
 * and lets callers walk them through a filter. Add and InsertChild choose each new area's slot in
 * the list from its start and end positions. GetSlave returns another collection over the same
 * list and table with different filter options. GetEnumerator passes the shared list and filter to
 * RtfAreaEnumerator, which reads the document's current selection at every step, so the results
 * depend on where the selection is during iteration.
 */
using System;
using System.Collections;

using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	/// <summary>
	/// Enumerator for RtfAreaCollection
	/// </summary>
	internal sealed class RtfAreaEnumerator: IEnumerator
	{
		public RtfAreaEnumerator(RtfDocument doc, ArrayList areas, AreaCollection.AreaFilterOptions options)
		{
			areaList = areas;
			filterOptions = options;
			rtfDocument = doc;
		}

		private RtfArea GetFirst()
		{
			currentIndex = -1;
			if (areaList.Count==0)
			{
				return null;
			}
			if (!filterOptions.RestrictToSelection)
			{
				for (int i = 0; i<areaList.Count; i++)
				{
					RtfArea next = (RtfArea)areaList[i];
					// An area passes the type filter only when every flag of its Type is also set
					// in AreaTypes.
					if ((next.Type & filterOptions.AreaTypes) == next.Type )
					{
						currentIndex = i;
						currentArea = next;
						return currentArea;
					}
				}
			}
			else
			{
				// With RestrictToSelection, the first match depends on ExpandDirection. Forward
				// wants an area ending after the selection start, Backward one starting before it,
				// and Both one overlapping the selection. An empty area also matches when the
				// selection start sits exactly on its bound.
				for (int i = 0; i<areaList.Count; i++)
				{
					RtfArea next = ((RtfArea)areaList[i]);
					if ((next.Type & filterOptions.AreaTypes) == next.Type )
					{
						bool startMatch = false;
						bool bLimited = next.StartPosition == next.EndPosition;
						if (filterOptions.ExpandDirection == Direction.Forward)
						{
							// For area 10..20 and selection start 20, Forward does not match,
							// while an empty area 20..20 does.
							if (bLimited)
								startMatch = next.EndPosition >= rtfDocument.TomDocument.Selection.Start;
							else
								startMatch = next.EndPosition > rtfDocument.TomDocument.Selection.Start;
						}
						else if (filterOptions.ExpandDirection == Direction.Backward)
						{
							if (bLimited)
								startMatch = next.StartPosition <= rtfDocument.TomDocument.Selection.Start;
							else
								startMatch = next.StartPosition < rtfDocument.TomDocument.Selection.Start;
						}
						else
							// Direction.Both
							if (rtfDocument.IsSelection() && !bLimited)
							startMatch = Common.Helper.Intersection(next.StartPosition , next.EndPosition , rtfDocument.TomDocument.Selection.Start, rtfDocument.TomDocument.Selection.End) > 0;
						else if (bLimited)
							startMatch = rtfDocument.TomDocument.Selection.Start >= next.StartPosition && rtfDocument.TomDocument.Selection.Start <= next.EndPosition;
						else
							startMatch = rtfDocument.TomDocument.Selection.Start > next.StartPosition && rtfDocument.TomDocument.Selection.Start < next.EndPosition;
						if (startMatch )
						{
							currentIndex = i;
							currentArea = next;
							return currentArea;
						}
					}
				}
			}
			return null;
		}

		private RtfArea GetNext()
		{
			// The last index has already been returned, so the enumerator resets and MoveNext
			// reports false.
			if (currentIndex == areaList.Count-1)
			{ 
				Reset();
				return null;
			}
			RtfArea a = null;
 			int startPos = rtfDocument.TomDocument.Selection.Start;
			int endPos = rtfDocument.TomDocument.Selection.End;

			currentArea = null;
			while(currentArea == null)
			{
				currentIndex++;
				if (currentIndex >= areaList.Count)
				{
					Reset();
					return null;
				}

				RtfArea next = (RtfArea)areaList[currentIndex];
				if ((next.Type & filterOptions.AreaTypes) == next.Type )
				{
					// Forward and Backward keep their position test here even when
					// RestrictToSelection is off, whereas GetFirst applies it only with the
					// restriction.
					if (filterOptions.ExpandDirection == Direction.Forward)
					{
						a = next.EndPosition>rtfDocument.TomDocument.Selection.Start?next:null;
						if (a!=null)
							currentArea = a;
					}
					else if (filterOptions.ExpandDirection == Direction.Backward)
					{
						a = next.StartPosition<rtfDocument.TomDocument.Selection.Start?next:null;
						if (a!=null)
							currentArea = a;
					}
					else
					{	//Direction.Both 
						if (filterOptions.RestrictToSelection)
						{
							// The list is ordered by start, so the first area starting after the
							// selection end ends the search; currentArea stays null and the
							// enumerator resets.
							if (next.StartPosition > endPos)
								break;
							// only return area(s) withing the current selection bounds
							if (Common.Helper.Intersection(next.StartPosition , next.EndPosition , rtfDocument.TomDocument.Selection.Start, rtfDocument.TomDocument.Selection.End) >= 0)
								currentArea = next;
						}
						else
						{  // Return next area regardless of position.
							currentArea = next;
						}
					}
				}
			}
			if (currentArea==null)
				Reset();
			return currentArea;
		}

		#region IEnumerator Members
		public void Reset()
		{
			currentIndex = -1;
			currentArea = null;
		}

		public bool MoveNext()
		{
			// A null currentArea means iteration has not started or has finished, so the next call
			// starts over with GetFirst; after a false result, iteration can begin again without
			// calling Reset.
			if (currentArea == null)
				GetFirst();
			else
				GetNext();
			return (currentArea != null);
		}
		public object Current
		{
			get
			{
				// Null before the first MoveNext and after the last.
				return currentArea;
			}
		}
		#endregion
		private RtfArea currentArea = null;
		private RtfDocument rtfDocument = null;
		private AreaCollection.AreaFilterOptions filterOptions;
		private ArrayList areaList;
		private int currentIndex = -1;
	}
	/// <summary>
	/// Collection of the areas of an RTF document.
	/// </summary>
	public sealed class RtfAreaCollection: AreaCollection
	{
		public RtfAreaCollection()
		{
			TextDocumentLog.MethodTrace("RtfAreaCollection", "RtfAreaCollection");
		}

		/// <summary>
		/// Initialize with the owning document
		/// </summary>
		public void Initialize(RtfDocument doc)
		{
			using (new RtfDocumentLog("RtfAreaCollection", "Initialize"))	
			{
				rtfDocument = doc;
			}
		}

		public override AreaCollection GetSlave(AreaFilterOptions options)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfAreaCollection", "GetSlave",
					  "types:{0},selection:{1}, sorted:{2}, expand: {3},exclEnclosing:{4}",options.AreaTypes.ToString("G"),options.RestrictToSelection,options.Sorted,options.ExpandDirection.ToString("G"),options.ExcludeEnclosingAreas))
			{
				RtfAreaCollection coll = new RtfAreaCollection();
				coll.Initialize(rtfDocument);
				// The new collection shares the same list and table objects, so adds through
				// either one are seen by both; only FilterOptions differ.
				coll.areaList = areaList;
				coll.areaTable = areaTable;
				coll.FilterOptions = options;
				return coll;
			}
		}

		#region IEnumerable Members
		public override System.Collections.IEnumerator GetEnumerator()
		{
			using (new RtfDocumentLog("RtfAreaCollection", "GetEnumerator"))
			{
				return new RtfAreaEnumerator(rtfDocument, areaList, this.FilterOptions);
			}
		}

		#endregion
		//---------------------------------------------------------------------------------------------
		// "normal" adding
		// it inserts a  _outer_ area of a range, i.e. that ends in the room left by a previously 
		// added and ended area
		public override void Add(Area area, bool asParent)
		{
			using (RtfDocumentLog log = new RtfDocumentLog("RtfAreaCollection", "Add", area.Id.ToString()))
			{
				// Hashtable.Add throws on a duplicate id, before the list is touched.
				areaTable.Add(area.Id,area);
				RtfArea newArea = (RtfArea) area;
				int start = newArea.StartPosition;
				int end = newArea.EndPosition;
				int i;
 
				int insertAt = -1;

				// The area goes before the first entry that ends after its start and either starts
				// after it, lies inside the new area when asParent is set, or starts where an
				// empty new area sits; otherwise it is appended. With A 0..10 and B 20..30, C
				// 12..15 lands between them, and P 20..30 added asParent lands before B.
				for (i=0;i<areaList.Count; i++)
				{
					RtfArea next = (RtfArea)areaList[i];
					if (next.EndPosition > start)
					{
						if (next.StartPosition > start ||(asParent && next.StartPosition >= start && next.EndPosition <= end) || (start == end && start == next.StartPosition))
						{
							insertAt = i;
							break;
						}
					}
				}
				if (insertAt >= 0)
				{
					areaList.Insert(insertAt, area);
				}
				else
					areaList.Add(area);
			}
		}
		
		public override void Add(Area area)
		{
			Add(area, false);
		}
		
		// inserts a new area behind its parent area in the list, ordered by position;
		// method is used when a new area is created nested in another (parent) area
		internal void InsertChild(RtfArea area, RtfArea parent)
		{
			using (RtfDocumentLog log = new RtfDocumentLog("RtfAreaCollection", "InsertChild", area.Id, parent.Id))
			{
				// A duplicate id throws here, before the list is changed.
				areaTable.Add(area.Id,area);
				RtfArea newArea = (RtfArea) area;
				int start = newArea.StartPosition;
				int end = newArea.EndPosition;
				int i;
 
				bool areaFound = false;

				// Only entries after the parent are considered. The child goes before the first
				// one that starts at the same place but ends later, or starts after it. If there
				// is none, or the parent is not in the list, the child is appended; with parent P
				// 0..30 followed by Q 10..20, child C 5..8 goes before Q.
				for (i=0;i<areaList.Count;i++)
				{
					RtfArea next = (RtfArea)areaList[i];
					if (next == parent)
						areaFound = true;
					else if (areaFound)
					{
						if (next.StartPosition == start && next.EndPosition > end) 
						{
							areaList.Insert(i, area);
							return;
						}
						else if (next.StartPosition > start) 
						{
							areaList.Insert(i, area);
							return;
						}
					}
				}
				areaList.Add(area);
			}
		}

		private RtfDocument rtfDocument;
	}
}
