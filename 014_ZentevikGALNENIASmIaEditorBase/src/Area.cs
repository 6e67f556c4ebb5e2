namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	using System;
	using System.Diagnostics;
	using System.Text.RegularExpressions;
	using System.Collections;
	
	using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
	using Zentevik.GALNENIA.SmIa.Common;

	/// <summary>
	/// Summary description for Area.
	/// </summary>
	public abstract class Area : IArea
	{
		// area info
        /// <summary>
        /// Area Identifier
        /// </summary>
		protected int areaId = 0;
        /// <summary>
        /// Attribute Table
        /// </summary>
		protected System.Collections.Hashtable attributeTable = new System.Collections.Hashtable();

        /// <summary>
        /// Sub Areas
        /// </summary>
		protected SubArea[] subAreas;
		/// <summary>
		/// Visible
		/// </summary>
		private Boolean visible = true;
		/// <summary>
		/// FromSpeech
		/// </summary>
		private bool isFromSpeech = true;

        /// <summary>
        /// Constructor
        /// </summary>
		protected Area()
		{	
		}

		/// <summary>
		/// Initialize
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="id"></param>
		/// <param name="info"></param>
		public abstract void Initialize(TextDocument doc, int id, object info);

		/// <summary>
        /// Gets the type of this Area.
        /// Can be an or combination of the values
        /// Phrase, Object, Bookmark, Annotation
        /// </summary>
		/// <value></value>
        public abstract AreaType Type
        {
            get;
        }
        /// <summary>
        /// Get/set the first position in the text that this area reflects.
        /// </summary>
		/// <value></value>
        public abstract int StartPosition
        {
            get;
            set;
        }

        /// <summary>
        /// Get/set the last position in the text that this area reflects.
        /// </summary>
		/// <value></value>
        public abstract int EndPosition
        {
            get;
            set;
        }
        
        /// <summary>
		/// isPositionEqual
		/// </summary>
		/// <param name="area"></param>
		/// <returns></returns>
		public bool IsPositionEqual(Area area)
		{
            return 
                area.StartPosition == StartPosition && 
                area.EndPosition == EndPosition;
		}
		public abstract void Delete(Boolean bDeleteText);
		public abstract void Select();
		public abstract void SetCursorToStart();
		public abstract void SetCursorToEnd();

        /// <summary>
        /// Id
        /// </summary>
		public virtual int Id
		{
			get { return areaId; }
		}

		/// <summary>
		/// StoryId
		/// </summary>
		/// <value></value>
		public virtual int StoryId
		{
			get { return 0; }
		}

		internal bool IsValidAttributeKey(String key, ref string error)
		{
			if (key == null || (key != null && key.Length == 0))
			{
				error = "Empty key.";
				return false;
			}
            if (Regex.IsMatch(key, @"\bsmia"))
            {
                error = "'SmIa' is a reserved prefix";
                return false;
            }
			if (Regex.IsMatch(key, "[,;]"))
			{
				error = "Neither ',' nor ';' are valid characters for a key name";
				return false;
			}
			return true;
		}
		internal bool IsValidAttributeValue(String val, ref string error)
		{
			if(Regex.IsMatch(val, "[,;]"))
			{
				error = "Neither ',' nor ';' are valid characters for an attribute value";
				return false;
			}
			return true;
		}
		/// <summary>
		/// Attributenames 
		/// </summary>
		/// <value></value>
		public virtual String[] AttributeNames
		{
			get
			{
				if (attributeTable == null || attributeTable.Keys == null)
				{
					return null;
				}
				String [] res = new String [attributeTable.Keys.Count];
				attributeTable.Keys.CopyTo(res, 0);
				return res;
			}
		}

        /// <summary>
		/// Attribute counter
		/// </summary>
		/// <value></value>
		public int AttributesCount
		{
			get
			{
				if (attributeTable == null)
				{
					return 0;
				}
				return attributeTable.Count;
			}
		}
		/// <summary>
		/// OnAttributeChanged
		/// </summary>
		/// <param name="key"></param>
		/// <param name="val"></param>
		public virtual void OnAttributeChanged(string key, string val)
		{
		}

        /// <summary>
		/// Attribute field
		/// </summary>
		/// <value></value>
		public virtual String this[string key]
		{
			get 
			{
				if (attributeTable == null)
				{
					return null;
				}
				return (string)attributeTable[key];
			}
			set
			{
				String error = "";
				if (!IsValidAttributeKey(key, ref error))
				{
					throw new IaException("Invalid key: " + error);
				}
				if (value == null)
				{
					attributeTable.Remove(key);
				}
				else if (!IsValidAttributeValue(value, ref error))
				{
					throw new IaException(string.Format("Invalid value for {0}:{1}", key, error));
				}
				else
				{
					attributeTable[key] = value;
					if (TextDocument.IsAttributeKey(key))
					{
						OnAttributeChanged(key, value);
					}
				}
			}
		}

        /// <summary>
		/// Show
		/// </summary>
		/// <param name="showArea"></param>
		public virtual void Show(Boolean showArea)
		{
			Visible = showArea;
		}
		
		/// <summary>
		/// IsVisible
		/// </summary>
		/// <returns></returns>
		public virtual Boolean IsVisible()
		{
			return Visible;
		}
		/// <summary>
		/// Visible
		/// 
		/// </summary>
		/// <value></value>
		public virtual bool Visible
		{
			get
			{
				return visible;
			}
			set
			{
				visible = value;
			}
		}
		/// <summary>
		/// FromSpeech
		/// </summary>
		/// <value></value>
		public virtual bool FromSpeech
		{
			get
			{
				return isFromSpeech;
			}
			set
			{
				isFromSpeech = value;
			}
		}
		/// <summary>
		/// SetRange
		/// </summary>
		/// <param name="start"></param>
		/// <param name="end"></param>
		public virtual void SetRange(int start, int end)
		{
			StartPosition = start;
			EndPosition = end;
		}
		public bool IsStoredSubArea(Area area)
		{
			if (subAreas == null) 
			{
				return false;
			}
			foreach(SubArea sA in subAreas)
			{
				if (sA.Id == area.Id)
				{
					return true;
				}
			}
			return false;
		}

		public void StoreSubAreaPositions(TextDocument doc, Boolean setVisibleToFalse)
		{
			ArrayList list = doc.GetChildren(this, null, true);
			if ((list == null) || (list.Count == 0))
			{
				return;
			}
			subAreas = new SubArea[list.Count];
			for (int i = 0; i < list.Count; i++)
			{
				Area subArea = list[i] as Area;
				if (subArea != null)
				{
					subAreas[i].Id = subArea.Id;
					subAreas[i].Start = subArea.StartPosition - StartPosition;
					subAreas[i].End = subArea.EndPosition - StartPosition;
					if (setVisibleToFalse) 
					{
						subArea.Visible = false;
					}
				}
			}
		}
		/// <summary>
		/// RestoreSubAreaPositions
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="setVisibleToTrue"></param>
		public void RestoreSubAreaPositions(TextDocument doc, bool setVisibleToTrue)
		{
			if (subAreas == null || subAreas.Length == 0)
			{
				return;
			}
			Area subArea;
			foreach(SubArea sA in subAreas)
			{
				subArea = doc.GetArea(sA.Id) as Area;
				if (subArea != null)
				{
					subArea.SetRange(StartPosition + sA.Start, StartPosition + sA.End);
					if (setVisibleToTrue)
					{
						subArea.Visible = true;
					}
				}
			}
		}
		/// <summary>
		/// RestorePriorAreaPositions
		/// </summary>
		/// <param name="doc"></param>
        public void RestorePriorAreaPositions(TextDocument doc)
        {
            // since returned areas are sorted, only the areas before this one
            // have to be looked at
            int oldEndPos = EndPosition;
            int oldStartPos = StartPosition;
            foreach (Area lookUp in doc.GetAreas((AreaType)int.MaxValue, true))
            {
                //once this area itself is reached, there is nothing left to restore
                if (lookUp.Id == Id)
                {
                    return;
                }
                //if there is an empty element right at the deletion point it gets the
                //new position of the enclosing area (as in the begin, the space between
                // the doc.Area and the dot is deleted
                if (lookUp.StartPosition == lookUp.EndPosition &&
                    lookUp.StartPosition == oldEndPos)
                {
                    lookUp.StartPosition = lookUp.EndPosition = oldStartPos;
                }
            }
        }
		/// <summary>
		/// RestoreFollowingAreaPositions
		/// </summary>
		/// <param name="doc"></param>
        public void RestoreFollowingAreaPositions(TextDocument doc)
        {
            bool beforeThisArea = true;
            int oldStartPos = StartPosition;
            int oldEndPos = EndPosition;
            foreach (Area lookUp in doc.GetAreas((AreaType)int.MaxValue, true))
            {
                if (beforeThisArea)
                {
                    if (lookUp.Id == Id)
                    {
                        beforeThisArea = false;
                    }
                }
                //an empty element right at the start of this area is moved to its end
                else if (lookUp.StartPosition == lookUp.EndPosition &&
                    lookUp.StartPosition == oldStartPos)
                {
                    lookUp.StartPosition = lookUp.EndPosition = oldEndPos;
                }
                else
                {
                    return;
                }
            }
        }

		/// <summary>
		/// Position of a sub area relative to the start of its enclosing area
		/// </summary>
		protected struct SubArea
		{
			public int Id;
			public int Start;
			public int End;

			public SubArea(int id, int start, int end)
			{
				Id = id;
				Start = start;
				End = end;
			}
		}
	}
    /// <summary>
    /// AreaCollection
    /// </summary>
	public abstract partial class AreaCollection: IAreaCollection
	{		
		protected Hashtable areaTable = new Hashtable();
		protected ArrayList areaList = new ArrayList();
		private TextDocument textDocument = null;
		
		protected AreaCollection()
		{	
		}
		
		public virtual void Initialize(TextDocument textDoc)
		{
            ResetFilterOptions();
            textDocument = textDoc;
		}

		public abstract IEnumerator GetEnumerator();

		/// <summary>
		/// filterOptions
		/// </summary>
	    private AreaFilterOptions filterOptions;
		/// <summary>
		/// FilterOptions 
		/// </summary>
		/// <value></value>
		public AreaFilterOptions FilterOptions
		{
			get { return filterOptions; }
			set { filterOptions = value; }
		}
		
        public struct AreaFilterOptions
        {
            private AreaType areaTypes;
            private bool restrictToSelection;
            private bool sorted;
            private Direction expandDirection;
            private Object furtherOptions;
            private bool excludeEnclosingAreas;
            public AreaFilterOptions(AreaType areaTypes, bool restrictToSelection, bool sorted, Direction expandDirection, bool excludeEnclosingAreas, Object furtherOptions)
            {
                this.restrictToSelection = restrictToSelection;
                this.sorted = sorted;
                this.expandDirection = expandDirection;
                this.areaTypes = areaTypes;
                this.furtherOptions = furtherOptions;
                this.excludeEnclosingAreas = excludeEnclosingAreas;
            }
            public AreaFilterOptions(AreaFilterOptions filter) :
                this(filter.areaTypes, filter.restrictToSelection, filter.sorted, filter.expandDirection, filter.excludeEnclosingAreas, filter.furtherOptions)
            {
            }
            public AreaType AreaTypes
            {
                get { return areaTypes; }
            }
            public bool RestrictToSelection
            {
                get { return restrictToSelection; }
            }
            public bool Sorted
            {
                get { return sorted; }
            }
            public Direction ExpandDirection
            {
                get { return expandDirection; }
            }
            public bool ExcludeEnclosingAreas
            {
                get { return excludeEnclosingAreas; }
            }

            public Object FurtherOptions
            {
                get { return furtherOptions; }
            }

        }
		
    	/// <summary>
		/// Insert
		/// </summary>
		/// <param name="index"></param>
		/// <param name="area"></param>
		public virtual void Insert(int index, Area area)
		{
			TextDocumentLog.MethodTrace("SmIaAreaCollection", "AreaCollection", "Insert", index, area.Id);
			if (index != -1)
			{
				areaList.Insert(index, area);
			}
			else
			{
				areaList.Add(area);
			}
			areaTable.Add(area.Id, area);
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="area"></param>
		public virtual void Add(Area area)
		{
			Add(area, false);
		}
		/// <summary>
		/// Add
		/// </summary>
		/// <param name="area"></param>
		/// <param name="asParent"></param>
		public virtual void Add(Area area, Boolean asParent)
		{
			TextDocumentLog.MethodTrace("SmIaAreaCollection", "AreaCollection", "Add",area.Id, asParent);
			areaList.Add(area);
			areaTable.Add(area.Id, area);
		}

		/// <summary>
		/// Delete
		/// </summary>
		/// <param name="area"></param>
		public virtual void Delete(Area area)
		{
			TextDocumentLog.MethodTrace("SmIaAreaCollection", "AreaCollection", "Delete", area.Id, area.Type);
			areaList.Remove(areaTable[area.Id]);
			areaTable.Remove(area.Id);
		}

		/// <summary>
		/// Find
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Area Find(int id)
		{
			TextDocumentLog.MethodTrace("SmIaAreaCollection", "AreaCollection", "Find",id );
			Area result = areaTable[id] as Area;
			if (result == null)
			{
				TextDocumentLog.Trace("", "Find", "area not found", SmIaErrorLevel.Fail);
			}
			return result;
		}
        /// <summary>
		/// To get a specific type of area sorted by start position, the only viable method is to
		/// work downwards from the total collection of areas, create a smaller collection of 
		/// areas
		/// with the requested type and then sort it appropriately
		/// </summary>
		/// <param name="options"></param>
		/// <returns></returns>
        public abstract AreaCollection GetSlave(AreaFilterOptions options);
		/// <summary>
		/// Document
		/// </summary>
		/// <value></value>
		public TextDocument Document
		{
			get
			{
				return textDocument;
			}
		}
	
		public ArrayList RawAreaArrayList
		{
			get
			{
				return areaList;
			}
		}
	}
}
