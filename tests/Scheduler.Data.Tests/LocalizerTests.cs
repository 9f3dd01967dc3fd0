namespace Scheduler.Data.Tests;

public class LocalizerTests {
	[Theory]
	[InlineData(SchedulerStringId.AppointmentLabel_Important, "Important")]
	[InlineData(SchedulerStringId.Caption_Busy, "Busy")]
	[InlineData(SchedulerStringId.ReminderTextFormatter_TimeBeforeStart, "{0} before start")]
	public void LocalizerGivesTheEnglishTexts(SchedulerStringId id, string text) {
		Assert.Equal(text, SchedulerLocalizer.GetString(id));
	}
}
