/*
 * Moves, rebuilds and checks the ordered list of days a scheduler view shows. The Try shift
 * methods slide the window one day at a time, and the work-day versions repeat until a work day is
 * inside it. The Create methods jump by the whole span or rebuild the list from a new start, and
 * CoerceDays pulls the list back inside an allowed range. Days near DateTime.MinValue or MaxValue
 * are checked first, so no AddDays call leaves the representable range.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Scheduler.Internal {
	static class DaysHelper {
		/// <summary>
		/// Returns null for a null or empty list, and an unchanged copy when the last day is the
		/// last representable date. Otherwise it drops the first day and appends the day after the
		/// last, so Mon, Tue, Wed becomes Tue, Wed, Thu.
		/// </summary>
		internal static IEnumerable<DateTime> TryShiftToNextDay(IEnumerable<DateTime> oldDays) {
			if (CheckEmptyDays(oldDays))
				return null;

			if (!CheckValidLastDay(oldDays))
				return new ObservableCollection<DateTime>(oldDays);

			return TryShiftToNextDayCore(oldDays);
		}
		internal static IEnumerable<DateTime> TryShiftToNextWorkDay(IEnumerable<DateTime> oldDays, WeekDays workDays) {
			if (CheckEmptyDays(oldDays))
				return null;

			if (!CheckValidLastDay(oldDays))
				return new ObservableCollection<DateTime>(oldDays);

			if (workDays == WeekDays.None)
				return TryShiftToNextDayCore(oldDays);

			// Slides at least once, then keeps sliding until the window holds a work day or
			// reaches the last representable date. With Monday to Friday as work days, Fri, Sat
			// becomes Sat, Sun and then Sun, Mon, where it stops.
			var result = oldDays;
			do {
				result = TryShiftToNextDayCore(result);
			} while (CheckValidLastDay(result) && !CheckValidWorkDays(result, workDays));
			return result;
		}
		internal static IEnumerable<DateTime> TryShiftToPrevDay(IEnumerable<DateTime> oldDays) {
			if (CheckEmptyDays(oldDays))
				return null;

			if (!CheckValidFirstDay(oldDays))
				return new ObservableCollection<DateTime>(oldDays);

			return TryShiftToPrevDayCore(oldDays);
		}
		internal static IEnumerable<DateTime> TryShiftToPrevWorkDay(IEnumerable<DateTime> oldDays, WeekDays workDays) {
			if(CheckEmptyDays(oldDays))
				return null;

			if (!CheckValidFirstDay(oldDays))
				return new ObservableCollection<DateTime>(oldDays);

			if (workDays == WeekDays.None)
				return TryShiftToPrevDayCore(oldDays);

			// Mirrors the forward loop: it prepends the day before the first and drops the last
			// until a work day is in the window or DateTime.MinValue is reached.
			var result = oldDays;
			do {
				result = TryShiftToPrevDayCore(result);
			} while (CheckValidFirstDay(result) && !CheckValidWorkDays(result, workDays));
			return result;
		}
		internal static IEnumerable<DateTime> CoerceDays(DateTime start, DateTimeRange limitedRange, IEnumerable<DateTime> days) {
			if(days == null)
				return new ObservableCollection<DateTime>() { start, };

			// A null or empty list collapses to just start; otherwise the result keeps the same
			// number of days.
			int count = days.Count();
			if(count < 1)
				return new ObservableCollection<DateTime>() { start, };

			DateTime rangeStart = limitedRange.Start;
			if(limitedRange.Duration == TimeSpan.Zero)
				return CreateContinuousDays(rangeStart.Date, count);

			DateTime firstDay = days.First();
			DateTime rangeEnd = limitedRange.End;
			// The end is exclusive: one tick is removed before taking the date, so an End at
			// midnight on the 10th makes the 9th the last allowed day. MinValue is kept because it
			// can't go one tick lower.
			DateTime endInclusive = (rangeEnd == DateTime.MinValue ? rangeEnd : rangeEnd.AddTicks(-1)).Date;
			// Days that begin before the range are moved to begin at its start. If even that first
			// day lies past the allowed end, a plain continuous run from the range start is used
			// instead.
			if (firstDay < rangeStart.Date) {
				var result = CreateShiftedDays(days, rangeStart.Date);
				if (result.First() > endInclusive)
					return CreateContinuousDays(rangeStart.Date, count);
				return result;
			}

			// Days that begin after the range are moved back so they begin on the last allowed
			// day.
			if (firstDay > endInclusive)
				return CreateShiftedDays(days, endInclusive);

			return days;
		}
		/// <summary>
		/// True when the first day falls in [range start date, End), or when the days begin earlier
		/// but the last one reaches the range start. The list must not be empty, because First
		/// throws otherwise.
		/// </summary>
		internal static bool CheckValidDays(DateTimeRange limitedRange, IEnumerable<DateTime> days) {
			DateTime firstDay = days.First();
			var rangeStart = limitedRange.Start.Date;
			return (firstDay >= rangeStart && firstDay < limitedRange.End) || (firstDay < rangeStart && days.Last() >= rangeStart);
		}
		/// <summary>
		/// Each day must be exactly one day after the one before it; zero or one day counts as
		/// continuous.
		/// </summary>
		internal static bool IsContinuousDays(IEnumerable<DateTime> days) {
			if(days.Count() <= 1)
				return true;

			DateTime day = days.First();
			days = days.Skip(1);
			foreach(DateTime d in days) {
				if(d != day.AddDays(1))
					return false;
				day = d;
				days = days.Skip(1);
			}
			return true;
		}
		internal static bool IsWorkDay(DayOfWeek day, WeekDays workDays) {
			return workDays.HasFlag(day.ToWeekDays());
		}
		internal static IEnumerable<DateTime> TryCreateDays(DateTimeRange range) {
			if(!range.IsEmpty && range.IsValid)
				return DateTimeHelper.CreateRoundedDateList(range.Start, range.End);
			return null;
		}

		internal static ObservableCollection<DateTime> CreateNextDays(IEnumerable<DateTime> oldDays) {
			var delta = oldDays.Count();
			return CreateNextDays(oldDays, delta);
		}
		/// <summary>
		/// Jumps forward by the inclusive span. Days that would pass DateTime.MaxValue are dropped,
		/// then the first delta days move and the list is re-sorted. For 1, 2, 3, a delta of 3
		/// gives 4, 5, 6, and a delta of 1 gives 2, 3, 4.
		/// </summary>
		internal static ObservableCollection<DateTime> CreateNextDays(IEnumerable<DateTime> oldDays, int delta) {
			var shiftedDays = GetDaysDuration(oldDays);
			var shiftedSpan = TimeSpan.FromDays(shiftedDays);
			return CreateShiftedDaysCore(oldDays.Where((d) => DateTime.MaxValue - d >= shiftedSpan), shiftedDays, delta);
		}

		internal static ObservableCollection<DateTime> CreatePrevDays(IEnumerable<DateTime> oldDays) {
			var delta = oldDays.Count();
			return CreatePrevDays(oldDays, delta);
		}
		/// <summary>
		/// Moves the last delta days back by the span after dropping days too close to
		/// DateTime.MinValue. For 1, 2, 3, a delta of 1 gives 0, 1, 2.
		/// </summary>
		internal static ObservableCollection<DateTime> CreatePrevDays(IEnumerable<DateTime> oldDays, int delta) {
			var shiftedDays = -GetDaysDuration(oldDays);
			var shiftedSpan = TimeSpan.FromDays(shiftedDays);
			return CreateShiftedDaysCore(oldDays.Where((d) => DateTime.MinValue - d <= shiftedSpan), shiftedDays, delta);
		}

		internal static ObservableCollection<DateTime> CreateShiftedDays(IEnumerable<DateTime> oldDays, DateTime newStart) {
			DateTime start = oldDays.First();
			if(start == newStart)
				return new ObservableCollection<DateTime>(oldDays);

			// The shift is counted in whole days from the current first day. When it is at least
			// the inclusive span, no old day can be reused, so a fresh continuous run of the same
			// count is built.
			int shiftedDays = (newStart - start).Days;
			int duration = GetDaysDuration(oldDays);
			var count = oldDays.Count();
			if (Math.Abs(shiftedDays) >= duration) {
				 return CreateContinuousDays(newStart, count);
			}
			var result = new ObservableCollection<DateTime>();
			// Forward: old days on or after newStart are kept, and consecutive days follow the
			// last kept one. So 1, 2, 3, 4 moved to 3 keeps 3, 4 and adds 5, 6.
			if (shiftedDays > 0) {
				AppendLargerDays(result, oldDays, newStart);
				var band = result.Count;
				AppendContinuousDays(result, band == 0 ? newStart : result[band - 1].AddDays(1), count - band);
				return result;
			}

			// Backward: as many consecutive days from newStart as the shift are prepended, then
			// the leading old days follow. So 5, 6, 7, 8 moved to 3 has a shift of -2 and gives 3,
			// 4, 5, 6.
			int band1 = (-shiftedDays) % duration;
			AppendContinuousDays(result, newStart, band1);
			AppendDays(result, oldDays.Take(count - band1));
			return result;
		}
		internal static ObservableCollection<DateTime> CreateContinuousDays(DateTime start, int count) {
			var result = new ObservableCollection<DateTime>();
			AppendContinuousDays(result, start.Date, count);
			return result;
		}
		internal static ObservableCollection<DateTime> CopyFrom(IEnumerable<DateTime> source) {
			var result = new ObservableCollection<DateTime>();
			AppendDays(result, source);
			return result;
		}
		internal static DateTime CreateWeekStart(DateTime date, DayOfWeek firstDayOfWeek) {
			if(date.DayOfWeek != firstDayOfWeek)
				return ValidWeekStart(date.Date - CreateWeekOffset(date, firstDayOfWeek));
			return ValidWeekStart(date.Date);
		}
		internal static DateTime? FindNearestWorkDay(DateTime date, DayOfWeek firstDayOfWeek, WeekDays workDays) {
			DateTime weekStart = CreateWeekStart(date, firstDayOfWeek);
			DateTime weekEnd = weekStart.AddDays(7);
			// Checks date itself first, then the later and the earlier day at each distance, so a
			// tie goes to the later day. Both directions stay inside date's week. With a Monday
			// start and Monday to Friday work days, Saturday rejects Sunday and returns Friday.
			for(int i = 0; i < 7; i++) {
				DateTime tomorrow = date.AddDays(i);
				if(tomorrow < weekEnd && IsWorkDay(tomorrow.DayOfWeek, workDays))
					return tomorrow;

				DateTime prevDay = date.AddDays(-i);
				if(prevDay >= weekStart && IsWorkDay(prevDay.DayOfWeek, workDays))
					return prevDay;
			}
			return null;
		}
		internal static bool IsWholeWeekDays(IEnumerable<DateTime> days, DayOfWeek firstDayOfWeek) {
			int count = days.Count();
			if(count == 0 || count % 7 != 0)
				return false;
			int weekCount = count / 7;
			TimeSpan weekSpan = TimeSpan.FromDays(6);
			// Each block of seven must start on firstDayOfWeek and end exactly six days after its
			// first day.
			for(int i = 0; i < weekCount; i++) {
				IEnumerable<DateTime> week7Days = days.Take(7);
				DateTime firstDay = week7Days.First();
				if(firstDay.DayOfWeek != firstDayOfWeek || week7Days.Last() - firstDay != weekSpan)
					return false;
				days = days.Skip(7);
			}
			return true;
		}
		static DateTime CreateDayRoundedEnd(DateTime end) {
			if(end == DateTime.MaxValue)
				return end;
			DateTime endDate = end.Date;
			return endDate == end ? endDate : endDate.AddDays(1);
		}

		static ObservableCollection<DateTime> CreateShiftedDaysCore(IEnumerable<DateTime> source, int shiftedDays, int delta) {
			// A forward shift moves the first delta items and a backward shift moves the last
			// delta items. OrderBy restores date order.
			int startShiftedIndex = shiftedDays > 0 ? 0 : source.Count() - delta;
			int endShiftedIndex = shiftedDays > 0 ? delta : source.Count();
			return new ObservableCollection<DateTime>(source.Select((d, index) => index >= startShiftedIndex && index < endShiftedIndex ? d.AddDays(shiftedDays) : d).OrderBy((d) => d));
		}
		/// <summary>
		/// Always adds start, even for a count of zero or less, and stops early rather than step
		/// past DateTime.MaxValue.
		/// </summary>
		static void AppendContinuousDays(ObservableCollection<DateTime> target, DateTime start, int count) {
			DateTime lastDay = start;
			target.Add(lastDay);
			for (int i = 1; i < count; i++) {
				if (DateTime.MaxValue - lastDay < DateTimeHelper.DaySpan)
					return;
				lastDay = lastDay.AddDays(1);
				target.Add(lastDay);
			}
		}
		static void AppendLargerDays(ObservableCollection<DateTime> target, IEnumerable<DateTime> source, DateTime value) {
			foreach (var day in source) {
				if (day >= value)
					target.Add(day);
			}
		}
		static void AppendDays(ObservableCollection<DateTime> target, IEnumerable<DateTime> source) {
			foreach (var day in source)
				target.Add(day);
		}
		/// <summary>
		/// Inclusive span in whole days: the 3rd to the 5th gives 3.
		/// </summary>
		static int GetDaysDuration(IEnumerable<DateTime> days) {
			return (days.Last() - days.First()).Days + 1;
		}
		static IEnumerable<DateTime> CreateShiftedDays(DateTime start, int days) {
			return start.AddDays(days).Yield();
		}

		static bool CheckValidWorkDays(IEnumerable<DateTime> days, WeekDays workDays) {
			foreach (var day in days)
				if (IsWorkDay(day.DayOfWeek, workDays))
					return true;
			return false;
		}
		static bool CheckEmptyDays(IEnumerable<DateTime> days) {
			return days == null || !days.Any();
		}
		static ObservableCollection<DateTime> TryShiftToNextDayCore(IEnumerable<DateTime> oldDays) {
			return new ObservableCollection<DateTime>(
				oldDays.Skip(1).Concat(CreateShiftedDays(oldDays.Last(), 1)));
		}
		static ObservableCollection<DateTime> TryShiftToPrevDayCore(IEnumerable<DateTime> oldDays) {
			return new ObservableCollection<DateTime>(
				CreateShiftedDays(oldDays.First(), -1).Concat(oldDays.Take(oldDays.Count() - 1)));
		}
		static bool CheckValidLastDay(IEnumerable<DateTime> days) {
			return days.Last() != DateTime.MaxValue.Date;
		}
		static bool CheckValidFirstDay(IEnumerable<DateTime> days) {
			return days.First() != DateTime.MinValue.Date;
		}
		static DateTime ValidWeekStart(DateTime date) {
			TimeSpan span = DateTimeHelper.WeekSpan;
			DateTime result = date.Date;
			// If less than DateTimeHelper.WeekSpan remains before DateTime.MaxValue, the date
			// steps back by that span so a full week can follow.
			return (DateTime.MaxValue - date < span) ? result - span : result;
		}
		static TimeSpan CreateWeekOffset(DateTime date, DayOfWeek firstDayOfWeek) {
			// Counts the days back to the week start. A Wednesday (3) with Monday (1) as first day
			// gives (3 + 7 - 1) % 7 = 2. Near DateTime.MinValue, offset - 7 moves forward to the
			// next week start instead.
			int offset = ((int)date.DayOfWeek + 7 - (int)firstDayOfWeek) % 7;
			var result = TimeSpan.FromDays(offset);
			if(date.Ticks < result.Ticks)
				result = TimeSpan.FromDays(offset - 7);
			return result;
		}
	}
}
