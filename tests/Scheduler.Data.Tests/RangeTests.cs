/*
 * Checks DateTimeRange edge cases: ranges that only touch, and unions with an empty or a distant
 * range.
 */
namespace Scheduler.Data.Tests;

public class RangeTests {
	static readonly DateTime H9 = new DateTime(2024, 3, 4, 9, 0, 0);

	[Theory]
	[InlineData(10, 11, true, true)]
	[InlineData(10, 11, false, false)]
	public void TouchingRangesIntersectOnlyWithBounds(int startHour, int endHour, bool includeBounds, bool expected) {
		var nineToTen = new DateTimeRange(H9, H9.AddHours(1));
		var other = new DateTimeRange(H9.Date.AddHours(startHour), H9.Date.AddHours(endHour));
		// Nine to ten and ten to eleven share only the instant 10:00, so they intersect only when
		// bounds count.
		Assert.Equal(expected, nineToTen.IntersectsWith(other, includeBounds));
	}

	[Fact]
	public void UnionIgnoresAnEmptySide() {
		var range = new DateTimeRange(H9, TimeSpan.FromHours(1));
		Assert.Equal(range, DateTimeRange.Empty.Union(range));
		// The union spans the gap: 9 to 10 and 13 to 14 give 9 to 14.
		Assert.Equal(new DateTimeRange(H9, H9.AddHours(5)), range.Union(new DateTimeRange(H9.AddHours(4), H9.AddHours(5))));
	}
}
