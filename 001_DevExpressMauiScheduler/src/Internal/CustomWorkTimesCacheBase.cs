/*
 * Caches merged time-range lists under integer keys that subclasses derive from an interval.
 * AddRanges drops invalid ranges, merges overlapping ones and stores the list, and FindRanges
 * returns that list or null. TotalRange widens over every non-zero range merged, until Clear
 * resets it along with the table.
 */
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
	public abstract class CustomWorkTimesCacheBase
	{
		private readonly Dictionary<int, List<TimeSpanRange>> innerTable = new Dictionary<int, List<TimeSpanRange>>();
		private TimeSpanRange totalRange = TimeSpanRange.Empty;

		protected Dictionary<int, List<TimeSpanRange>> InnerTable
		{
			get { return innerTable; }
		}

		public bool IsEmpty
		{
			get { return innerTable.Count == 0; }
		}

		public TimeSpanRange TotalRange
		{
			get { return totalRange; }
		}

		public List<TimeSpanRange> FindRanges(DateTimeRange interval)
		{
			if (IsEmpty)
				return null;

			int key = CreateUniqueKey(interval);
			List<TimeSpanRange> result;
			if (innerTable.TryGetValue(key, out result))
				return result;
			return null;
		}

		protected abstract int CreateUniqueKey(DateTimeRange interval);

		public void AddRanges(DateTimeRange interval, IEnumerable<TimeSpanRange> ranges)
		{
			if (ranges == null)
				return;

			var unitedRanges = UnionRanges(ranges);
			if (unitedRanges.Count > 0)
			{
				int key = CreateUniqueKey(interval);
				// Dictionary.Add throws when the key is already stored, so each key can be filled
				// only once between calls to Clear.
				innerTable.Add(key, unitedRanges);
			}
		}

		public void Clear()
		{
			innerTable.Clear();
			this.totalRange = TimeSpanRange.Empty;
		}

		protected List<TimeSpanRange> UnionRanges(IEnumerable<TimeSpanRange> ranges)
		{
			var result = new List<TimeSpanRange>();
			var hasZeroRange = false;
			foreach (var range in ranges)
			{
				if (!range.IsValid)
					continue;
				if (result.Count == 0)
				{
					if (range.IsZero)
					{
						hasZeroRange = true;
					}
					else
					{
						result.Add(range);
						if (totalRange.IsZero)
							totalRange = range;
						else
							totalRange = totalRange.Union(range);
					}
				}
				else
				{
					hasZeroRange = false;
					if (!range.IsZero)
						UnionRangesCore(result, range);
				}
			}
			// A list made only of zero ranges comes back as a single Empty entry, so AddRanges
			// still stores it.
			if (hasZeroRange)
				result.Add(TimeSpanRange.Empty);
			return result;
		}

		/// <summary>
		/// Merges range with each stored range it intersects, widening as it goes, then removes
		/// those ranges and appends the merged span. For example, stored 9–12 and 14–16 with a new
		/// 11–15 become 9–15 and then 9–16, and the list ends as one entry.
		/// </summary>
		void UnionRangesCore(List<TimeSpanRange> ranges, TimeSpanRange range)
		{
			var count = ranges.Count;
			var indexesToRemove = new List<int>();
			for (var i = 0; i < count; i++)
			{
				var item = ranges[i];
				var intersect = item.Intersect(range);
				if (intersect.IsZero)
					continue;
				range = item.Union(range);
				indexesToRemove.Add(i);
			}
			count = indexesToRemove.Count;
			// Removing from the highest index down keeps the indexes still to be removed valid.
			for (var i = count - 1; i >= 0; i--)
				ranges.RemoveAt(indexesToRemove[i]);
			totalRange = totalRange.Union(range);
			ranges.Add(range);
		}
	}
}
