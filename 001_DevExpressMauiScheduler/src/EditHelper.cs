/*
 * Picks the page a tap opens. A tapped appointment gets a detail page, and a slot or a date gets
 * an edit page for a new appointment.
 */
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
	public static class EditHelper {
		/// <summary>
		/// A 9:00 date gives an appointment from 9:00 to 9:00 the next day, not marked all-day.
		/// </summary>
		public static Page CreateAppointmentPageOnTap(this SchedulerDataStorage storage, DateTime date, bool useThemeableToolbarIcons = false) {
			return new AppointmentEditPage(date, date.AddDays(1), false, storage, useThemeableToolbarIcons);
		}
		/// <summary>
		/// Returns null if the tap hit neither an appointment nor an interval.
		/// </summary>
		public static Page CreateAppointmentPageOnTap(this SchedulerDataStorage storage, SchedulerGestureEventArgs tapArgs, bool useThemeableToolbarIcons = false) {
			Page editPage = null;
			if (tapArgs.AppointmentInfo?.Appointment != null) {
				editPage = new AppointmentDetailPage(tapArgs.AppointmentInfo.Appointment, storage, useThemeableToolbarIcons);
			} else if (tapArgs.IntervalInfo != null) {
				editPage = new AppointmentEditPage(tapArgs.IntervalInfo.Start,
					tapArgs.IntervalInfo.End, tapArgs.IntervalInfo.AllDay, storage, useThemeableToolbarIcons);
			}
			return editPage;
		}
	}
}
