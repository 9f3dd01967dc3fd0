/*
 * Defines the shared behaviour of scheduler views that lay out a day as time rows: bindable
 * settings for cells, appointments, the time ruler and the all-day area, plus the logic that turns
 * visible dates into the time ranges actually shown. Most layout or template changes end in
 * Rebuild, and appearance changes go through OnViewAppearanceChanged. VisibleTime, WorkTime and
 * ShowWorkTimeOnly all feed the read-only ActualVisibleTime, and a change to it recomputes the
 * visible intervals and rebuilds. TopRowTime is kept in step with the DayViewVisualData object
 * under a lock so the two do not re-trigger each other. A 30-second timer and each apply pass
 * refresh the current-time position.
 */
namespace DevExpress.Maui.Scheduler {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Licensing;
	using DevExpress.Maui.Core.Internal;
	using DevExpress.Maui.Scheduler.Internal;
	using Microsoft.Maui.Controls;
	using Microsoft.Maui.Controls.Internals;

	/// <summary>
	/// A base class for views that display appointments on a specific date.
	/// </summary>
	[DXLicenseMAUI]
	public abstract class DayViewBase : ViewBase {
		#region Static
		/// <summary>
		/// Not public, so XAML and outside code reach ShowTimeRuler only through the internal
		/// wrapper property below.
		/// </summary>
		static readonly BindableProperty ShowTimeRulerProperty;
		static readonly BindableProperty ShowAllDayAreaProperty;
		static readonly BindableProperty ShowTimeIndicatorOverAppointmentProperty;
		/// <summary>
		/// The public half of the read-only ActualVisibleTime pair; only this class holds the key
		/// that can write it.
		/// </summary>
		public static readonly BindableProperty ActualVisibleTimeProperty;
		static readonly BindablePropertyKey ActualVisibleTimePropertyKey;
		public static readonly BindableProperty WorkTimeProperty;
		public static readonly BindableProperty ShowWorkTimeOnlyProperty;
		public static readonly BindableProperty AllDayAppointmentAppearanceProperty;
		public static readonly BindableProperty AllDayAppointmentTemplateProperty;
		public static readonly BindableProperty AllDayAppointmentHeightProperty;
		public static readonly BindableProperty AllDayCellAppearanceProperty;
		public static readonly BindableProperty AllDayCellTemplateProperty;
		public static readonly BindableProperty AppointmentAppearanceProperty;
		public static readonly BindableProperty AppointmentTemplateProperty;
		public static readonly BindableProperty AppointmentMinHeightProperty;
		public static readonly BindableProperty CellAppearanceProperty;
		public static readonly BindableProperty CellTemplateProperty;
		public static readonly BindableProperty CellMinHeightProperty;
		public static readonly BindableProperty HeaderItemAppearanceProperty;
		public static readonly BindableProperty HeaderItemTemplateProperty;
		public static readonly BindableProperty TimeRulerWidthProperty;
		public static readonly BindableProperty TimeRulerHeaderAppearanceProperty;
		public static readonly BindableProperty TimeRulerHeaderTemplateProperty;
		public static readonly BindableProperty TimeRulerCellAppearanceProperty;
		public static readonly BindableProperty TimeRulerCellTemplateProperty;
		public static readonly BindableProperty TimeIndicatorAppearanceProperty;
		static readonly BindableProperty TimeIndicatorVisibilityProperty;
		static readonly BindableProperty TimeMarkerVisibilityProperty;
		public static readonly BindableProperty TimeScaleIntervalProperty;
		public static readonly BindableProperty TimeScaleSlotCountProperty;
		public static readonly BindableProperty VisibleTimeProperty;
		public static readonly BindableProperty TopRowTimeProperty;
		public static readonly BindableProperty MaxAllDayAppointmentRowCountProperty;
		public static readonly BindableProperty SnapToCellsModeProperty;
		public static readonly BindableProperty AllowSwipeProperty;

		/// <summary>
		/// Registers every bindable property once per type, with its default value, change callback
		/// and default binding mode.
		/// </summary>
		static DayViewBase() {
			var registrar = new BPRegistrar<DayViewBase>();
			// Turning the ruler or the all-day area on or off changes the grid's shape, so both
			// rebuild rather than just repaint.
			ShowTimeRulerProperty = registrar.Create(nameof(ShowTimeRuler), true, (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			ShowAllDayAreaProperty = registrar.Create(nameof(ShowAllDayArea), true, (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			ShowTimeIndicatorOverAppointmentProperty = registrar.Create(nameof(ShowTimeIndicatorOverAppointment), defaultValue: false, bindingMode: BindingMode.OneWay);
			// The default work time of 9:00 to 18:00 lines up with TopRowTime's default of 9
			// hours, so an untouched view opens scrolled to the start of work time.
			WorkTimeProperty = registrar.Create(nameof(WorkTime), new TimeSpanRange(TimeSpan.FromHours(9), TimeSpan.FromHours(18)), (x, ov, nv) => x.OnWorkTimeChanged(ov, nv), bindingMode: BindingMode.OneWay);
			ShowWorkTimeOnlyProperty = registrar.Create(nameof(ShowWorkTimeOnly), defaultValue: false, (x, ov, nv) => x.OnShowWorkTimeOnlyChanged(ov, nv), bindingMode: BindingMode.OneWay);
			SnapToCellsModeProperty = registrar.Create(nameof(SnapToCellsMode), SnapToCellsMode.Always, (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			TimeIndicatorVisibilityProperty = registrar.Create(nameof(TimeIndicatorVisibility), TimeIndicatorVisibility.TodayView, (x, ov, nv) => x.OnTimeIndicatorVisibilityChanged(ov, nv), bindingMode: BindingMode.OneWay);
			TimeMarkerVisibilityProperty = registrar.Create(nameof(TimeMarkerVisibility), TimeMarkerVisibility.TodayView, (x, ov, nv) => x.OnTimeMarkerVisibilityChanged(), bindingMode: BindingMode.OneWay);
			// Appearance objects are routed to OnViewAppearanceChanged instead of Rebuild, unlike
			// the template and size properties next to them.
			AllDayAppointmentAppearanceProperty = registrar.Create(nameof(AllDayAppointmentAppearance), default(AppointmentAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			AllDayAppointmentTemplateProperty = registrar.Create(nameof(AllDayAppointmentTemplate), default(DataTemplate), (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			AllDayAppointmentHeightProperty = registrar.Create(nameof(AllDayAppointmentHeight), 24d, (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			AllDayCellAppearanceProperty = registrar.Create(nameof(AllDayCellAppearance), default(AllDayAreaCellAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			AllDayCellTemplateProperty = registrar.Create(nameof(AllDayCellTemplate), default(DataTemplate), (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			AppointmentAppearanceProperty = registrar.Create(nameof(AppointmentAppearance), default(AppointmentAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			AppointmentTemplateProperty = registrar.Create(nameof(AppointmentTemplate), default(DataTemplate), (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			AppointmentMinHeightProperty = registrar.Create(nameof(AppointmentMinHeight), 28d, (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			CellAppearanceProperty = registrar.Create(nameof(CellAppearance), default(DayViewCellAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			CellTemplateProperty = registrar.Create(nameof(CellTemplate), default(DataTemplate), (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			CellMinHeightProperty = registrar.Create(nameof(CellMinHeight), 30d, (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			HeaderItemAppearanceProperty = registrar.Create(nameof(HeaderItemAppearance), default(DayViewHeaderItemAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			HeaderItemTemplateProperty = registrar.Create(nameof(HeaderItemTemplate), default(DataTemplate), (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			TimeRulerHeaderAppearanceProperty = registrar.Create(nameof(TimeRulerHeaderAppearance), default(TimeRulerHeaderAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			TimeRulerHeaderTemplateProperty = registrar.Create(nameof(TimeRulerHeaderTemplate), default(DataTemplate), (x, oldValue, newValue) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			TimeRulerCellAppearanceProperty = registrar.Create(nameof(TimeRulerCellAppearance), default(TimeRulerCellAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			TimeRulerCellTemplateProperty = registrar.Create(nameof(TimeRulerCellTemplate), default(DataTemplate), (x, oldValue, newValue) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			// TimeRulerWidth, MaxAllDayAppointmentRowCount, AllowSwipe and
			// ShowTimeIndicatorOverAppointment have no change callback here, so changing them at
			// run time triggers no rebuild from this class.
			TimeRulerWidthProperty = registrar.Create(nameof(TimeRulerWidth), 60d, bindingMode: BindingMode.OneWay);
			TimeIndicatorAppearanceProperty = registrar.Create(nameof(TimeIndicatorAppearance), default(TimeIndicatorAppearance), OnViewAppearanceChanged, bindingMode: BindingMode.OneWay);
			TimeScaleIntervalProperty = registrar.Create(nameof(TimeScaleInterval), TimeSpan.FromHours(1), (x, ov, nv) => x.Rebuild(), bindingMode: BindingMode.OneWay);
			// The coerce callback clamps the slot count to at least 1, which keeps the TimeScale
			// division from dividing by zero.
			TimeScaleSlotCountProperty = registrar.Create(nameof(TimeScaleSlotCount), 2, (x, ov, nv) => x.Rebuild(), (x, v) => x.CoerceTimeScaleSlotCount(v), bindingMode: BindingMode.OneWay);
			VisibleTimeProperty = registrar.Create(nameof(VisibleTime), TimeSpanRange.Day, (x, ov, nv) => x.OnVisibleTimeChanged(ov, nv), bindingMode: BindingMode.OneWay);
			// TopRowTime is the only property that binds two-way by default, so scrolling the view
			// can write the new top time back to a bound source.
			TopRowTimeProperty = registrar.Create(nameof(TopRowTime), TimeSpan.FromHours(9), (x, ov, nv) => x.OnTopRowTimeChanged(ov, nv), bindingMode: BindingMode.TwoWay);
			MaxAllDayAppointmentRowCountProperty = registrar.Create(nameof(MaxAllDayAppointmentRowCount), 3.0, bindingMode: BindingMode.OneWay);
			// Written only through SetActualVisibleTime; each change re-derives the visible
			// intervals and rebuilds the view.
			ActualVisibleTimePropertyKey = registrar.CreateReadOnly(nameof(ActualVisibleTime), TimeSpanRange.Day, (x, ov, nv) => x.OnActualVisibleTimeChanged(ov, nv));
			ActualVisibleTimeProperty = ActualVisibleTimePropertyKey.BindableProperty;
			AllowSwipeProperty = registrar.Create(nameof(AllowSwipe), defaultValue: true, bindingMode: BindingMode.OneWay);
		}

		/// <summary>
		/// Dispatches on the concrete view type because each subclass has its own ActualAppearance;
		/// any other DayViewBase subclass gets null, so callers must handle a null result.
		/// </summary>
		public static DayViewBaseActualAppearance GetActualAppearance(DayViewBase view) {
			if(view is DayView dayView) return dayView.ActualAppearance;
			else if(view is WeekView weekView) return weekView.ActualAppearance;
			else if(view is WorkWeekView workWeekView) return workWeekView.ActualAppearance;
			else return null;
		}
		#endregion
		/// <summary>
		/// Guards TopRowTime against re-entry: while RecreateVisualData holds it,
		/// OnTopRowTimeChanged skips its own SetTopRowTime call.
		/// </summary>
		readonly Locker topRowTimeLocker = new Locker();
		/// <summary>
		/// Holds per-interval work ranges gathered from the CustomWorkTime event; it is read and
		/// filled only on the IsCustomWorkTime branches.
		/// </summary>
		readonly CustomDayWorkTimesCache customWorkTimesCache = new CustomDayWorkTimesCache();
		/// <summary>
		/// Keeps the timer callback delegate referenced from this view for as long as the view
		/// lives.
		/// </summary>
		Func<bool> updateCurrentTimePositionRef;
		/// <summary>
		/// The appearance properties are registered with null defaults, so each view creates its
		/// own appearance objects here instead of sharing one instance.
		/// </summary>
		protected DayViewBase() {
			CellAppearance = new DayViewCellAppearance();
			AppointmentAppearance = new AppointmentAppearance();
			HeaderItemAppearance = new DayViewHeaderItemAppearance();
			AllDayAppointmentAppearance = new AppointmentAppearance();
			AllDayCellAppearance = new AllDayAreaCellAppearance();
			TimeRulerCellAppearance = new TimeRulerCellAppearance();
			TimeRulerHeaderAppearance = new TimeRulerHeaderAppearance();
			TimeIndicatorAppearance = new TimeIndicatorAppearance();
		}
		#region Properties
		/// <summary>
		/// The time-of-day range actually laid out: WorkTime's effective range when
		/// ShowWorkTimeOnly is on, otherwise VisibleTime.
		/// </summary>
		public TimeSpanRange ActualVisibleTime {
			get => (TimeSpanRange)GetValue(ActualVisibleTimeProperty);
			private set => SetValue(ActualVisibleTimePropertyKey, value);
		}
		/// <summary>
		/// Gets or sets the appearance settings for appointments displayed within the all-day area.
		/// </summary>
		public AppointmentAppearance AllDayAppointmentAppearance {
			get => (AppointmentAppearance)GetValue(AllDayAppointmentAppearanceProperty);
			set => SetValue(AllDayAppointmentAppearanceProperty, value);
		}
		public DataTemplate AllDayAppointmentTemplate {
			get => (DataTemplate)GetValue(AllDayAppointmentTemplateProperty);
			set => SetValue(AllDayAppointmentTemplateProperty, value);
		}
		public double AllDayAppointmentHeight {
			get => (double)GetValue(AllDayAppointmentHeightProperty);
			set => SetValue(AllDayAppointmentHeightProperty, value);
		}
		public AllDayAreaCellAppearance AllDayCellAppearance {
			get => (AllDayAreaCellAppearance)GetValue(AllDayCellAppearanceProperty);
			set => SetValue(AllDayCellAppearanceProperty, value);
		}
		public DataTemplate AllDayCellTemplate {
			get => (DataTemplate)GetValue(AllDayCellTemplateProperty);
			set => SetValue(AllDayCellTemplateProperty, value);
		}
		public AppointmentAppearance AppointmentAppearance {
			get => (AppointmentAppearance)GetValue(AppointmentAppearanceProperty);
			set => SetValue(AppointmentAppearanceProperty, value);
		}
		public DataTemplate AppointmentTemplate {
			get => (DataTemplate)GetValue(AppointmentTemplateProperty);
			set => SetValue(AppointmentTemplateProperty, value);
		}
		public double AppointmentMinHeight {
			get => (double)GetValue(AppointmentMinHeightProperty);
			set => SetValue(AppointmentMinHeightProperty, value);
		}
		public DayViewCellAppearance CellAppearance {
			get => (DayViewCellAppearance)GetValue(CellAppearanceProperty);
			set => SetValue(CellAppearanceProperty, value);
		}
		public DataTemplate CellTemplate {
			get => (DataTemplate)GetValue(CellTemplateProperty);
			set => SetValue(CellTemplateProperty, value);
		}
		public double CellMinHeight {
			get => (double)GetValue(CellMinHeightProperty);
			set => SetValue(CellMinHeightProperty, value);
		}
		public DayViewHeaderItemAppearance HeaderItemAppearance {
			get => (DayViewHeaderItemAppearance)GetValue(HeaderItemAppearanceProperty);
			set => SetValue(HeaderItemAppearanceProperty, value);
		}
		public DataTemplate HeaderItemTemplate {
			get => (DataTemplate)GetValue(HeaderItemTemplateProperty);
			set => SetValue(HeaderItemTemplateProperty, value);
		}
		public double TimeRulerWidth {
			get => (double)GetValue(TimeRulerWidthProperty);
			set => SetValue(TimeRulerWidthProperty, value);
		}
		public TimeRulerHeaderAppearance TimeRulerHeaderAppearance {
			get => (TimeRulerHeaderAppearance)GetValue(TimeRulerHeaderAppearanceProperty);
			set => SetValue(TimeRulerHeaderAppearanceProperty, value);
		}
		public DataTemplate TimeRulerHeaderTemplate {
			get => (DataTemplate)GetValue(TimeRulerHeaderTemplateProperty);
			set => SetValue(TimeRulerHeaderTemplateProperty, value);
		}
		public TimeRulerCellAppearance TimeRulerCellAppearance {
			get => (TimeRulerCellAppearance)GetValue(TimeRulerCellAppearanceProperty);
			set => SetValue(TimeRulerCellAppearanceProperty, value);
		}
		public DataTemplate TimeRulerCellTemplate {
			get => (DataTemplate)GetValue(TimeRulerCellTemplateProperty);
			set => SetValue(TimeRulerCellTemplateProperty, value);
		}
		/// <summary>
		/// Gets or sets the appearance settings for time indicators within a View.
		/// </summary>
		public TimeIndicatorAppearance TimeIndicatorAppearance {
			get => (TimeIndicatorAppearance)GetValue(TimeIndicatorAppearanceProperty);
			set => SetValue(TimeIndicatorAppearanceProperty, value);
		}
		internal bool ShowTimeRuler {
			get => (bool)GetValue(ShowTimeRulerProperty);
			set => SetValue(ShowTimeRulerProperty, value);
		}
		internal bool ShowAllDayArea {
			get => (bool)GetValue(ShowAllDayAreaProperty);
			set => SetValue(ShowAllDayAreaProperty, value);
		}
		internal bool ShowTimeIndicatorOverAppointment {
			get => (bool)GetValue(ShowTimeIndicatorOverAppointmentProperty);
			set => SetValue(ShowTimeIndicatorOverAppointmentProperty, value);
		}
		internal TimeIndicatorVisibility TimeIndicatorVisibility {
			get => (TimeIndicatorVisibility)GetValue(TimeIndicatorVisibilityProperty);
			set => SetValue(TimeIndicatorVisibilityProperty, value);
		}
		internal TimeMarkerVisibility TimeMarkerVisibility {
			get => (TimeMarkerVisibility)GetValue(TimeMarkerVisibilityProperty);
			set => SetValue(TimeMarkerVisibilityProperty, value);
		}
		/// <summary>
		/// Gets or sets the length of a time interval represented by a single time scale.
		/// </summary>
		public TimeSpan TimeScaleInterval {
			get => (TimeSpan)GetValue(TimeScaleIntervalProperty);
			set => SetValue(TimeScaleIntervalProperty, value);
		}
		/// <summary>
		/// Gets or sets how many regions a specific time interval is divided into.
		/// </summary>
		public int TimeScaleSlotCount {
			get => (int)GetValue(TimeScaleSlotCountProperty);
			set => SetValue(TimeScaleSlotCountProperty, value);
		}
		public TimeSpanRange VisibleTime {
			get => (TimeSpanRange)GetValue(VisibleTimeProperty);
			set => SetValue(VisibleTimeProperty, value);
		}
		public TimeSpan TopRowTime {
			get => (TimeSpan)GetValue(TopRowTimeProperty);
			set => SetValue(TopRowTimeProperty, value);
		}
		/// <summary>
		/// A double rather than an int, with a default of 3.0.
		/// </summary>
		public double MaxAllDayAppointmentRowCount {
			get => (double)GetValue(MaxAllDayAppointmentRowCountProperty);
			set => SetValue(MaxAllDayAppointmentRowCountProperty, value);
		}
		/// <summary>
		/// Gets or sets the time interval within a day that represents the user's work time.
		/// </summary>
		public TimeSpanRange WorkTime {
			get => (TimeSpanRange)GetValue(WorkTimeProperty);
			set => SetValue(WorkTimeProperty, value);
		}
		/// <summary>
		/// Gets or sets a value that specifies whether to display only the work time.
		/// </summary>
		public bool ShowWorkTimeOnly {
			get => (bool)GetValue(ShowWorkTimeOnlyProperty);
			set => SetValue(ShowWorkTimeOnlyProperty, value);
		}
		/// <summary>
		/// Gets or sets a value indicating how appointments are positioned relative to cells.
		/// </summary>
		public SnapToCellsMode SnapToCellsMode {
			get => (SnapToCellsMode)GetValue(SnapToCellsModeProperty);
			set => SetValue(SnapToCellsModeProperty, value);
		}
		/// <summary>
		/// Gets or sets a value indicating whether end users can swipe the DayView horizontally to scroll between Scheduler dates.
		/// </summary>
		public bool AllowSwipe {
			get => (bool)GetValue(AllowSwipeProperty);
			set => SetValue(AllowSwipeProperty, value);
		}
		/// <summary>
		/// A constant false, so ActualWorkTime, TryGetWorkTimes and UpdateInnerVisibleWorkTimeCore
		/// all take their non-custom branch.
		/// </summary>
		internal bool IsCustomWorkTime => false;
		/// <summary>
		/// Length of one row. For example, an interval of 1 hour with 2 slots gives 36,000,000,000
		/// / 2 ticks, which is 30 minutes. Integer tick division truncates any remainder.
		/// </summary>
		internal TimeSpan TimeScale => TimeSpan.FromTicks(TimeScaleInterval.Ticks / TimeScaleSlotCount);
		protected internal virtual bool ShouldShowDateHeaders => ShowDayHeaders;
		/// <summary>
		/// Casts VisualData, so this is valid only after RecreateVisualData has assigned a
		/// DayViewVisualData.
		/// </summary>
		internal TimeSpan BottomRowTime => ((DayViewVisualData)VisualData).CalcBottomRowTime();
		/// <summary>
		/// With custom work times it returns the cache's TotalRange; otherwise it is the plain
		/// WorkTime with no per-day check.
		/// </summary>
		internal TimeSpanRange ActualWorkTime {
			get {
				if(!IsCustomWorkTime) return WorkTime;
				return customWorkTimesCache.TotalRange;
			}
		}
		#endregion
		#region Events
		/// <summary>
		/// The argument carries a cell index as a double, supplied through RaiseTopRowTimeChanged.
		/// </summary>
		internal event EventHandler<TimeToPositionEventArgs> TopRowTimeChanged;
		internal event EventHandler<TimeToPositionEventArgs> CurrentTimePositionChanged;
		internal event EventHandler WorkTimeChanged;
		internal event CustomWorkTimeEventHandler CustomWorkTime;
		#endregion
		/// <summary>
		/// Builds the replacement layout fully (cell containers, then invalidated cells) before
		/// publishing it through VisualData. It then applies the top row time under the lock so the
		/// resulting TopRowTime change is not handled a second time by OnTopRowTimeChanged.
		/// </summary>
		internal override void RecreateVisualData(UpdateDescriptor updateDescriptor) {
			var newVisualData = CreateVisualData();
			newVisualData.CreateCellContainers(updateDescriptor);
			newVisualData.InvalidateCells();
			VisualData = newVisualData;
			topRowTimeLocker.DoLockedAction(() => {
				newVisualData.SetTopRowTime();
			});
		}
		DayViewVisualData CreateVisualData() {
			return new DayViewVisualData(this);
		}
		/// <summary>
		/// Called with a fractional cell index, which is passed through unchanged to
		/// TopRowTimeChanged handlers.
		/// </summary>
		internal void RaiseTopRowTimeChanged(double cellIndex) {
			TopRowTimeChanged?.Invoke(this, new TimeToPositionEventArgs(cellIndex));
		}
		/// <summary>
		/// Without custom work times, the result is a single range taken from the interval's start
		/// date: Empty for a non-work day, otherwise WorkTime.
		/// </summary>
		internal IEnumerable<TimeSpanRange> TryGetWorkTimes(DateTimeRange interval) {
			if(IsCustomWorkTime) return customWorkTimesCache.FindRanges(interval);
			return new List<TimeSpanRange> { GetActualWorkTime(interval.Start) };
		}
		/// <summary>
		/// Every 30 seconds the timer invokes UpdateCurrentTimePosition, which always returns true.
		/// Each call creates a new wrapper, so calling this twice starts two timers.
		/// </summary>
		internal void StartCurrentTimeTimer() {
			updateCurrentTimePositionRef = UpdateCurrentTimePosition;
			var wrapper = new TimerWrapper(TimeSpan.FromSeconds(30), updateCurrentTimePositionRef);
			wrapper.Start();
		}
		/// <summary>
		/// Only the date's work-day status matters here. For example, a non-work day yields
		/// TimeSpanRange.Empty, and a work day yields WorkTime whatever its date.
		/// </summary>
		internal TimeSpanRange GetActualWorkTime(DateTime baseDate) {
			if(!IsWorkDay(baseDate))
				return TimeSpanRange.Empty;
			return WorkTime;
		}
		/// <summary>
		/// Null cache or intervals is a silent no-op. Otherwise the cache is cleared first, so it
		/// reflects only the intervals passed in this call.
		/// </summary>
		internal void CalculateWorkTimes(CustomWorkTimesCacheBase cache, IList<DateTimeRange> intervals) {
			if(cache == null || intervals == null) return;
			cache.Clear();
			CacheRangesFromIntervals(cache, intervals);
		}
		/// <summary>
		/// The base computes the date intervals first; the actual intervals then narrow each one to
		/// the shown time of day.
		/// </summary>
		protected internal override void UpdateVisibleIntervals() {
			base.UpdateVisibleIntervals();
			ActualVisibleIntervals = CalcActualVisibleIntervals(VisibleIntervals);
		}
		/// <summary>
		/// TopRowTime follows WorkTime.Start only while no one has set it explicitly; an explicit
		/// value, even 9:00, is kept.
		/// </summary>
		protected internal override void OnInitialized() {
			if(!IsSet(TopRowTimeProperty))
				SetValue(TopRowTimeProperty, WorkTime.Start);
			base.OnInitialized();
		}
		/// <summary>
		/// Refreshes the current-time marker position before the base applies the changes, so
		/// handlers see an up-to-date position.
		/// </summary>
		protected internal override void RaiseApplyChanges(UpdateDescriptor updateDescriptor) {
			UpdateCurrentTimePosition();
			base.RaiseApplyChanges(updateDescriptor);
		}
		/// <summary>
		/// Chooses the time-of-day window the same way CalculateActualVisibleTime does, then
		/// applies it to every date interval.
		/// </summary>
		protected DateTimeRangeCollection CalcActualVisibleIntervals(IList<DateTimeRange> sourceVisibleIntervals) {
			TimeSpanRange visibleTime = ShowWorkTimeOnly ? ActualWorkTime : VisibleTime;
			return CreateActualIntervals(visibleTime, sourceVisibleIntervals);
		}
		/// <summary>
		/// Refills any custom work-time cache for the new intervals before recomputing
		/// ActualVisibleTime, because ActualWorkTime may read that cache.
		/// </summary>
		protected override void UpdateInnerVisibleWorkTime(DateTimeRangeCollection visibleIntervals) {
			UpdateInnerVisibleWorkTimeCore(visibleIntervals);
			SetActualVisibleTime(CalculateActualVisibleTime());
		}
		protected void SetActualVisibleTime(TimeSpanRange value) {
			ActualVisibleTime = value;
		}
		/// <summary>
		/// A new data storage may reset state in the base, so the top row again defaults to work
		/// start unless set explicitly.
		/// </summary>
		protected override void OnDataStorageChangedCore(SchedulerDataStorage oldValue, SchedulerDataStorage newValue) {
			base.OnDataStorageChangedCore(oldValue, newValue);
			if(!IsSet(TopRowTimeProperty))
				SetValue(TopRowTimeProperty, WorkTime.Start);
		}
		/// <summary>
		/// Starts empty; the intervals are filled elsewhere.
		/// </summary>
		protected override DateTimeRangeCollection CreateInnerVisibleIntervals() {
			return new DateTimeRangeCollection();
		}
		protected internal virtual void RaiseWorkTimeChanged() {
			WorkTimeChanged?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// Handlers may set WorkTimes or WorkTime on the args; CreateWorkTimes decides which one
		/// wins.
		/// </summary>
		protected internal virtual void RaiseCustomWorkTime(CustomWorkTimeEventArgs e) {
			CustomWorkTime?.Invoke(this, e);
		}
		TimeSpanRange CalculateActualVisibleTime() {
			if(!ShowWorkTimeOnly) return VisibleTime;
			return ActualWorkTime;
		}
		/// <summary>
		/// Uses only each interval's Start date. For example, with a visible time of 9:00 to 18:00,
		/// a day starting at midnight D gives D+9h to D+18h. The end offset is capped at the time
		/// left before DateTime.MaxValue so adding it cannot overflow on the last representable
		/// day.
		/// </summary>
		protected DateTimeRangeCollection CreateActualIntervals(TimeSpanRange visibleTime, IList<DateTimeRange> visibleIntervals) {
			DateTimeRangeCollection result = new DateTimeRangeCollection();
			foreach(DateTimeRange visibleInterval in visibleIntervals) {
				DateTime fromDate = visibleInterval.Start + visibleTime.Start;
				var timeLeft = DateTime.MaxValue - visibleInterval.Start;
				var timeSpan = (timeLeft < visibleTime.End ? timeLeft : visibleTime.End);
				DateTime toDate = visibleInterval.Start + timeSpan;
				result.Add(new DateTimeRange(fromDate, toDate));
			}
			return result;
		}
		/// <summary>
		/// Does nothing unless custom work times are enabled.
		/// </summary>
		void UpdateInnerVisibleWorkTimeCore(DateTimeRangeCollection visibleIntervals) {
			if(IsCustomWorkTime)
				CalculateWorkTimes(customWorkTimesCache, visibleIntervals);
		}
		/// <summary>
		/// Only recomputes ActualVisibleTime; any rebuild comes from that property's own change
		/// callback.
		/// </summary>
		void OnVisibleTimeChanged(TimeSpanRange oldValue, TimeSpanRange newValue) {
			SetActualVisibleTime(CalculateActualVisibleTime());
		}
		void RaiseCurrentTimePositionChanged(double currentTimePosition) {
			CurrentTimePositionChanged?.Invoke(this, new TimeToPositionEventArgs(currentTimePosition));
		}
		/// <summary>
		/// Order matters: the cache is refreshed before ActualVisibleTime reads ActualWorkTime, and
		/// listeners are notified before the top row and rebuild. TopRowTime moves to the new start
		/// only if it was never set explicitly.
		/// </summary>
		void OnWorkTimeChanged(TimeSpanRange oldValue, TimeSpanRange newValue) {
			UpdateInnerVisibleWorkTimeCore(ActualVisibleIntervals);
			SetActualVisibleTime(CalculateActualVisibleTime());
			RaiseWorkTimeChanged();
			if(!IsSet(TopRowTimeProperty))
				SetValue(TopRowTimeProperty, newValue.Start);
			Rebuild();
		}
		/// <summary>
		/// For each interval, WorkTime on the args is filled with the default before the event is
		/// raised, so a handler that changes nothing leaves the default in place.
		/// </summary>
		void CacheRangesFromIntervals(CustomWorkTimesCacheBase cache, IList<DateTimeRange> intervals) {
			var count = intervals.Count;
			for(int i = 0; i < count; i++) {
				var interval = intervals[i];
				CustomWorkTimeEventArgs args = new CustomWorkTimeEventArgs(interval);
				var defaultWorkTime = GetActualWorkTime(interval.Start);
				args.WorkTime = defaultWorkTime;
				RaiseCustomWorkTime(args);
				cache.AddRanges(interval, CreateWorkTimes(args, defaultWorkTime));
			}
		}
		/// <summary>
		/// Precedence: a non-empty WorkTimes list, then a valid WorkTime, then the default. An
		/// empty WorkTimes list counts the same as null.
		/// </summary>
		IEnumerable<TimeSpanRange> CreateWorkTimes(CustomWorkTimeEventArgs args, TimeSpanRange defaultWorkTime) {
			IEnumerable<TimeSpanRange> workTimes = args.WorkTimes;
			if(workTimes != null && workTimes.Any()) return workTimes;
			var workTime = args.WorkTime;
			if(workTime.IsValid) return new List<TimeSpanRange>() { workTime };
			return new List<TimeSpanRange>() { defaultWorkTime };
		}
		/// <summary>
		/// Must return true because the timer takes it as a Func&lt;bool&gt;. The position comes
		/// from the visual data after UpdateCurrentTime refreshes it.
		/// </summary>
		bool UpdateCurrentTimePosition() {
			DayViewVisualData visualData = (DayViewVisualData)VisualData;
			visualData.UpdateCurrentTime();
			RaiseCurrentTimePositionChanged(visualData.CurrentTimePosition);
			return true;
		}
		/// <summary>
		/// Before the first layout there is no visual data, so the new value is simply stored.
		/// During RecreateVisualData the lock is held and the call is skipped.
		/// </summary>
		void OnTopRowTimeChanged(TimeSpan oldValue, TimeSpan newValue) {
			if(VisualData == null) return;
			topRowTimeLocker.DoLockedActionIfNotLocked(() => {
				((DayViewVisualData)VisualData).SetTopRowTime();
			});
		}
		/// <summary>
		/// Like OnVisibleTimeChanged, this only feeds ActualVisibleTime; a rebuild follows only
		/// through that property's callback.
		/// </summary>
		void OnShowWorkTimeOnlyChanged(bool oldValue, bool newValue) {
			SetActualVisibleTime(CalculateActualVisibleTime());
		}
		/// <summary>
		/// The one place where a change of visible hours rebuilds the grid: intervals are
		/// recomputed first so Rebuild uses the new window.
		/// </summary>
		void OnActualVisibleTimeChanged(TimeSpanRange oldValue, TimeSpanRange newValue) {
			UpdateVisibleIntervals();
			Rebuild();
		}
		/// <summary>
		/// For example, 0 or -3 becomes 1, so each time-scale interval always has at least one
		/// slot.
		/// </summary>
		int CoerceTimeScaleSlotCount(int value) {
			if(value < 1) return 1;
			return value;
		}
		/// <summary>
		/// Skipped before the first layout; the indicators are updated in place without a rebuild.
		/// </summary>
		void OnTimeIndicatorVisibilityChanged(TimeIndicatorVisibility oldValue, TimeIndicatorVisibility newValue) {
			if(VisualData != null) ((DayViewVisualData)VisualData).UpdateTimeIndicators();
		}
		/// <summary>
		/// Unlike the indicator handler, this one ignores the old and new values and only asks the
		/// visual data to recalculate marker visibility.
		/// </summary>
		void OnTimeMarkerVisibilityChanged() {
			if(VisualData != null) ((DayViewVisualData)VisualData).RecalcTimeMarkerVisibility();
		}
	}
}
