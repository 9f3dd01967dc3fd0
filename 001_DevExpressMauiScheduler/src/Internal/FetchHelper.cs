/*
 * Reports whether a date range overlaps the view's currently visible interval.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	static class FetchHelper {
		public static bool IsVisibleRange(this ISchedulerViewBase view, DateTimeRange range)
			=> view.GetCurrentVisibleInterval().IntersectsWith(range, false);
	}
}
