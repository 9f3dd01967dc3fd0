/*
 * Pairs an appointment with one of its reminders and says when that reminder fires. The
 * constructor rejects a null appointment or reminder, and the remaining values read through to
 * those two objects.
 */
namespace DevExpress.Maui.Scheduler {
    using System;
	using DevExpress.Maui.Scheduler.Internal;
    public class TriggeredReminder : NotifyPropertyChangedBase {
        internal TriggeredReminder(AppointmentItem item, ReminderItem reminder) {
            if(item == null)
                throw new ArgumentNullException("item");
            if(reminder == null)
                throw new ArgumentNullException("reminder");
            this.Appointment = item;
            this.Reminder = reminder;
        }
        public AppointmentItem Appointment { get; private set; }
        /// <summary>
        /// This is recomputed on every read, so moving Start moves it too. For example, a Start of
        /// 10:00 with a TimeBeforeStart of 15 minutes gives 09:45.
        /// </summary>
        public DateTime AlertTime { get { return Appointment.Start - TimeBeforeStart; } }
        public object Id { get { return Reminder.Id; } }
        public TimeSpan TimeBeforeStart { get { return Reminder.TimeBeforeStart; } }
        internal ReminderItem Reminder { get; private set; }
    }
}
