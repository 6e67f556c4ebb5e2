namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// How inserting an area split the areas at the cursor or at the selection's borders.
	/// </summary>
	public enum InsertCondition
	{
		InsertNoSplit,
		InsertFirstSelSplit,
		InsertSecondSelSplit
	}
}
