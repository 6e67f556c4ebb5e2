namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// An area of a text document.
	/// </summary>
	public interface IArea
	{
		/// <summary>id of the area, unique in its document</summary>
		int Id { get; }

		/// <summary>type of the area</summary>
		AreaType Type { get; }

		/// <summary>attribute of the area by key (null: not set; setting null removes it)</summary>
		string this[string key] { get; set; }
	}
}
