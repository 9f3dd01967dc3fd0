/*
 * One reminder row of the appointment editor: its lead time, the text shown for it, and whether
 * it is the first row (only the first shows the bell icon).
 */
using System;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentEditViewReminderViewModel : NotifyPropertyChangedBase {
		bool isFirst;
		public AppointmentEditViewReminderViewModel(TimeSpan timeBeforeStart) {
			TimeBeforeStart = timeBeforeStart;
		}
		public TimeSpan TimeBeforeStart { get; }
		public string TimeBeforeStartText => TimeBeforeStart.ToReminderDisplayText();
		public bool IsFirst {
			get => isFirst;
			set => SetProperty(ref isFirst, value);
		}
	}
}
