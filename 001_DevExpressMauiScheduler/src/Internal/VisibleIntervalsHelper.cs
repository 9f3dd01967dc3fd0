/*
 * Turns a start date, a list of days or appointments into the DateTimeRange collections a view
 * shows: week rows for a month, single days for a week or work week, and one day per given date.
 * The splitters clip their last piece at DateTime.MaxValue instead of overflowing, and they always
 * yield at least one piece.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class VisibleIntervalsHelper {
		public static DateTimeRangeCollection CreateMonthIntervals(DateTime start, int weekCount, DayOfWeek firstDayOfWeek) {
			var result = new DateTimeRangeCollection();
			var weekRangeStart = DaysHelper.CreateWeekStart(start, firstDayOfWeek);
			// Builds weekCount week-long ranges from the week start; the do-while adds one range
			// even when weekCount is zero.
			var end = weekRangeStart.AddDays(7 * weekCount);
			var now = weekRangeStart;
			do {
				var remaining = DateTime.MaxValue - now;
				var dur = (remaining < DateTimeHelper.WeekSpan) ? remaining : DateTimeHelper.WeekSpan;
				result.Add(new DateTimeRange(now, dur));
				now += dur;
			} while (now < end);
			return result;
		}
		public static DateTimeRangeCollection CreateWeekIntervals(DateTime start, DayOfWeek firstDayOfWeek) {
			return new DateTimeRangeCollection(SplitByDiscreteIntervals(new DateTimeRange(DaysHelper.CreateWeekStart(start, firstDayOfWeek), DateTimeHelper.WeekSpan), DateTimeHelper.DaySpan));
		}
		public static DateTimeRangeCollection CreateWorkWeekIntervals(DateTime start, DayOfWeek firstDayOfWeek, WeekDays workDays) {
			var result = new DateTimeRangeCollection();
			DateTime weekStart = DaysHelper.CreateWeekStart(start, firstDayOfWeek);
			var now = weekStart;
			var dur = DateTimeHelper.DaySpan;
			for (int i = 0; i < 7; i++) {
				var day = now.DayOfWeek.ToWeekDays();
				// Only days whose flag is set in workDays get a range. If none are set, the whole
				// week split into days is returned instead.
				if ((workDays & day) == day)
					result.Add(new DateTimeRange(now, dur));
				now = now.AddDays(1);
			}
			return result.Count > 0 ? result : CreateWeekIntervals(weekStart, firstDayOfWeek);
		}
		public static DateTimeRangeCollection CreateDaysIntervals(IEnumerable<DateTime> days) {
			var result = new DateTimeRangeCollection();
			foreach(var day in days)
				result.Add(new DateTimeRange(day, day.Date == DateTime.MaxValue.Date ? DateTime.MaxValue : day.AddDays(1)));
			return result;
		}

		internal static DateTimeRangeCollection CreateAllAppointmentsIntervals(IEnumerable<AppointmentItem> appointments) {
			var result = new DateTimeRangeCollection();
			if(!appointments.Any())
				return result;
			IEnumerable<AppointmentItem> sorted = appointments.OrderBy((apt) => apt.Start);
			// Builds one range from the earliest Start to the latest End.
			result.Add(new DateTimeRange(sorted.First().Start, sorted.Max((apt) => apt.End)));
			return result;
		}

		internal static void Update(ViewBase view, DateTime start) {
			view.ActionQueue.Batch(() => view.Start = start);
		}
		internal static void Update(DayView view, IEnumerable<DateTime> days) {
			view.ActionQueue.Batch(() => view.Days = days);
		}
		internal static void Update(DateTimeRangeCollection source, DateTimeRangeCollection target) {
			if (source == null || target == null)
				return;
			target.TransformTo(source);
		}

		static List<DateTimeRange> SplitByDiscreteIntervals(DateTimeRange interval, TimeSpan duration) {
			var result = new List<DateTimeRange>();
			var start = interval.Start.Date;
			// Runs from the interval's start date to its end rounded up by DateTimeHelper.Ceil, in
			// pieces of duration.
			var end = DateTimeHelper.Ceil(interval.End, DateTimeHelper.DaySpan);
			do {
				var remainingTicks = DateTime.MaxValue - start;
				var dur = (remainingTicks < duration) ? remainingTicks : duration;
				result.Add(new DateTimeRange(start, dur));
				start += dur;
			} while (start < end);
			return result;
		}
	}

	public class AppointmentInfoEventArgs : EventArgs {
		public AppointmentViewModel ViewModel { get; private set; }
		public AppointmentItem Item { get; private set; }
		public AppointmentInfoEventArgs(AppointmentViewModel viewModel, AppointmentItem item) {
			ViewModel = viewModel;
			Item = item;
		}
	}
}
