/*
 * Holds the view models for a month layout: a header row of day intervals and one container per
 * week, both rebuilt incrementally from the view's visible intervals. CreateCellContainers fills
 * both collections and then scrolls so that the week starting the visible span is the top row. A
 * vertical scroll offset is read as a row index and sent back to the view as a new start date. A
 * shared locker stops the scroll-to-row step and that start update from triggering each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Scheduler.Internal {
    public class MonthViewVisualData : ViewVisualData {
        readonly MonthViewHeaderDrawOptionsProvider headerDrawOptionsProvider;
        readonly MonthCellDrawOptionsProvider cellDrawOptionsProvider;
        readonly AppointmentDrawOptionsProvider appointmentDrawOptionsProvider;
        readonly ObservableCollection<MonthViewHeaderItemViewModel> dateHeaders = new ObservableCollection<MonthViewHeaderItemViewModel>();
        readonly ObservableCollection<MonthCellContainerViewModel> weeks = new ObservableCollection<MonthCellContainerViewModel>();
        readonly Locker scrollToRowLocker = new Locker();
        /// <summary>
        /// Last row index handed to UpdateStart; offset changes that truncate to the same row do
        /// not notify the view again.
        /// </summary>
        int topRowIndex;
        /// <summary>
        /// Starts at 7 and after each build equals the number of header days kept, e.g. 5 when only
        /// Monday to Friday are work days and ShowWorkDaysOnly is set.
        /// </summary>
        int weekDayCount = 7;
        double appointmentsViewPort;

        public MonthViewVisualData(MonthView view) : base(view) {
            headerDrawOptionsProvider = new MonthViewHeaderDrawOptionsProvider(view.ActualAppearance);
            cellDrawOptionsProvider = new MonthCellDrawOptionsProvider(view.ActualAppearance);
            appointmentDrawOptionsProvider = new AppointmentDrawOptionsProvider(view.ActualAppearance, false);
        }

        public IList<MonthViewHeaderItemViewModel> DateHeaders => dateHeaders;
        public IList<MonthCellContainerViewModel> Weeks => weeks;

        public int WeekDayCount {
            get => weekDayCount;
            private set => SetProperty(ref weekDayCount, value, nameof(WeekDayCount));
        }

        internal double AppointmentsViewPort {
            get => appointmentsViewPort;
            // Existing weeks get the new value here; weeks created later copy it in the builder
            // below.
            set {
                appointmentsViewPort = value;
                Weeks.ForEach(x => x.AppointmentsViewport = appointmentsViewPort);
            }
        }
        internal bool ShouldScrollToStart { get; set; } = true;
        internal MonthCellDrawOptionsProvider CellDrawOptionsProvider => cellDrawOptionsProvider;
        internal AppointmentDrawOptionsProvider AppointmentDrawOptionsProvider => appointmentDrawOptionsProvider;
        /// <summary>
        /// ToList builds a new list on every read, so each access costs a copy of Weeks.
        /// </summary>
        internal override IList<ICellContainerViewModel> AllCellContainers => Weeks.ToList<ICellContainerViewModel>();

        internal override void CreateCellContainers(UpdateDescriptor updateDescriptor) {
            var visibleIntervals = View.ActualVisibleIntervals;
            if (visibleIntervals == null || visibleIntervals.Count == 0)
                return;

            // One span from the start of the first visible interval to the end of the last.
            var visibleInterval = 
                new DateTimeRange(visibleIntervals.First().Start, visibleIntervals.Last().End);

            var view = (MonthView)View;
            var start = visibleInterval.Start;
            // When today is visible, headers begin at the start of the visible interval holding
            // today, so header weekdays line up with that interval; otherwise they begin at the
            // span start.
            var dayStart = visibleInterval.Contains(DateTime.Now) ? View.ActualVisibleIntervals.First(vi => vi.Contains(DateTime.Now)).Start : start;
            // Headers always cover the seven days from dayStart, dropping non-work days when
            // ShowWorkDaysOnly is set.
            var dateHeadersIntervals = CreateWeekDayIntervals(dayStart, dayStart.AddDays(7), view.WorkDays, view.ShowWorkDaysOnly);
            ContainerByIntervalBuilder.BuildIncrementally(updateDescriptor, dateHeadersIntervals, DateHeaders, interval => {
                var viewModel = new MonthViewHeaderItemViewModel(interval);
                headerDrawOptionsProvider.ProvideAndCustomizeOptions(viewModel, view.HeaderItemTemplate == null);
                return viewModel;
            });

            // Weeks come from the extended intervals, which can reach past the visible span, so
            // there are rows to scroll into.
            var exteneded = View.CreateExtendedVisibleIntervals();
            var extendedInterval = new DateTimeRange(exteneded.First().Start, exteneded.Last().End);
            ContainerByIntervalBuilder.BuildIncrementally(updateDescriptor, exteneded, Weeks,
                interval => {
                // Each week's days are filtered the same way as the headers; its visible interval
                // then runs from the first kept day to the last, or is the whole week if none is
                // kept.
                var intervals = CreateWeekDayIntervals(interval.Start, interval.End, view.WorkDays, view.ShowWorkDaysOnly);
                var cell = new MonthCellContainerViewModel(this, intervals, CreateVisibleInterval(interval, intervals));
                cell.AppointmentsViewport = AppointmentsViewPort;
                // A new week inside the extended span starts dirty so the later InvalidateCells
                // and ProcessCells passes fill it.
                if (extendedInterval.Contains(cell.Interval))
                    cell.SetDirtyState();
                return cell;
            }, container => {
                // Reused weeks that fall outside the span are emptied, and emptied weeks that come
                // back inside are marked dirty to be refilled; others keep their state.
                if(!extendedInterval.Contains(container.Interval))
                    container.SetEmptyState();
                else if (container.State == ContainerState.Empty)
                    container.SetDirtyState();
            });
            // If no week starts exactly at this date, the scroll offset is left unchanged.
            ScrollToRow(visibleInterval.Start);
            ShouldScrollToStart = false;
            WeekDayCount = dateHeadersIntervals.Count;
        }

        internal override void UpdateMoreButtons() {
            AllCellContainers.OfType<MonthCellContainerViewModel>().ToList().ForEach(x => x.InvalidateMoreButtons());
        }

        protected override void OnVerticalScrollOffsetChanged() {
            // The cast truncates, so an offset of 2.7 selects row 2.
            var rowOffset = (int)VerticalScrollOffset;
            if(rowOffset != topRowIndex)
                UpdateStart(rowOffset);
        }

        protected override void OnHorizontalScrollOffsetChanged() {
            //nothing to do
        }

        /// <summary>
        /// Steps one day at a time while the day is before end; Monday plus seven days with work
        /// days Monday to Friday and ShowWorkDaysOnly gives five ranges.
        /// </summary>
        DXObservableCollection<DateTimeRange> CreateWeekDayIntervals(DateTime start, DateTime end, WeekDays workDays, bool showWorkDaysOnly) {
            var discreteIntervals = new DXObservableCollection<DateTimeRange>();
            var oneDay = TimeSpan.FromDays(1);
            for (var dtStart = start; dtStart < end; dtStart += oneDay)
                if (!showWorkDaysOnly || DaysHelper.IsWorkDay(dtStart.DayOfWeek, workDays))
                    discreteIntervals.Add(new DateTimeRange(dtStart, oneDay));
            return discreteIntervals;
        }

        DateTimeRange CreateVisibleInterval(DateTimeRange visibleInterval, IList<DateTimeRange> discreteIntervals) {
            return discreteIntervals != null && discreteIntervals.Count != 0 ?
                new DateTimeRange(discreteIntervals[0].Start, discreteIntervals.Last().End) : visibleInterval;
        }

        /// <summary>
        /// Setting VerticalScrollOffset calls back into UpdateStart; the lock makes that nested
        /// call skip its action, so a rebuild never moves the view's start.
        /// </summary>
        void ScrollToRow(DateTime date) {
            scrollToRowLocker.DoLockedActionIfNotLocked(() => {
                if (Weeks != null)
                    for (var i = 0; i < Weeks.Count; i++)
                        if (Weeks[i].Interval.Start == date) {
                            VerticalScrollOffset = i;
                            break;
                        }
            });
        }

        /// <summary>
        /// The row is recorded before the lock check, so calls that the lock skips still update
        /// topRowIndex; offsets outside the Weeks range are ignored.
        /// </summary>
        void UpdateStart(int rowOffset) {
            topRowIndex = rowOffset;
            scrollToRowLocker.DoLockedActionIfNotLocked(() => {
                if (Weeks != null && rowOffset >= 0 && rowOffset < Weeks.Count)
                    ((MonthView)View).UpdateStartOnScroll(Weeks[rowOffset].Interval.Start);
            });
        }
    }

}
