namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Direction relative to the cursor. The editors call each direction by several names; the canonical name is
	/// declared last in its group.
	/// </summary>
	public enum Direction
	{
		INVALID = -1,

		Both = 0,
		All = 0,

		BACKWARD = 1, Backward = 1, Backwards = 1, left = 1,
		Left = 1,

		FORWARD = 2, Forward = 2, right = 2,
		Right = 2
	}
}
