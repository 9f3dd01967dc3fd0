/*
 * Builds the localized reminder text for how long before an event's start a reminder fires, from
 * the days, hours, minutes and seconds of the span.
 */
using System;
using System.Text;
namespace DevExpress.Maui.Scheduler.Internal;

public static class ReminderTextFormatter {
	public static string ToReminderDisplayText(this TimeSpan timeBeforeStart) {
		// TimeSpan.MinValue is treated as a custom reminder, and zero as a reminder at the event's
		// start.
		if(timeBeforeStart == TimeSpan.MinValue)
			return SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Custom);
		else if(timeBeforeStart.Ticks == 0)
			return SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_AtTimeOfEvent);
		StringBuilder sBuilder = new StringBuilder();
		// Zero components are skipped and milliseconds are ignored. The singular id is picked for
		// exactly 1, and the parts are separated by spaces: "1 day 2 hours".
		if(timeBeforeStart.Days > 0)
			sBuilder.Append(sBuilder.Length > 0 ? " " : "").Append(timeBeforeStart.Days).Append(' ').Append(timeBeforeStart.Days == 1 ? SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Day) : SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Days));
		if(timeBeforeStart.Hours > 0)
			sBuilder.Append(sBuilder.Length > 0 ? " " : "").Append(timeBeforeStart.Hours).Append(' ').Append(timeBeforeStart.Hours == 1 ? SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Hour) : SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Hours));
		if(timeBeforeStart.Minutes > 0)
			sBuilder.Append(sBuilder.Length > 0 ? " " : "").Append(timeBeforeStart.Minutes).Append(' ').Append(timeBeforeStart.Minutes == 1 ? SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Minute) : SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Minutes));
		if(timeBeforeStart.Seconds > 0)
			sBuilder.Append(sBuilder.Length > 0 ? " " : "").Append(timeBeforeStart.Seconds).Append(' ').Append(timeBeforeStart.Seconds == 1 ? SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Second) : SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_Seconds));
		// The assembled parts are inserted into the localized TimeBeforeStart format as its first
		// argument.
		return string.Format(SchedulerLocalizer.GetString(SchedulerStringId.ReminderTextFormatter_TimeBeforeStart), sBuilder);
	}
}
