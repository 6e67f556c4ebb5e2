/*
 * Wraps an array of per-area deletion records behind IDeletionInfo.
 */
namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

    /// <summary>
    /// Summary description for SmIaDeletionInfo.
    /// </summary>
	public class SmIaDeletionInfo : IDeletionInfo
	{
        protected IAreaDeletionInfo[] deletedInfo;
		/// <summary>
		/// The array is kept by reference, not copied, and null is stored as is.
		/// </summary>
		public SmIaDeletionInfo(IAreaDeletionInfo[] info)
		{
			deletedInfo = info;
		}
		public IAreaDeletionInfo[] DeletionInfo
		{
			get { return deletedInfo; }
		}
	}
}
