/*
 * Lists five appointment kinds: Normal, Pattern and three occurrence variants.
 */
namespace DevExpress.Maui.Scheduler {
	public enum AppointmentType {
		Normal,
		Pattern,
		Occurrence,
		ChangedOccurrence,
		DeletedOccurrence
	}
}
