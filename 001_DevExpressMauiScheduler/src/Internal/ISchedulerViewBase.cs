/*
 * Contract for a scheduler view that tracks data loading, raises Idle, and reports its current
 * visible interval. It takes change requests as SchedulerChangeActions flags, which can be queued
 * or applied directly.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	using System;
	using System.Windows;

	public interface ISchedulerViewBase {
		bool IsDataLoading { get; set; }
		event EventHandler Idle;
		DateTimeRange GetCurrentVisibleInterval();
		void QueueApplyChanges(SchedulerChangeActions actions);
		void ApplyChangesCore(SchedulerChangeActions actions);
		bool RaiseRequestNativeIdle();
	}
	/// <summary>
	/// Each basic action is one bit, and the composite members OR several bits together. For
	/// example, ActiveViewChanged is 1|2|4|8|512 = 527, and VisibleIntervalsChanged is 2|4|512 =
	/// 518.
	/// </summary>
	[Flags]
	public enum SchedulerChangeActions {
		/// <summary>
		/// None is zero, so it carries no action bits.
		/// </summary>
		None,
		RecreateVisualData = 1 << 0,
		RaiseVisibleIntervalsChanged = 1 << 1,
		UpdateAppointmentsLayout = 1 << 2,
		ClearAppointmentsLayout = 1 << 3,
		UpdateMoreButtons = 1 << 6,
		RaiseAppointmentDatesChanged = 1 << 8,
		RaiseAppointmentsUpdated = 1 << 9,
		ActiveViewChanged = RecreateVisualData | RaiseVisibleIntervalsChanged | UpdateAppointmentsLayout | ClearAppointmentsLayout | RaiseAppointmentsUpdated,
		StorageAppointmentsChanged = UpdateAppointmentsLayout | ClearAppointmentsLayout | RaiseAppointmentDatesChanged | RaiseAppointmentsUpdated,
		VisibleIntervalsChanged = RaiseVisibleIntervalsChanged | UpdateAppointmentsLayout | RaiseAppointmentsUpdated,
		AppointmentsChanged = UpdateAppointmentsLayout | ClearAppointmentsLayout | RaiseAppointmentsUpdated,
		AppointmentRelatedDataChanged = UpdateAppointmentsLayout | RaiseAppointmentDatesChanged | RaiseAppointmentsUpdated,
	}
}
