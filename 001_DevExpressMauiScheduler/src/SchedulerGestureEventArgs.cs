/*
 * Describes a scheduler gesture by its location, the time interval under it and the appointment
 * under it. The interval and appointment are each wrapped in read-only info objects that only this
 * assembly can create.
 */
namespace DevExpress.Maui.Scheduler {
    using System;
    using Microsoft.Maui.Graphics;
    public class IntervalInfo {
        internal IntervalInfo(DateTime start, DateTime end, bool allDay) {
            Start = start;
            End = end;
            AllDay = allDay;
        }
        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public bool AllDay { get; private set; }
    }
    public class AppointmentInfo {
        internal AppointmentInfo(AppointmentItem appointment) {
	        Appointment = appointment;
        }
		public AppointmentItem Appointment { get; private set; }
    }
	public class SchedulerGestureEventArgs:EventArgs {
		/// <summary>
		/// Chains to the location-only constructor, which sets Location first.
		/// </summary>
		internal SchedulerGestureEventArgs(Point location, IntervalInfo intervalInfo, AppointmentInfo appointmentInfo):this(location) {
			IntervalInfo = intervalInfo;
			AppointmentInfo = appointmentInfo;
		}
	    /// <summary>
	    /// When this constructor is used alone, IntervalInfo and AppointmentInfo stay null, so
	    /// handlers have to check both.
	    /// </summary>
	    internal SchedulerGestureEventArgs(Point location) {
		    Location = location;
	    }
		public IntervalInfo IntervalInfo { get; private set; }
		public AppointmentInfo AppointmentInfo { get; private set; }
		public Point Location { get; private set; }
	}
}
