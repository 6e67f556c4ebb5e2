namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// Position of a second range relative to a first one (see <see cref="Helper.GetRelativePosition"/>).
	/// </summary>
	public enum RelativePosition
	{
		/// <summary>the ranges don't overlap</summary>
		Outside,
		/// <summary>the second range starts before the first one and ends inside it</summary>
		RightOverlap,
		/// <summary>the second range starts inside the first one and ends after it</summary>
		LeftOverlap,
		/// <summary>the second range lies in the first one (or equals it)</summary>
		Enclosed,
		/// <summary>the second range encloses the first one</summary>
		Enclosing
	}
}
