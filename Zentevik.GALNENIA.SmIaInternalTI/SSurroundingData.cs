namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// A piece of text around the cursor or an area, with the area it belongs to.
	/// </summary>
	public struct SSurroundingData
	{
		/// <summary>the text</summary>
		public string text;
		/// <summary>what the text belongs to</summary>
		public SurroundingType type;
		/// <summary>id of the area the text belongs to, -1 for none</summary>
		public int areaId;
	}
}
