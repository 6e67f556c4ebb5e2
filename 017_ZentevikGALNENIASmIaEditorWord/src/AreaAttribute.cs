using System;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    // The main function of this structure is to store the information about the 
    // Area.
    [Serializable]
    public struct AreaAttribute
    {
        public string BookmarkName;
        public string AttributeName;
        public string AttributeValue;
    }
}
