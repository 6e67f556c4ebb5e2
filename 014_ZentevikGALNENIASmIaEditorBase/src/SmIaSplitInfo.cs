namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

    /// <summary>
    /// Summary description for SmIaSplitInfo.
    /// </summary>
    public class SmIaSplitInfo : ISplitInfo
	{
        protected int id;
        protected int[] idArray;
        protected int[] markers;


	    /// <summary>
	    /// Get's the ID of the area that was splitted.
	    /// </summary>
	    public int SplittedAreaID
	    {
			get 
			{
				return id;
			}
	    }

		public int [] AreaIDs
		{
			get 
			{
				return idArray;
			}
		}

        /// <summary>
        /// Get positions in the text where the splitted area has been splitted.
        /// </summary>        
        public int [] SplitMarkers
        {
            get 
            { 
					return markers;
			}
        }

        public SmIaSplitInfo(int splittedAreaId, int [] areaArray, int [] splitMarkers)
		{
			id = splittedAreaId;
			idArray = areaArray;
			markers = splitMarkers;
		}
	}
}
