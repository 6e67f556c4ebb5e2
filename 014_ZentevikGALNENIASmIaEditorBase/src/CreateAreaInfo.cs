namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	/// <summary>
	/// Base class for the information used to create an area
	/// </summary>
	public abstract class CreateAreaInfo
	{
		protected CreateAreaInfo()
		{
		}
	}
}
