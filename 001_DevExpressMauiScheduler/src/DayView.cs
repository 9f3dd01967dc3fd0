/*
 * Implements a day-based scheduler view that keeps three values in step: DayCount, the Days
 * collection and the inherited Start. A change to any one of them runs a handler that rebuilds or
 * reads the others. Each of these sync handlers runs its body through DoLockedActionIfNotLocked on
 * one shared locker, because the property writes it makes fire the other handlers. Navigation
 * either passes a new day list to helper classes and refreshes the visible intervals, or replaces
 * Days and lets the Days handler do the rest. Visible intervals are one-day ranges built from the
 * distinct, sorted dates in Days.
 */
using DevExpress.Licensing;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Mvvm;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Maui.Scheduler {
    [DXLicenseMAUI]
    public class DayView : DayViewBase {
        public static readonly BindableProperty DayCountProperty;
        public static readonly BindableProperty DaysProperty;
        static readonly BindableProperty ShowSingleDayHeaderInTimeRulerHeaderProperty;

        static DayView() {
            var registrar = new BPRegistrar<DayView>();
            // DayCount defaults to 1 and is coerced before it is stored, so values below 1 never
            // reach OnDayCountChanged. Days binds two-way, so a bound source sees the view's own
            // rewrites of the collection.
            DayCountProperty = registrar.Create<int>(nameof(DayCount), 1, (x, ov, nv) => x.OnDayCountChanged(ov, nv), (x, v) => x.CoerceDayCount(v), null, BindingMode.OneWay);
            DaysProperty = registrar.Create<IEnumerable<DateTime>>(nameof(Days), null, (x, ov, nv) => x.OnDaysChanged(ov, nv), null, null, BindingMode.TwoWay);
            // Toggling this rebuilds the view, because it decides through ShouldShowDateHeaders
            // whether date headers are shown.
            ShowSingleDayHeaderInTimeRulerHeaderProperty = registrar.Create<bool>(nameof(ShowSingleDayHeaderInTimeRulerHeader), false, 
                (x, ov, nv) => x.Rebuild(), null, null, BindingMode.OneWay);
        }

        /// <summary>
        /// One lock covers the Days, DayCount and Start sync paths, because each of them writes the
        /// properties the others react to.
        /// </summary>
        readonly Locker daysChangedLocker = new Locker();

        internal static void Init() { }

        #region Props

        public DayView() {
            ActualAppearance = new DayViewActualAppearance(this);
            // Assigning a new empty collection fires OnDaysChanged, which subscribes to it and,
            // finding no items, replaces it with a one-item collection holding the current Start.
            Days = new ObservableCollection<DateTime>();
        }

        public DayViewActualAppearance ActualAppearance { get; }

        public int DayCount { get { return (int)GetValue(DayCountProperty); } set { SetValue(DayCountProperty, value); } }
        public IEnumerable<DateTime> Days { get { return (IEnumerable<DateTime>)GetValue(DaysProperty); } set { SetValue(DaysProperty, value); } }

        internal bool ShowSingleDayHeaderInTimeRulerHeader { get { return (bool)GetValue(ShowSingleDayHeaderInTimeRulerHeaderProperty); } set { SetValue(ShowSingleDayHeaderInTimeRulerHeaderProperty, value); } }

        /// <summary>
        /// True only when all five conditions hold; with DayCount above 1, ShouldShowDateHeaders
        /// simply follows ShowDayHeaders.
        /// </summary>
        internal bool ShouldShowSingleDayHeaderInTimeRulerHeader {
            get {
                return 
                    ShowAllDayArea && 
                    ShowTimeRuler && 
                    ShowDayHeaders && 
                    ShowSingleDayHeaderInTimeRulerHeader && 
                    DayCount == 1; 
            }
        }
        protected internal override bool ShouldShowDateHeaders { get { return ShowDayHeaders && !ShouldShowSingleDayHeaderInTimeRulerHeader; } }
        #endregion

        internal override void NavigateForward(int delta) {
            NavigationByDays(DaysHelper.CreateNextDays(Days, delta));
        }
        internal override void NavigateBackward(int delta) {
            NavigationByDays(DaysHelper.CreatePrevDays(Days, delta));
        }

        /// <summary>
        /// Builds one interval per entry of GetActualDays, so duplicates and time parts in Days do
        /// not add intervals.
        /// </summary>
        internal override DateTimeRangeCollection CalculateVisibleIntervals(DateTime start) {
            return VisibleIntervalsHelper.CreateDaysIntervals(GetActualDays(start));
        }

        internal override void NavigateNextInterval() {
            // With ShowWorkTimeOnly the shift moves to the next day in WorkDays. A null result
            // from either helper leaves Days unchanged in NavigationByInterval.
            var days = ShowWorkTimeOnly ? DaysHelper.TryShiftToNextWorkDay(GetActualDays(Start), WorkDays) : DaysHelper.TryShiftToNextDay(GetActualDays(Start));
            NavigationByInterval(days);
        }
        internal override void NavigatePrevInterval() {
            var days = ShowWorkTimeOnly ? DaysHelper.TryShiftToPrevWorkDay(GetActualDays(Start), WorkDays) : DaysHelper.TryShiftToPrevDay(GetActualDays(Start));
            NavigationByInterval(days);
        }

        protected override void OnStartChangedCore(DateTime start) {
            // Rebuilds Days for the new start inside the shared lock, which the Days handler also
            // uses before it would set Start.
            daysChangedLocker.DoLockedActionIfNotLocked(() => {
                Days = CreateDays(start);
            });
        }
        protected internal override void OnInitialized() {
            // Resets Days to DayCount consecutive days from Start before base initialisation,
            // replacing the previous collection.
            daysChangedLocker.DoLockedActionIfNotLocked(() => {
                Days = DaysHelper.CreateContinuousDays(Start, DayCount);
            });
            base.OnInitialized();
        }
        /// <summary>
        /// Takes a second shift of the previous day block, adds the last day of the first shift,
        /// and turns each entry into a range of TimeSpan.FromDays(1) from that entry.
        /// CalcActualVisibleIntervals then adjusts the ranges.
        /// </summary>
        protected override IList<DateTimeRange> CreatePrevExtraVisibleIntervals() {
            var days = DaysHelper.CreatePrevDays(Days);
            var daysCopy = DaysHelper.CreatePrevDays(days, 1);
            daysCopy.Add(days.Last());
            var intervals = new DateTimeRangeCollection(
                daysCopy.Select(x => new DateTimeRange(x, TimeSpan.FromDays(1))).ToList()
                );
            intervals = CalcActualVisibleIntervals(intervals);
            return intervals;
        }
        /// <summary>
        /// Works like the previous method for the following days, except that the last day of the
        /// second shift is appended to the first shift's list before the ranges are built.
        /// </summary>
        protected override IList<DateTimeRange> CreateNextExtraVisibleIntervals() {
            var days = DaysHelper.CreateNextDays(Days);
            var daysCopy = DaysHelper.CreateNextDays(days, 1);
            days.Add(daysCopy.Last());
            var intervals = new DateTimeRangeCollection(
                days.Select(x => new DateTimeRange(x, TimeSpan.FromDays(1))).ToList()
                );
            intervals = CalcActualVisibleIntervals(intervals);
            return intervals;
        }

        ObservableCollection<DateTime> CreateDays(DateTime start) {
            // Calls Days.Any(), so Days must not be null here. An empty Days starts fresh with
            // DayCount days; otherwise the existing days are shifted to the start's date.
            if(!Days.Any()) return DaysHelper.CreateContinuousDays(start, DayCount);
            return DaysHelper.CreateShiftedDays(Days, start.Date);
        }

        void NavigationByDays(IList<DateTime> days) {
            // Reads the first element, so days must contain at least one entry.
            var date = days[0];
            if(ShowWorkTimeOnly) {
                date = date + ActualWorkTime.Start;
            }
            // When a limit interval is set, this path changes nothing.
            if(!HasLimitInterval) {
                VisibleIntervalsHelper.Update(this, days);
                UpdateVisibleIntervals();
            }
        }
        void NavigationByInterval(IEnumerable<DateTime> newDays) {
            // A null list means there is no day to move to; otherwise assigning Days fires
            // OnDaysChanged, which updates DayCount, Start and the intervals.
            if(newDays == null) return;
            if(newDays != null)
                Days = newDays;
        }

        IEnumerable<DateTime> GetActualDays(DateTime start) {
            // Null or empty Days yields only the start's date. Otherwise entries are cut to their
            // date, deduplicated and sorted, so day 5 at 14:00, day 2 and day 5 give day 2, then
            // day 5.
            if(Days == null || !Days.Any())
                return start.Date.Yield();
            return Days.Select(x => x.Date).Distinct().OrderBy(x => x);
        }

        int CoerceDayCount(int value) {
            // Coercion clamps rather than rejects: -3 or 0 becomes 1, and any positive value is
            // kept.
            if(value < 1) return 1;
            return value;
        }
        void OnDayCountChanged(int oldValue, int newValue) {
            daysChangedLocker.DoLockedActionIfNotLocked(() => {
                // The helper's result can hold a different number of days than requested; that
                // count is then written back so DayCount matches Days.
                var days = DaysHelper.CreateContinuousDays(Start, DayCount);
                Days = days;
                var newDayCountValue = days.Count;
                if(newValue != newDayCountValue) {
                    DayCount = newDayCountValue;
                }
                UpdateVisibleIntervals();
                // The visible intervals are recomputed at once, while the change notification is
                // only queued.
                QueueApplyChanges(SchedulerChangeActions.VisibleIntervalsChanged);
            });
        }
        void OnDaysChanged(object oldValue, object newValue) {
            // Moves the CollectionChanged subscription from the old collection to the new one, so
            // in-place edits of an observable Days also resync. A plain enumerable syncs only when
            // it is replaced.
            var collection = oldValue as INotifyCollectionChanged;
            var newCollection = newValue as INotifyCollectionChanged;
            if(collection != null)
                collection.CollectionChanged -= OnDaysCollectionChanged;
            if(newCollection != null)
                newCollection.CollectionChanged += OnDaysCollectionChanged;

            OnDaysCollectionChangedCore();
        }
        void OnDaysCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            OnDaysCollectionChangedCore();
        }
        void OnDaysCollectionChangedCore() {
            daysChangedLocker.DoLockedActionIfNotLocked(() => {
                // Count() includes duplicates, so a Days holding the same day twice gives DayCount
                // 2, while GetActualDays yields a single interval.
                var newDayCount = Days != null ? Days.Count() : 0;
                // A null or empty Days is replaced by a one-item collection holding Start, and the
                // method returns without refreshing the intervals.
                if(newDayCount == 0) {
                    Days = new ObservableCollection<DateTime> { Start };
                    return;
                }
                if(DayCount != newDayCount) {
                    DayCount = newDayCount;
                }
                // Start follows the earliest entry: Days of day 4, day 2 and day 3 sets DayCount
                // to 3 and Start to day 2.
                var minValue = Days.Min();
                if(Start != minValue) {
                    Start = Days.Min();
                }
                UpdateVisibleIntervals();
                QueueApplyChanges(SchedulerChangeActions.VisibleIntervalsChanged);
            });
        }
    }
}
