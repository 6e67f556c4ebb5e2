namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// How an area was split.
	/// </summary>
	public interface ISplitInfo
	{
		/// <summary>id of the area that was split</summary>
		int SplittedAreaID { get; }

		/// <summary>ids of the parts, in text order</summary>
		int[] AreaIDs { get; }

		/// <summary>positions, relative to the split area's start, where it was split</summary>
		int[] SplitMarkers { get; }
	}
}
