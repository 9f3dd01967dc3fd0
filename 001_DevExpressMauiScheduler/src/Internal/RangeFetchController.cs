/*
 * Tracks the date ranges that are already cached or still loading, and trims a requested range so
 * that only the uncovered part is fetched. Cached ranges are merged with any range they touch when
 * they are added.
 */
using System;

namespace DevExpress.Maui.Scheduler.Internal {
    public class RangeFetchController {
		internal LoadingExcludeCalculator loading = new LoadingExcludeCalculator();
		internal CachedExcludeCalculator cached = new CachedExcludeCalculator();
		public void StartLoading(DateTimeRange range) {
			loading.Add(range);
		}
		public void FinishLoading(DateTimeRange range) {
			loading.Remove(range);
		}
		public void ClearCached() {
			cached.Clear();
		}
		public void ClearLoading() {
			loading.Clear();
		}
		public void AddCached(DateTimeRange range) {
			cached.Add(range);
		}
		/// <summary>
		/// Trims the request, widens it evenly to fetchRange and trims it again. If the second trim
		/// cut away only one side, the range is extended on the other side by the lost length.
		/// Example: 10–12 with a 6-hour fetchRange widens to 8–14; if 8–9 is cached this leaves
		/// 9–14, which is shifted to 9–15.
		/// </summary>
		public DateTimeRange ExcludeByMinRange(DateTimeRange range, TimeSpan fetchRange) {
			var excluded = ExcludeByRanges(range);
			if(excluded.IsEmpty || fetchRange == TimeSpan.Zero)
				return excluded;
			var corrected = CorrectByMinFetchRange(excluded, fetchRange);
			var excluded2 = ExcludeByRanges(corrected);
			if(excluded2.IsEmpty)
				return excluded2;
			if(excluded2 == corrected)
				return excluded2;
			if(excluded2.Start > corrected.Start && excluded2.End < corrected.End)
				return excluded2;
			return ShiftToMinRange(corrected, excluded2);
		}
		DateTimeRange ExcludeByRanges(DateTimeRange range) {
			foreach(var cachedRange in cached.Ranges)
				range = Exclude(range, cachedRange);
			foreach(var loadingRange in loading.Ranges)
				range = Exclude(range, loadingRange);
			return range;
		}
		/// <summary>
		/// Cuts by away from one end of range. If by covers the tail, the tail is dropped; if it
		/// covers the head, the head is dropped; if it covers everything, the result is empty. A by
		/// that lies strictly inside range or misses it leaves range unchanged.
		/// </summary>
		DateTimeRange Exclude(DateTimeRange range, DateTimeRange by) {
			if(by.Start > range.Start) {
				if(by.End >= range.End) {
					if(range.End < by.Start)
						return range;
					return new DateTimeRange(range.Start, by.Start);
				}
				return range;
			}
			if(by.End >= range.End)
				return DateTimeRange.Empty;
			if(range.Start > by.End)
				return range;
			return new DateTimeRange(by.End, range.End);
		}
		DateTimeRange ShiftToMinRange(DateTimeRange corrected, DateTimeRange excluded2) {
			DateTimeRange shifted;
			var dif = corrected.Duration - excluded2.Duration;
			if(excluded2.Start == corrected.Start) {
				shifted = new DateTimeRange(excluded2.Start - dif, excluded2.End);
			}
			else if(excluded2.End == corrected.End) {
				shifted = new DateTimeRange(excluded2.Start, excluded2.End + dif);
			}
			else {
				throw new NotImplementedException();
			}
			return ExcludeByRanges(shifted);
		}
		/// <summary>
		/// Half of the shortfall is added to each side, so 2 hours with a 6-hour minimum gains 2
		/// hours on each side. A range that is already long enough is left unchanged.
		/// </summary>
		DateTimeRange CorrectByMinFetchRange(DateTimeRange range, TimeSpan minFetchRange) {
			var sub = TimeSpan.FromTicks((minFetchRange - range.Duration).Ticks / 2);
			if(sub <= TimeSpan.Zero)
				sub = TimeSpan.Zero;
			return new DateTimeRange(range.Start - sub, range.End + sub);
		}
	}
	public class LoadingExcludeCalculator : ExcludeCalculator {
		public void Remove(DateTimeRange range) {
			Ranges.Remove(range);
		}
	}
	public class CachedExcludeCalculator : ExcludeCalculator {
		public override void Add(DateTimeRange range) {
			Ranges.Add(range);
			MergeRange(Ranges.Count - 1);
		}
		void MergeRange(Int32 index) {
			for(int i = 0; i < Ranges.Count; i++) {
				if(i == index)
					continue;
				if(Ranges[i].IntersectsWith(Ranges[index], true)) {
					Ranges[i] = Ranges[i].Union(Ranges[index]);
					var range = Ranges[i];
					Ranges.RemoveAt(index);
					MergeRange(Ranges.IndexOf(range));
					return;
				}
			}
		}
	}
}
