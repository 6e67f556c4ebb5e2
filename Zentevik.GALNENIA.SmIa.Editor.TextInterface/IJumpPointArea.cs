namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// A jump point: a field the user fills in.
	/// </summary>
	public interface IJumpPointArea : IArea
	{
		/// <summary>puts the cursor into the jump point</summary>
		void GoTo();
	}
}
