/*
 * Tests pairs of DateTimeRange values for overlap with inclusive or exclusive ends, clips one
 * range to another, and checks whether an appointment falls in a range.
 */
namespace DevExpress.Maui.Scheduler.Internal;

public static class DateTimeRangeExtension {
	public static bool IntersectsWithExcludingBoundsEx(this DateTimeRange interval1, DateTimeRange interval2) {
		if(interval1.Duration == TimeSpan.Zero && interval2.Duration == TimeSpan.Zero && interval2.Start == interval1.Start)
			return true;
		// A zero-length range that shares its start with a longer one counts as overlapping, which
		// the strict test below rejects: the point 9:00 against 9:00–10:00 fails 9:00 < 9:00.
		if(interval1.Duration == TimeSpan.Zero || interval2.Duration == TimeSpan.Zero) //long event and zero
			if(interval2.Start == interval1.Start)
				return true;
		// Touching ranges such as 9:00–10:00 and 10:00–11:00 do not overlap here, but they do in
		// IntersectsWith.
		return interval2.End > interval1.Start && interval2.Start < interval1.End;
	}
	public static bool IntersectsWithExcludingBounds(this DateTimeRange interval1, DateTimeRange interval2) {
		if(interval1.Duration == TimeSpan.Zero && interval2.Duration == TimeSpan.Zero && interval2.Start == interval1.Start)
			return true;
		return interval2.End > interval1.Start && interval2.Start < interval1.End;
	}
	public static bool IntersectsWith(this DateTimeRange interval1, DateTimeRange interval2) {
		return interval2.End >= interval1.Start && interval2.Start <= interval1.End;
	}
	public static DateTimeRange Intersect(this DateTimeRange interval1, DateTimeRange interval2) {
		DateTime res1 = interval1.Start > interval2.Start ? interval1.Start : interval2.Start;
		DateTime res2 = interval1.End < interval2.End ? interval1.End : interval2.End;
		// Disjoint ranges give a start after the end, so Empty is returned.
		if(res1 > res2)
			return DateTimeRange.Empty;
		else
			return new DateTimeRange(res1, res2);
	}
	public static bool LongerThanADay(this DateTimeRange interval) {
		return interval.Duration >= DateTimeHelper.DaySpan;
	}
	public static bool HasAppointment(this DateTimeRange x, AppointmentItem apt) {
		return apt.Start >= x.Start && apt.Start < x.End ||
			   apt.End > x.Start && apt.End <= x.End ||
			   apt.Start < x.Start && apt.End > x.End;
	}
	internal static TimeSpanRange ToTimeSpanRange(this DateTimeRange interval) {
		TimeSpan startTime = interval.Start.TimeOfDay;
		// The end is not wrapped at midnight, so 22:00 plus four hours gives an end of 26 hours.
		return new TimeSpanRange(startTime, startTime + interval.Duration);
	}
}
