/*
 * Two combinable bits that choose which time ruler cell texts to draw.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
    using System;

    [Flags]
    enum TimeRulerCellTextDrawFlags
    {
        IntervalLabelText = 1 << 0,
        SlotLabelText = 1 << 1
    }
}
