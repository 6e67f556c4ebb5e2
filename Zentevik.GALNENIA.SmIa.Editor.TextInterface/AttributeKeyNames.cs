namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Attribute keys that the editor itself reads: an area is told when one of them changes.
	/// </summary>
	public sealed class AttributeKeyNames
	{
		/// <summary>text a jump point shows between its brackets</summary>
		public const string DisplayName = "SmIaDisplayName";

		private AttributeKeyNames()
		{
		}
	}
}
