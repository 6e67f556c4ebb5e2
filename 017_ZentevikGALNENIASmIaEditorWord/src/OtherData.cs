using System;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    #region BookmarkInfo
    // This structure is for Bookmarking.. It will take care of the meta data for 
    // the given bookmarking
    [Serializable]
    public struct BookmarkInfo
    {
        public int Start;
        public int End;
        public string Name;
    }
    #endregion

    // This structure for handling Doc data and Metadata..
    // The "Range Data" consists both the DocData and MetaData
    [Serializable]
    public struct RangeDataElement
    {
        public int StoryType;
        public string DocData;
        public BookmarkInfo[] MetaData;
    }

}
