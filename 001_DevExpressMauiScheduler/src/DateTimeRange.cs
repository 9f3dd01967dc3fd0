/*
 * A span of time from Start to End. Empty is the default value; Union ignores an Empty side,
 * and IntersectsWith can count touching ranges as overlapping or not.
 */
namespace DevExpress.Maui.Scheduler {
	public struct DateTimeRange : IEquatable<DateTimeRange> {
		/// <summary>
		/// Also the value of default(DateTimeRange), since both fields then hold DateTime.MinValue;
		/// IsEmpty is true for an uninitialized range.
		/// </summary>
		public static readonly DateTimeRange Empty = new DateTimeRange(DateTime.MinValue, DateTime.MinValue);
		public static DateTimeRange Today => new DateTimeRange(DateTime.Today, DateTime.Today.AddDays(1));
		readonly DateTime start;
		readonly DateTime end;
		public DateTimeRange(DateTime start, DateTime end) {
			this.start = start;
			this.end = end;
		}
		public DateTimeRange(DateTime start, TimeSpan duration) : this(start, start + duration) {
		}
		public DateTime Start => start;
		public DateTime End => end;
		/// <summary>
		/// Negative when End precedes Start; IsValid reports that case.
		/// </summary>
		public TimeSpan Duration => end - start;
		public bool IsEmpty => this == Empty;
		public bool IsValid => start <= end;
		public bool IsZero => start == end;
		/// <summary>
		/// Half-open: 9:00–10:00 contains 9:00 but not 10:00.
		/// </summary>
		public bool Contains(DateTime date) => date >= start && date < end;
		public bool Contains(DateTimeRange range) => range.start >= start && range.end <= end;
		/// <summary>
		/// With includeBounds, ranges that only touch (9:00–10:00 and 10:00–11:00) intersect.
		/// </summary>
		public bool IntersectsWith(DateTimeRange range, bool includeBounds) {
			if(includeBounds)
				return range.end >= start && range.start <= end;
			// Two zero-length ranges at one instant fail the strict test below, since end > start
			// is false, so they are matched by position instead.
			if(IsZero && range.IsZero)
				return range.start == start;
			return range.end > start && range.start < end;
		}
		public DateTimeRange Union(DateTimeRange range) {
			if(IsEmpty)
				return range;
			if(range.IsEmpty)
				return this;
			// Spans the earliest start to the latest end and fills any gap: 9:00–10:00 with
			// 11:00–12:00 gives 9:00–12:00.
			return new DateTimeRange(start < range.start ? start : range.start, end > range.end ? end : range.end);
		}
		public bool Equals(DateTimeRange other) => start == other.start && end == other.end;
		public override bool Equals(object obj) => obj is DateTimeRange r && Equals(r);
		public override int GetHashCode() => HashCode.Combine(start, end);
		public static bool operator ==(DateTimeRange a, DateTimeRange b) => a.Equals(b);
		public static bool operator !=(DateTimeRange a, DateTimeRange b) => !a.Equals(b);
		public override string ToString() => $"{start} - {end}";
	}
}
