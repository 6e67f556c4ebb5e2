using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// Id and state of a speech area.
	/// </summary>
	public struct SBasicAreaAttributes
	{
		/// <summary>area id, -1 for none</summary>
		public int m_tID;
		/// <summary>-1 if the area is empty, 0 if not</summary>
		public short m_bIsEmpty;
		/// <summary>-1 if the area is an autotext, 0 if not</summary>
		public short m_bIsMacro;
		/// <summary>where the cursor is in the area</summary>
		public CursorPosition m_cursorPosition;
		/// <summary>how much of the area is selected</summary>
		public AreaSelection m_tSelection;
	}
}
