/*
 * A monthly recurrence falls on a day number or on a day of week.
 */
namespace DevExpress.Maui.Scheduler {
	public enum MonthlyRecurrenceType {
		OnDayNumber,
		OnDayOfWeek
	}
}
