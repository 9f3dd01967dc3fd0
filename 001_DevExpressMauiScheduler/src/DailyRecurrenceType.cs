/*
 * Two daily recurrence choices: every day or every weekday.
 */
namespace DevExpress.Maui.Scheduler {
	public enum DailyRecurrenceType {
		EveryDay,
		EveryWeekday
	}
}
