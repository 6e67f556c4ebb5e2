namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// Range arithmetic and string helpers of the IA components.
	/// </summary>
	public sealed class Helper
	{
		private Helper()
		{
		}

		/// <summary>
		/// returns the length of the intersection of two ranges: negative if they don't meet, 0 if they touch.
		/// </summary>
		public static int Intersection(int start1, int end1, int start2, int end2)
		{
			int start = 0;
			int end = 0;
			return Intersection(start1, end1, start2, end2, ref start, ref end);
		}

		/// <summary>
		/// returns the length of the intersection of two ranges (negative if they don't meet, 0 if they touch) and
		/// its start and end.
		/// </summary>
		public static int Intersection(int start1, int end1, int start2, int end2, ref int start, ref int end)
		{
			start = System.Math.Max(start1, start2);
			end = System.Math.Min(end1, end2);
			return end - start;
		}

		/// <summary>returns if the first range lies in the second one or equals it</summary>
		public static bool IsEmbeddedOrEqual(int start1, int end1, int start2, int end2)
		{
			return start2 <= start1 && end1 <= end2;
		}

		/// <summary>returns the position of the second range relative to the first one</summary>
		public static RelativePosition GetRelativePosition(int start1, int end1, int start2, int end2)
		{
			if (IsEmbeddedOrEqual(start2, end2, start1, end1))
				return RelativePosition.Enclosed;
			if (IsEmbeddedOrEqual(start1, end1, start2, end2))
				return RelativePosition.Enclosing;
			if (Intersection(start1, end1, start2, end2) <= 0)
				return RelativePosition.Outside;
			return start2 < start1 ? RelativePosition.RightOverlap : RelativePosition.LeftOverlap;
		}

		/// <summary>returns the text between the first two double quotes, or "" if there are none</summary>
		public static string GetContentBetweenQuotas(string text)
		{
			int start = text.IndexOf('"');
			int end = start < 0 ? -1 : text.IndexOf('"', start + 1);
			return end < 0 ? "" : text.Substring(start + 1, end - start - 1);
		}
	}
}
