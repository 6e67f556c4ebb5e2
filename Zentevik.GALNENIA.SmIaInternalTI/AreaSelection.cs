namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// How much of an area is selected.
	/// </summary>
	public enum AreaSelection
	{
		NoneSelected,
		AreaPartialSelected,
		AreaCompletlySelected
	}
}
