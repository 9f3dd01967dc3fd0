/*
 * Checks how a pattern's recurrence rule expands into occurrences returned by range queries.
 * Pattern creates a UTC storage, adds a plain appointment, makes it a pattern and assigns a
 * RecurrenceInfo set up by the test's rule; Starts lists the occurrence starts in a window. The
 * tests walk daily, weekly, monthly, yearly and hourly rules, count and end-date limits, endless
 * series, exceptions, stopping a series and the all-appointments interval.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace Scheduler.Data.Tests;

public class RecurrenceTests {
	/// <summary>
	/// UTC keeps storage times equal to rule times, so expected starts need no conversion; the rule
	/// is filled in on a fresh RecurrenceInfo before AssignRecurrenceInfo hands it to the pattern.
	/// </summary>
	static (SchedulerDataStorage, AppointmentItem) Pattern(DateTime start, TimeSpan duration, Action<IRecurrenceInfo> rule) {
		var storage = new SchedulerDataStorage { TimeZone = TimeZoneInfo.Utc };
		var pattern = StorageTests.Add(storage, start, duration, "series");
		pattern.Type = AppointmentType.Pattern;
		var info = new RecurrenceInfo { Start = start };
		rule(info);
		pattern.AssignRecurrenceInfo(info);
		return (storage, pattern);
	}
	static DateTime[] Starts(SchedulerDataStorage storage, DateTime from, DateTime to) =>
		storage.GetAppointments(new DateTimeRange(from, to)).Select(x => x.Start).ToArray();
	/// <summary>
	/// The hour defaults to 9, the time every test series starts at.
	/// </summary>
	static DateTime D(int year, int month, int day, int hour = 9) => new DateTime(year, month, day, hour, 0, 0);

	[Fact]
	public void DailyEveryTwoDaysByCount() {
		var (storage, _) = Pattern(D(2024, 1, 1), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Daily; r.Periodicity = 2; r.Range = RecurrenceRange.OccurrenceCount; r.OccurrenceCount = 4;
		});
		// Every second day, four times: days 1, 3, 5 and 7; the wide window leaves the count as
		// the only limit.
		Assert.Equal(new[] { D(2024, 1, 1), D(2024, 1, 3), D(2024, 1, 5), D(2024, 1, 7) }, Starts(storage, D(2023, 12, 1), D(2024, 2, 1)));
	}

	[Fact]
	public void DailyOnWorkDaysSkipsTheWeekend() {
		var (storage, _) = Pattern(D(2024, 3, 8), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Daily; r.WeekDays = WeekDays.WorkDays; r.Range = RecurrenceRange.OccurrenceCount; r.OccurrenceCount = 3;
		});
		// Starts on a Friday; the weekend is skipped, so the next two fall on the following Monday
		// and Tuesday.
		Assert.Equal(new[] { D(2024, 3, 8), D(2024, 3, 11), D(2024, 3, 12) }, Starts(storage, D(2024, 3, 1), D(2024, 4, 1)));
	}

	[Fact]
	public void WeeklyOnMondayAndFridayUntilAnEndDate() {
		var (storage, _) = Pattern(D(2024, 3, 6), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Weekly; r.WeekDays = WeekDays.Monday | WeekDays.Friday; r.FirstDayOfWeek = DayOfWeek.Monday;
			r.Range = RecurrenceRange.EndByDate; r.End = new DateTime(2024, 3, 18);
		});
		// Starts on a Wednesday, so the first hit is that Friday; the end date is at midnight, yet
		// that Monday's 9:00 occurrence is included, so the end counts by whole day.
		Assert.Equal(new[] { D(2024, 3, 8), D(2024, 3, 11), D(2024, 3, 15), D(2024, 3, 18) }, Starts(storage, D(2024, 3, 1), D(2024, 5, 1)));
	}

	[Fact]
	public void MonthlyOnDay31UsesTheLastDayOfShortMonths() {
		var (storage, _) = Pattern(D(2024, 1, 31), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Monthly; r.DayNumber = 31; r.Range = RecurrenceRange.OccurrenceCount; r.OccurrenceCount = 3;
		});
		// In this leap-year February, day 31 falls back to the 29th.
		Assert.Equal(new[] { D(2024, 1, 31), D(2024, 2, 29), D(2024, 3, 31) }, Starts(storage, D(2024, 1, 1), D(2024, 12, 1)));
	}

	[Fact]
	public void MonthlyOnTheSecondTuesdayStartsInTheNextMonthWhenItHasPassed() {
		var (storage, _) = Pattern(D(2024, 3, 20), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Monthly; r.WeekOfMonth = WeekOfMonth.Second; r.WeekDays = WeekDays.Tuesday;
			r.Range = RecurrenceRange.OccurrenceCount; r.OccurrenceCount = 2;
		});
		// The series starts after March's second Tuesday has passed, so the first occurrence is
		// April's second Tuesday, then May's.
		Assert.Equal(new[] { D(2024, 4, 9), D(2024, 5, 14) }, Starts(storage, D(2024, 3, 1), D(2024, 12, 1)));
	}

	[Fact]
	public void YearlyOnADateAndOnTheLastWeekdayOfAMonth() {
		var (byDate, _) = Pattern(D(2024, 6, 10), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Yearly; r.Month = 3; r.DayNumber = 5; r.Range = RecurrenceRange.EndByDate; r.End = new DateTime(2026, 12, 31);
		});
		var (byWeek, _) = Pattern(D(2024, 1, 1), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Yearly; r.Month = 11; r.WeekOfMonth = WeekOfMonth.Last; r.WeekDays = WeekDays.Friday;
		});
		// The date rule starts in June, after the fifth of March, so its first hit is a year
		// later; the end date allows two.
		Assert.Equal(new[] { D(2025, 3, 5), D(2026, 3, 5) }, Starts(byDate, D(2024, 1, 1), D(2030, 1, 1)));
		// Last Friday of November: the 29th one year, the 28th the next.
		Assert.Equal(new[] { D(2024, 11, 29), D(2025, 11, 28) }, Starts(byWeek, D(2024, 1, 1), D(2026, 1, 1)));
	}

	[Fact]
	public void EndlessSeriesAnswersFarInTheFuture() {
		var (storage, _) = Pattern(D(2024, 1, 1), TimeSpan.FromHours(1), r => r.Type = RecurrenceType.Daily);
		// About a century out, a two-day window still yields exactly the two daily starts.
		Assert.Equal(new[] { D(2120, 5, 1), D(2120, 5, 2) }, Starts(storage, new DateTime(2120, 5, 1), new DateTime(2120, 5, 3)));
	}

	[Fact]
	public void ChangedAndDeletedOccurrencesBecomeExceptions() {
		var (storage, pattern) = Pattern(D(2024, 1, 1), TimeSpan.FromHours(1), r => {
			r.Type = RecurrenceType.Daily; r.Range = RecurrenceRange.OccurrenceCount; r.OccurrenceCount = 3;
		});
		var range = new DateTimeRange(D(2024, 1, 1, 0), D(2024, 1, 10, 0));
		var second = storage.GetOccurrenceOrException(pattern, 1);
		second.Subject = "moved";
		second.Start = D(2024, 1, 2, 15);
		// Index 1 is changed and moved to 15:00 and index 2 deleted, so of the three only index 0
		// stays a plain occurrence.
		storage.RemoveAppointment(storage.GetOccurrenceOrException(pattern, 2));

		var found = storage.GetAppointments(range).ToList();
		Assert.Equal(new[] { (D(2024, 1, 1), "series", AppointmentType.Occurrence), (D(2024, 1, 2, 15), "moved", AppointmentType.ChangedOccurrence) },
			found.Select(x => (x.Start, x.Subject, x.Type)));
		// Both the changed and the deleted occurrence count as exceptions of the pattern.
		Assert.Equal(2, storage.GetExceptions(pattern).Count());
		Assert.Same(pattern, storage.GetPattern(second));

		// Restoring undoes only the change: the second day returns at 9:00 while the deleted third
		// stays gone.
		second.RestoreOccurrence();
		Assert.Equal(new[] { D(2024, 1, 1), D(2024, 1, 2) }, storage.GetAppointments(range).Select(x => x.Start));
	}

	[Fact]
	public void StopPatternBeforeOccurrenceEndsTheSeries() {
		var (storage, pattern) = Pattern(D(2024, 1, 1), TimeSpan.FromHours(1), r => r.Type = RecurrenceType.Daily);
		// Stopping before the first occurrence would leave nothing, so it returns false; stopping
		// before index 3 keeps indices 0 to 2.
		Assert.False(storage.StopPatternBeforeOccurrence(storage.GetOccurrenceOrException(pattern, 0)));
		storage.StopPatternBeforeOccurrence(storage.GetOccurrenceOrException(pattern, 3));
		Assert.Equal(3, storage.GetAppointments(new DateTimeRange(D(2024, 1, 1, 0), D(2024, 2, 1, 0))).Count());
	}

	[Fact]
	public void HourlySeriesStepsInElapsedHours() {
		var (storage, _) = Pattern(D(2024, 1, 1), TimeSpan.FromMinutes(30), r => {
			r.Type = RecurrenceType.Hourly; r.Periodicity = 3; r.Range = RecurrenceRange.OccurrenceCount; r.OccurrenceCount = 3;
		});
		// Every three hours with a 30-minute duration: 9, 12 and 15.
		Assert.Equal(new[] { D(2024, 1, 1, 9), D(2024, 1, 1, 12), D(2024, 1, 1, 15) }, Starts(storage, D(2024, 1, 1, 0), D(2024, 1, 2, 0)));
	}

	[Fact]
	public void AllAppointmentsRangeEndsAtTheLatestEnd() {
		var storage = new SchedulerDataStorage();
		var longOne = StorageTests.Add(storage, D(2024, 1, 1), TimeSpan.FromDays(5));
		var lastStarting = StorageTests.Add(storage, D(2024, 1, 2), TimeSpan.FromHours(1));
		// The five-day appointment starts first but ends last; the interval ends at its end, not
		// at the end of the later-starting one.
		var range = Assert.Single(VisibleIntervalsHelper.CreateAllAppointmentsIntervals(new[] { longOne, lastStarting }));
		Assert.Equal(new DateTimeRange(D(2024, 1, 1), D(2024, 1, 6)), range);
	}

	[Fact]
	public void OccurrencesFollowThePatternsData() {
		var (storage, pattern) = Pattern(D(2024, 1, 1), TimeSpan.FromHours(1), r => r.Type = RecurrenceType.Daily);
		var range = new DateTimeRange(D(2024, 1, 1, 0), D(2024, 1, 3, 0));
		Assert.All(storage.GetAppointments(range), x => Assert.Equal("series", x.Subject));

		// Occurrences are not fixed copies: pattern changes show in every occurrence on the next
		// query.
		pattern.Subject = "renamed";
		pattern.LabelId = 3;

		Assert.All(storage.GetAppointments(range), x => Assert.Equal(("renamed", (object)3), (x.Subject, x.LabelId)));
	}
}
