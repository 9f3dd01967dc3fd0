/*
 * Three scheduler views are defined here: a seven-day week view, a work-week view and a month
 * view. Each one turns a date into the day ranges it shows, and moves its Start when it navigates.
 * Navigation computes a new start and passes it to VisibleIntervalsHelper.Update, unless
 * HasLimitInterval is set. The two day-based views first move the cell selection by the same
 * offset. Each view also builds extra ranges just before and after the current block, padded by
 * one day or one week, and the month view adds bindable properties whose changes trigger a
 * rebuild, an interval update or a queued change action.
 */
#pragma warning disable
namespace DevExpress.Maui.Scheduler {
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    public class WeekView : DayViewBase, DevExpress.Maui.Core.Internal.IDXViewController {
        public WeekView() {
            // ActualAppearance is created once with this view as its owner, and since the property
            // has no setter it stays the same object for the view's lifetime.
            ActualAppearance = new WeekViewActualAppearance(this);
        }
        public WeekViewActualAppearance ActualAppearance { get; }
        internal override void NavigateForward(int delta) {
            // The delta argument is ignored, so every step moves by the whole days of the current
            // visible interval's duration. For a seven-day interval whose first day is day 8, the
            // new start is day 15.
            System.DateTime start = Start.Add(System.TimeSpan.FromDays(ActualVisibleIntervals.Interval.Duration.Days));
            // Taking start.Date drops any time of day, so the shift always begins at midnight of
            // the target day.
            ShiftStartAndCellSelection(start.Date);
        }
        internal override void NavigateBackward(int delta) {
            System.DateTime start = Start.Add(-System.TimeSpan.FromDays(ActualVisibleIntervals.Interval.Duration.Days));
            ShiftStartAndCellSelection(start.Date);
        }
        /// <summary>
        /// The offset is the distance from the current first visible day to the first day of the
        /// block computed for the new start. Adding it to visibleStart gives the new first day; for
        /// a forward week step the offset is +7 days. The selection range has the length of
        /// TimeScale.
        /// </summary>
        private void ShiftStartAndCellSelection(System.DateTime start) {
            // With a limit interval in place, the method does nothing: neither the selection nor
            // Start moves.
            if(!HasLimitInterval) {
                // visibleStart is read before Update runs, so it still refers to the block being
                // left.
                System.DateTime visibleStart = ActualVisibleIntervals[0].Start;
                System.TimeSpan offset = CalculateVisibleIntervals(start).Start - visibleStart;
                // With ShowWorkTimeOnly, the selection lands at the start of the work time on the
                // new first day instead of at midnight. With a work start of 9:00, a +7 day offset
                // becomes +7 days 9 hours.
                if(ShowWorkTimeOnly) {
                    offset += ActualWorkTime.Start;
                }
                // The cell selection moves with the view: to the first cell of the new range.
                DataStorage?.UpdateCellSelection(new DateTimeRange(visibleStart + offset, TimeScale));
                // Start changes only after the selection has been moved, which keeps the offset
                // based on the old ActualVisibleIntervals.
                DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.Update(this, start);
            }
        }
        internal override DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection CalculateVisibleIntervals(System.DateTime date) {
            // The week block is aligned to FirstDayOfWeek, so any date inside a week maps to the
            // same set of ranges.
            return DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateWeekIntervals(date, FirstDayOfWeek);
        }
        /// <summary>
        /// No extra work is done here when Start changes.
        /// </summary>
        protected override void OnStartChangedCore(System.DateTime start) {
        }
        protected override System.Collections.Generic.IList<DateTimeRange> CreatePrevExtraVisibleIntervals() {
            // This builds the week before Start, then inserts the single day preceding that week
            // at index 0. If the previous week covers days 1 to 7, day 0 is added in front, giving
            // eight ranges before CalcActualVisibleIntervals processes them.
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection intervals = CalculateVisibleIntervals(Start.Add(-System.TimeSpan.FromDays(7)));
            // CreateDaysIntervals receives a one-element list, and First takes the only range it
            // yields.
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection extraDay = DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateDaysIntervals(new System.Collections.Generic.List<System.DateTime>() { System.Linq.Enumerable.First(intervals).Start.AddDays(-1) });
            intervals.Insert(0, System.Linq.Enumerable.First(extraDay));
            intervals = CalcActualVisibleIntervals(intervals);
            return intervals;
        }
        protected override System.Collections.Generic.IList<DateTimeRange> CreateNextExtraVisibleIntervals() {
            // This builds the week after Start, then appends the day that follows that week's last
            // range. A next week of days 15 to 21 gains day 22.
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection intervals = CalculateVisibleIntervals(Start.Add(System.TimeSpan.FromDays(7)));
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection extraDay = DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateDaysIntervals(new System.Collections.Generic.List<System.DateTime>() { System.Linq.Enumerable.Last(intervals).Start.AddDays(1) });
            intervals.Add(System.Linq.Enumerable.First(extraDay));
            intervals = CalcActualVisibleIntervals(intervals);
            return intervals;
        }
    }
}
namespace DevExpress.Maui.Scheduler {
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    public class WorkWeekView : DayViewBase {
        public WorkWeekView() {
            ActualAppearance = new WorkWeekViewActualAppearance(this);
        }
        public WorkWeekViewActualAppearance ActualAppearance { get; }
        internal override void NavigateForward(int delta) {
            // Unlike WeekView, the step is a fixed seven days, delta is ignored, and the start
            // keeps its time of day because .Date is not applied.
            ShiftStartAndCellSelection(Start.Add(System.TimeSpan.FromDays(7)));
        }
        internal override void NavigateBackward(int delta) {
            ShiftStartAndCellSelection(Start.Add(-System.TimeSpan.FromDays(7)));
        }
        internal override DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection CalculateVisibleIntervals(System.DateTime date) {
            // The work-week block depends on both FirstDayOfWeek and WorkDays, so changing
            // WorkDays changes which days a date maps to.
            return DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateWorkWeekIntervals(date, FirstDayOfWeek, WorkDays);
        }
        protected override void OnStartChangedCore(System.DateTime start) {
        }
        protected override System.Collections.Generic.IList<DateTimeRange> CreatePrevExtraVisibleIntervals() {
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection intervals = CalculateVisibleIntervals(Start.Add(-System.TimeSpan.FromDays(7)));
            // The extra leading day is whatever TryShiftToPrevWorkDay returns for the first day of
            // the previous work week, given WorkDays, rather than simply the calendar day before.
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection extraDay = DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateDaysIntervals(DevExpress.Maui.Scheduler.Internal.DaysHelper.TryShiftToPrevWorkDay(new System.Collections.Generic.List<System.DateTime>() { System.Linq.Enumerable.First(intervals).Start }, WorkDays));
            intervals.Insert(0, System.Linq.Enumerable.First(extraDay));
            intervals = CalcActualVisibleIntervals(intervals);
            return intervals;
        }
        protected override System.Collections.Generic.IList<DateTimeRange> CreateNextExtraVisibleIntervals() {
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection intervals = CalculateVisibleIntervals(Start.Add(System.TimeSpan.FromDays(7)));
            // The trailing extra day comes from TryShiftToNextWorkDay, applied to the start of the
            // last range of the following work week.
            DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection extraDay = DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateDaysIntervals(DevExpress.Maui.Scheduler.Internal.DaysHelper.TryShiftToNextWorkDay(new System.Collections.Generic.List<System.DateTime>() { System.Linq.Enumerable.Last(intervals).Start }, WorkDays));
            intervals.Add(System.Linq.Enumerable.First(extraDay));
            intervals = CalcActualVisibleIntervals(intervals);
            return intervals;
        }
        /// <summary>
        /// The logic here matches WeekView: the selection shifts by the distance between the old
        /// and new first visible day, plus the work start when ShowWorkTimeOnly is set, and then
        /// Start is updated. It does nothing if HasLimitInterval is set.
        /// </summary>
        private void ShiftStartAndCellSelection(System.DateTime start) {
            if(!HasLimitInterval) {
                System.DateTime visibleStart = ActualVisibleIntervals[0].Start;
                System.TimeSpan offset = CalculateVisibleIntervals(start).Start - visibleStart;
                if(ShowWorkTimeOnly) {
                    offset += ActualWorkTime.Start;
                }
                // The cell selection moves with the view: to the first cell of the new range.
                DataStorage?.UpdateCellSelection(new DateTimeRange(visibleStart + offset, TimeScale));
                DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.Update(this, start);
            }
        }
    }
}
namespace DevExpress.Maui.Scheduler {
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    public class MonthView : DevExpress.Maui.Scheduler.ViewBase, DevExpress.Maui.Core.Internal.IAppearanceOwner {
        /// <summary>
        /// All bindable properties are registered here with OneWay binding. The appearance
        /// properties report changes through ViewBase.OnViewAppearanceChanged, and template and
        /// height changes call Rebuild. WeekCount has both a coerce and a change callback,
        /// ShowWorkDaysOnly updates intervals and rebuilds, and StretchAppointments only queues an
        /// ActiveViewChanged action.
        /// </summary>
        static MonthView() {
            DevExpress.Maui.Core.Internal.BPRegistrar<DevExpress.Maui.Scheduler.MonthView> registrar = new DevExpress.Maui.Core.Internal.BPRegistrar<DevExpress.Maui.Scheduler.MonthView>();
            AppointmentAppearanceProperty = registrar.Create<DevExpress.Maui.Scheduler.AppointmentAppearance>("AppointmentAppearance", default(DevExpress.Maui.Scheduler.AppointmentAppearance), new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, DevExpress.Maui.Scheduler.AppointmentAppearance>(DevExpress.Maui.Scheduler.ViewBase.OnViewAppearanceChanged), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, DevExpress.Maui.Scheduler.AppointmentAppearance>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            AppointmentTemplateProperty = registrar.Create<Microsoft.Maui.Controls.DataTemplate>("AppointmentTemplate", default(Microsoft.Maui.Controls.DataTemplate), new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, Microsoft.Maui.Controls.DataTemplate>((x, ov, nv) => x.Rebuild()), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, Microsoft.Maui.Controls.DataTemplate>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            // AppointmentHeight defaults to 24 and has no coerce or validate callback, so any
            // double is accepted.
            AppointmentHeightProperty = registrar.Create<double>("AppointmentHeight", 24d, new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, double>((x, ov, nv) => x.Rebuild()), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, double>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            CellAppearanceProperty = registrar.Create<DevExpress.Maui.Scheduler.MonthViewCellAppearance>("CellAppearance", default(DevExpress.Maui.Scheduler.MonthViewCellAppearance), new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, DevExpress.Maui.Scheduler.MonthViewCellAppearance>(DevExpress.Maui.Scheduler.ViewBase.OnViewAppearanceChanged), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, DevExpress.Maui.Scheduler.MonthViewCellAppearance>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            CellTemplateProperty = registrar.Create<Microsoft.Maui.Controls.DataTemplate>("CellTemplate", default(Microsoft.Maui.Controls.DataTemplate), new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, Microsoft.Maui.Controls.DataTemplate>((x, oldValue, newValue) => x.Rebuild()), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, Microsoft.Maui.Controls.DataTemplate>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            HeaderItemAppearanceProperty = registrar.Create<DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance>("HeaderItemAppearance", default(DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance), new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance>(DevExpress.Maui.Scheduler.ViewBase.OnViewAppearanceChanged), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            HeaderItemTemplateProperty = registrar.Create<Microsoft.Maui.Controls.DataTemplate>("HeaderItemTemplate", default(Microsoft.Maui.Controls.DataTemplate), new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, Microsoft.Maui.Controls.DataTemplate>((x, oldValue, newValue) => x.Rebuild()), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, Microsoft.Maui.Controls.DataTemplate>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            // WeekCount defaults to six weeks, and values are passed through CoerceWeekCount
            // before they are stored.
            WeekCountProperty = registrar.Create<int>("WeekCount", 6, new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, int>((x, ov, nv) => x.OnWeekCountChanged()), new DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, int>((x, v) => x.CoerceWeekCount(v)), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            ShowWorkDaysOnlyProperty = registrar.Create<bool>("ShowWorkDaysOnly", false, new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, bool>((x, ov, nv) => x.ShowWorkDaysOnlyChanged()), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, bool>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
            StretchAppointmentsProperty = registrar.Create<bool>("StretchAppointments", false, new DevExpress.Maui.Core.Internal.BPChangeDelegate<DevExpress.Maui.Scheduler.MonthView, bool>((x, ov, nv) => x.QueueApplyChanges(DevExpress.Maui.Scheduler.Internal.SchedulerChangeActions.ActiveViewChanged)), default(DevExpress.Maui.Core.Internal.BPCoerceDelegate<DevExpress.Maui.Scheduler.MonthView, bool>), default(DevExpress.Maui.Core.Internal.BPValidateDelegate<DevExpress.Maui.Scheduler.MonthView>), Microsoft.Maui.Controls.BindingMode.OneWay);
        }
        /// <summary>
        /// This locker is shared by UpdateWeekCount and OnWeekCountChanged, both of which run their
        /// work through DoLockedActionIfNotLocked on it.
        /// </summary>
        private readonly DevExpress.Maui.Scheduler.Internal.Locker weekCountChangedLocker = new DevExpress.Maui.Scheduler.Internal.Locker();
        public static readonly Microsoft.Maui.Controls.BindableProperty HeaderItemAppearanceProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty HeaderItemTemplateProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty AppointmentAppearanceProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty AppointmentTemplateProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty AppointmentHeightProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty CellAppearanceProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty CellTemplateProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty WeekCountProperty;
        public static readonly Microsoft.Maui.Controls.BindableProperty ShowWorkDaysOnlyProperty;
        /// <summary>
        /// Unlike the other property fields this one is not public, in line with the internal
        /// StretchAppointments property.
        /// </summary>
        static readonly Microsoft.Maui.Controls.BindableProperty StretchAppointmentsProperty;
        /// <summary>
        /// The constructor assigns new appearance objects in place of the null defaults, so each
        /// view instance gets its own header, cell and appointment appearance.
        /// </summary>
        public MonthView() {
            ActualAppearance = new DevExpress.Maui.Scheduler.MonthViewActualAppearance(this);
            HeaderItemAppearance = new DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance();
            CellAppearance = new DevExpress.Maui.Scheduler.MonthViewCellAppearance();
            AppointmentAppearance = new DevExpress.Maui.Scheduler.AppointmentAppearance();
        }
        public DevExpress.Maui.Scheduler.MonthViewActualAppearance ActualAppearance { get; }
        /// <summary>
        /// Writes go through the coerce callback, so setting 0 or -3 stores 1.
        /// </summary>
        public int WeekCount { get { return (int)GetValue(WeekCountProperty); } set { SetValue(WeekCountProperty, value); } }
        public double AppointmentHeight { get { return (double)GetValue(AppointmentHeightProperty); } set { SetValue(AppointmentHeightProperty, value); } }
        public DevExpress.Maui.Scheduler.AppointmentAppearance AppointmentAppearance { get { return (DevExpress.Maui.Scheduler.AppointmentAppearance)GetValue(AppointmentAppearanceProperty); } set { SetValue(AppointmentAppearanceProperty, value); } }
        public Microsoft.Maui.Controls.DataTemplate AppointmentTemplate { get { return (Microsoft.Maui.Controls.DataTemplate)GetValue(AppointmentTemplateProperty); } set { SetValue(AppointmentTemplateProperty, value); } }
        public DevExpress.Maui.Scheduler.MonthViewCellAppearance CellAppearance { get { return (DevExpress.Maui.Scheduler.MonthViewCellAppearance)GetValue(CellAppearanceProperty); } set { SetValue(CellAppearanceProperty, value); } }
        public Microsoft.Maui.Controls.DataTemplate CellTemplate { get { return (Microsoft.Maui.Controls.DataTemplate)GetValue(CellTemplateProperty); } set { SetValue(CellTemplateProperty, value); } }
        public DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance HeaderItemAppearance { get { return (DevExpress.Maui.Scheduler.MonthViewHeaderItemAppearance)GetValue(HeaderItemAppearanceProperty); } set { SetValue(HeaderItemAppearanceProperty, value); } }
        public Microsoft.Maui.Controls.DataTemplate HeaderItemTemplate { get { return (Microsoft.Maui.Controls.DataTemplate)GetValue(HeaderItemTemplateProperty); } set { SetValue(HeaderItemTemplateProperty, value); } }
        public bool ShowWorkDaysOnly { get { return (bool)GetValue(ShowWorkDaysOnlyProperty); } set { SetValue(ShowWorkDaysOnlyProperty, value); } }
        internal bool StretchAppointments { get { return (bool)GetValue(StretchAppointmentsProperty); } set { SetValue(StretchAppointmentsProperty, value); } }
        /// <summary>
        /// Any date is snapped to the start of the month block computed from it before Update is
        /// called. Nothing happens if HasLimitInterval is set.
        /// </summary>
        internal void UpdateStartOnScroll(System.DateTime start) {
            if(!HasLimitInterval) {
                System.DateTime intervalStart = CalculateVisibleIntervals(start).Start;
                DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.Update(this, intervalStart);
            }
        }
        internal override void NavigateForward(int delta) {
            // Here delta counts weeks: a delta of 2 moves Start by 14 days, after which ShiftStart
            // re-aligns it to the block start.
            ShiftStart(Start.AddDays(delta * 7));
        }
        internal override void NavigateBackward(int delta) {
            ShiftStart(Start.AddDays(-delta * 7));
        }
        /// <summary>
        /// The update descriptor is not used; each call replaces VisualData with a new
        /// MonthViewVisualData built from this view.
        /// </summary>
        internal override void RecreateVisualData(DevExpress.Maui.Scheduler.Internal.UpdateDescriptor updateDescriptor) {
            VisualData = new DevExpress.Maui.Scheduler.Internal.MonthViewVisualData(this);
        }
        internal override DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection CalculateVisibleIntervals(System.DateTime start) {
            // The block is built from the date part of start, WeekCount weeks and FirstDayOfWeek.
            return DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateMonthIntervals(start.Date, WeekCount, FirstDayOfWeek);
        }
        internal void UpdateWeekCount(int weekCount) {
            // The new WeekCount is set inside the shared locker, so the setter runs only when that
            // locker is not already held.
            weekCountChangedLocker.DoLockedActionIfNotLocked(() => WeekCount = weekCount);
        }
        protected override DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection CreateInnerVisibleIntervals() {
            // This returns an empty collection, so the month view contributes no inner intervals
            // of its own.
            return new DevExpress.Maui.Scheduler.Internal.DateTimeRangeCollection();
        }
        protected override void OnStartChangedCore(System.DateTime start) {
        }
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
        }
        /// <summary>
        /// Only a lower bound is enforced: 0 or any negative value becomes 1, while 10 stays 10.
        /// </summary>
        int CoerceWeekCount(int value) {
            if(value < 1) {
                return 1;
            }
            return value;
        }
        /// <summary>
        /// The visible intervals are recomputed first, then a VisibleIntervalsChanged action is
        /// queued, and both steps run under the shared locker.
        /// </summary>
        void OnWeekCountChanged() {
            weekCountChangedLocker.DoLockedActionIfNotLocked(() => {
                UpdateVisibleIntervals();
                QueueApplyChanges(DevExpress.Maui.Scheduler.Internal.SchedulerChangeActions.VisibleIntervalsChanged);
            });
        }
        /// <summary>
        /// After the intervals are updated, Rebuild runs immediately rather than through a queued
        /// change action.
        /// </summary>
        void ShowWorkDaysOnlyChanged() {
            UpdateVisibleIntervals();
            Rebuild();
        }
        /// <summary>
        /// This snaps the new start to its block start exactly as UpdateStartOnScroll does, and it
        /// does nothing when HasLimitInterval is set.
        /// </summary>
        void ShiftStart(System.DateTime start) {
            if(!HasLimitInterval) {
                System.DateTime intervalStart = CalculateVisibleIntervals(start).Start;
                DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.Update(this, intervalStart);
            }
        }
        protected override System.Collections.Generic.IList<DateTimeRange> CreatePrevExtraVisibleIntervals() {
            // The range starts 7 × (WeekCount + 1) days before Start and spans WeekCount + 1
            // weeks. With WeekCount 6 that is 49 days back and seven weeks, ending where the
            // current block begins if Start falls on FirstDayOfWeek.
            System.DateTime start = Start.Add(-System.TimeSpan.FromDays(7 * (WeekCount + 1)));
            return new System.Collections.Generic.List<DateTimeRange>(DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateMonthIntervals(start.Date, WeekCount + 1, FirstDayOfWeek));
        }
        protected override System.Collections.Generic.IList<DateTimeRange> CreateNextExtraVisibleIntervals() {
            // The range starts 7 × WeekCount days after Start, just past the current block, and
            // spans WeekCount + 1 weeks. With WeekCount 6 it starts 42 days on and covers seven
            // weeks.
            System.DateTime start = Start.Add(System.TimeSpan.FromDays(7 * WeekCount));
            return new System.Collections.Generic.List<DateTimeRange>(DevExpress.Maui.Scheduler.Internal.VisibleIntervalsHelper.CreateMonthIntervals(start.Date, WeekCount + 1, FirstDayOfWeek));
        }
        /// <summary>
        /// This only forwards to the base implementation with the same arguments.
        /// </summary>
        protected override Scheduler.DateTimeRange AddBufferedInterval(Scheduler.DateTimeRange lastInterval, bool before) {
            return base.AddBufferedInterval(lastInterval, before);
        }
        /// <summary>
        /// Calling this empty static method forces the static constructor to run first, which
        /// registers all of the bindable properties above.
        /// </summary>
        internal static void Init() { }
    }
}
