namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// What was deleted from one area.
	/// </summary>
	public struct SAreaDeletionInfo
	{
		/// <summary>area id</summary>
		public int m_tID;
		/// <summary>start of the deleted text relative to the area's start</summary>
		public int m_tDeletedFrom;
		/// <summary>end of the deleted text relative to the area's start</summary>
		public int m_tDeletedTo;
		/// <summary>the deleted text</summary>
		public string m_sRawText;
	}
}
