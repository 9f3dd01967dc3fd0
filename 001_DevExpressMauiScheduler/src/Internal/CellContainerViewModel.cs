/*
 * Base for a view model that owns one interval's cells and appointment view models and rebuilds
 * them lazily. Subclasses supply CreateCells and CreateAppointments. InvalidateCells and
 * InvalidateAppointments rebuild at once while visible and otherwise set a flag; Invalidate
 * consumes those flags and also builds anything still null. A state field moves through Empty,
 * Dirty, LayoutContextProcessed and Actual, and the processed step reports to an UpdateDescriptor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
    public abstract class CellContainerViewModel<TCell> : NotifyPropertyChangedBase, ICellContainerViewModel, IIntervalContainer, IDisposable where TCell : CellViewModel {
        readonly int logicalIndex;
        DateTimeRange interval;
        IList<AppointmentViewModel> appointments;
        DXObservableCollection<TCell> cells;
        IEnumerable<DateTimeRange> intervals;
        ViewBase view;
        bool forceUpdateCells;
        bool forceUpdateAppointments;
        ContainerState state;
        bool isVisible;
        /// <summary>
        /// Converted to a whole count by ConvertAppointmentsViewport, where positive infinity maps
        /// to int.MaxValue.
        /// </summary>
        double appointmentsViewport = 3;
        protected CellContainerViewModel(ViewBase view, IList<DateTimeRange> intervals, DateTimeRange interval) {
            this.intervals = intervals;
            this.isVisible = true;
            this.view = view;
            this.interval = interval;
            // Fixed at construction from the interval start; it is the same day id that
            // appointment view model Ids carry in their upper 32 bits.
            logicalIndex = DateTimeHelper.GetDayId(Interval.Start);
        }
        public IList<AppointmentViewModel> Appointments {
            get { return appointments; }
            protected set { SetProperty(ref appointments, value, "Appointments"); }
        }
        public DXObservableCollection<TCell> Cells {
            get { return cells; }
            protected set { SetProperty(ref cells, value, "Cells"); }
        }
        public double AppointmentsViewport {
            get => appointmentsViewport;
            // A change calls OnAppointmentsViewportChanged, which does nothing unless a subclass
            // overrides it.
            internal set => SetProperty(ref appointmentsViewport, value, "AppointmentsViewport", null, OnAppointmentsViewportChanged);
        }
        internal DateTimeRange Interval { get { return interval; } }
        internal IEnumerable<DateTimeRange> Intervals { get { return intervals; } }
        internal ContainerState State { get { return state; } }
        internal int LogicalIndex { get { return logicalIndex; } }
        protected ViewBase View { get { return view; } }
        protected bool IsVisible {
            get { return isVisible; }
            set { isVisible = value; }
        }
        #region IDisposable
        /// <summary>
        /// Fields are cleared directly, so no property change notifications are raised.
        /// </summary>
        public void Dispose() {
            cells = null;
            appointments = null;
            view = null;
        }
        #endregion
        #region IIntervalContainer
        DateTimeRange IIntervalContainer.Interval { get { return interval; } }
        #endregion
        #region internal
        internal void InvalidateCells() {
            if (IsVisible)
                CreateCells();
            else
                forceUpdateCells = true;
        }
        internal void InvalidateAppointments() {
            if (IsVisible)
                CreateAppointments();
            else
                forceUpdateAppointments = true;
        }
        internal void ResetAppointments() {
            // Sets the field directly, without notification, so the next Invalidate rebuilds the
            // appointments.
            appointments = null;
        }
        internal void Invalidate() {
            // Cells are built first because DayCellContainerViewModel skips appointment creation
            // while Cells is null.
            if (forceUpdateCells || Cells == null) {
                CreateCells();
            }
            if (forceUpdateAppointments || Appointments == null) {
                CreateAppointments();
            }
            this.forceUpdateCells = false;
            this.forceUpdateAppointments = false;
        }
        internal void SetEmptyState() {
            state = ContainerState.Empty;
        }
        internal void SetDirtyState() {
            state = ContainerState.Dirty;
        }
        internal void SetLayoutContextProcessedState(UpdateDescriptor updateDescriptor) {
            // The previous state is captured before it is overwritten, so the descriptor learns
            // whether the container was Empty.
            bool wasEmpty = false;
            if (state == ContainerState.Empty)
                wasEmpty = true;
            state = ContainerState.LayoutContextProcessed;
            if (updateDescriptor == null)
                return;
            // Day containers report their logical index and the Empty flag, all-day containers
            // report only that they changed, and any other subclass reports nothing.
            var dayContainer = this as DayCellContainerViewModel;
            if (dayContainer != null)
                updateDescriptor.AddUpdatedContainer(dayContainer.LogicalIndex, wasEmpty);
            else if (this is AllDayCellContainerViewModel)
                updateDescriptor.AddUpdatedAllDayAreaContainer();
        }
        #endregion
        #region protected
        protected abstract void CreateCells();
        protected abstract void CreateAppointments();
        protected void ForeachAppointment(Action<AppointmentViewModel> action) {
            if (Appointments == null)
                return;
            foreach (var appointment in Appointments)
                action(appointment);
        }
        /// <summary>
        /// Cells longer than a day are never work time, and a single zero-length work range means
        /// no work time at all. A day-long cell otherwise counts as work time; shorter cells must
        /// fit inside one range measured from the cell's date, e.g. with 9:00-18:00, 17:30-18:00
        /// qualifies and 17:45-18:15 does not.
        /// </summary>
        protected bool IsWorkTime(IEnumerable<TimeSpanRange> workTimes, DateTimeRange cellInterval) {
            TimeSpan duration = cellInterval.Duration;
            if (duration > TimeSpan.FromDays(1) || IsWorkTimeEmpty(workTimes))
                return false;
            if (duration == TimeSpan.FromDays(1))
                return true;
            if (workTimes == null)
                return false;
            DateTime cellStartDay = cellInterval.Start.Date;
            foreach (TimeSpanRange workTime in workTimes)
                if (cellInterval.Start >= (cellStartDay + workTime.Start) && cellInterval.End <= (cellStartDay + workTime.End))
                    return true;
            return false;
        }
        protected int ConvertAppointmentsViewport(double appointmentsViewport) {
            // The cast truncates, e.g. 2.7 becomes 2.
            return double.IsPositiveInfinity(appointmentsViewport) ? int.MaxValue : (int)appointmentsViewport;
        }
        protected void ChangeLayoutContextStateToActual() {
            // Only LayoutContextProcessed advances to Actual; any other state is left unchanged.
            if (state == ContainerState.LayoutContextProcessed)
                state = ContainerState.Actual;
        }
        #endregion
        #region virtual
        protected virtual void OnAppointmentsViewportChanged(double oldValue, double newValue) {
        }
        bool IsWorkTimeEmpty(IEnumerable<TimeSpanRange> workTimes) {
            // Count and First each enumerate workTimes.
            if (workTimes != null && workTimes.Count() == 1)
                if (workTimes.First().IsZero)
                    return true;
            return false;
        }
        #endregion
        #region explicit interface implementation
        ContainerState ICellContainerViewModel.State {
            get { return this.State; }
        }
        void ICellContainerViewModel.SetDirtyState() {
            SetDirtyState();
        }
        void ICellContainerViewModel.SetLayoutContextProcessedState(UpdateDescriptor updateDescriptor) {
            this.SetLayoutContextProcessedState(updateDescriptor);
        }
        IList ICellContainerViewModel.Cells {
            get { return this.Cells; }
        }
        int ICellContainerViewModel.LogicalIndex {
            get { return this.logicalIndex; }
        }
        IList<AppointmentViewModel> ICellContainerViewModel.Appointments {
            get { return appointments; }
        }
        void ICellContainerViewModel.InvalidateCells() {
            InvalidateCells();
        }
        void ICellContainerViewModel.InvalidateAppointments() {
            InvalidateAppointments();
        }
        #endregion
    }
}
