/*
 * Keeps an observable list of time spans, expected largest first, and finds the entry nearest a
 * given span.
 */
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Maui.Scheduler.Internal;

public class TimeSpanCollection : ObservableCollection<TimeSpan> {
    internal bool IsDefault { get; private set; }

    /// <summary>
    /// Adds entries largest to smallest, the order FindNearestTimeSpanIndex assumes, and marks the
    /// list as default.
    /// </summary>
    internal void InitializeDefault() {
        Add(TimeSpan.FromHours(1));
        Add(TimeSpan.FromMinutes(30));
        Add(TimeSpan.FromMinutes(15));
        Add(TimeSpan.FromMinutes(10));
        Add(TimeSpan.FromMinutes(6));
        Add(TimeSpan.FromMinutes(5));
        IsDefault = true;
    }

    TimeSpan GetTimeSpanMinValue() {
        return this[Count - 1];
    }
    TimeSpan GetTimeSpanMaxValue() {
        return this[0];
    }

    /// <summary>
    /// Returns -1 when empty. Values below the last entry or above the first are clamped to it.
    /// Otherwise the smallest tick difference wins, and ties keep the earlier index. With the
    /// defaults, 8 minutes yields index 3 (10 minutes) rather than 6 minutes.
    /// </summary>
    internal int FindNearestTimeSpanIndex(TimeSpan val) {
        int count = Count;
        if(count <= 0)
            return -1;

        TimeSpan minValue = GetTimeSpanMinValue();
        if(val <= minValue)
            return count - 1;

        TimeSpan maxValue = GetTimeSpanMaxValue();
        if(val >= maxValue)
            return 0;

        long gap = long.MaxValue;
        int nearestIndex = 0;
        for(int i = 0; i < count; i++) {
            long difference = Math.Abs(val.Ticks - this[i].Ticks);
            if(difference < gap) {
                gap = difference;
                nearestIndex = i;
            }
        }
        return nearestIndex;
    }
}
