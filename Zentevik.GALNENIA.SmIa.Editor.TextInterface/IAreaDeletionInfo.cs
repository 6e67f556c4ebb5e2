namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// What was deleted from one area.
	/// </summary>
	public interface IAreaDeletionInfo
	{
		/// <summary>id of the area</summary>
		int AreaId { get; }

		/// <summary>start of the deleted text relative to the area's start</summary>
		int DeletedFrom { get; }

		/// <summary>end of the deleted text relative to the area's start</summary>
		int DeletedTo { get; }

		/// <summary>the deleted text</summary>
		string RawText { get; }
	}
}
