/*
 * Declares how a recurrence ends and its six frequency types.
 */
namespace DevExpress.Maui.Scheduler {
	public enum RecurrenceRange {
		NoEndDate,
		OccurrenceCount,
		EndByDate
	}
	public enum RecurrenceType {
		Daily,
		Weekly,
		Monthly,
		Yearly,
		Minutely,
		Hourly
	}
}
