/*
 * Answers reminder queries over an appointment collection: which reminders fire next after a
 * given time, and which appointment owns a reminder. Occurrences of a pattern fire the pattern's
 * reminders; deleted occurrences fire none.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	class RemindersController {
		readonly AppointmentItemCollection appointments;
		public RemindersController(AppointmentItemCollection appointments) {
			this.appointments = appointments;
		}
		/// <summary>
		/// Reminders whose alert time lies in [now, now + window), earliest first, at most count.
		/// Appointments are looked up far enough ahead that the longest reminder offset still
		/// reaches into the window.
		/// </summary>
		public IList<TriggeredReminder> GetNextReminders(int count, DateTime now, TimeSpan window) {
			var result = new List<TriggeredReminder>();
			if(count <= 0)
				return result;
			TimeSpan maxBefore = TimeSpan.Zero;
			foreach(AppointmentItem item in appointments)
				foreach(ReminderItem reminder in item.InternalReminders)
					if(reminder.TimeBeforeStart > maxBefore)
						maxBefore = reminder.TimeBeforeStart;
			DateTime windowEnd = now.AddSafe(window);
			var interval = new DateTimeRange(now, windowEnd.AddSafe(maxBefore));
			foreach(AppointmentItem apt in appointments.TreeController.GetAppointments(interval, true, false)) {
				if(apt.Type == AppointmentType.DeletedOccurrence)
					continue;
				foreach(ReminderItem reminder in apt.ActualInternalReminders) {
					DateTime alertTime = apt.Start - reminder.TimeBeforeStart;
					if(alertTime >= now && alertTime < windowEnd)
						result.Add(new TriggeredReminder(apt, reminder));
				}
			}
			result.Sort((x, y) => x.AlertTime.CompareTo(y.AlertTime));
			if(result.Count > count)
				result.RemoveRange(count, result.Count - count);
			return result;
		}
		public AppointmentItem FindAppointmentByReminder(Guid reminderId) {
			foreach(AppointmentItem item in appointments)
				foreach(ReminderItem reminder in item.InternalReminders)
					if(reminder.Id == reminderId)
						return item;
			return null;
		}
	}
}
