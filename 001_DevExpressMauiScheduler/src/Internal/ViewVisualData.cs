/*
 * Base for per-view visual data: it stores the two scroll offsets, raises change notification and
 * calls a per-view hook for each, and moves cell containers through their states. CreateCells has
 * the subclass build containers and then invalidates the dirty ones. ClearCells marks non-empty
 * containers dirty, ProcessCells moves dirty ones to layout-context-processed, and
 * InvalidateAppointments touches only those processed ones. Subclasses supply the container list
 * and the build step.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Scheduler.Internal {
    public abstract class ViewVisualData : BindableBase {
        double vertScrollOffset;
        double horzScrollOffset;
        ViewBase view;

        /// <summary>
        /// The hook is passed to SetProperty, so subclasses react by overriding
        /// OnVerticalScrollOffsetChanged rather than the setter.
        /// </summary>
        public double VerticalScrollOffset {
            get => vertScrollOffset;
            set => SetProperty(ref vertScrollOffset, value,
                           nameof(VerticalScrollOffset), OnVerticalScrollOffsetChanged);
        }

        public double HorizontalScrollOffset {
            get => horzScrollOffset;
            set => SetProperty(ref horzScrollOffset, value,
                           nameof(HorizontalScrollOffset), OnHorizontalScrollOffsetChanged);
        }

        protected ViewVisualData(ViewBase view) {
            this.view = view;
        }

        internal ViewBase View => view;
        internal abstract IList<ICellContainerViewModel> AllCellContainers { get; }

        internal virtual void UpdateMoreButtons() { }

        internal virtual void UpdateCurrentTime() { }

        internal abstract void CreateCellContainers(UpdateDescriptor updateDescriptor);

        internal void CreateCells(UpdateDescriptor updateDescriptor) {
            CreateCellContainers(updateDescriptor);
            InvalidateCells();
        }

        /// <summary>
        /// Empty containers stay empty, so only containers that held content are queued for
        /// rebuilding.
        /// </summary>
        internal void ClearCells() {
            AllCellContainers.Where(c => c.State != ContainerState.Empty)
                .ForEach(c => c.SetDirtyState());
        }

        internal void InvalidateCells() {
            AllCellContainers.Where(c => c.State == ContainerState.Dirty)
                .ForEach(c => c.InvalidateCells());
        }

        internal void InvalidateAppointments() {
            AllCellContainers.Where(c => c.State == ContainerState.LayoutContextProcessed)
                .ForEach(c => c.InvalidateAppointments());
        }

        /// <summary>
        /// Only dirty containers get layout processing here.
        /// </summary>
        internal void ProcessCells(UpdateDescriptor updateDescriptor) {
            AllCellContainers.Where(c => c.State == ContainerState.Dirty)
                .ForEach(c => c.SetLayoutContextProcessedState(updateDescriptor));
        }

        /// <summary>
        /// Processes every container whose interval holds the appointment, whatever its current
        /// state.
        /// </summary>
        internal void ProcessCells(AppointmentItem appointment, UpdateDescriptor updateDescriptor) {
            AllCellContainers.Where(c => c.Interval.HasAppointment(appointment))
                .ForEach(c => c.SetLayoutContextProcessedState(updateDescriptor));
        }

        protected virtual void OnVerticalScrollOffsetChanged() { }
        protected virtual void OnHorizontalScrollOffsetChanged() { }

        /// <summary>
        /// Searches only containers whose interval intersects the appointment's interval and
        /// matches by reference to the same appointment instance; returns null when no container
        /// holds it.
        /// </summary>
        protected virtual AppointmentViewModel FindAppointmentViewModel(AppointmentItem appointment) {
            return FindCellContainers(appointment.Interval)
                .Where(x => x.Appointments != null)
                .SelectMany(x => x.Appointments)
                .FirstOrDefault(aptViewModel => ReferenceEquals(aptViewModel.Appointment, appointment));
        }

        IEnumerable<ICellContainerViewModel> FindCellContainers(DateTimeRange interval) {
            return AllCellContainers.Where(cc => cc.Interval.IntersectsWithExcludingBoundsEx(interval));
        }
    }
}
