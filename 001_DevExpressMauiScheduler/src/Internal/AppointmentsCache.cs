/*
 * Caches the appointment list for each date range, fills a miss through the supplied get function,
 * and overlays temporary items that are not in the cache. Queries return new lists, so callers can
 * change them without touching cached data. Temporary items are added only when the range contains
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	internal class AppointmentsCache {
		readonly Func<DateTimeRange, List<AppointmentItem>> get;
		readonly Dictionary<DateTimeRange, List<AppointmentItem>> cache;
		readonly List<AppointmentItem> temporaryItems;
		public AppointmentsCache(Func<DateTimeRange, List<AppointmentItem>> get) {
			this.get = get;
			cache = new Dictionary<DateTimeRange, List<AppointmentItem>>();
			temporaryItems = new List<AppointmentItem>();
		}

		public void AddTemporaryItem(AppointmentItem item) {
			temporaryItems.Add(item);
		}
		public void RemoveTemporaryItem(AppointmentItem item) {
			temporaryItems.Remove(item);
		}

		public void Remove(DateTimeRange interval) {
			cache.Remove(interval);
		}
		public void Clear() {
			cache.Clear();
			temporaryItems.Clear();
		}
		/// <summary>
		/// Drops cached ranges that are not in intervals. Keys are collected first because a
		/// Dictionary cannot be changed while its keys are enumerated.
		/// </summary>
		public void UpdateIntervals(IList<DateTimeRange> intervals) {
			var removeIntervals = new List<DateTimeRange>();
			foreach (var x in cache.Keys)
				if (!intervals.Contains(x))
					removeIntervals.Add(x);
			removeIntervals.ForEach(x => Remove(x));
		}

		public List<AppointmentItem> GetAppointments(DateTimeRange interval) {
			var list = new List<AppointmentItem>(GetCache(interval));
			AddTemporaryItemsIfNeeded(list, interval);
			return list;
		}
		public List<AppointmentItem> GetAppointments(IEnumerable<DateTimeRange> intervals) {
			// The HashSet drops an appointment that falls in several ranges. Each temporary item
			// is then added at most once, and the result is sorted by Start.
			var appointments = new HashSet<AppointmentItem>();
			foreach (var x in intervals)
				GetCache(x).ForEach(x => appointments.Add(x));
			var result = new List<AppointmentItem>(appointments);
			foreach (var item in temporaryItems) {
				if (intervals.Any(x => x.HasAppointment(item)))
					result.Add(item);
			}
			result.Sort((x, y) => DateTime.Compare(x.Start, y.Start));
			return result;
		}
		public bool HasAnyAppointment(DateTimeRange interval) {
			return GetCache(interval).Count > 0 || temporaryItems.Any(x => interval.HasAppointment(x));
		}

		void AddTemporaryItemsIfNeeded(List<AppointmentItem> items, DateTimeRange interval) {
			bool hasItems = false;
			foreach (var item in temporaryItems) {
				if (interval.HasAppointment(item)) {
					items.Add(item);
					hasItems = true;
				}
			}
			if (hasItems)
				items.Sort((x, y) => DateTime.Compare(x.Start, y.Start));
		}
		List<AppointmentItem> GetCache(DateTimeRange interval) {
			List<AppointmentItem> result;
			// A miss stores get's result as is, so the cache keeps that list; an empty result is
			// cached too and is not fetched again.
			if (!cache.TryGetValue(interval, out result)) {
				result = get(interval);
				cache[interval] = result;
			}
			return result;
		}
	}
}
