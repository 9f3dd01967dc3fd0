/*
 * Declares DateTimeSavingMode with three modes, and FetchMode with Bound or Unbound.
 */
namespace DevExpress.Maui.Scheduler {
	public enum DateTimeSavingMode {
		Appointment,
		Storage,
		Utc
	}
	public enum FetchMode {
		Bound,
		Unbound
	}
}
