/*
 * Keys cached ranges by the hash of the interval start's date.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public class CustomDayWorkTimesCache : CustomWorkTimesCacheBase
	{
		protected override int CreateUniqueKey(DateTimeRange interval)
		{
			return interval.Start.Date.GetHashCode();
		}
	}
}
