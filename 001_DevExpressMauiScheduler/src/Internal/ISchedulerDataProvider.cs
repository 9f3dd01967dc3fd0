/*
 * Supplies the local time zone and a string-keyed dictionary of time zones.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
	using System.Collections.Generic;

	public interface ISchedulerDataProvider {
        TimeZoneInfoWrapper GetLocalTimeZone();
        Dictionary<string, TimeZoneInfoWrapper> GetTimeZones();
    }
}
