/*
 * Checks the storage on its own, with no DataSource: adding, querying by range, moving, removing,
 * all-day intervals, built-in labels and statuses, and which type changes a stored appointment
 * allows. Add is shared with the recurrence, reminder and time-zone tests.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace Scheduler.Data.Tests;

public class StorageTests {
	static readonly DateTime Day = new DateTime(2024, 3, 4);

	/// <summary>
	/// Creates the item through the storage and adds it only after its times and subject are set;
	/// End is start plus duration, and subject may be null.
	/// </summary>
	internal static AppointmentItem Add(SchedulerDataStorage storage, DateTime start, TimeSpan duration, string subject = null) {
		var apt = storage.CreateAppointmentItem();
		apt.Start = start;
		apt.End = start + duration;
		apt.Subject = subject;
		storage.AppointmentItems.Add(apt);
		return apt;
	}

	[Fact]
	public void StoresAppointmentsLabelsStatusesAndQueriesByRange() {
		var storage = new SchedulerDataStorage();
		var morning = Add(storage, Day.AddHours(9), TimeSpan.FromHours(1), "morning");
		var evening = Add(storage, Day.AddHours(18), TimeSpan.FromHours(2), "evening");
		Add(storage, Day.AddDays(1).AddHours(9), TimeSpan.FromHours(1), "tomorrow");

		// The range ends at midnight, so the next day's 9:00 item is excluded.
		var found = storage.GetAppointments(new DateTimeRange(Day, Day.AddDays(1))).ToList();

		Assert.Equal(new[] { morning, evening }, found);
		// Without a label source the storage offers eleven built-in labels.
		Assert.Equal(11, storage.LabelItems.Count);
		Assert.Equal("Important", storage.GetLabelItemById(1).Caption);
		Assert.Equal("Busy", storage.GetStatusItemById(2).Caption);
		Assert.NotNull(storage.GetLabelItemById(3).Color);
	}

	[Fact]
	public void MovedAppointmentIsFoundAtItsNewTime() {
		var storage = new SchedulerDataStorage();
		var apt = Add(storage, Day.AddHours(9), TimeSpan.FromHours(1));
		// Only Start is moved; End follows, so Duration stays one hour and queries find the item
		// at its new time.
		apt.Start = Day.AddDays(3).AddHours(9);

		Assert.Empty(storage.GetAppointments(new DateTimeRange(Day, Day.AddDays(1))));
		Assert.Equal(apt, Assert.Single(storage.GetAppointments(new DateTimeRange(Day.AddDays(3), Day.AddDays(4)))));
		Assert.Equal(TimeSpan.FromHours(1), apt.Duration);
	}

	[Fact]
	public void RemovedAppointmentLeavesTheQueryAndRaisesCollectionChanged() {
		var storage = new SchedulerDataStorage();
		var apt = Add(storage, Day.AddHours(9), TimeSpan.FromHours(1));
		ItemsCollectionChangedEventArgs args = null;
		storage.ItemsCollectionChanged += (s, e) => args = e;

		storage.RemoveAppointment(apt);

		Assert.Empty(storage.GetAppointments(new DateTimeRange(Day, Day.AddDays(1))));
		// The event names the item type and lists the removed item in OldItems.
		Assert.Equal(ItemType.AppointmentItem, args.ItemType);
		Assert.Equal(apt, Assert.Single(args.OldItems.Cast<AppointmentItem>()));
	}

	[Fact]
	public void AllDayAppointmentCoversWholeDays() {
		var storage = new SchedulerDataStorage();
		var apt = Add(storage, Day.AddHours(10), TimeSpan.FromHours(1));
		apt.AllDay = true;

		// All-day widens the interval to the whole day holding the start; turning it off restores
		// 10 to 11, so the times are kept.
		Assert.Equal(new DateTimeRange(Day, Day.AddDays(1)), apt.Interval);
		apt.AllDay = false;
		Assert.Equal(new DateTimeRange(Day.AddHours(10), Day.AddHours(11)), apt.Interval);
	}

	[Theory]
	[InlineData(AppointmentType.Normal, AppointmentType.Occurrence)]
	[InlineData(AppointmentType.Normal, AppointmentType.DeletedOccurrence)]
	[InlineData(AppointmentType.Pattern, AppointmentType.ChangedOccurrence)]
	public void StoredAppointmentRefusesTypeChangesThatBreakASeries(AppointmentType from, AppointmentType to) {
		var storage = new SchedulerDataStorage();
		var apt = Add(storage, Day.AddHours(9), TimeSpan.FromHours(1));
		apt.Type = from;

		// A stored normal item cannot become an occurrence, nor a pattern a changed occurrence;
		// the setter throws and keeps the old type.
		Assert.Throws<InvalidOperationException>(() => apt.Type = to);
		Assert.Equal(from, apt.Type);
	}

	[Fact]
	public void NormalAppointmentBecomesPatternAndBack() {
		var storage = new SchedulerDataStorage();
		var apt = Add(storage, Day.AddHours(9), TimeSpan.FromHours(1));
		apt.Type = AppointmentType.Pattern;
		var week = new DateTimeRange(Day, Day.AddDays(7));

		// As a pattern with no rule set it recurs daily, giving seven in a week; back to Normal it
		// is a single item again.
		Assert.Equal(7, storage.GetAppointments(week).Count());
		apt.Type = AppointmentType.Normal;
		Assert.Equal(apt, Assert.Single(storage.GetAppointments(week)));
	}
}
