/*
 * Arguments of the requests AppointmentEditViewModel raises for its page: choose a reminder,
 * choose a status, and choose between an occurrence and its series (to change or to delete).
 */
using System;

namespace DevExpress.Maui.Scheduler {
	public class ShowAlertEventArgs : EventArgs {
	}
	public class ShowStatusEventArgs : EventArgs {
		public ShowStatusEventArgs(AppointmentEditViewModel currentApointmentViewModel, TimeSpan timeBeforeStart) {
			CurrentApointmentViewModel = currentApointmentViewModel;
			TimeBeforeStart = timeBeforeStart;
		}
		public AppointmentEditViewModel CurrentApointmentViewModel { get; }
		/// <summary>
		/// The lead time of the appointment's first reminder (zero without one).
		/// </summary>
		public TimeSpan TimeBeforeStart { get; }
	}
	public class BaseRecurrenceServerConfirmife : EventArgs {
		public BaseRecurrenceServerConfirmife(bool isRemove, AppointmentItem occurence) {
			IsRemove = isRemove;
			Occurence = occurence;
		}
		/// <summary>
		/// True to delete, false to save changes.
		/// </summary>
		public bool IsRemove { get; }
		public AppointmentItem Occurence { get; }
	}
}
