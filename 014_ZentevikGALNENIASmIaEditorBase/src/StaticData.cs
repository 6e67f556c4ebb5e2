/*
 * Holds a plain record of an area's id, type, text range and attribute string. It also holds a
 * comparer that orders such records by start position for non-generic sorts such as
 * ArrayList.Sort.
 */
namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
    using System;
    using System.Collections;
	using System.Runtime.InteropServices;

    /// <summary>
    /// PhraseData
    /// 
    /// </summary>
    public struct AreaData
	{
        public int from, to, id;
        public Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type;
        public string attributes;
        public AreaData
            (
            int id,
            Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type,
            int from,
            int to,
            string attributes
            )
        {
            this.from = from;
            this.to = to;
            this.id = id;
            this.type = type;
            this.attributes = attributes;
        }
    }

    /// <summary>
    /// helper class for sorting phrases by position in text
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AreaDataCompareClass : IComparer
	{
        int IComparer.Compare( Object x, Object y )
        {
            // The sign of the difference sets the order: from 5 against 12 gives -7, so the record
            // at 5 sorts first. Objects that are not AreaData make the cast throw.
            return( ((AreaData)x).from - ((AreaData)y).from);
        }

	}
}
