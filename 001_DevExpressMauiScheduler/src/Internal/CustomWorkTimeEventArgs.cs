/*
 * Event data that carries the date range in question and lets a handler return working hours for
 * it, as one WorkTime or several WorkTimes.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
	public class CustomWorkTimeEventArgs : EventArgs {
		readonly DateTimeRange interval;
		readonly IList<TimeSpanRange> workTimes;
		public CustomWorkTimeEventArgs(DateTimeRange interval) {
			this.interval = interval;
			workTimes = new List<TimeSpanRange>();
		}
		public DateTimeRange Interval { get { return interval; } }
		public TimeSpanRange WorkTime { get; set; }
		public IEnumerable<TimeSpanRange> WorkTimes { get; set; }
	}
}
