using System.Collections;

namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// A set of text ranges. It keeps each range as added (to tell if they intersect) and enumerates them merged:
	/// sorted, with overlapping and touching ranges joined.
	/// </summary>
	public class OptimizedRanges : IEnumerable
	{
		/// <summary>a range of text positions</summary>
		public class Range
		{
			private readonly int start;
			private readonly int end;

			public Range(int start, int end)
			{
				this.start = start;
				this.end = end;
			}

			public int Start
			{
				get { return start; }
			}

			public int End
			{
				get { return end; }
			}
		}

		/// <summary>the ranges as added, sorted by start</summary>
		private readonly ArrayList ranges = new ArrayList();

		/// <summary>adds a range</summary>
		public void AddRange(int start, int end)
		{
			int i = 0;
			while (i < ranges.Count && ((Range)ranges[i]).Start <= start)
				i++;
			ranges.Insert(i, new Range(start, end));
		}

		/// <summary>returns if two of the added ranges overlap (or touch, if bordersIntersect)</summary>
		public bool HasIntersections(bool bordersIntersect)
		{
			for (int i = 1; i < ranges.Count; i++)
			{
				int previousEnd = ((Range)ranges[i - 1]).End;
				int start = ((Range)ranges[i]).Start;
				if (start < previousEnd || (bordersIntersect && start == previousEnd))
					return true;
			}
			return false;
		}

		/// <summary>returns the parts of the range from start to end that no range covers</summary>
		public OptimizedRanges GetWhiteSpaces(int start, int end)
		{
			OptimizedRanges gaps = new OptimizedRanges();
			int pos = start;
			foreach (Range range in this)
			{
				if (range.Start > pos && pos < end)
					gaps.AddRange(pos, System.Math.Min(range.Start, end));
				if (range.End > pos)
					pos = range.End;
			}
			if (pos < end)
				gaps.AddRange(pos, end);
			return gaps;
		}

		/// <summary>enumerates the merged ranges in text order</summary>
		public IEnumerator GetEnumerator()
		{
			ArrayList merged = new ArrayList();
			foreach (Range range in ranges)
			{
				Range last = merged.Count > 0 ? (Range)merged[merged.Count - 1] : null;
				if (last != null && range.Start <= last.End)
					merged[merged.Count - 1] = new Range(last.Start, System.Math.Max(last.End, range.End));
				else
					merged.Add(range);
			}
			return merged.GetEnumerator();
		}
	}
}
