/*
 * Checks reminder scheduling: GetNextReminders orders alerts by time across plain appointments and
 * pattern occurrences, skips alerts already past, and reminder durations format as display text.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace Scheduler.Data.Tests;

public class ReminderTests {
	[Fact]
	public void NextRemindersComeInAlertOrderWithinTheWindow() {
		var storage = new SchedulerDataStorage();
		DateTime soon = DateTime.Now.AddHours(2);
		var late = StorageTests.Add(storage, soon.AddHours(5), TimeSpan.FromHours(1), "late");
		late.Reminders.Add(TimeSpan.FromMinutes(30));
		var early = StorageTests.Add(storage, soon, TimeSpan.FromHours(1), "early");
		early.Reminders.Add(TimeSpan.FromMinutes(15));
		early.Reminders.Add(TimeSpan.FromHours(1));
		// Starts in ten minutes but alerts an hour before, so its alert is already past and is
		// left out.
		var past = StorageTests.Add(storage, DateTime.Now.AddMinutes(10), TimeSpan.FromHours(1), "alert already passed");
		past.Reminders.Add(TimeSpan.FromHours(1));

		var next = storage.GetNextReminders(10);

		// Sorted by alert time: early at one hour and at 15 minutes before its start, then late at
		// 30 minutes before its start, which is soon plus 4.5 hours.
		Assert.Equal(new[] { ("early", soon.AddHours(-1)), ("early", soon.AddMinutes(-15)), ("late", soon.AddHours(4.5)) },
			next.Select(x => (x.Appointment.Subject, x.AlertTime)));
		// The argument caps how many reminders come back.
		Assert.Equal(2, storage.GetNextReminders(2).Count);
		// Reminder Ids are Guids that lead back to the owning appointment.
		Assert.Same(early, storage.FindAppointmentByReminder((Guid)next[0].Id));
	}

	[Fact]
	public void OccurrencesFireThePatternsReminder() {
		var storage = new SchedulerDataStorage();
		DateTime start = DateTime.Now.Date.AddDays(1).AddHours(9);
		var pattern = StorageTests.Add(storage, start, TimeSpan.FromHours(1), "daily");
		pattern.Type = AppointmentType.Pattern;
		pattern.RecurrenceInfo.Start = start;
		pattern.Reminders.Add(TimeSpan.FromMinutes(10));
		int changes = 0;
		// Subscribed after the first reminder, so only the second add is counted, giving 1.
		storage.RemindersChanged += (s, e) => changes++;
		pattern.Reminders.Add(TimeSpan.FromMinutes(5));

		var next = storage.GetNextReminders(4);

		// Each day's pair of alerts comes from the pattern's two reminders; the second day's pair
		// belongs to an occurrence.
		Assert.Equal(new[] { start.AddMinutes(-10), start.AddMinutes(-5), start.AddDays(1).AddMinutes(-10), start.AddDays(1).AddMinutes(-5) }, next.Select(x => x.AlertTime));
		Assert.All(next.Skip(2), x => Assert.Equal(AppointmentType.Occurrence, x.Appointment.Type));
		Assert.Equal(1, changes);
		// Removing a mirrored reminder from a plain occurrence makes it an exception that keeps the rest.
		var occurrence = next[2].Appointment;
		occurrence.Reminders.Remove(TimeSpan.FromMinutes(5));
		Assert.Equal(AppointmentType.ChangedOccurrence, occurrence.Type);
		Assert.Equal(new[] { TimeSpan.FromMinutes(10) }, occurrence.Reminders);
	}

	[Theory]
	[InlineData(0, 0, 15, "15 minutes before start")]
	[InlineData(1, 2, 0, "1 day 2 hours before start")]
	[InlineData(21, 0, 0, "21 days before start")]
	public void ReminderTextPicksSingularOnlyForOneAndSeparatesParts(int days, int hours, int minutes, string expected) {
		// Zero parts are dropped and only a count of exactly 1 takes the singular form, so 21 days
		// stays plural.
		Assert.Equal(expected, new TimeSpan(days, hours, minutes, 0).ToReminderDisplayText());
	}
}
