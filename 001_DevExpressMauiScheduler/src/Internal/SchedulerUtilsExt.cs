/*
 * Groups appointment kinds: base items are patterns and normal appointments, exceptions are
 * changed or deleted occurrences, and the occurrence test also accepts both exception kinds.
 */
namespace DevExpress.Maui.Scheduler.Internal;
static class SchedulerUtilsExt {
	public static bool IsBase(this AppointmentType type) {
		return type == AppointmentType.Pattern || type == AppointmentType.Normal;
	}	
	public static bool IsException(this AppointmentType type) {
		return type == AppointmentType.ChangedOccurrence || type == AppointmentType.DeletedOccurrence;
	}	
	public static bool IsOccurrence(this AppointmentType type) {
		return type == AppointmentType.Occurrence || type.IsException();
	}
}
