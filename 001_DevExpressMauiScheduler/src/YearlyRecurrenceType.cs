/*
 * A yearly recurrence is set either in a month or in a week.
 */
namespace DevExpress.Maui.Scheduler {
	public enum YearlyRecurrenceType {
		InMonth,
		InWeek
	}
}
