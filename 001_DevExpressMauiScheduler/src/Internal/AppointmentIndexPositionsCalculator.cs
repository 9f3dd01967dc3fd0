/*
 * Assigns overlapping appointments to side-by-side columns and works out how far each may widen.
 * busyIntervals maps each column index, from 0 up, to the time ranges already taken in that
 * column. CalculateFirstIndex places one appointment per call and extends that column's ranges.
 * CanCalculateLastIndex tells the caller when an appointment starts after a given end time.
 * CalculateLastIndex then sets ColumnsCount and LastColumnPosition for the view models from
 * startIndex onward, either keeping each in its own column or widening it right across columns
 * that are free for its interval.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
    static class AppointmentIndexPositionsCalculator {
        public static void CalculateFirstIndex(AppointmentViewModel viewModel, int maxIndex, Dictionary<int, IList<DateTimeRange>> busyIntervals) {
            viewModel.Column = FindFirstIndexPosition(viewModel, maxIndex, busyIntervals);
        }

        /// <summary>
        /// True when the appointment starts after endDate, or exactly at endDate with nonzero
        /// length. False for an empty list or for a zero-length appointment at endDate, which
        /// matches how FindFirstIndexPosition treats zero-length items that touch a column's end.
        /// </summary>
        public static bool CanCalculateLastIndex(IList<AppointmentViewModel> viewModels, AppointmentViewModel viewModel, DateTime endDate) {
            if(viewModels.Count == 0)
                return false;
            DateTimeRange viewModelTimeInterval = viewModel.SelectableInterval;
            return endDate < viewModelTimeInterval.Start || (endDate == viewModelTimeInterval.Start && viewModelTimeInterval.Start != viewModelTimeInterval.End);
        }

        /// <summary>
        /// With stretch, ColumnsCount must be set before each FindLastIndexPosition call because
        /// that method reads it as its upper bound. The final item has no successor, so it gets the
        /// full rightward scan. Without stretch, each item spans only its own column.
        /// </summary>
        public static void CalculateLastIndex(IList<AppointmentViewModel> viewModels, int startIndex, Dictionary<int, IList<DateTimeRange>> busyIntervals, bool stretch) {
            int viewModelCount = viewModels.Count;
            if(stretch) {
                if(viewModelCount <= startIndex)
                    return;

                int columnsCount = busyIntervals.Count;
                AppointmentViewModel viewModel = viewModels[startIndex];
                for(int index = startIndex + 1; index < viewModelCount; index++) {
                    AppointmentViewModel nextViewModel = viewModels[index];
                    viewModel.ColumnsCount = columnsCount;
                    viewModel.LastColumnPosition = FindLastIndexPosition(viewModel, nextViewModel, busyIntervals);
                    viewModel = nextViewModel;
                }
                viewModel.ColumnsCount = columnsCount;
                viewModel.LastColumnPosition = FindLastIndexPosition(viewModel, busyIntervals);
            }
            else {
                int columnsCount = busyIntervals.Count;
                for(int index = startIndex; index < viewModelCount; index++) {
                    AppointmentViewModel viewModel = viewModels[index];
                    viewModel.LastColumnPosition = viewModel.Column;
                    viewModel.ColumnsCount = columnsCount;
                }
            }
        }

        /// <summary>
        /// Checks only the last range of each column, so it relies on appointments arriving in
        /// start order. Example: column 0 holds 9:00–10:00. A 10:00–11:00 item merges into it as
        /// 9:00–11:00. A 9:30–10:30 item moves on and, if no column fits, opens a new one.
        /// </summary>
        static int FindFirstIndexPosition(AppointmentViewModel viewModel, int maxIndex, Dictionary<int, IList<DateTimeRange>> busyIntervals) {
            DateTimeRange timeInterval = viewModel.SelectableInterval;
            DateTime startTime = timeInterval.Start;
            DateTime endTime = timeInterval.End;
            int columnCount = busyIntervals.Count;
            for(int index = 0; index < columnCount; index++) {
                IList<DateTimeRange> busyInterval = busyIntervals[index];
                int lastIntervalIndex = busyInterval.Count - 1;
                DateTimeRange lastInterval = busyInterval[lastIntervalIndex];
                DateTime lastIntervalEndTime = lastInterval.End;
                if(startTime >= lastIntervalEndTime) { 
                    // A zero-length item exactly at the column's end counts as colliding and goes
                    // to a later column.
                    if(startTime == lastIntervalEndTime && startTime == endTime)
                        continue;
                    if(startTime > lastIntervalEndTime) {
                        busyInterval.Add(new DateTimeRange(startTime, endTime));
                    }
                    else {
                        busyInterval[lastIntervalIndex] = new DateTimeRange(lastInterval.Start, endTime);
                    }
                    return index;
                }
            }
            // Past maxIndex, the overflow index is returned without recording a busy range.
            if(columnCount > maxIndex)
               return columnCount;

            List<DateTimeRange> interval = new List<DateTimeRange>{
                new DateTimeRange(startTime, endTime)
            };
            busyIntervals.Add(columnCount, interval);
            return columnCount;
        }

        static int FindLastIndexPosition(AppointmentViewModel viewModel, AppointmentViewModel nextViewModel, Dictionary<int, IList<DateTimeRange>> busyIntervals) {
            int currentColumn = viewModel.Column;
            int nextColumn = nextViewModel.Column;
            // If the next item sits in the very next column, the current one keeps its single
            // column. Any other difference triggers the scan.
            if(nextColumn - currentColumn != 1)
                return FindLastIndexPosition(viewModel, busyIntervals);
            return currentColumn;
        }

        static int FindLastIndexPosition(AppointmentViewModel viewModel, Dictionary<int, IList<DateTimeRange>> busyIntervals) {
            // Widens up to the first column to the right whose ranges overlap this interval.
            // Example: Column 0 and ColumnsCount 3, with column 2 busy at that time, returns 1, so
            // the item spans columns 0–1.
            int maxIndex = viewModel.ColumnsCount - 1;
            DateTimeRange timeInterval = viewModel.SelectableInterval;
            for (int i = viewModel.Column + 1; i <= maxIndex; i++) {
                if (IntersectsWithBusyIntervals(busyIntervals[i], timeInterval)) {
                    return i - 1;
                }
            }
            return maxIndex;
        }

        static bool IntersectsWithBusyIntervals(IList<DateTimeRange> busyIntervals, DateTimeRange timeInterval) {
            int intervalsCount = busyIntervals.Count;
            DateTime timeIntervalStartTime = timeInterval.Start;
            // Ranges that only touch at a boundary do not overlap. The early exits assume ranges
            // in ascending order.
            if(timeIntervalStartTime >= busyIntervals[intervalsCount - 1].End)
                return false;

            for(int i = 0; i < intervalsCount; i++) {
                DateTimeRange busyInterval = busyIntervals[i];
                if(timeInterval.End <= busyInterval.Start)
                    return false;
                if(timeIntervalStartTime < busyInterval.End) {
                    return true;
                }
            }
            return false;
        }
    }
}
