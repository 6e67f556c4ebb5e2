/*
 * Holds a start and end position pair with plain get/set accessors; both are -1 until a caller
 * assigns them, and neither setter checks that Start is at most End.
 */
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    public class IaSelectionRange
    {
        #region Private Fields
        private int m_iStart;
        private int m_iEnd;
        #endregion

        #region Public Properties
        public int Start
        {
            get { return m_iStart; }
            set { m_iStart = value; }
        }
        public int End
        {
            get { return m_iEnd; }
            set { m_iEnd = value; }
        }
        #endregion

        #region Construction
        public IaSelectionRange()
        {
            m_iStart = -1;
            m_iEnd = -1;
        }
        #endregion
    }
}
