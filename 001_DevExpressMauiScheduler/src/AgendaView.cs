/*
 * Hosts a scrolling agenda of appointments grouped into one section per day. The visible date
 * range runs from a minimum date to some days past the start date, and it grows as the user nears
 * the end of the list. Property callbacks and data-storage notifications do not rebuild the list
 * directly. They add change flags to an action queue, which runs once per dispatcher turn, or at
 * once when the view is not yet loaded. A nested start-date controller clamps Start, MinDate and
 * MaxDate. A scroll tracker keeps Start and the list's scroll position in step in both directions,
 * and a lock stops the two from feeding back into each other.
 */
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.CollectionView.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using DevExpress.Data.Utils;
using System.Runtime.CompilerServices;
using DevExpress.Maui.Editors;
using System.Threading;

namespace DevExpress.Maui.Scheduler {
    /// <summary>
    /// Renders its children by hand: a grouped collection view that fills the bounds, plus an
    /// optional floating add button laid over its bottom-right corner.
    /// </summary>
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    public class AgendaView : DXViewBase, ISchedulerViewBase, IAgendaViewProperties, IAppearanceOwner {
        /// <summary>
        /// Registrar that creates every bindable property below and routes each change to the
        /// matching instance callback.
        /// </summary>
        static readonly BPRegistrar<AgendaView> BP = new BPRegistrar<AgendaView>();
        public static readonly BindableProperty DataStorageProperty = BP.Create<SchedulerDataStorage>("DataStorage", null, (x, ov, nv) => x.OnDataStorageChanged(ov, nv));
        /// <summary>
        /// Start is two-way by default because scrolling writes the first visible day back into it.
        /// </summary>
        public static readonly BindableProperty StartProperty = BP.Create("Start", DateTime.Today, (x, ov, nv) => x.OnStartChanged(ov, nv), defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty MinDateProperty = BP.Create("MinDate", DateTime.MinValue, (x, ov, nv) => x.OnMinDateChanged());
        public static readonly BindableProperty MaxDateProperty = BP.Create("MaxDate", DateTime.MaxValue, (x, ov, nv) => x.OnMaxDateChanged());
        public static readonly BindableProperty ShowEmptyDaysProperty = BP.Create("ShowEmptyDays", true, (x, ov, nv) => x.OnShowEmptyDaysChanged());
        public static readonly BindableProperty AppointmentAppearanceProperty = BP.Create("AppointmentAppearance", default(AgendaAppointmentAppearance), (x, ov, nv) => x.OnAppointmentAppearanceChanged(ov, nv));
        public static readonly BindableProperty AppointmentTemplateProperty = BP.Create<DataTemplate>("AppointmentTemplate", default(DataTemplate), (x, ov, nv) => x.OnAppointmentTemplateChanged());
        public static readonly BindableProperty EmptyDayTemplateProperty = BP.Create<DataTemplate>("EmptyDayTemplate", default(DataTemplate), (x, ov, nv) => x.OnEmptyDayTemplateChanged());
        public static readonly BindableProperty HeaderItemTemplateProperty = BP.Create<DataTemplate>("HeaderItemTemplate", default(DataTemplate), (x, ov, nv) => x.OnHeaderItemTemplateChanged());
        public static readonly BindableProperty AppointmentIntervalStringFormatProperty = BP.Create("AppointmentIntervalStringFormat", "{0:hh:mm tt} - {1:hh:mm tt}", (x, ov, nv) => x.OnAppointmentIntervalStringFormatChanged());
        public static readonly BindableProperty ShowNewAppointmentButtonProperty = BP.Create("ShowNewAppointmentButton", false, (x, ov, nv) => x.OnShowAddAppointmentButtonChanged());
        public static readonly BindableProperty NewAppointmentButtonCommandProperty = BP.Create<Command>("NewAppointmentButtonCommand", null, (x, ov, nv) => x.OnNewAppointmentButtonCommandChanged());
        public static readonly BindableProperty NewAppointmentButtonCommandParameterProperty = BP.Create<object>("NewAppointmentButtonCommandParameter", null, (x, ov, nv) => x.OnNewAppointmentButtonCommandParameterChanged());
        public static readonly BindableProperty IsDataLoadingProperty = BP.Create(nameof(IsDataLoading), false);
        /// <summary>
        /// Number of days past Start in the first visible interval. It is also the expansion step
        /// when the data source has no fetch subscription.
        /// </summary>
        const int DaysToPreload = 20;
        /// <summary>
        /// Minimum number of items that one load-more pass tries to add before it stops widening
        /// the interval.
        /// </summary>
        const int LoadMorePreloadItemCount = 20; 
        /// <summary>
        /// Held while scrolling writes Start, so OnStartChanged only records the new date and does
        /// not scroll the list again.
        /// </summary>
        readonly Locker startChangedLocker = new Locker();
        DataTemplate defaultHeaderItemTemplate;
        /// <summary>
        /// True while a run of the action queue is pending on the dispatcher, so that several
        /// changes in one turn share a single run.
        /// </summary>
        bool actionQueueDispatched;
        /// <summary>
        /// Belongs to the latest load-more request. A new request cancels it, which ends an older
        /// request that is still in its short wait.
        /// </summary>
        CancellationTokenSource loadMoreTokenSource;
        /// <summary>
        /// While set, QueueApplyChanges drops new change actions instead of queueing them, so the
        /// list is not rebuilt during a load-more pass.
        /// </summary>
        bool isLoadMoreInProgress;

        /// <summary>
        /// Order matters here. The scroll tracker needs the start controller. Assigning the default
        /// appearance fires OnAppointmentAppearanceChanged, which calls UpdateStartPosition and so
        /// needs the tracker to exist already.
        /// </summary>
        public AgendaView() {
            this.StartController = new StartDateController(this);
            this.ScrollTracker = new ScrollPositionTracker(this.StartController);
            if (AppointmentAppearance == null) AppointmentAppearance = new AgendaAppointmentAppearance();
            this.ActionQueue = new ActionQueue(this);
            this.NewAppointmentButtonCorrection = new SafeAreaButtonCorrection(this);
        }
        public AgendaAppointmentAppearance AppointmentAppearance {
            get { return (AgendaAppointmentAppearance)GetValue(AppointmentAppearanceProperty); }
            set { SetValue(AppointmentAppearanceProperty, value); }
        }
        protected new Appearance ActualAppearance { get { return (Appearance)base.ActualAppearance; } }
        public SchedulerDataStorage DataStorage {
            get { return (SchedulerDataStorage)GetValue(DataStorageProperty); }
            set { SetValue(DataStorageProperty, value); }
        }
        public DateTime Start {
            get { return (DateTime)GetValue(StartProperty); }
            set { SetValue(StartProperty, value); }
        }
        public DateTime MinDate {
            get { return (DateTime)GetValue(MinDateProperty); }
            set { SetValue(MinDateProperty, value); }
        }
        public DateTime MaxDate {
            get { return (DateTime)GetValue(MaxDateProperty); }
            set { SetValue(MaxDateProperty, value); }
        }
        public bool ShowEmptyDays {
            get { return (bool)GetValue(ShowEmptyDaysProperty); }
            set { SetValue(ShowEmptyDaysProperty, value); }
        }
        public string AppointmentIntervalStringFormat {
            get { return (string)GetValue(AppointmentIntervalStringFormatProperty); }
            set { SetValue(AppointmentIntervalStringFormatProperty, value); }
        }
        public DataTemplate AppointmentTemplate {
            get { return (DataTemplate)GetValue(AppointmentTemplateProperty); }
            set { SetValue(AppointmentTemplateProperty, value); }
        }
        public DataTemplate EmptyDayTemplate {
            get { return (DataTemplate)GetValue(EmptyDayTemplateProperty); }
            set { SetValue(EmptyDayTemplateProperty, value); }
        }
        public DataTemplate HeaderItemTemplate {
            get { return (DataTemplate)GetValue(HeaderItemTemplateProperty); }
            set { SetValue(HeaderItemTemplateProperty, value); }
        }
        public bool ShowNewAppointmentButton {
            get { return (bool)GetValue(ShowNewAppointmentButtonProperty); }
            set { SetValue(ShowNewAppointmentButtonProperty, value); }
        }
        public bool IsDataLoading {
            get { return (bool)GetValue(IsDataLoadingProperty); }
            set { SetValue(IsDataLoadingProperty, value); }
        }
        public Command NewAppointmentButtonCommand {
            get { return (Command)GetValue(NewAppointmentButtonCommandProperty); }
            set { SetValue(NewAppointmentButtonCommandProperty, value); }
        }        
        public object NewAppointmentButtonCommandParameter {
            get { return GetValue(NewAppointmentButtonCommandParameterProperty); }
            set { SetValue(NewAppointmentButtonCommandParameterProperty, value); }
        }
        /// <summary>
        /// Created on first use and reused after that. It supplies the day header when no
        /// HeaderItemTemplate is set.
        /// </summary>
        DataTemplate DefaultHeaderItemTemplate => defaultHeaderItemTemplate ?? (defaultHeaderItemTemplate = new DataTemplate(() => new AgendaHeaderView()));
        internal AgendaViewInfo ViewInfo { get; set; }
        /// <summary>
        /// Date range whose appointments are currently calculated. DateTimeRange.Empty means it
        /// must be recomputed from scratch.
        /// </summary>
        internal virtual DateTimeRange ActualVisibleInterval { get; set; }
        internal DateTime ActualStart { get { return StartController.Start; } }
        internal DateTime ActualMinDate { get { return StartController.Min; } }
        internal DateTime ActualMaxDate { get { return StartController.Max; } }
        internal DXCollectionView InnerCollectionView { get; set; }
        internal DXButton NewAppointmentButton { get; set; }

        internal ActionQueue ActionQueue { get; }
        StartDateController StartController { get; }
        SafeAreaButtonCorrection NewAppointmentButtonCorrection { get; }
        ScrollPositionTracker ScrollTracker { get; }

        public event EventHandler NewAppointmentButtonClicked;
        public event SchedulerGestureEventHandler Tap;
        public event SchedulerGestureEventHandler DoubleTap;
        public event SchedulerGestureEventHandler LongPress;
        internal event EventHandler<DXTapEventArgs> LongTap;

        internal event EventHandler Idle;
        event EventHandler ISchedulerViewBase.Idle {
            add { Idle += value; } remove { Idle -= value; }
        }

        /// <summary>
        /// Freezes the automatic shift of MinDate before queueing a full view refresh. From here
        /// on, a new Start no longer moves a MinDate the user did not set, and the refresh runs at
        /// once instead of waiting for the dispatcher.
        /// </summary>
        protected override void OnInitialized() {
            base.OnInitialized();

            StartController.Initialize();
            DataStorage?.OnInitialized();

            ActionQueue.EnqueueChangeActions(SchedulerChangeActions.ActiveViewChanged);
            ActionQueue.ForceRunAllQueuedActions();
        }

        /// <summary>
        /// Runs anything queued while the view was not loaded, because QueueApplyChanges only
        /// queues in that state.
        /// </summary>
        protected override void OnLoaded(object sender, EventArgs e) {
            base.OnLoaded(sender, e);

            ActionQueue.ForceRunAllQueuedActions();
        }

        /// <summary>
        /// Returns false when there are no Idle handlers, so the caller can tell that nothing was
        /// notified.
        /// </summary>
        bool ISchedulerViewBase.RaiseRequestNativeIdle() {
            if (Idle == null) return false;
            Idle(this, EventArgs.Empty);
            return true;
        }
        DateTimeRange ISchedulerViewBase.GetCurrentVisibleInterval() {
            return ActualVisibleInterval;
        }

        void OnShowEmptyDaysChanged() {
            QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged);
        }

        /// <summary>
        /// Setting the flag to true creates the button on demand through EnsureControlsCreated.
        /// Setting it to false only hides an existing button.
        /// </summary>
        void OnShowAddAppointmentButtonChanged() {
            EnsureControlsCreated();
            if (NewAppointmentButton != null)
                NewAppointmentButton.IsVisible = ShowNewAppointmentButton;
        }
        void OnNewAppointmentButtonCommandChanged() {
            EnsureControlsCreated();
            if (NewAppointmentButton != null)
                NewAppointmentButton.Command = NewAppointmentButtonCommand;
        }
        void OnNewAppointmentButtonCommandParameterChanged() {
            EnsureControlsCreated();
            if (NewAppointmentButton != null)
                NewAppointmentButton.CommandParameter = NewAppointmentButtonCommandParameter;
        }

        protected override Appearance CreateActualAppearance() {
            return new Appearance(this);
        }

        /// <summary>
        /// The add button's colour comes from the theme default only. Appointment colours are
        /// pushed again into every existing view model.
        /// </summary>
        void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) {
            if (NewAppointmentButton != null)
                NewAppointmentButton.BackgroundColor = ActualAppearance.AddButtonBackgroundColor;
            UpdateAppointmentsAppearance();
        }

        protected override void UpdateAppearanceDefaultValues() {
            base.UpdateAppearanceDefaultValues();
            ActualAppearance.UpdateDefaults();
        }

        protected override void OnThemeChanged() {
            base.OnThemeChanged();
            (this as IAppearanceOwner)?.OnAppearanceChanged(true);
        }

        /// <summary>
        /// Moves the appearance's attachment from the old object to the new one, then reapplies
        /// colours and fonts to the items. The scroll position is rechecked, since new sizes can
        /// shift the rows.
        /// </summary>
        void OnAppointmentAppearanceChanged(AppearanceBase oldValue, AppearanceBase newValue) {
            ((IAppearanceElement)oldValue)?.Detach();
            ((IAppearanceElement)newValue)?.Attach(this);
            UpdateAppointmentsAppearance();
            UpdateStartPosition();
        }

        void UpdateAppointmentsAppearance() {
            ViewInfo?.UpdateAppointmentsAppearance();
        }

        /// <summary>
        /// A storage change discards the whole layout. The view moves its registration, builds a
        /// fresh view info, or none when storage is null, and hands it to the scroll tracker so
        /// both read the same items.
        /// </summary>
        void OnDataStorageChanged(SchedulerDataStorage oldStorage, SchedulerDataStorage newStorage) {
            oldStorage?.UnregisterView(this);
            newStorage?.RegisterView(this);

            ViewInfo?.Clear();
            ViewInfo = newStorage == null ? null : new AgendaViewInfo(this);
            ScrollTracker.ViewInfo = ViewInfo;

            OnDataStorageChangedCore(oldStorage, newStorage);
        }
        /// <summary>
        /// The storage becomes a logical child of the view. The tree check is switched off only
        /// around the move, so the add does not throw when the storage is already in a tree, and it
        /// is switched back on afterwards.
        /// </summary>
        void OnDataStorageChangedCore(SchedulerDataStorage oldStorage, SchedulerDataStorage newStorage) {
            ChildrenConnector.ThrowExceptionIfLogicalChildIsInTree = false;
            if(oldStorage != null)
                LogicalChildrenCore.Remove(oldStorage);
            if(newStorage != null)
                LogicalChildrenCore.Add(newStorage);
            ChildrenConnector.ThrowExceptionIfLogicalChildIsInTree = true;

            QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged);
        }
        void OnMinDateChanged() {
            StartController.SetMin(MinDate);
        }
        void OnMaxDateChanged() {
            StartController.SetMax(MaxDate);
        }
        /// <summary>
        /// A Start set from outside goes to SetStart, which schedules clamping and a refresh. A
        /// Start set by scrolling arrives under the lock, so only TrackStart runs: it records the
        /// date without a refresh, which would scroll the list back.
        /// </summary>
        void OnStartChanged(DateTime oldStart, DateTime newStart) {
            startChangedLocker.DoLockedActionIfNotLocked(() => {
                if (oldStart == newStart) return;
                StartController.SetStart(newStart);
            });
            if (startChangedLocker.IsLocked) StartController.TrackStart(newStart);
        }

        /// <summary>
        /// Keeps the current interval while it still begins at MinDate and ends after Start.
        /// Otherwise it recomputes. Example: Min is Jan 1 and the interval is Jan 1 to Mar 21.
        /// Moving Start to Mar 10 keeps it. Moving Start to Apr 1 gives a new interval of Jan 1 to
        /// Apr 21.
        /// </summary>
        protected internal virtual void UpdateVisibleIntervals() {
            if (ActualVisibleInterval.IsEmpty) {
                ActualVisibleInterval = CalculateVisibleIntervals();
                return;
            }

            if (ActualVisibleInterval.Start == ActualMinDate) {
                if (ActualVisibleInterval.End > ActualStart)
                    return;
            }

            ActualVisibleInterval = CalculateVisibleIntervals();
        }
        /// <summary>
        /// The interval spans from Min to Start plus DaysToPreload, capped at Max. Example: Start
        /// Mar 1 gives an end of Mar 21, unless Max comes earlier.
        /// </summary>
        DateTimeRange CalculateVisibleIntervals() {
            var start = StartController.Min;
            var end = DateTimeHelper.Min(StartController.Start.AddDays(DaysToPreload), StartController.Max);
            return new DateTimeRange(start, end);
        }
        /// <summary>
        /// Before loading, actions only pile up for OnLoaded. After loading, one dispatcher
        /// callback runs the queue for all actions added in the same turn. When Dispatch returns
        /// false, nothing was scheduled, so the queue runs synchronously instead.
        /// </summary>
        void QueueApplyChanges(SchedulerChangeActions actions) {
            if (isLoadMoreInProgress)
                return;
            if (!IsLoaded) {
                ActionQueue.EnqueueChangeActions(actions);
                return;
            }

            ActionQueue.EnqueueChangeActions(actions);

            if (IsInitialized && !actionQueueDispatched) {
                actionQueueDispatched = Dispatcher.Dispatch(() => {
                    actionQueueDispatched = false;
                    ActionQueue.ForceRunAllQueuedActions();
                });
                if (!actionQueueDispatched)
                    ActionQueue.ForceRunAllQueuedActions();
            }
        }

        void ISchedulerViewBase.QueueApplyChanges(SchedulerChangeActions actions) {
            QueueApplyChanges(actions);
        }

        /// <summary>
        /// Clearing also empties the interval, so the next layout update computes it from scratch
        /// rather than keeping the old range.
        /// </summary>
        void ISchedulerViewBase.ApplyChangesCore(SchedulerChangeActions actions) {
            if (actions.Contains(SchedulerChangeActions.ClearAppointmentsLayout)) {
                ViewInfo?.Clear();
                ActualVisibleInterval = DateTimeRange.Empty;
            }
            if (actions.Contains(SchedulerChangeActions.UpdateAppointmentsLayout)) {
                UpdateVisibleIntervals();
                // Counts as complete when there is no data source, no fetch task, or the task has
                // already finished. Only then is a short list topped up right away.
                var fetchCompleted = DataStorage?.DataSource?.EnsureFetchItemsAsync()?.IsCompleted ?? true;
                // Calculate returns the number of items it produced for the interval. With no view
                // info, the count is 0.
                int viewInfoCount = ViewInfo?.Calculate(ActualVisibleInterval) ?? 0;

                if (InnerCollectionView != null && ViewInfo != null) {
                    InnerCollectionView.ItemsSource = ViewInfo.AppointmentViewModels;
                    UpdateStartPosition();

                    // When the first calculation yields fewer than LoadMorePreloadItemCount items,
                    // for example 5, load-more starts at once. This fills the screen without
                    // waiting for the user to scroll. A count of -1 skips this step.
                    if (fetchCompleted && viewInfoCount != -1 && viewInfoCount < LoadMorePreloadItemCount) {
                        OnCollectionViewLoadMore(this, EventArgs.Empty);
                    }
                }
            }
        }

        protected override Microsoft.Maui.Graphics.Size MeasureOverride(double widthConstraint, double heightConstraint) {
            EnsureControlsCreated();
            return base.MeasureOverride(widthConstraint, heightConstraint);
        }
        /// <summary>
        /// The collection view is measured against the full height, because height starts at 0. The
        /// button is measured but not added to the size, since it floats over the list. The result
        /// is clamped to the available height.
        /// </summary>
        protected override Microsoft.Maui.Graphics.Size MeasureCore(Microsoft.Maui.Graphics.Size s) {
            double width = 0;
            double height = 0;
            var innerCollectionViewSize = MeasureChild(InnerCollectionView, new(s.Width, s.Height - height), false);
            if (NewAppointmentButton != null)
                MeasureChild(NewAppointmentButton, new(s.Width, s.Height), false);

            width = Math.Max(width, innerCollectionViewSize.Width);
            height += innerCollectionViewSize.Height;
            if (height > s.Height)
                height = s.Height;
            return new(width, height);
        }
        /// <summary>
        /// The list fills the bounds. The button is placed 16 units in from the right and bottom
        /// edges at its desired size. Example: for bounds of 400 by 800 and a button of 56 by 56,
        /// it sits at 328, 728, less any correction moved upward.
        /// </summary>
        protected override void ArrangeCore(Microsoft.Maui.Graphics.Rect bounds) {
            double x = bounds.X;
            double y = bounds.Y;
            EnsureControlsCreated();
            ArrangeChild(InnerCollectionView, new(new(x, y), new(bounds.Width, bounds.Height)), false);
            if (NewAppointmentButton != null && ShowNewAppointmentButton) {
                var newAppointmentButtonOffsetCorrection = NewAppointmentButtonCorrection.Get(bounds);
                ArrangeChild(NewAppointmentButton, new Microsoft.Maui.Graphics.Rect(
                    new Microsoft.Maui.Graphics.Point(
                        bounds.Width - NewAppointmentButton.DesiredSize.Width - 16,
                        bounds.Height - NewAppointmentButton.DesiredSize.Height - 16 - newAppointmentButtonOffsetCorrection),
                    NewAppointmentButton.DesiredSize), false);
            }
        }

        protected override void OnParentChanged() {
            base.OnParentChanged();
            NewAppointmentButtonCorrection.Reset();
        }

        /// <summary>
        /// Builds the list only once. The list is grouped by the date of each item's
        /// VisibleInterval.Start, so every day gets its own header. It is given the current
        /// templates and items and is hooked to the scroll, load-more and gesture events. The
        /// button is created only while ShowNewAppointmentButton is true.
        /// </summary>
        void EnsureControlsCreated() {
            if (InnerCollectionView == null) {
                InnerCollectionView = new AgendaCollectionView();
                VisualChildrenCore.Add(InnerCollectionView);
                InnerCollectionView.GroupDescription = new GroupDescription() {
                    FieldName = "VisibleInterval.Start",
                    GroupInterval = DevExpress.Maui.Core.DataGroupInterval.Date,
                    DisplayFormat = string.Empty
                };
                InnerCollectionView.GroupDescription.DisplayFormat = string.Empty;
                UpdateHeaderItemTemplate();
                UpdateAppointmentTemplate();
                InnerCollectionView.AllowCascadeUpdate = false;
                InnerCollectionView.IsScrollBarVisible = false;
                InnerCollectionView.IsLoadMoreEnabled = true;
                InnerCollectionView.AllowGroupCollapse = false;
                InnerCollectionView.AllowScrollsToTop = false;
                InnerCollectionView.ItemsSource = ViewInfo?.AppointmentViewModels;
                InnerCollectionView.Scrolled += OnCollectionViewScrolled;
                InnerCollectionView.LoadMore += OnCollectionViewLoadMore;
                InnerCollectionView.Tap += OnInnerCollectionViewTap;
                InnerCollectionView.LongPress += OnInnerCollectionViewLongPress;
                InnerCollectionView.DoubleTap += OnInnerCollectionViewDoublePress;
                ScrollTracker.CollectionView = InnerCollectionView;
                UpdateStartPosition();
            }

            if (NewAppointmentButton == null && ShowNewAppointmentButton) {
                NewAppointmentButton = new DXButton() {
                    Icon = new FileImageSource() { File = "dxsch_agenda_add.png" },
                    Padding = new(16),
                    CornerRadius = 16,
                    Shadow = new Shadow() { Brush = Colors.Black, Offset = new Point(0, 2), Opacity = 0.22f, Radius = 2 },
                    Command = NewAppointmentButtonCommand,
                    CommandParameter = NewAppointmentButtonCommandParameter,
                };
                NewAppointmentButton.Clicked += (s, e) => NewAppointmentButtonClicked?.Invoke(this, EventArgs.Empty);
                VisualChildrenCore.Add(NewAppointmentButton);
            }
        }

        void OnInnerCollectionViewDoublePress(object sender, CollectionViewGestureEventArgs e) {
            if (DoubleTap == null) return;
            SchedulerGestureEventArgs args = CreateTapEventArgs(e);
            DoubleTap(this, args);
        }
        void OnInnerCollectionViewLongPress(object sender, CollectionViewGestureEventArgs e) {
            if (LongPress == null) return;
            SchedulerGestureEventArgs args = CreateTapEventArgs(e);
            LongPress(this, args);
        }

        void OnInnerCollectionViewTap(object sender, CollectionViewGestureEventArgs e) {
            if (Tap == null) return;
            SchedulerGestureEventArgs args = CreateTapEventArgs(e);
            Tap(this, args);
        }

        /// <summary>
        /// An item that is not an appointment view model is looked up as a group row. A day header
        /// yields an interval covering its whole day, from midnight to the next midnight, with no
        /// appointment. A row that is neither gives null arguments.
        /// </summary>
        SchedulerGestureEventArgs CreateTapEventArgs(CollectionViewGestureEventArgs e) {
            var valueViewModel = e.Item as AppointmentViewModelBase;
            if(valueViewModel == null) {
                int index = InnerCollectionView.GetItemVisibleIndex(e.ItemHandle);
                var headerViewModel = ((IDXCollectionView)InnerCollectionView).GetInfo(index, false) as AgendaHeaderItemViewModel;
                if(headerViewModel == null) return null;
                return new SchedulerGestureEventArgs(Microsoft.Maui.Graphics.Point.Zero, new IntervalInfo(headerViewModel.Date, headerViewModel.Date.AddDays(1), false), null);
            }
            AppointmentItem appointment = null;
            var interval = valueViewModel.VisibleInterval;
            // Rows that are not agenda appointments, such as empty-day placeholders, still report
            // their interval but carry an AppointmentInfo with no appointment.
            var viewModel = valueViewModel as AgendaAppointmentViewModel;
            if (viewModel != null)
                appointment = viewModel.Appointment;
            return new SchedulerGestureEventArgs(Microsoft.Maui.Graphics.Point.Zero, new IntervalInfo(interval.Start, interval.End, false), new AppointmentInfo(appointment));
        }

        /// <summary>
        /// The previous request is cancelled before a new token is created. Several LoadMore events
        /// in quick succession therefore leave only the last one past its 100 ms wait.
        /// </summary>
        void OnCollectionViewLoadMore(object sender, EventArgs e) {
            loadMoreTokenSource?.Cancel();
            loadMoreTokenSource?.Dispose();
            loadMoreTokenSource = new System.Threading.CancellationTokenSource();
            LoadMoreAppointmentViewInfos(loadMoreTokenSource.Token);
        }

        /// <summary>
        /// Widens the end of the visible interval step by step until at least
        /// LoadMorePreloadItemCount new items are calculated or Max is reached. Reaching Max also
        /// turns load-more off for the list. Each path out clears the refresh indicator and the
        /// in-progress flag.
        /// </summary>
        async Task LoadMoreAppointmentViewInfos(CancellationToken token) {
            if(ViewInfo == null) {
                if(InnerCollectionView != null)
                    InnerCollectionView.IsRefreshing = false;
                return;
            }

            // The short wait gives a newer request time to cancel this one before any work starts.
            await Task.Delay(100, token);
            if(token.IsCancellationRequested)
                return;
            isLoadMoreInProgress = true;

            var loadedViewInfoCount = 0;
            var expandDayCount = GetExpandDayCount();

            do {
                if(ActualVisibleInterval.End >= StartController.Max) {
                    InnerCollectionView.IsRefreshing = false;
                    InnerCollectionView.IsLoadMoreEnabled = false;
                    isLoadMoreInProgress = false;
                    return;
                }

                // This is the number of days left before Max, rounded up. For example, an End of the 1st
                // with a Max of the 11th gives 10. It caps the next step, and the end is clamped so the
                // interval never runs past Max.
                var daysTillMax = (int)Math.Ceiling((StartController.Max - ActualVisibleInterval.End).TotalDays);
                // The step is capped at the days left before Max. For example, a step of 20 with
                // 10 days left becomes 10.
                expandDayCount = Math.Min(expandDayCount, daysTillMax);

                var end = DateTimeHelper.Min(ActualVisibleInterval.End.AddDays(expandDayCount), StartController.Max);
                ActualVisibleInterval = new DateTimeRange(ActualVisibleInterval.Start, end);

                // With a fetch subscription, the appointments for the widened range are fetched
                // before counting. View info can be cleared during that await, so it is checked
                // again afterwards.
                if(DataStorage?.DataSource?.HasFetchAppointmentSubscription ?? false)
                    await DataStorage.DataSource.EnsureFetchItemsAsync();
                if(ViewInfo == null) {
                    InnerCollectionView.IsRefreshing = false;
                    isLoadMoreInProgress = false;
                    return;
                }

                loadedViewInfoCount += ViewInfo.Calculate(ActualVisibleInterval);
                // Each pass squares the step, so the range grows quickly while few items turn up.
                // Example: 20 days, then 400, then 160000. A product that wraps to zero or below
                // becomes int.MaxValue, and the next pass caps it to the days left.
                expandDayCount *= expandDayCount;
                if(expandDayCount <= 0) expandDayCount = int.MaxValue;
            } while(loadedViewInfoCount < LoadMorePreloadItemCount);

            InnerCollectionView.IsRefreshing = false;
            isLoadMoreInProgress = false;
        }

        /// <summary>
        /// Without a fetch subscription, the step is DaysToPreload. With one, it follows the data
        /// source's fetch range in whole days, and is at least 1 so the interval always grows.
        /// </summary>
        int GetExpandDayCount() {
            if(DataStorage == null || DataStorage.DataSource == null)
                return DaysToPreload;

            if(!DataStorage.DataSource.HasFetchAppointmentSubscription)
                return DaysToPreload;

            return Math.Max(1, DataStorage.DataSource.FetchRange.Days);
        }

        /// <summary>
        /// The tracker records the first visible row first. Start is then set from the tracker
        /// under the lock, so OnStartChanged only tracks the date. No update happens when the row
        /// maps to no item.
        /// </summary>
        void OnCollectionViewScrolled(object sender, DXCollectionViewScrolledEventArgs e) {
            if (InnerCollectionView == null) return;
            ScrollTracker.OnScrolled(e.FirstVisibleItemHandle);
            startChangedLocker.DoLockedAction(() => {
                var start = ScrollTracker.GetStart();
                if (start != null)
                    Start = start.Value;
            });
        }

        void OnHeaderItemStringFormatChanged() {
            if (InnerCollectionView == null) return;
            InnerCollectionView.RefreshData();
        }

        /// <summary>
        /// Scrolls only when the tracker reports that the day group for Start differs from the one
        /// shown, or when force is set after a template change.
        /// </summary>
        void UpdateStartPosition(bool force = false) {
            if (ScrollTracker.UpdateStartPosition(force))
                InnerCollectionView?.ScrollTo(ScrollTracker.VisibleIndex, DXScrollToPosition.Start);
        }

        void OnAppointmentIntervalStringFormatChanged() {
            ViewInfo?.UpdateAppointmentIntervalStringFormat();
        }
        void OnAppointmentTemplateChanged() {
            UpdateAppointmentTemplate();
        }
        void OnEmptyDayTemplateChanged() {
            UpdateAppointmentTemplate();
        }
        void OnHeaderItemTemplateChanged() {
            UpdateHeaderItemTemplate();
        }
        /// <summary>
        /// Rebuilds the item template selector and forces a rescroll, because new templates can
        /// change row heights and shift the position of Start.
        /// </summary>
        void UpdateAppointmentTemplate() {
            if (InnerCollectionView == null) return;
            InnerCollectionView.ItemTemplate = CreateItemTemplate();
            UpdateStartPosition(true);
        }
        void UpdateHeaderItemTemplate() {
            if (InnerCollectionView == null)
                return;
            InnerCollectionView.GroupHeaderTemplate = CreateGroupHeaderTemplate();
            UpdateStartPosition(true);
        }

        /// <summary>
        /// Each template falls back to a built-in view when the matching property is null.
        /// EmptyDayTemplate is used for placeholder rows and AppointmentTemplate for real
        /// appointments.
        /// </summary>
        AgendaAppointmentTemplateSelector CreateItemTemplate() {
            return new AgendaAppointmentTemplateSelector() {
                EmptyAppointmentTemplate = EmptyDayTemplate ?? new DataTemplate(() => new AgendaEmptyAppointmentView()),
                AppointmentTemplate = AppointmentTemplate ?? new DataTemplate(() => new AgendaAppointmentView()),
            };
        }

        DataTemplate CreateGroupHeaderTemplate() {
            return HeaderItemTemplate ?? DefaultHeaderItemTemplate;
        }

        /// <summary>
        /// Copies the resolved appearance values into the view model. The customizer runs last, so
        /// it can override any value set above.
        /// </summary>
        void IAgendaViewProperties.ApplyAppointmentAppearance(AgendaAppointmentViewModel viewModel) {
            viewModel.BackgroundColor = this.ActualAppearance.AppointmentBackgroundColor;
            viewModel.BorderColor = this.ActualAppearance.AppointmentBorderColor;
            viewModel.TextFontSize = this.ActualAppearance.AppointmentTextFontSize;
            viewModel.TextFontFamily = this.ActualAppearance.AppointmentTextFontFamily;
            viewModel.TextFontAttributes = this.ActualAppearance.AppointmentTextFontAttributes;
            viewModel.TextColor = this.ActualAppearance.AppointmentTextColor;
            viewModel.IntervalTextFontSize = this.ActualAppearance.AppointmentIntervalTextFontSize;
            viewModel.IntervalTextFontFamily = this.ActualAppearance.AppointmentIntervalTextFontFamily;
            viewModel.IntervalTextFontAttributes = this.ActualAppearance.AppointmentIntervalTextFontAttributes;
            viewModel.IntervalTextColor = this.ActualAppearance.AppointmentIntervalTextColor;
            viewModel.IconTintColor = this.ActualAppearance.AppointmentIconTintColor;
            AppointmentAppearance?.Customizer?.Customize(viewModel);
        }

        /// <summary>
        /// Resolves the appointment visuals. A value set on AppointmentAppearance wins, and
        /// otherwise the theme default applies. Font sizes treat -1 as unset.
        /// </summary>
        protected class Appearance : DXViewBaseCore.Appearance {
            public static readonly Thickness DefaultAppointmentMargin = new Thickness(16, 0, 16, 0);
            public static readonly Thickness DefaultSingleAppointmentMargin = new Thickness(16, 8);
            public static readonly Thickness DefaultFirstAppointmentMargin = new Thickness(16, 8, 16, 0);
            public static readonly Thickness DefaultLastAppointmentMargin = new Thickness(16, 0, 16, 8);
            public static readonly CornerRadius DefaultAppointmentCornerRadius = new CornerRadius(0);
            public static readonly CornerRadius DefaultAppointmentSingleCornerRadius = new CornerRadius(16);
            public static readonly CornerRadius DefaultAppointmentFirstCornerRadius = new CornerRadius(16, 16, 0, 0);
            public static readonly CornerRadius DefaultAppointmentLastCornerRadius = new CornerRadius(0, 0, 16, 16);
            public static readonly Thickness DefaultAppointmentBorderThickness = new Thickness(0, 0, 0, 1);
            public const double DefaultAppointmentFontSize = 14.0;

            public Appearance(AgendaView owner) : base(owner) {
                UpdateDefaults();
            }

            protected new AgendaView Owner { get { return (AgendaView)base.Owner; } }
            public Color DefaultAppointmentBackgroundColor { get; private set; }
            public Color DefaultAppointmentBorderColor { get; private set; }
            public Color DefaultAppointmentTextColor { get; private set; }
            public Color DefaultIconTintColor { get; private set; }
            public Color DefaultAddButtonBackgroundColor { get; private set; }
            public Microsoft.Maui.Graphics.Color AppointmentBackgroundColor => Owner.AppointmentAppearance?.BackgroundColor != null ? Owner.AppointmentAppearance.BackgroundColor : DefaultAppointmentBackgroundColor;
            public Microsoft.Maui.Graphics.Color AppointmentBorderColor => Owner.AppointmentAppearance?.BorderColor != null ? Owner.AppointmentAppearance.BorderColor : DefaultAppointmentBorderColor;
            public double AppointmentTextFontSize => Owner.AppointmentAppearance != null && Owner.AppointmentAppearance.TextFontSize != -1 ? Owner.AppointmentAppearance.TextFontSize : DefaultAppointmentFontSize;
            public string AppointmentTextFontFamily => Owner.AppointmentAppearance?.TextFontFamily;
            /// <summary>
            /// Returns the appearance's value whenever AppointmentAppearance exists, and Bold only
            /// when it is null. The interval font attributes below work the same way with None.
            /// </summary>
            public FontAttributes AppointmentTextFontAttributes => Owner.AppointmentAppearance != null && Owner.AppointmentAppearance.TextFontAttributes != FontAttributes.Bold ? Owner.AppointmentAppearance.TextFontAttributes : FontAttributes.Bold;
            public Microsoft.Maui.Graphics.Color AppointmentTextColor => Owner.AppointmentAppearance?.TextColor != null ? Owner.AppointmentAppearance.TextColor : DefaultAppointmentTextColor;
            public double AppointmentIntervalTextFontSize => Owner.AppointmentAppearance != null && Owner.AppointmentAppearance.IntervalTextFontSize != -1 ? Owner.AppointmentAppearance.IntervalTextFontSize : DefaultAppointmentFontSize;
            public string AppointmentIntervalTextFontFamily => Owner.AppointmentAppearance?.IntervalTextFontFamily;
            public FontAttributes AppointmentIntervalTextFontAttributes => Owner.AppointmentAppearance != null && Owner.AppointmentAppearance.IntervalTextFontAttributes != FontAttributes.None ? Owner.AppointmentAppearance.IntervalTextFontAttributes : FontAttributes.None;
            public Microsoft.Maui.Graphics.Color AppointmentIntervalTextColor => Owner.AppointmentAppearance?.IntervalTextColor != null ? Owner.AppointmentAppearance.IntervalTextColor : DefaultAppointmentTextColor;
            public Microsoft.Maui.Graphics.Color AppointmentIconTintColor => Owner.AppointmentAppearance?.IconTintColor ?? DefaultIconTintColor;
            public Microsoft.Maui.Graphics.Color AddButtonBackgroundColor => DefaultAddButtonBackgroundColor;

            /// <summary>
            /// Reads the theme's colour scheme. It runs at construction and again through
            /// UpdateAppearanceDefaultValues, so default colours follow theme switches.
            /// </summary>
            public void UpdateDefaults() {
                DefaultAppointmentBackgroundColor = ThemeManager.Theme.Scheme.SurfaceContainerHigh;
                DefaultAppointmentBorderColor = ThemeManager.Theme.Scheme.OutlineVariant;
                DefaultAppointmentTextColor = ThemeManager.Theme.Scheme.OnSurface;
                DefaultIconTintColor = ThemeManager.Theme.Scheme.OnSurfaceVariant;
                DefaultAddButtonBackgroundColor = ThemeManager.Theme.Scheme.Primary;
            }
        }

        /// <summary>
        /// Owns the working Start, Min and Max dates. All of its setters coalesce into one
        /// dispatched ApplyChanges, which clamps the dates and asks the view for a refresh.
        /// </summary>
        class StartDateController {
            /// <summary>
            /// Defaults: Start is today, Min is one year before it, and Max is the last
            /// representable date.
            /// </summary>
            public DateTime Start { get; private set; } = DateTime.Today;
            public DateTime Min { get; set; } = DateTime.Today.AddYears(-1);
            public DateTime Max { get; set; } = DateTime.MaxValue.Date;

            public StartDateController(AgendaView owner) {
                Owner = owner;
            }
            AgendaView Owner { get; }
            bool IsDispatched { get; set; }
            bool IsChangeBouncesDispatched { get; set; }
            bool IsMinMaxFrozen { get; set; }
            bool MinSetByUser { get; set; }
            bool MaxSetByUser { get; set; }

            /// <summary>
            /// Until Initialize runs, a new Start drags Min to 365 days before it, unless MinDate
            /// was set explicitly.
            /// </summary>
            public void SetStart(DateTime start) {
                Start = start;
                Invalidate();
                if (IsMinMaxFrozen) return;
                if (!MinSetByUser) Min = Start.AddDays(-365);
            }
            /// <summary>
            /// Records a Start that came from scrolling without scheduling clamping or a refresh.
            /// </summary>
            public void TrackStart(DateTime start) {
                Start = start;
            }
            /// <summary>
            /// A change to Min or Max also flags the layout for clearing, since items outside the
            /// new bounds must be dropped.
            /// </summary>
            public void SetMin(DateTime min) {
                Min = min; MinSetByUser = true;
                IsChangeBouncesDispatched = true;
                Invalidate();
            }
            public void SetMax(DateTime max) {
                Max = max; MaxSetByUser = true;
                IsChangeBouncesDispatched = true;
                Invalidate();
            }
            /// <summary>
            /// Several changes within one dispatcher turn schedule ApplyChanges only once.
            /// </summary>
            void Invalidate() {
                if (IsDispatched) return;
                Owner.Dispatcher.Dispatch(ApplyChanges);
                IsDispatched = true;
            }
            /// <summary>
            /// Clamps in a fixed order: Min first, then Start. Example: with Min Mar 10 and Max Mar
            /// 5, Min becomes Mar 4, and a Start of Mar 20 then becomes Mar 4. Both flags are reset
            /// before the view is told, so later changes schedule a new pass.
            /// </summary>
            void ApplyChanges() {
                if (Min > Max)
                    Min = Max.AddDays(-1);
                if (Start < Min)
                    Start = Min;
                if (Start > Max)
                    Start = Max.AddDays(-1);
                var actions = SchedulerChangeActions.VisibleIntervalsChanged;
                if (IsChangeBouncesDispatched) actions |= SchedulerChangeActions.ClearAppointmentsLayout;
                IsDispatched = false;
                IsChangeBouncesDispatched = false;
                Owner.QueueApplyChanges(actions);
            }
            /// <summary>
            /// Stops SetStart from moving Min for the rest of the controller's life.
            /// </summary>
            internal void Initialize() {
                IsMinMaxFrozen = true;
            }
        }
        class SafeAreaButtonCorrection {
            public SafeAreaButtonCorrection(View view) {
            }
            public double Value { get; set; }
            public Rect Bounds { get; set; }
            public void Reset() {
                Value = 0;
                Bounds = Rect.Zero;
            }
            public double Get(Rect bounds) {
                return 0;
            }
            double GetSafeAreaButtonCorrection(Rect bounds) {
                return 0;
            }
        }

        /// <summary>
        /// Maps between Start and list rows. VisibleIndex is the visible index of a day group, and
        /// SourceIndex is the item's index in the view models. A VisibleIndex of -1 means no
        /// position has been set yet.
        /// </summary>
        class ScrollPositionTracker {
            public int VisibleIndex { get; private set; } = -1;
            public ScrollPositionTracker(StartDateController startController) {
                this.StartController = startController;
            }
            StartDateController StartController { get; }
            public int SourceIndex { get; private set; }
            public DXCollectionView CollectionView { get; set; }
            public AgendaViewInfo ViewInfo { get; set; }
            /// <summary>
            /// Finds the item nearest to Start and then its group header. The method returns true,
            /// meaning a scroll is needed, only when force is set, no position is known yet, the
            /// group changed, or the stored item no longer matches Start. A missing item or group
            /// returns false.
            /// </summary>
            public bool UpdateStartPosition(bool force = false) {
                if (CollectionView == null || ViewInfo == null) return false;
                var itemIndex = ViewInfo.FindNearestAppointmentViewModelIndex(StartController.Start);
                if (itemIndex < 0) return false;
                var itemHandle = CollectionView.GetItemHandle(itemIndex);
                var groupHandle = CollectionView?.GetParentItemHandle(itemHandle);
                if (groupHandle == null || groupHandle == int.MinValue) return false;
                var groupVisibleIndex = CollectionView?.GetItemVisibleIndex(groupHandle.Value);
                if (!force && VisibleIndex != -1 && VisibleIndex == groupVisibleIndex && IsPositionValid())
                    return false;
                VisibleIndex = groupVisibleIndex.Value;
                SourceIndex = itemIndex;
                return true;
            }
            /// <summary>
            /// A negative handle is treated as a group row. Its own visible index is used, and its
            /// first child supplies the source index. For an item row, the parent group's visible
            /// index is used together with the item's own source index.
            /// </summary>
            public void OnScrolled(int firstVisibleItemHandle) {
                if (firstVisibleItemHandle < 0) {
                    VisibleIndex = CollectionView.GetItemVisibleIndex(firstVisibleItemHandle);
                    var itemHandle = CollectionView.GetChildItemHandle(firstVisibleItemHandle, 0);
                    SourceIndex = CollectionView.GetItemSourceIndex(itemHandle);
                    return;
                }
                var groupVisibleHandle = CollectionView.GetParentItemHandle(firstVisibleItemHandle);
                VisibleIndex = CollectionView.GetItemVisibleIndex(groupVisibleHandle);
                SourceIndex = CollectionView.GetItemSourceIndex(firstVisibleItemHandle);
            }

            /// <summary>
            /// Returns the calendar date on which the tracked item starts. It returns null when the
            /// source index is negative, is int.MinValue, or lies past the end of the items.
            /// </summary>
            public DateTime? GetStart() {
                if (SourceIndex < 0 || SourceIndex == int.MinValue || ViewInfo == null || ViewInfo.AppointmentViewModels == null || SourceIndex >= ViewInfo.AppointmentViewModels.Count)
                    return null;
                return ViewInfo.AppointmentViewModels[SourceIndex]?.VisibleInterval.Start.Date;
            }
            /// <summary>
            /// The stored position counts as valid only when the tracked item's start date equals
            /// the controller's Start.
            /// </summary>
            public bool IsPositionValid() {
                return GetStart() == StartController.Start;
            }
        }
    }
}
