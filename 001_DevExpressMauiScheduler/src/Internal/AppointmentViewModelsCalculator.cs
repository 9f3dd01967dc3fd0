/*
 * Turns appointments into view models laid out over a column of time cells. For each interval, the
 * getAppointments callback supplies appointments, and those starting before the previous
 * interval's end are skipped, so an item returned for consecutive intervals is laid out once.
 * CalculateLayoutProperties gives each model its cell span, Row, RowSpan and selectable interval.
 * A horizontal position comes from AppointmentIndexPositionsCalculator, whose group is closed with
 * CalculateLastIndex when a new overlap group begins and once at the end. The cell scan resumes at
 * the previous model's first cell, so placement relies on appointments arriving in start order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Maui.Scheduler.Internal {
    internal static class AppointmentViewModelsCalculator {
        public static IEnumerable<AppointmentViewModel> CreateListViewModels(Func<DateTimeRange, AppointmentItem, AppointmentViewModel> createViewModel, Func<DateTimeRange, IEnumerable<AppointmentItem>> getAppointments, IEnumerable<DateTimeRange> intervals) {
            // No layout and no de-duplication here: an appointment returned for two intervals is
            // added twice.
            var viewModels = new ObservableCollection<AppointmentViewModel>();
            foreach (var interval in intervals) {
                foreach (var appointment in getAppointments(interval)) {
                    viewModels.Add(createViewModel(interval, appointment));
                }
            }
            return viewModels;
        }
        public static IList<AppointmentViewModel> CreateSchedulerViewModels(Func<DateTimeRange, AppointmentItem, AppointmentViewModel> createViewModel, Func<DateTimeRange, IEnumerable<AppointmentItem>> getAppointments, IEnumerable<DateTimeRange> intervals, DateTimeRange visibleInterval, IList cells, SnapToCellsMode snapToCells, double appointmentMinHeight, double cellHeight, bool stretch) {
            // Bookkeeping shared with AppointmentIndexPositionsCalculator for the current overlap
            // group; it is cleared whenever a group is closed.
            var busyIntervals = new Dictionary<int, IList<DateTimeRange>>();
            var viewModels = new ObservableCollection<AppointmentViewModel>();
            var groupEnd = DateTime.MinValue;
            int oldFirstCellIndex = 0;
            int oldFirstIndexGroup = 0;
            var previousIntervalEnd = DateTime.MinValue;
            foreach (var interval in intervals) {
                foreach (var appointment in getAppointments(interval)) {
                    // Every view model is created against visibleInterval, not the interval that
                    // produced the appointment.
                    if (appointment.Start >= previousIntervalEnd) {
                        var viewModel = createViewModel(visibleInterval, appointment);
                        CalculateLayoutProperties(viewModel, cells, snapToCells, appointmentMinHeight, cellHeight, oldFirstCellIndex);
                        oldFirstCellIndex = viewModel.FirstCellIndex;
                        // Returns the position in viewModels where the current overlap group
                        // starts.
                        oldFirstIndexGroup = CalculatePositionIndexes(viewModels, viewModel, busyIntervals, stretch, groupEnd, int.MaxValue, oldFirstIndexGroup);
                        // groupEnd is the latest selectable end seen so far and is what decides
                        // whether the next model starts a new group.
                        groupEnd = DateTimeHelper.Max(viewModel.SelectableInterval.End, groupEnd);
                        viewModels.Add(viewModel);
                    }
                }
                previousIntervalEnd = interval.End;
            }
            // Closes the last group, which no later appointment triggered.
            AppointmentIndexPositionsCalculator.CalculateLastIndex(viewModels, oldFirstIndexGroup, busyIntervals, stretch);
            return viewModels;
        }
        /// <summary>
        /// Same as the overload above, but it records the highest Column reached in each cell and
        /// drops models whose Column exceeds maxIndex. maxIndexPositionByCells needs an entry for
        /// every cell index the models reach.
        /// </summary>
        public static IList<AppointmentViewModel> CreateSchedulerViewModels(Func<DateTimeRange, AppointmentItem, AppointmentViewModel> createViewModel, Func<DateTimeRange, IEnumerable<AppointmentItem>> getAppointments, IEnumerable<DateTimeRange> intervals, DateTimeRange visibleInterval, IList cells, SnapToCellsMode snapToCells, double appointmentMinHeight, double cellHeight, bool stretch, int maxIndex, double[] maxIndexPositionByCells) {
            var busyIntervals = new Dictionary<int, IList<DateTimeRange>>();
            var viewModels = new ObservableCollection<AppointmentViewModel>();
            var groupEnd = DateTime.MinValue;
            int oldFirstCellIndex = 0;
            int oldFirstIndexGroup = 0;
            var previousIntervalEnd = DateTime.MinValue;
            foreach(var interval in intervals) {
                foreach(var appointment in getAppointments(interval)) {
                    if(appointment.Start >= previousIntervalEnd) {
                        var viewModel = createViewModel(visibleInterval, appointment);
                        CalculateLayoutProperties(viewModel, cells, snapToCells, appointmentMinHeight, cellHeight, oldFirstCellIndex);
                        oldFirstCellIndex = viewModel.FirstCellIndex;
                        oldFirstIndexGroup = CalculatePositionIndexes(viewModels, viewModel, busyIntervals, stretch, groupEnd, maxIndex, oldFirstIndexGroup);
                        // The per-cell maximum is updated before the maxIndex check, so dropped
                        // models still raise it.
                        for(int i = viewModel.FirstCellIndex; i <= viewModel.LastCellIndex; i++)
                            maxIndexPositionByCells[i] = Math.Max(maxIndexPositionByCells[i], viewModel.Column);
                        // A dropped model has already been registered by CalculateFirstIndex but
                        // is neither added nor counted in groupEnd. With SnapToCellsMode.Always,
                        // break abandons the rest of this interval's appointments; the outer loop
                        // still moves to the next interval.
                        if(viewModel.Column > maxIndex) {
                            if(snapToCells != SnapToCellsMode.Always)
                                continue;
                            break;
                        }
                        groupEnd = DateTimeHelper.Max(viewModel.SelectableInterval.End, groupEnd);
                        viewModels.Add(viewModel);
                    }
                }
                previousIntervalEnd = interval.End;
            }
            AppointmentIndexPositionsCalculator.CalculateLastIndex(viewModels, oldFirstIndexGroup, busyIntervals, stretch);
            return viewModels;
        }
        /// <summary>
        /// Row is the first cell index plus the fractional start offset, and RowSpan runs to the
        /// last cell plus its end offset. Example with 30-minute cells from 9:00, appointment
        /// 9:15-10:00 and snapping off: cells 0 and 1, startOffset 0.5, endOffset 1, Row 0.5,
        /// RowSpan 1 + 1 - 0.5 = 1.5.
        /// </summary>
        internal static void CalculateLayoutProperties(AppointmentViewModel viewModel, IList cells, SnapToCellsMode snapToCells, double appointmentMinHeight, double cellHeight, int minFirstCellIndex) {
            var appointmentInterval = viewModel.Appointment.Interval;
            var appointmentStart = appointmentInterval.Start;
            var appointmentEnd = appointmentInterval.End;
            DateTimeRange firstCellInterval, lastCellInterval;
            int cellCount = cells.Count;
            int firstCellIndex = CreateFirstCellIndex(appointmentStart, cells, minFirstCellIndex, cellCount, out firstCellInterval);
            int lastCellIndex = CreateLastCellIndex(appointmentEnd, cells, firstCellIndex, cellCount, firstCellInterval, out lastCellInterval);
            double startOffset, endOffset;
            DateTimeRange selectableInterval = CalculateViewInfoInterval(appointmentInterval,
                firstCellIndex, lastCellIndex,
                firstCellInterval, lastCellInterval,
                snapToCells, appointmentMinHeight, cellHeight,
                out startOffset, out endOffset);
            viewModel.SelectableInterval = selectableInterval;
            viewModel.FirstCellIndex = firstCellIndex;
            viewModel.LastCellIndex = lastCellIndex;
            double appointmentStartIndex = firstCellIndex + startOffset;
            viewModel.Row = appointmentStartIndex;
            viewModel.RowSpan = lastCellIndex + endOffset - appointmentStartIndex;
        }
        static int CalculatePositionIndexes(IList<AppointmentViewModel> viewModels, AppointmentViewModel viewModel, Dictionary<int, IList<DateTimeRange>> busyIntervals, bool stretch, DateTime groupEnd, int maxIndex, int oldFirstIndexGroup) {
            var firstIndexGroup = oldFirstIndexGroup;
            // When the new model starts a new group, the previous group is closed and the new
            // group starts at viewModels.Count, the position the model will take once added.
            if (AppointmentIndexPositionsCalculator.CanCalculateLastIndex(viewModels, viewModel, groupEnd)) {
                AppointmentIndexPositionsCalculator.CalculateLastIndex(viewModels, oldFirstIndexGroup, busyIntervals, stretch);
                busyIntervals.Clear();
                firstIndexGroup = viewModels.Count;
            }
            AppointmentIndexPositionsCalculator.CalculateFirstIndex(viewModel, maxIndex, busyIntervals);
            return firstIndexGroup;
        }
        /// <summary>
        /// Finds the first cell from firstIndex whose End is after the start. If none matches, it
        /// returns the last scanned index; if firstIndex is already past the end, it returns
        /// firstIndex with an Empty interval.
        /// </summary>
        static int CreateFirstCellIndex(DateTime appointmentStart, IList cells, int firstIndex, int count, out DateTimeRange firstCellInterval) {
            int index = firstIndex;
            firstCellInterval = DateTimeRange.Empty;
            for (int i = index; i < count; i++) {
                index = i;
                firstCellInterval = ((CellViewModel)cells[index]).Interval;
                if (appointmentStart < firstCellInterval.End)
                    break;
            }
            return index;
        }
        static int CreateLastCellIndex(DateTime appointmentEnd, IList cells, int firstIndex, int count, DateTimeRange firstCellInterval, out DateTimeRange lastCellInterval) {
            int index = firstIndex;
            lastCellInterval = firstCellInterval;
            // Moves forward while the next cell starts before the appointment ends, so the result
            // is the last cell the appointment reaches and never less than firstIndex.
            for (int i = index + 1; i < count; i++) {
                DateTimeRange interval = ((CellViewModel)cells[i]).Interval;
                if (appointmentEnd <= interval.Start)
                    break;
                lastCellInterval = interval;
                index = i;
            }
            return index;
        }
        static DateTimeRange CalculateViewInfoInterval(DateTimeRange appointmentInterval, int firstCellIndex, int lastCellIndex,
            DateTimeRange firstCellInterval, DateTimeRange lastCellInterval,
            SnapToCellsMode snapToCells, double appointmentMinHeight, double cellHeight,
            out double startOffset, out double endOffset) {
            startOffset = 0;
            endOffset = 1;
            // When snapping applies, the selectable interval covers whole cells with offsets 0 and
            // 1.
            DateTimeRange selectableInterval = new DateTimeRange(firstCellInterval.Start, lastCellInterval.End);
            if (ShouldSnapToCells(firstCellIndex, lastCellIndex, snapToCells))
                return selectableInterval;
            // Otherwise the appointment is clipped to its cells and the offsets become fractions
            // of the first and last cell.
            var intersection = appointmentInterval.Intersect(selectableInterval);
            startOffset = CalculateOffset(intersection.Start, firstCellInterval);
            endOffset = CalculateOffset(intersection.End, lastCellInterval);
            DateTime adjustedStart = intersection.Start;
            DateTime adjustedEnd = intersection.End;
            // minRatio is the minimum height in cell units, capped at one cell. Example:
            // cellHeight 40 and minHeight 20 give 0.5; 9:25-9:30 in cell 9:00-9:30 has startOffset
            // 0.833, endOffset 1 and ratio 0.167, so endOffset becomes 1.333. The extra 0.333
            // moves the start to 0.5 (9:15), and the end is capped at 1 (9:30).
            if (cellHeight > 0 && appointmentMinHeight > 0) {
                double minRatio = Math.Min(1, appointmentMinHeight / cellHeight);
                double ratio = lastCellIndex - firstCellIndex + endOffset - startOffset;
                if (ratio < minRatio) {
                    endOffset += minRatio - ratio;
                    if (endOffset > 1) {
                        startOffset -= endOffset - 1;
                        adjustedStart = CalculateDateTimeFromOffset(startOffset, firstCellInterval);
                    }
                    endOffset = Math.Min(1, endOffset);
                    adjustedEnd = CalculateDateTimeFromOffset(endOffset, lastCellInterval);
                }
            }
            return new DateTimeRange(adjustedStart, adjustedEnd);
        }
        static DateTime CalculateDateTimeFromOffset(double offset, DateTimeRange interval) {
            DateTime time = interval.Start;
            // An offset of zero returns Start exactly, with no tick rounding.
            if (offset == 0.0)
                return time;
            long durationInTicks = interval.Duration.Ticks;
            return time.AddTicks((long)(durationInTicks * offset));
        }
        static double CalculateOffset(DateTime start, DateTimeRange interval) {
            long durationInTicks = interval.Duration.Ticks;
            // A zero-length cell gives offset 0 instead of dividing by zero.
            if (durationInTicks == 0)
                return 0.0;
            double offsetRatio = (double)(start.Ticks - interval.Start.Ticks) / durationInTicks;
            // A time before the cell start is clamped to offset 0.
            return Math.Max(0, offsetRatio);
        }
        static bool ShouldSnapToCells(int firstCellIndex, int lastCellIndex, SnapToCellsMode snapToCells) {
            // Auto mode snaps only appointments that cover one or two cells.
            return snapToCells == SnapToCellsMode.Always || snapToCells == SnapToCellsMode.Auto && lastCellIndex - firstCellIndex < 2;
        }
    }
}
