/*
 * Writes recurrence info, pattern references and reminders to XML with the persistence helpers,
 * then reads them back. The checks cover three cases. Default values are left out of the written
 * XML and restored on reading. XML marked Version="1" is read with its own defaults. An empty
 * string reads as null.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace Scheduler.Data.Tests;

public class XmlTests {
	[Fact]
	public void DefaultsAreLeftOutAndReadBack() {
		var info = new RecurrenceInfo { Start = new DateTime(2024, 3, 1, 9, 0, 0) };

		string xml = new RecurrenceInfoXmlPersistenceHelper(info).ToXml();
		IRecurrenceInfo back = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(xml);

		// Periodicity and OccurrenceCount still hold their defaults, so neither is written as an
		// attribute.
		Assert.DoesNotContain("Periodicity", xml);
		Assert.DoesNotContain("OccurrenceCount", xml);
		Assert.Equal((1, WeekDays.EveryDay, RecurrenceRange.NoEndDate), (back.Periodicity, back.WeekDays, back.Range));
	}

	[Fact]
	public void OriginalLayoutIsReadWithItsOwnDefaults() {
		// This layout has no OccurrenceCount attribute; with Version="1" the reader fills in 5,
		// and Range="1" reads as RecurrenceRange.OccurrenceCount.
		string xml = "<RecurrenceInfo Start=\"03/01/2024 09:00:00\" End=\"03/31/2024 00:00:00\" Range=\"1\" Version=\"1\" />";
		IRecurrenceInfo back = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(xml);
		Assert.Equal((5, RecurrenceRange.OccurrenceCount), (back.OccurrenceCount, back.Range));
		Assert.Null(RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(""));
	}

	[Fact]
	public void PatternReferenceAndRemindersRoundTrip() {
		var id = Guid.NewGuid();
		PatternReference reference = PatternReferenceXmlPersistenceHelper.ObjectFromXml(new PatternReference(id, 4).ToXml());
		// The expected Guid is cast to object so that its tuple has the same element types as the
		// one built from reference.Id.
		Assert.Equal(((object)id, 4), (reference.Id, reference.RecurrenceIndex));

		var reminders = new[] { new ReminderItem(TimeSpan.FromMinutes(15)), new ReminderItem(TimeSpan.FromDays(1)) };
		// Both reminders go out and come back through the same helper with null for the two extra
		// arguments, so the ids and lead times must survive in order.
		var back = ReminderXmlHelper.LoadFromXml(ReminderXmlHelper.ToXml(reminders, null, null), null, null);
		Assert.Equal(reminders.Select(x => (x.Id, x.TimeBeforeStart)), back.Select(x => (x.Id, x.TimeBeforeStart)));
	}
}
