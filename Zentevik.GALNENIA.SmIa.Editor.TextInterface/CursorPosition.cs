namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Position of the cursor relative to an area. The editors call each position by several names; the canonical
	/// name is declared last in its group.
	/// </summary>
	public enum CursorPosition
	{
		Outside = 0, outside = 0,
		Invalid = 0,

		Begin = 1, atstart = 1,
		Start = 1,

		atend = 2,
		End = 2,

		Middle = 3, Inside = 3, inside = 3, Within = 3,
		Between = 3,

		Before = 4,
		After = 5,
		Both = 6
	}
}
