/*
 * One reminder of an appointment: fires TimeBeforeStart ahead of the appointment's start. Its Id
 * stays the same for the reminder's life, so a triggered reminder can be traced back to its
 * appointment. A reminder belongs to one appointment at a time.
 */
using System.ComponentModel;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class ReminderItem : NotifyPropertyChangedBase {
		Guid id;
		TimeSpan timeBeforeStart;
		public ReminderItem() : this(TimeSpan.FromMinutes(15)) {
		}
		public ReminderItem(TimeSpan timeBeforeStart) : this(Guid.NewGuid(), timeBeforeStart) {
		}
		internal ReminderItem(Guid id, TimeSpan timeBeforeStart) {
			this.id = id;
			this.timeBeforeStart = timeBeforeStart;
		}
		public Guid Id => id;
		public TimeSpan TimeBeforeStart {
			get => timeBeforeStart;
			set => SetProperty(ref timeBeforeStart, value);
		}
		public AppointmentItem Appointment { get; private set; }
		public DateTime AlertTime => Appointment == null ? DateTime.MinValue : Appointment.Start - TimeBeforeStart;
		internal SchedulerDataStorage Storage { get; private set; }
		/// <summary>
		/// Attaching to a second appointment is refused; attaching again to the same one only
		/// refreshes the storage.
		/// </summary>
		internal void Init(SchedulerDataStorage storage, AppointmentItem appointment) {
			if(Appointment != null && appointment != null && Appointment != appointment)
				throw new InvalidOperationException(SR.ReminderItem.Exception_Init);
			Storage = storage;
			Appointment = appointment;
		}
		internal void UnInit() {
			Storage = null;
			Appointment = null;
		}
		/// <summary>
		/// A new reminder (with its own Id) with the same offset, for another appointment.
		/// </summary>
		internal ReminderItem Clone(AppointmentItem appointment) {
			return new ReminderItem(TimeBeforeStart);
		}
	}
}
