/*
 * Three item kinds: appointment, label and status.
 */
namespace DevExpress.Maui.Scheduler {
	public enum ItemType {
		AppointmentItem,
		LabelItem,
		StatusItem
	}
}
