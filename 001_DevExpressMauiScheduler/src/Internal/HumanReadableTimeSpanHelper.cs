/*
 * Turns a duration, with its sign dropped, into one short localized label. Weeks, days and hours
 * are tried from largest down. Each unit accepts the value only when its ratio to that unit ends
 * in an allowed fraction; otherwise it yields an empty string and the next unit is tried, with
 * minutes as the fallback.
 */
using System;
namespace DevExpress.Maui.Scheduler.Internal;

internal sealed class HumanReadableTimeSpanHelper {
	HumanReadableTimeSpanHelper() {
	}
	static decimal[] Halfs = [0m, .5m];
	static decimal[] TenthsAndQuarters = [0m, .1m, .2m, .25m, .3m, .4m, .5m, .6m, .75m, .8m, .9m];
	public static string ToString(TimeSpan val) {
		TimeSpan untypedVal;
		// Math.Abs throws on the tick count of TimeSpan.MinValue, which has no positive
		// counterpart, so the largest span is used instead.
		if (val == TimeSpan.MinValue)
			untypedVal = TimeSpan.MaxValue;
		else
			untypedVal = TimeSpan.FromTicks(Math.Abs(val.Ticks));
		return ToHumanReadableString(untypedVal);
	}
	static string ToHumanReadableString(TimeSpan val) {
		string result = string.Empty;
		if (val >= DateTimeHelper.WeekSpan)
			result = ToWeeksString(val);
		if (result.Length == 0 && val >= TimeSpan.FromHours(23))
			result = ToDaysString(val);
		if (result.Length == 0 && val >= DateTimeHelper.HourSpan)
			result = ToHoursString(val);
		if (result.Length != 0)
			return result;
		return ToMinutesString(val);
	}
	static string ToUnitsString(TimeSpan val, TimeSpan divider, decimal[] rounding, SchedulerStringId unitStringId, SchedulerStringId severalUnitsStringId) {
		decimal roundedVal = (decimal)val.Ticks /
		   (decimal)divider.Ticks;
		decimal integralVal = decimal.Floor(roundedVal);
		int arrayLength = rounding.Length;
		for (int i = 0; i < arrayLength; i++) {
			// Example: a ratio of 1.5 has integral part 1 and matches 1 + .5, so it prints "1.5"
			// with the plural id, while a ratio of 1.33 matches nothing and returns empty. The
			// singular id is used only for a ratio of exactly 1.
			if (Math.Abs(roundedVal - (integralVal + rounding[i])) < 0.0001m)
				return string.Format("{0:0.##} {1}", roundedVal, SchedulerLocalizer.GetString(roundedVal == 1m && rounding[i] == 0m ? unitStringId : severalUnitsStringId));
		}
		return string.Empty;
	}
	static string ToWeeksString(TimeSpan val) {
		return ToUnitsString(val, DateTimeHelper.WeekSpan, Halfs, SchedulerStringId.Abbr_Week, SchedulerStringId.Abbr_Weeks);
	}
	static string ToDaysString(TimeSpan val) {
		return ToUnitsString(val, DateTimeHelper.DaySpan, TenthsAndQuarters, SchedulerStringId.Abbr_Day, SchedulerStringId.Abbr_Days);
	}
	static string ToHoursString(TimeSpan val) {
		return ToUnitsString(val, DateTimeHelper.HourSpan, TenthsAndQuarters, SchedulerStringId.Abbr_Hour, SchedulerStringId.Abbr_Hours);
	}
	static string ToMinutesString(TimeSpan val) {
		// Rounds half up: 90 seconds gives 1.5 + 0.5, which floors to 2.
		decimal minutes = decimal.Floor((decimal)val.Ticks / (decimal)TimeSpan.FromMinutes(1).Ticks + 0.5m);
		if (minutes < 0)
			minutes = 0;
		return string.Format("{0} {1}", minutes, SchedulerLocalizer.GetString(minutes == 1m ? SchedulerStringId.Abbr_Minute : SchedulerStringId.Abbr_Minutes));
	}
}
