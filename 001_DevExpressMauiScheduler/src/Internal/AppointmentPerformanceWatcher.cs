/*
 * Collects timing and counts for one appointment-loading pass. Start creates and runs a new
 * stopwatch, which Stop and StopAndReport halt, so Start must run before either of them. The
 * increment methods each bump their own counter.
 */
using System.Diagnostics;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
    class AppointmentPerformanceWatcher {
        Stopwatch sw;
        int insertIndex;
        int realAptViewInfoCount;
        int recurrenceInstanceCount;
        DateTimeRangeCollection visibleIntervals;
        public AppointmentPerformanceWatcher(DateTimeRangeCollection visibleInterval) {
            this.visibleIntervals = visibleInterval;
        }
        public void Start() {
            sw = new Stopwatch();
            sw.Start();
        }
        public void Stop() {
            sw.Stop();
        }
        public void Report() {
            // Spans from the earliest start to the latest end of all visible intervals, or Empty
            // when there are none.
            DateTimeRange visibleInterval = visibleIntervals.Count > 0 ? new DateTimeRange(visibleIntervals.Min(x => x.Start), visibleIntervals.Max(x => x.End)) : DateTimeRange.Empty;
        }
        public void StopAndReport() {
            Stop();
            Report();
        }
        public void IncrementViewInfoCounter() {
            insertIndex++;
        }
        public void IncrementRealViewInfoCounter() {
            realAptViewInfoCount++;
        }
        public void IncrementRecurrenceInstanceCounter() {
            recurrenceInstanceCount++;
        }
    }
}
