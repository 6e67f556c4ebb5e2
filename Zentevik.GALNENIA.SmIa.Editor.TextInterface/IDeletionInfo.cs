namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// What was deleted from the areas when the selected text was replaced.
	/// </summary>
	public interface IDeletionInfo
	{
		/// <summary>one entry for each area that lost text</summary>
		IAreaDeletionInfo[] DeletionInfo { get; }
	}
}
