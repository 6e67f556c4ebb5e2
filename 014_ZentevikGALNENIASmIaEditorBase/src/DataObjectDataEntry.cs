using System;

namespace Zentevik.GALNENIA.SmIa.Editor.Base 
{
    /// <summary>
    /// This struct is used to store the data, which is written to the clipboard.
    /// </summary>
    [Serializable()]
    internal struct DataObjectDataEntry 
    {
        public string Format;
        public object Data;
    }
}
