/*
 * Converts to java.util.Date by moving the value to UTC and counting whole milliseconds since
 * 1970-01-01 UTC; for example, one second past the epoch gives 1000.
 */
using System;
using Java.Util;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public static class DateTimeExtension
    {
        public static Date ToNativeDate(this DateTime dateTime)
        {
            return new Date((long)dateTime.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
        }
    }
}
