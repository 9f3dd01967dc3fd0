/*
 * Adds years, months or a TimeSpan to a DateTime, clamping at the ends of the DateTime range
 * instead of letting the overflow exception escape.
 */
namespace DevExpress.Maui.Scheduler.Internal;
static class DateTimeExt {
	public static DateTime AddYearsSafe(this DateTime dateTime, int value) {
		try {
			return dateTime.AddYears(value);
		} catch {
			// Keeps the month and day but moves to year 1 or year 9999 by the sign of value,
			// dropping the time of day.
			return new DateTime(value < 0 ? DateTime.MinValue.Year : DateTime.MaxValue.Year, dateTime.Month, dateTime.Day);
		}
	}
	public static DateTime AddMonthsSafe(this DateTime dateTime, int value) {
		try {
			return dateTime.AddMonths(value);
		} catch {
			return value < 0 ? DateTime.MinValue : DateTime.MaxValue;
		}
	}
	public static DateTime AddSafe(this DateTime dateTime, TimeSpan value) {
		if(value < TimeSpan.Zero) {
			return SubtractSafeCore(dateTime, -value);
		}
		// Comparing against the remaining ticks avoids computing an out-of-range sum.
		if(DateTime.MaxValue.Ticks - value.Ticks >= dateTime.Ticks) {
			return dateTime + value;
		}
		return DateTime.MaxValue;
	}
	static DateTime SubtractSafeCore(DateTime dateTime, TimeSpan value) {
		if(dateTime.Ticks >= value.Ticks) {
			return dateTime - value;
		}
		return DateTime.MinValue;
	}
}
