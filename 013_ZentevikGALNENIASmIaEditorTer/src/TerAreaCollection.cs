using System;
using System.Collections;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;


namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	/// <summary>
	/// Enumerator over the areas of a TerAreaCollection
	/// </summary>
	internal sealed class TerAreaEnumerator : IEnumerator
	{
		private ArrayList				areaList;
		private AreaCollection.AreaFilterOptions	filterOptions;
		private TerArea					currentArea = null;
		private TerDocument				terDocument = null;
		private int						currentIndex=-1;

		public TerAreaEnumerator(TerDocument doc, ArrayList areas, AreaCollection.AreaFilterOptions options)
		{
			areaList	 = areas;
			filterOptions = options;
			terDocument = doc;
		}

		// Retrieves the first 'visible' area in the area collection
		private TerArea GetFirst()
		{
			currentIndex	= -1;

			int layerCount	= areaList.Count;
			if(layerCount == 0)
				return null;

			int i;
			TerArea area = null;

			if (!filterOptions.RestrictToSelection)
			{
				for (i=0;i<layerCount;++i)
				{
					area = (TerArea)(areaList[i]);
					if ( ( area.Type & filterOptions.AreaTypes ) == area.Type)
					{
						currentIndex	= i;
						currentArea		= area;

						return currentArea;
					}
				}
				return null;
			}
			else
			{
				// in general we want to know if the area overlaps with the current area
				bool isMatch = false;

				// get selection
				int selStart	= terDocument.GetSelection().StartPosition;
				int selEnd		= terDocument.GetSelection().EndPosition;


				// for all areas we check if they are the last overlapping area (according
				// to any direction param)
				for(i=0;i<layerCount;++i)
				{
					area = (TerArea)(areaList[i]);
					if ( ( area.Type & filterOptions.AreaTypes ) == area.Type)
					{
						isMatch = false;

						bool isEmpty = (area.StartPosition == area.EndPosition);

						// just go forward to make sure we get the first of any 'errornously' unsorted areas.
						if(filterOptions.ExpandDirection == Direction.right)
						{
							if(isEmpty) // empty area with up
								isMatch = area.EndPosition >= selStart;
							else
								isMatch = area.EndPosition > selStart;
						}
						else if(filterOptions.ExpandDirection == Direction.left)
						{
							if(isEmpty)// empty area with left
								isMatch = area.StartPosition <= selStart;
							else
								isMatch = area.StartPosition < selStart;
						}
						else
						{
							if(terDocument.IsSelection() && !isEmpty) 
								isMatch = (Helper.Intersection(area.StartPosition, area.EndPosition, 
									selStart, selEnd) > 0);
							else
							{
								if(isEmpty) // we need to check if the cursor is in the area, even if it is at the end.
									isMatch = (selStart >= area.StartPosition) && (! (selStart> area.EndPosition));
								else 
									isMatch = (selStart > area.StartPosition) && (selStart < area.EndPosition);
							}
						}

						if(isMatch)
						{
							currentIndex	= i;
							currentArea		= area;

							return currentArea;
						}
					}
				}
			}

			return null;
		}

		private TerArea GetNext()
		{
			if(currentIndex== areaList.Count-1)
			{
				Reset();
				return null;
			}

			TerArea area		= null;
			TerArea candidate	= null;
			int selStart		= 0;
			int selEnd			= 0;

			currentArea = null;

			// check if we are restricted to a selection
			if(filterOptions.RestrictToSelection)
			{
				selEnd		= terDocument.GetSelection().EndPosition;
				selStart	= terDocument.GetSelection().StartPosition;
			}

			// even if there are areas which span beyond the selection area they will still
			// rely within the borders of their parent area and therefor come before the
			// parent area. 
			// for expandDir 'up' we check for our candiates which always come earlier in
			// the collection than their parents which brings us to the point that start
			// pos of a candidate must be less than or equal to selStart
			while(currentArea == null)
			{
				currentIndex++;

				// no more elements -> reset and return
				if(currentIndex >= areaList.Count)
				{
					Reset();
					return null;
				}

				// check if area shall be part of the enumeration
				area = (TerArea)(areaList[currentIndex]);
				if ( ( area.Type & filterOptions.AreaTypes ) == area.Type)
				{
					if(filterOptions.ExpandDirection == Direction.right)
					{
						candidate = area.EndPosition > selStart ? area : null;
						if(candidate != null)
							currentArea = candidate;
					}
					else if(filterOptions.ExpandDirection == Direction.left)
					{
						candidate = (!filterOptions.RestrictToSelection || area.StartPosition < selStart) ? area : null;
						if(candidate != null)
							currentArea = candidate;
					}
					else
					{
						if(filterOptions.RestrictToSelection) 
						{
							if(area.StartPosition > selEnd)
							{
								break;
							}
							else if(Helper.Intersection(area.StartPosition, area.EndPosition, 
								selStart, selEnd) > 0)
								currentArea = area;
						}
						else
							currentArea = area;
					}
				}
			}

			if(currentArea == null)
				Reset();

			return currentArea;
		}

		public void Reset()
		{
			currentIndex	= -1;
			currentArea		= null;
		}

		public object Current
		{
			get { return currentArea; }
		}

		public bool MoveNext()
		{
			if(currentArea == null)
				GetFirst();
			else
				GetNext();

			return(currentArea != null);
		}
	}

	public sealed class TerAreaCollection : AreaCollection
	{
		TerDocument terDocument;

		public TerAreaCollection() 
		{
			TextDocumentLog.MethodTrace("TerAreaCollection", "TerAreaCollection", new object[]{});
		}

		public void Initialize(TerDocument doc)
		{
			TextDocumentLog.MethodTrace("TerAreaCollection", "Initialize", new object[]{doc});
			terDocument = doc;
		}

		public override AreaCollection GetSlave(AreaFilterOptions options)
		{
			TextDocumentLog.MethodTrace("TerAreaCollection", "GetSlave", string.Format("types:{0},selection:{1}, sorted:{2}, expand: {3},exclEnclosing:{4}",options.AreaTypes.ToString("G"),options.RestrictToSelection,options.Sorted,options.ExpandDirection.ToString("G"),options.ExcludeEnclosingAreas));

			TerAreaCollection slave = new TerAreaCollection();
			slave.Initialize(terDocument);

			slave.areaList = areaList;
			slave.areaTable = areaTable;

			slave.FilterOptions = options;

			return slave;
		}

		// retrieve a new TerAreaEnumerator which covers all areas of the collection
		public override IEnumerator GetEnumerator()
		{
			TextDocumentLog.MethodTrace("TerAreaCollection", "GetEnumerator", new object[]{});
			return new TerAreaEnumerator(terDocument, areaList, FilterOptions);
		}

		public override void Add(Area area, bool asParent) 
		{
			TextDocumentLog.MethodTrace("TerAreaCollection", "Add", new object[]{area.Id});
			areaTable.Add(area.Id, area);

			// retreive the requested area's borders
			int newStart	= ((TerArea)area).StartPosition;
			int newEnd		= ((TerArea)area).EndPosition;

			for(int i=0;i< areaList.Count; i++)
			{
				TerArea a = (TerArea)areaList[i];
				if(a.StartPosition == newStart)
				{
					// parent areas will always be set in front of their
					// child areas, therefor we need to check if we are
					// a parent
					if(a.EndPosition > newEnd 
						|| (asParent && a.EndPosition == newEnd))
					{
						areaList.Insert(i,area);
						return;
					}
				}
				if(a.StartPosition > newStart)
				{
					areaList.Insert(i, area);
					return;
				}
			}
			areaList.Add(area);
		}

		public override void Add(Area area) 
		{
			Add(area, false);
		}
	}
}
