/*
 * Checks time-zone handling. With DateTimeSavingMode.Appointment, source times are read in each
 * appointment's own zone, mapped from Room here, and shown in the storage's zone. Series keep
 * their wall-clock time in their own zone across daylight saving, and changing the storage zone
 * rereads both bound rows and series.
 */
using System.Collections.ObjectModel;
using DevExpress.Maui.Scheduler.Internal;

namespace Scheduler.Data.Tests;

public class TimeZoneTests {
	static readonly TimeZoneInfo Tokyo = TimeZoneInfo.FindSystemTimeZoneById("Asia/Tokyo");
	static readonly TimeZoneInfo NewYork = TimeZoneInfo.FindSystemTimeZoneById("America/New_York");

	[Fact]
	public void SourceTimesInTheAppointmentsZoneAreShownInTheStoragesZone() {
		var meetings = new ObservableCollection<Meeting> { new Meeting { Id = 1, From = new DateTime(2024, 3, 4, 9, 0, 0), To = new DateTime(2024, 3, 4, 10, 0, 0) } };
		var mappings = new AppointmentMappings { Id = "Id", Start = "From", End = "To", TimeZoneId = "Room" };
		// Room doubles as the time-zone id through the TimeZoneId mapping.
		meetings[0].Room = Tokyo.Id;
		var storage = new SchedulerDataStorage { TimeZone = TimeZoneInfo.Utc };
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = mappings, DateTimeSavingMode = DateTimeSavingMode.Appointment };

		var item = Assert.Single(storage.AppointmentItems);
		// 9:00 in Tokyo, nine hours ahead of UTC, is 0:00 UTC; writing 1:00 UTC back stores 10:00
		// Tokyo time.
		Assert.Equal(new DateTime(2024, 3, 4, 0, 0, 0), item.Start);
		item.Start = new DateTime(2024, 3, 4, 1, 0, 0);
		Assert.Equal(new DateTime(2024, 3, 4, 10, 0, 0), meetings[0].From);
	}

	[Fact]
	public void SeriesKeepsItsWallClockTimeAcrossADaylightSavingChange() {
		var storage = new SchedulerDataStorage { TimeZone = TimeZoneInfo.Utc };
		var pattern = StorageTests.Add(storage, new DateTime(2024, 3, 8, 14, 0, 0), TimeSpan.FromHours(1));
		pattern.TimeZoneId = NewYork.Id;
		pattern.Type = AppointmentType.Pattern;

		var starts = storage.GetAppointments(new DateTimeRange(new DateTime(2024, 3, 8), new DateTime(2024, 3, 12))).Select(x => x.Start);

		// The series stays at 9:00 New York time: 14:00 UTC before the US switch to daylight time
		// inside this window, 13:00 after it.
		Assert.Equal(new[] { 14, 14, 13, 13 }, starts.Select(x => x.Hour));
	}

	[Fact]
	public void ChangingTheStoragesZoneRereadsBoundAppointmentsAndSeries() {
		var meetings = new ObservableCollection<Meeting> { new Meeting { Id = 1, From = new DateTime(2024, 1, 8, 9, 0, 0), To = new DateTime(2024, 1, 8, 10, 0, 0), Room = NewYork.Id } };
		var mappings = new AppointmentMappings { Id = "Id", Start = "From", End = "To", TimeZoneId = "Room", Type = "Kind", RecurrenceInfo = "Recurrence" };
		var storage = new SchedulerDataStorage { TimeZone = TimeZoneInfo.Utc };
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = mappings, DateTimeSavingMode = DateTimeSavingMode.Appointment };
		var series = storage.CreateAppointmentItem();
		series.TimeZoneId = NewYork.Id;
		series.Start = new DateTime(2024, 1, 8, 14, 0, 0);
		series.End = new DateTime(2024, 1, 8, 15, 0, 0);
		series.Type = AppointmentType.Pattern;
		storage.AppointmentItems.Add(series);
		// 9:00 New York in winter, five hours behind UTC, reads as 14:00 in storage.
		Assert.Equal(14, storage.GetAppointmentItemById(1).Start.Hour);

		storage.TimeZone = Tokyo;

		// The same instant, 14:00 UTC, is 23:00 in Tokyo.
		Assert.Equal(new DateTime(2024, 1, 8, 23, 0, 0), storage.GetAppointmentItemById(1).Start);
		// The series' 9:00 New York occurrences also read as 23:00 Tokyo, and two fall in the
		// two-day window.
		Assert.Equal(new[] { 23, 23 }, storage.GetAppointments(new DateTimeRange(new DateTime(2024, 1, 9), new DateTime(2024, 1, 11))).Where(x => x.IsOccurrence).Select(x => x.Start.Hour));
	}
}
