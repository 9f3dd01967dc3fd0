/*
 * A span of time of day (work time, for example) from Start to End.
 */
namespace DevExpress.Maui.Scheduler {
	public struct TimeSpanRange : IEquatable<TimeSpanRange> {
		public static readonly TimeSpanRange Empty = new TimeSpanRange(TimeSpan.Zero, TimeSpan.Zero);
		/// <summary>
		/// Day runs from midnight to the next midnight, a Duration of 24 hours.
		/// </summary>
		public static readonly TimeSpanRange Day = new TimeSpanRange(TimeSpan.Zero, TimeSpan.FromDays(1));
		readonly TimeSpan start;
		readonly TimeSpan end;
		public TimeSpanRange(TimeSpan start, TimeSpan end) {
			this.start = start;
			this.end = end;
		}
		public TimeSpan Start => start;
		public TimeSpan End => end;
		public TimeSpan Duration => end - start;
		/// <summary>
		/// A zero-length range is valid; when Start is after End the range is not valid and its
		/// Duration is negative.
		/// </summary>
		public bool IsValid => start <= end;
		public bool IsZero => start == end;
		public TimeSpanRange Union(TimeSpanRange range) {
			// The earliest start and the latest end are taken, so a gap is bridged: 8–10 and 12–14
			// give 8–14.
			return new TimeSpanRange(start < range.start ? start : range.start, end > range.end ? end : range.end);
		}
		/// <summary>
		/// Disjoint ranges give Empty.
		/// </summary>
		public TimeSpanRange Intersect(TimeSpanRange range) {
			TimeSpan s = start > range.start ? start : range.start;
			TimeSpan e = end < range.end ? end : range.end;
			// Ranges that only touch give a zero-length range, not Empty: 8–10 and 10–12 give
			// 10–10, which differs from Empty at 0–0.
			return s > e ? Empty : new TimeSpanRange(s, e);
		}
		public bool Equals(TimeSpanRange other) => start == other.start && end == other.end;
		public override bool Equals(object obj) => obj is TimeSpanRange r && Equals(r);
		public override int GetHashCode() => HashCode.Combine(start, end);
		public static bool operator ==(TimeSpanRange a, TimeSpanRange b) => a.Equals(b);
		public static bool operator !=(TimeSpanRange a, TimeSpanRange b) => !a.Equals(b);
	}
}
