/*
 * Culture-dependent date and time formats used by the view headers and the time ruler: the day
 * number and week-day formats, and the parts of the culture's short time pattern (hour, time
 * designator, minutes) with helpers that strip or fix them.
 */
using System.Collections.Specialized;
using System.Globalization;
using System.Text;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class DateTimeFormatHelper {
		public static readonly CompositeFormat DayNumberStringCompositeFormat = CompositeFormat.Parse("{0:%d}");
		public static readonly CompositeFormat WeekDayStringCompositeFormat = CompositeFormat.Parse("{0:ddd}");
		public static DateTimeFormatInfo CurrentDateTimeFormat => CultureInfo.CurrentCulture.DateTimeFormat;
		/// <summary>
		/// The short time pattern split into custom formats: [0] the hour part, [1] the time
		/// designator part (the empty literal "''" for a 24-hour culture) and [2] the minutes part:
		/// "h:mm tt" gives "%h", "tt", "mm" and "HH:mm" gives "HH", "''", "mm".
		/// </summary>
		public static StringCollection GetWholeHourTimeFormats() {
			string pattern = CurrentDateTimeFormat.ShortTimePattern;
			var result = new StringCollection();
			result.Add(FixCustomFormat(TakeRun(pattern, 'h', 'H')));
			result.Add(FixCustomFormat(TakeRun(pattern, 't')));
			result.Add(FixCustomFormat(TakeRun(pattern, 'm')));
			return result;
		}
		static string TakeRun(string pattern, params char[] chars) {
			int start = pattern.IndexOfAny(chars);
			if(start < 0)
				return "''";
			int end = start;
			while(end < pattern.Length && pattern[end] == pattern[start])
				end++;
			return pattern.Substring(start, end - start);
		}
		public static bool IsTimeDesignator(string format) {
			return !string.IsNullOrEmpty(format) && format.Trim().All(c => c == 't');
		}
		/// <summary>
		/// "h:mm tt" becomes "h tt": the minutes and the separator before them go.
		/// </summary>
		public static string StripMinutes(string format) {
			if(string.IsNullOrEmpty(format))
				return format;
			string separator = CurrentDateTimeFormat.TimeSeparator;
			string result = format.Replace(separator + "mm", string.Empty).Replace(separator + "m", string.Empty);
			return result.Replace("mm", string.Empty).Trim();
		}
		/// <summary>
		/// "h:mm tt" becomes "h:mm".
		/// </summary>
		public static string StripTimeDesignator(string format) {
			if(string.IsNullOrEmpty(format))
				return format;
			return format.Replace("tt", string.Empty).Replace("t", string.Empty).Trim();
		}
		/// <summary>
		/// A one-letter custom format ("h") would read as a standard format, so it gets the "%"
		/// prefix that marks it as custom.
		/// </summary>
		public static string FixCustomFormat(string format) {
			if(string.IsNullOrEmpty(format))
				return string.Empty;
			return format.Length == 1 ? "%" + format : format;
		}
	}
}
