/*
 * Derives the hour display formats from the current culture's time settings, and Initialize must
 * run before any property is read, because every field stays null until then. It takes the short
 * time pattern and the whole-hour formats from DateTimeFormatHelper and uses the whole-hour items
 * by position: 0 is the hour-only format, 1 the time designator and 2 the minutes format.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Scheduler.Internal;
namespace DevExpress.Maui.Scheduler.Internal;

public class TimeFormatInfo {
	public string HourFormat { get { return hourFormat; } }
	public string HalfDayHourFormat { get { return halfDayHourFormat; } }
	public string TimeDesignatorOnlyFormat { get { return timeDesignatorOnlyFormat; } }
	public string MinutesOnlyFormat { get { return minutesOnlyFormat; } }
	public string HourOnlyFormat { get { return hourOnlyFormat; } }
	public string ShortTimePattern { get { return shortTimePattern; } }
	string hourFormat;
	string halfDayHourFormat;
	string timeDesignatorOnlyFormat;
	string minutesOnlyFormat;
	string hourOnlyFormat;
	string shortTimePattern;
	public void Initialize() {
		shortTimePattern = this.GetShortTimePattern();
		var wholeHourTimeFormats = this.GetWholeHourTimeFormats();
		hourFormat = shortTimePattern;
		// When item 1 is a time designator, the half-day format keeps the designator and goes
		// through StripMinutes, while hourFormat loses the designator. Otherwise both formats end
		// up the same.
		if(DateTimeFormatHelper.IsTimeDesignator(wholeHourTimeFormats[1])) {
			halfDayHourFormat = DateTimeFormatHelper.StripMinutes(hourFormat);
			hourFormat = DateTimeFormatHelper.StripTimeDesignator(hourFormat);
		} else {
			hourFormat = DateTimeFormatHelper.StripTimeDesignator(hourFormat);
			halfDayHourFormat = hourFormat;
		}
		halfDayHourFormat = DateTimeFormatHelper.FixCustomFormat(halfDayHourFormat);
		hourFormat = DateTimeFormatHelper.FixCustomFormat(hourFormat);
		hourOnlyFormat = wholeHourTimeFormats[0];
		timeDesignatorOnlyFormat = wholeHourTimeFormats[1];
		minutesOnlyFormat = wholeHourTimeFormats[2];
	}
	string GetShortTimePattern() {
		return DateTimeFormatHelper.CurrentDateTimeFormat.ShortTimePattern;
	}
	System.Collections.Specialized.StringCollection GetWholeHourTimeFormats() {
		return DateTimeFormatHelper.GetWholeHourTimeFormats();
	}
}
