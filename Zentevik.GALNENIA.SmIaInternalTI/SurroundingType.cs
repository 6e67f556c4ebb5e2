namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// What a piece of surrounding text belongs to.
	/// </summary>
	public enum SurroundingType
	{
		NoType,
		Dictation,
		Autotext,
		CommandDependent,
		/// <summary>the opening tag of a jump point</summary>
		JumpPointStart,
		/// <summary>the closing tag of a jump point</summary>
		JumpPointEnd,
		/// <summary>the untouched text between a jump point's tags</summary>
		JumpPointContainer
	}
}
