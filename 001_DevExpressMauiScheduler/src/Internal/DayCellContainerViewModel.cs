/*
 * Holds one day column of time-slot cells and the appointments laid out over them. CreateCells
 * steps across Interval by the view's TimeScale and marks each cell's work time.
 * CreateAppointments, which needs cells, builds view models through
 * AppointmentViewModelsCalculator. When the all-day area is shown, all-day appointments and those
 * longer than a day are kept out of this layout. Containers order by LogicalIndex, and binary
 * searches find cells by start or end time.
 */
using DevExpress.Maui.CollectionView;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
    public class DayCellContainerViewModel : CellContainerViewModel<DayViewCellViewModel>, IComparable {
        DateTime baseDate;
        DayViewVisualData visualData;
        public DayCellContainerViewModel(DayViewVisualData visualData, IList<DateTimeRange> intervals, DateTimeRange interval, DateTime baseDate)
            : base(visualData.View, intervals, interval) {
            this.visualData = visualData;
            this.baseDate = baseDate;
            SetDirtyState();
        }
        internal DateTime BaseDate { get { return baseDate; } }
        protected new DayViewBase View { get { return (DayViewBase)base.View; } }
        protected internal DayViewVisualData VisualData { get { return visualData; } }
        protected internal void ForceCreateCells() {
            CreateCells();
        }
        public int CompareTo(object obj) {
            var container = obj as DayCellContainerViewModel;
            // Comparing with anything that is not a day container gives 0, which means equal.
            return container == null ? 0 : LogicalIndex.CompareTo(container.LogicalIndex);
        }
        internal int BinarySearchStartDate(DateTime date) {
            if (Cells == null)
                return -1;
            // Only the probe's start matters to the comparer, so the 30-minute length is
            // arbitrary; cells are created in increasing time order, which keeps them sorted for
            // the search.
            var time = CreateCellViewModel(new DateTimeRange(date, TimeSpan.FromMinutes(30)), DateTimeRange.Empty, false);
            return Cells.BinarySearch(time, (x, y) => x.Interval.Start.CompareTo(y.Interval.Start));
        }
        internal int BinarySearchEndDate(DateTime date) {
            if (Cells == null)
                return -1;
            // Only the probe's End is compared, so its start is arbitrary.
            var time = CreateCellViewModel(new DateTimeRange(DateTime.MinValue, date), DateTimeRange.Empty, false);
            return Cells.BinarySearch(time, (x, y) => x.Interval.End.CompareTo(y.Interval.End));
        }
        internal IEnumerable<AppointmentItem> GetLayoutAppointments(IEnumerable<AppointmentItem> cachedAppointments) {
            if (!View.ShowAllDayArea)
                return cachedAppointments;
            return cachedAppointments.Where(x => !x.AllDay && !x.LongerThanADay);
        }
        protected override void CreateCells() {
            var view = View;
            var cells = new DXObservableCollection<DayViewCellViewModel>();
            var scale = view.TimeScale;
            var cellsInterval = Interval;
            var start = cellsInterval.Start;
            var end = cellsInterval.End;
            DateTimeRange workTimeInterval = new DateTimeRange(start, end);
            var workTimes = view.TryGetWorkTimes(workTimeInterval);
            DateTimeRange realTimeScaleInterval = DateTimeRange.Empty;
            for (var current = start; current < end;) {
                // Near DateTime.MaxValue the step shrinks so that current + scale cannot overflow,
                // which leaves the last cell shorter.
                var toMaxDate = DateTime.MaxValue - current;
                if (toMaxDate < scale)
                    scale = toMaxDate;
                // A range of TimeScaleInterval length is restarted whenever current passes its end
                // and is shared by the cells inside it, e.g. a 15-minute scale with a 1-hour
                // interval gives cells 9:00, 9:15, 9:30 and 9:45 that all carry 9:00-10:00.
                if (current >= realTimeScaleInterval.End)
                    realTimeScaleInterval = new DateTimeRange(current, view.TimeScaleInterval);
                var interval = new DateTimeRange(current, scale);
                var cell = CreateCellViewModel(interval, realTimeScaleInterval, IsWorkTime(workTimes, interval));
                visualData.CellDrawOptionsProvider.ProvideAndCustomizeOptions(cell, View.CellTemplate == null);
                cells.Add(cell);
                current = current + scale;
            }
            Cells = cells;
        }
        protected override void CreateAppointments() {
            // With no cells there is nothing to lay out, and the state advances to Actual only
            // after appointments are built.
            if (Cells != null) {
                Appointments = CreateAppointmentsCore((visibleInterval, apt) => {
                    var appointment = AppointmentViewModelCalculator.CreateViewModel(View.DataStorage, visibleInterval, apt);
                    visualData.AppointmentDrawOptionsProvider.ProvideAndCustomizeOptions(appointment, View.AppointmentTemplate == null);
                    return appointment;
                }, (interval) => GetLayoutAppointments(View.GetCachedAppointments(interval)));
                ChangeLayoutContextStateToActual();
            }
        }
        IList<AppointmentViewModel> CreateAppointmentsCore(Func<DateTimeRange, AppointmentItem, AppointmentViewModel> createViewModel, Func<DateTimeRange, IEnumerable<AppointmentItem>> getAppointments) {
            var view = View;
            // Uses the overload without maxIndex, so no appointment is dropped by column.
            // CellMinHeight serves as the cell height, and stretch is always true.
            return AppointmentViewModelsCalculator.CreateSchedulerViewModels(
              (interval, appointment) => createViewModel(interval, appointment),
              (interval) => getAppointments(interval),
              Intervals, Interval, Cells, view.SnapToCellsMode, view.AppointmentMinHeight, view.CellMinHeight, true
            );
        }
        DayViewCellViewModel CreateCellViewModel(DateTimeRange timeSlotRange, DateTimeRange timeInterval, bool isWorkTime) {
            return new DayViewCellViewModel(timeSlotRange, timeInterval, isWorkTime);
        }
    }
}
