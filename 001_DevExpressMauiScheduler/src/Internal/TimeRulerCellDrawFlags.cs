/*
 * Time ruler cell drawing flags; all three values, None included, are separate bits.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
    using System;

    [Flags]
    enum TimeRulerCellDrawFlags
    {
        None = 1 << 0,
        EndTimeIntervalBoundary = 1 << 1,
        StartTimeIntervalBoundary = 1 << 2
    }
}
