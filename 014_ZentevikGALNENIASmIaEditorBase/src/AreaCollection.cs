using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	public abstract partial class AreaCollection
	{
		/// <summary>
		/// Resets the filter to all areas of all types, in any direction, not restricted to the selection.
		/// </summary>
		public void ResetFilterOptions()
		{
			filterOptions = new AreaFilterOptions(AreaType.All, false, true, Direction.All, false, null);
		}
	}
}
