namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// Id, state, text and selection of a speech area.
	/// </summary>
	public struct SAreaAttributes
	{
		/// <summary>id and state</summary>
		public SBasicAreaAttributes m_stBasicAttributes;
		/// <summary>text of the area</summary>
		public string m_sText;
		/// <summary>start of the selection relative to the area's start, -1 for none</summary>
		public int m_iSelectFrom;
		/// <summary>end of the selection relative to the area's start, -1 for none</summary>
		public int m_iSelectTo;
	}
}
