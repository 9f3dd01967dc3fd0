/*
 * The ordered list of ranges a view shows (its visible intervals). Interval spans from the first
 * range's start to the last range's end; TransformTo makes this list equal to another one with as
 * few changes as possible, so observers see only what differs.
 */
using System.Collections.ObjectModel;

namespace DevExpress.Maui.Scheduler.Internal {
	public class DateTimeRangeCollection : ObservableCollection<DateTimeRange> {
		public DateTimeRangeCollection() {
		}
		public DateTimeRangeCollection(IEnumerable<DateTimeRange> ranges) : base(ranges) {
		}
		public DateTimeRange Interval => Count == 0 ? DateTimeRange.Empty : new DateTimeRange(this[0].Start, this[Count - 1].End);
		public DateTime Start => Interval.Start;
		public void TransformTo(IList<DateTimeRange> source) {
			int i = 0;
			for(; i < source.Count; i++) {
				if(i < Count) {
					if(this[i] != source[i])
						this[i] = source[i];
				} else
					Add(source[i]);
			}
			while(Count > i)
				RemoveAt(Count - 1);
		}
	}
}
