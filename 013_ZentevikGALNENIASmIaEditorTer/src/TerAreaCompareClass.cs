/*
 * Orders TerArea objects by start position and breaks ties by end position, for non-generic sorts
 * such as ArrayList.Sort.
 */
namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	using System.Collections;

	internal sealed class TerAreaCompareClass : IComparer
	{
				
		#region IComparer Members

		int IComparer.Compare(object x, object y)
		{
			TerArea terArea1 = (TerArea)x;
			TerArea terArea2 = (TerArea)y;

			// Starts 5 and 5 with ends 9 and 7 give 2, so the second area sorts first.
			if(terArea1.StartPosition != terArea2.StartPosition)
				return terArea1.StartPosition - terArea2.StartPosition;
			else return terArea1.EndPosition - terArea2.EndPosition ;

		}

		#endregion

		
	}
}
