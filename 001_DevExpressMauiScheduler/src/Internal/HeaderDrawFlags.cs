/*
 * Header drawing flags; each value is one bit, so values combine with OR.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
    using System;

    [Flags]
    enum HeaderDrawFlags
    {
        Today = 1 << 0,
        NonToday = 1 << 1,
        WeekDay = 1 << 2,
        DayNumber = 1 << 3
    }
}
