/*
 * Date arithmetic shared by the scheduler: fixed spans, rounding to a step, day ids, and
 * conversion between DayOfWeek and the WeekDays flags.
 */
using System.Globalization;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class DateTimeHelper {
		public static readonly TimeSpan HourSpan = TimeSpan.FromHours(1);
		public static readonly TimeSpan DaySpan = TimeSpan.FromDays(1);
		public static readonly TimeSpan WeekSpan = TimeSpan.FromDays(7);
		public static DayOfWeek FirstDayOfWeek => CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
		public static DateTime Min(DateTime a, DateTime b) => a < b ? a : b;
		public static DateTime Max(DateTime a, DateTime b) => a > b ? a : b;
		/// <summary>
		/// Days since 0001-01-01, so consecutive dates get consecutive ids.
		/// </summary>
		public static int GetDayId(DateTime date) => (int)(date.Ticks / TimeSpan.TicksPerDay);
		public static DateTime Floor(DateTime date, TimeSpan step) {
			if(step.Ticks <= 0)
				return date;
			return new DateTime(date.Ticks - date.Ticks % step.Ticks, date.Kind);
		}
		/// <summary>
		/// Rounds up to the next multiple of step; a date already on a step stays, and the result
		/// stops at DateTime.MaxValue.
		/// </summary>
		public static DateTime Ceil(DateTime date, TimeSpan step) {
			DateTime floor = Floor(date, step);
			if(floor == date)
				return date;
			return DateTime.MaxValue - floor < step ? DateTime.MaxValue : floor + step;
		}
		public static DayOfWeek ToDayOfWeek(WeekDays day) {
			for(int i = 0; i < 7; i++)
				if(day == (WeekDays)(1 << i))
					return (DayOfWeek)i;
			throw new ArgumentException(day.ToString(), nameof(day));
		}
		public static WeekDays ToWeekDays(DayOfWeek day) => (WeekDays)(1 << (int)day);
		/// <summary>
		/// Each date from start's day up to (not including) end, one per day; a range shorter than
		/// a day gives the start date alone.
		/// </summary>
		public static List<DateTime> CreateRoundedDateList(DateTime start, DateTime end) {
			var result = new List<DateTime>();
			DateTime day = start.Date;
			do {
				result.Add(day);
				if(DateTime.MaxValue - day < DaySpan)
					break;
				day = day.AddDays(1);
			} while(day < end);
			return result;
		}
	}
	public static class SchedulerExtensions {
		public static IEnumerable<T> Yield<T>(this T item) {
			yield return item;
		}
		public static WeekDays ToWeekDays(this DayOfWeek day) => DateTimeHelper.ToWeekDays(day);
		public static void ForEach<T>(this IEnumerable<T> items, Action<T> action) {
			foreach(T item in items)
				action(item);
		}
	}
}
