/*
 * Supplies the scheduler's local time zone and its list of zones on Android. It pairs each zone
 * from TimeZoneInfo.GetSystemTimeZones with a display name and region text taken from the
 * platform, keyed by zone id. On API level N and later it first caches ICU names for every zone of
 * every ISO country, so the region text can carry a country name; ids missing from that cache are
 * queried from ICU one by one. On older versions java.util.TimeZone supplies the name, and the
 * region text is derived from the id itself.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Scheduler.Internal;
using Android.OS;
using Android.Icu.Util;
using Java.Util;
using Locale = Java.Util.Locale;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class SchedulerDataProvider : ISchedulerDataProvider
    {
        TimeZoneInfoWrapper ISchedulerDataProvider.GetLocalTimeZone()
        {
            // The local zone is found in TimeZoneEngine's table by the id of the Java default time
            // zone.
            return TimeZoneEngine.TimeZones.Get(Java.Util.TimeZone.Default.ID);
        }
        Dictionary<string, TimeZoneInfoWrapper> ISchedulerDataProvider.GetTimeZones()
        {
            var timeZones = new Dictionary<string, TimeZoneInfoWrapper>();
            var cache = new Dictionary<string, NativeTimeZoneDescriptor>();

            var windowsTimeZones = TimeZoneInfo.GetSystemTimeZones();
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                var countries = Locale.GetISOCountries();
                foreach (var code in countries)
                {
                    // A locale built from an empty language and a country code gives that
                    // country's name in the default locale.
                    var country = new Locale("", code).GetDisplayCountry(Locale.Default);
                    var ids = global::Android.Icu.Util.TimeZone.GetAvailableIDs(code);
                    foreach (var id in ids)
                    {
                        using var timeZone = global::Android.Icu.Util.TimeZone.GetTimeZone(id);

                        // Both names are asked for standard time, since the daylight flag is
                        // false.
                        var displayName = timeZone.GetDisplayName(false, TimeZoneNameStyle.Long);
                        var regionInfo = timeZone.GetDisplayName(false, TimeZoneNameStyle.GenericLocation);

                        // The country name is appended only when the generic location text does
                        // not already contain it.
                        if (!regionInfo.Contains(country))
                            regionInfo += ", " + country;

                        // An id listed under several countries keeps the descriptor of the last
                        // country visited, because each assignment overwrites the entry.
                        cache[id] = new NativeTimeZoneDescriptor()
                        {
                            DisplayName = displayName,
                            RegionInfo = regionInfo
                        };
                    }
                }

                foreach (var windowsTimeZone in windowsTimeZones)
                {
                    var descriptor = cache.Get(windowsTimeZone.Id);
                    if (descriptor != null)
                    {
                        timeZones[windowsTimeZone.Id] = new TimeZoneInfoWrapper(
                            windowsTimeZone,
                            descriptor.DisplayName,
                            descriptor.RegionInfo);
                    }
                    else
                    {
                        using var timeZone = global::Android.Icu.Util.TimeZone.GetTimeZone(windowsTimeZone.Id);

                        var displayName = timeZone.GetDisplayName(false, TimeZoneNameStyle.Long);
                        var regionInfo = timeZone.GetDisplayName(false, TimeZoneNameStyle.GenericLocation);
                        timeZones[windowsTimeZone.Id] = new TimeZoneInfoWrapper(
                            windowsTimeZone,
                            displayName,
                            regionInfo);
                    }
                }

                // The cache only serves this call and is emptied before returning.
                cache.Clear();
            }
            else
            {
                foreach (var windowsTimeZone in windowsTimeZones)
                {
                    using var timeZone = Java.Util.TimeZone.GetTimeZone(windowsTimeZone.Id);

                    var displayName = timeZone.GetDisplayName(false, TimeZoneStyle.Long);
                    var regionInfo = "";
                    // Ids under Etc/ get empty region text. Others are rewritten: for example,
                    // America/St_Johns becomes "America, St Johns" and then "America, St. Johns".
                    if (!windowsTimeZone.Id.StartsWith("Etc/", StringComparison.InvariantCulture))
                        regionInfo = windowsTimeZone.Id.Replace('_', ' ').Replace("/", ", ").Replace("St ", "St. ");

                    timeZones[windowsTimeZone.Id] = new TimeZoneInfoWrapper(
                        windowsTimeZone,
                        displayName,
                        regionInfo);
                }
            }
            return timeZones;
        }
    }
    class NativeTimeZoneDescriptor
    {
        public string DisplayName { get; set; }
        public string RegionInfo { get; set; }
    }
}
