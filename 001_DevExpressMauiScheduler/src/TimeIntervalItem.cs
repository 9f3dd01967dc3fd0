/*
 * A reminder lead time offered in the reminder choice, with its display text. TimeSpan.MinValue
 * stands for the custom choice, which opens the reminder editor.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class TimeIntervalItem {
		public TimeIntervalItem(TimeSpan timeBeforeStart) {
			TimeBeforeStart = timeBeforeStart;
		}
		public TimeSpan TimeBeforeStart { get; }
		public bool IsCustom => TimeBeforeStart == TimeSpan.MinValue;
		public string Text => TimeBeforeStart.ToReminderDisplayText();
		public override string ToString() => Text;

		/// <summary>
		/// The lead times the appointment editor offers, the custom choice last.
		/// </summary>
		public static List<TimeIntervalItem> CreateDefaultItems() {
			return new List<TimeIntervalItem> {
				new TimeIntervalItem(TimeSpan.Zero),
				new TimeIntervalItem(TimeSpan.FromMinutes(5)),
				new TimeIntervalItem(TimeSpan.FromMinutes(15)),
				new TimeIntervalItem(TimeSpan.FromMinutes(30)),
				new TimeIntervalItem(TimeSpan.FromHours(1)),
				new TimeIntervalItem(TimeSpan.FromDays(1)),
				new TimeIntervalItem(TimeSpan.MinValue),
			};
		}
	}
}
