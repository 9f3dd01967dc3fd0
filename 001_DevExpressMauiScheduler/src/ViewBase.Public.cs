/*
 * Abstract base for the scheduler's day, week, work-week and month views. Its bindable properties
 * (Start, FirstDayOfWeek, WorkDays, DataStorage) react to changes by recomputing the visible date
 * intervals and queuing change actions on an ActionQueue. ApplyChangesCore turns a set of actions
 * into work in a fixed order: rebuild visual data, create cells, lay out appointments, update
 * more-buttons, then raise ApplyChanges. Appointments for layout come from a cache that calls the
 * virtual GetAppointments over the current visible intervals. The Idle event can be frozen so that
 * repeated idle signals collapse into a single one.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Globalization;
using System.Xml.Serialization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using DevExpress.Licensing;
using DevExpress.Maui;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Mvvm;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	[DXLicenseMAUI]
	public abstract class ViewBase : DXViewElement, ISchedulerViewBase, IDXViewController, IAppearanceOwner {
		#region static
		public static readonly BindableProperty DataStorageProperty;
		public static readonly BindableProperty StartProperty;
		public static readonly BindableProperty FirstDayOfWeekProperty;
		public static readonly BindableProperty WorkDaysProperty;		
		static readonly BindableProperty ShowDayHeadersProperty;
		public static readonly BindableProperty IsDataLoadingProperty;
		/// <summary>
		/// Runs once, before the first use of ViewBase. It registers the handlers for the four
		/// concrete view types and the data provider, then creates the bindable properties. Each
		/// property's change callback forwards to an instance method below.
		/// </summary>
		static ViewBase() {
			DevExpressHandlers.TryAddHandler<DayView, DayViewHandler>();
			DevExpressHandlers.TryAddHandler<MonthView, MonthViewHandler>();
			DevExpressHandlers.TryAddHandler<WeekView, WeekViewHandler>();
			DevExpressHandlers.TryAddHandler<WorkWeekView, WorkWeekViewHandler>();
			DependencyService.Register<ISchedulerDataProvider, DevExpress.Maui.Scheduler.Android.Internal.SchedulerDataProvider>();
			BPRegistrar<ViewBase> r = new BPRegistrar<ViewBase>();
			ShowDayHeadersProperty = r.Create<bool>("ShowDayHeaders", true, (x, ov, nv) => {
				x.OnShowDayHeadersChanged(ov, nv);
			});
			DataStorageProperty = r.Create<SchedulerDataStorage>("DataStorage", null, (x, oldValue, newValue) => {
				x.OnDataStorageChanged(oldValue, newValue);
			});
			// DateTime.Today is read once, here in the static constructor. Every view therefore
			// defaults to the date on which the type was first initialized, not the date on which
			// the view is created. TwoWay binding lets navigation push the new Start back to the
			// binding source.
			StartProperty = r.Create<DateTime>("Start", DateTime.Today, (x, ov, nv) => {
				x.OnStartChanged();
			}, defaultBindingMode: BindingMode.TwoWay);
			WorkDaysProperty = r.Create<WeekDays>("WorkDays", WeekDays.WorkDays, (x, ov, nv) => {
				x.OnWorkDaysChanged(ov, nv);
			});
			// The Sunday default is replaced in OnBeforeCtor with the current culture's first day
			// of week. That write happens while propertiesInitialized is still false, so
			// OnFirstDayOfWeekChanged skips recomputation for it.
			FirstDayOfWeekProperty = r.Create<DayOfWeek>("FirstDayOfWeek", DayOfWeek.Sunday, (x, ov, nv) => {
				x.OnFirstDayOfWeekChanged();
			});
			// There is no change callback, so setting this value does not trigger any relayout by
			// itself.
			IsDataLoadingProperty = r.Create<bool>("IsDataLoading", false, null, defaultBindingMode: BindingMode.OneWay);
		}
		#endregion
		DXChildrenConnector childrenConnector;
		#region Properties
		public DateTime Start {
			get { return (DateTime)GetValue(StartProperty); }
			set { SetValue(StartProperty, value); }
		}
		public DayOfWeek FirstDayOfWeek {
			get { return (DayOfWeek)GetValue(FirstDayOfWeekProperty); }
			set { SetValue(FirstDayOfWeekProperty, value); }
		}
		public WeekDays WorkDays {
			get { return (WeekDays)GetValue(WorkDaysProperty); }
			set { SetValue(WorkDaysProperty, value); }
		}
		public SchedulerDataStorage DataStorage {
			get { return (SchedulerDataStorage)GetValue(DataStorageProperty); }
			set { SetValue(DataStorageProperty, value); }
		}
		/// <summary>
		/// UpdateVisibleIntervals assigns a new wrapper each time. Code that keeps a previous
		/// reference still sees the old collection.
		/// </summary>
		public ReadOnlyObservableCollection<DateTimeRange> VisibleIntervals { get; internal set; }
		public bool IsDataLoading {
			get { return (bool)GetValue(IsDataLoadingProperty); }
			set { SetValue(IsDataLoadingProperty, value); }
		}
		protected internal ViewVisualData VisualData { get; set; }
		internal bool ShowDayHeaders {
			get { return (bool)GetValue(ShowDayHeadersProperty); }
			set { SetValue(ShowDayHeadersProperty, value); }
		}
		internal TimeZoneInfo TimeZone {
			get {
				return DataStorage == null ? null : DataStorage.ActualTimeZone;
			}
		}
		/// <summary>
		/// Returns null rather than an empty sequence when there is no storage. Otherwise it
		/// returns the cached appointments for the intervals last copied in
		/// UpdateAppointmentsLayout.
		/// </summary>
		internal IEnumerable<AppointmentItem> AllLayoutAppointments {
			get { 
				if (DataStorage == null)
					return null;
				else
					return layoutAppointmentsCache.GetAppointments(layoutAppointmentsIntervals);
			}
		}
		internal virtual DateTimeRangeCollection ActualVisibleIntervals { get; set; }
		/// <summary>
		/// Always false; no limit interval is applied by this base class.
		/// </summary>
		internal bool HasLimitInterval {
			get { 
				return false; 
			}
		}
		internal ActionQueue ActionQueue { get; private set; }
		/// <summary>
		/// When true, CreateExtendedVisibleIntervals surrounds the visible intervals with the
		/// subclass's previous and next extra intervals.
		/// </summary>
		internal bool UseWideExtraRanges { get; set; }
		#endregion
		#region Abstract
		internal abstract void NavigateForward(int delta);
		internal abstract void NavigateBackward(int delta);
		internal abstract void RecreateVisualData(UpdateDescriptor updateDescriptor);
		internal abstract DateTimeRangeCollection CalculateVisibleIntervals(DateTime start);
		protected abstract void OnStartChangedCore(DateTime start);
		protected abstract IList<DateTimeRange> CreatePrevExtraVisibleIntervals();
		protected abstract IList<DateTimeRange> CreateNextExtraVisibleIntervals();
		protected abstract DateTimeRangeCollection CreateInnerVisibleIntervals();
		#endregion
		protected ViewBase() {
			EnsureCtor();
		}
		protected internal DXObservableCollection<Element> LogicalChildrenCore {
			get {
				return ChildrenConnector.LogicalChildren;
			}
		}
		protected internal DXObservableCollection<VisualElement> VisualChildrenCore {
			get {
				return ChildrenConnector.VisualChildren;
			}
		}
		/// <summary>
		/// EnsureCtor is called first because childrenConnector is only assigned in OnBeforeCtor.
		/// Reading the field too early could otherwise give null.
		/// </summary>
		DXChildrenConnector ChildrenConnector {
			get {
				EnsureCtor();
				return childrenConnector;
			}
		}
		/// <summary>
		/// The cache is bound to the virtual GetAppointments, so overrides in subclasses supply its
		/// data. propertiesInitialized is set last, so the culture-based FirstDayOfWeek write above
		/// does not recompute intervals before the object is ready.
		/// </summary>
		protected override void OnBeforeCtor() {
			base.OnBeforeCtor();
			childrenConnector = new DXChildrenConnector(this, OnChildAddedCore, OnChildRemovedCore, true);
			layoutAppointmentsCache = new AppointmentsCache(x => GetAppointments(x));
			layoutAppointmentsIntervals = new List<DateTimeRange>();
			ActionQueue = new ActionQueue(this);
			MauiReflection.Element.SetValueFromRenderer(this, FirstDayOfWeekProperty,
				CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
			propertiesInitialized = true;
		}
		/// <summary>
		/// Only visible children affect layout size, so logical-only children are ignored here.
		/// </summary>
		protected virtual void OnChildAddedCore(Element child, int index, bool isVisibleChild) {
			if (!isVisibleChild)
				return;
			this.InvalidateMeasure();
		}
		protected virtual void OnChildRemovedCore(Element child, int index, bool isVisibleChild) {
			if (!isVisibleChild)
				return;
			this.InvalidateMeasure();
		}
		/// <summary>
		/// ForceRunAllQueuedActions applies the ActiveViewChanged rebuild at once, so the first
		/// layout does not wait for the queue to be processed later.
		/// </summary>
		protected internal virtual void OnInitialized() {
			UpdateVisibleIntervals();
			if (DataStorage != null)
				DataStorage.OnInitialized();
			ActionQueue.EnqueueChangeActions(SchedulerChangeActions.ActiveViewChanged);
			ActionQueue.ForceRunAllQueuedActions();
		}
		/// <summary>
		/// Subclasses receive the new intervals through the parameter of
		/// UpdateInnerVisibleWorkTime. During that call ActualVisibleIntervals still holds the
		/// previous value. Finally the data source is asked to fetch items covering the new range.
		/// </summary>
		protected internal virtual void UpdateVisibleIntervals() {
			var intervals = CalculateVisibleIntervals(Start);
			VisibleIntervals = new ReadOnlyObservableCollection<DateTimeRange>(intervals);
			UpdateInnerVisibleWorkTime(intervals);
			ActualVisibleIntervals = intervals;
			DataStorage?.DataSource?.EnsureFetchItems();
		}
		#region ISchedulerViewBase implementation
		DateTimeRange ISchedulerViewBase.GetCurrentVisibleInterval() {
			return ActualVisibleIntervals.Interval;
		}
		event EventHandler ISchedulerViewBase.Idle {
			add { Idle += value; }
			remove { Idle -= value; }
		}
		void ISchedulerViewBase.ApplyChangesCore(SchedulerChangeActions actions) {
			ApplyChangesCore(actions);
		}
		/// <summary>
		/// RecreateVisualData decides the descriptor's initial flag. For example, if the actions
		/// hold only UpdateAppointmentsLayout, no visual data is recreated and no cells are made;
		/// only the appointment layout runs, and then ApplyChanges is raised. VisualData must
		/// already exist whenever cell-related flags are present.
		/// </summary>
		internal virtual void ApplyChangesCore(SchedulerChangeActions actions) {
			UpdateDescriptor updateDescriptor = new UpdateDescriptor(actions.Contains(SchedulerChangeActions.RecreateVisualData));
			if (actions.Contains(SchedulerChangeActions.RecreateVisualData))
				RecreateVisualData(updateDescriptor);
			if (actions.Contains(SchedulerChangeActions.RaiseVisibleIntervalsChanged)) {
				updateDescriptor.Reset = true;
				VisualData.CreateCells(updateDescriptor);
			}
			UpdateAppointmentsLayout(actions, updateDescriptor);
			if (actions.Contains(SchedulerChangeActions.UpdateMoreButtons))
				VisualData.UpdateMoreButtons();
			RaiseApplyChanges(updateDescriptor);
		}
		void ISchedulerViewBase.QueueApplyChanges(SchedulerChangeActions actions) {
			ActionQueue.EnqueueChangeActions(actions);
		}
		internal void QueueApplyChanges(SchedulerChangeActions actions) {
			ActionQueue.EnqueueChangeActions(actions);
		}
		#endregion
		#region Gesture events
		public event SchedulerGestureEventHandler Tap;
		public event SchedulerGestureEventHandler DoubleTap;
		public event SchedulerGestureEventHandler LongPress;
		internal event EventHandler<UpdateDescriptorEventArgs> ApplyChanges;
		internal event EventHandler RequestNativeIdle;
		internal event EventHandler Idle;
		/// <summary>
		/// Moves one week from the first visible interval, not from Start. For example, if the
		/// first interval starts Monday the 3rd, Start becomes Monday the 10th. Setting Start then
		/// runs OnStartChanged. First() requires at least one visible interval.
		/// </summary>
		internal virtual void NavigateNextInterval() {
			Start = this.ActualVisibleIntervals.First().Start.AddDays(7);
		}
		internal virtual void NavigatePrevInterval() {
			Start = this.ActualVisibleIntervals.First().Start.AddDays(-7);
		}
		/// <summary>
		/// Only the weekday is compared with the WorkDays flags; the date itself plays no part.
		/// </summary>
		internal bool IsWorkDay(DateTime date) {
			return DaysHelper.IsWorkDay(date.DayOfWeek, WorkDays);
		}
		/// <summary>
		/// When both flags are set, clearing runs before updating, so the cache is refilled for the
		/// current intervals. A null ActualVisibleIntervals leaves the interval list empty, and the
		/// cache is updated with no ranges.
		/// </summary>
		internal virtual void UpdateAppointmentsLayout(SchedulerChangeActions actions, UpdateDescriptor updateDescriptor) {
			if (actions.Contains(SchedulerChangeActions.ClearAppointmentsLayout)) {
				VisualData.ClearCells();
				layoutAppointmentsCache.Clear();
				updateDescriptor.IsAppointmentUpdated = true;
			}
			if (actions.Contains(SchedulerChangeActions.UpdateAppointmentsLayout)) {
				layoutAppointmentsIntervals.Clear();
				if(ActualVisibleIntervals != null)
					layoutAppointmentsIntervals.AddRange(ActualVisibleIntervals);
				layoutAppointmentsCache.UpdateIntervals(layoutAppointmentsIntervals);
				VisualData.ProcessCells(updateDescriptor);
				VisualData.InvalidateAppointments();
			}
		}		
		internal IEnumerable<AppointmentItem> GetCachedAppointments(DateTimeRange interval) {
			return layoutAppointmentsCache.GetAppointments(interval);
		}
		/// <summary>
		/// Order of the result: previous extras, visible intervals, next extras, then an optional
		/// buffer at each end. Each buffer is derived from the outermost interval after the extras
		/// are added. The base AddBufferedInterval returns Empty, so no buffers are added unless a
		/// subclass overrides it. ActualVisibleIntervals must be non-null and the list non-empty
		/// for First and Last.
		/// </summary>
		internal List<DateTimeRange> CreateExtendedVisibleIntervals() {
			List<DateTimeRange> intervals = new List<DateTimeRange>();
			if (UseWideExtraRanges)
				intervals.AddRange(CreatePrevExtraVisibleIntervals());
			intervals.AddRange(ActualVisibleIntervals);
			if (UseWideExtraRanges)
				intervals.AddRange(CreateNextExtraVisibleIntervals());
			DateTimeRange leadingBuffer = AddBufferedInterval(intervals.First(), true);
			if (leadingBuffer != DateTimeRange.Empty)
				intervals.Insert(0, leadingBuffer);
			DateTimeRange trailingBuffer = AddBufferedInterval(intervals.Last(), false);
			if (trailingBuffer != DateTimeRange.Empty)
				intervals.Add(trailingBuffer);
			return intervals;
		}
		#endregion
		internal void RaiseTapEvent(SchedulerGestureEventArgs args) {
			if (Tap != null)
				Tap(this, args);
		}
		internal void RaiseDoubleTapEvent(SchedulerGestureEventArgs args) {
			if (DoubleTap != null)
				DoubleTap(this, args);
		}
		internal void RaiseLongPressEvent(SchedulerGestureEventArgs args) {
			if (LongPress != null)
				LongPress(this, args);
		}
		protected internal virtual void RaiseApplyChanges(UpdateDescriptor updateDescriptor) {
			if (ApplyChanges != null)
				ApplyChanges(this, new UpdateDescriptorEventArgs(updateDescriptor));
		}
		/// <summary>
		/// A value of -1 means not frozen. A value of zero or more counts the RaiseIdle calls
		/// suppressed since FreezeIdle.
		/// </summary>
		int freezedIdleCount = -1;
		internal void RaiseIdle() {
			if (freezedIdleCount >= 0)
				freezedIdleCount++;
			else if (Idle != null)
				Idle(this, EventArgs.Empty);
		}
		internal void FreezeIdle() {
			freezedIdleCount = 0;
		}
		/// <summary>
		/// The counter is reset to -1 before RaiseIdle, so that call really fires Idle. For
		/// example, three RaiseIdle calls while frozen leave a count of 3, and unfreezing raises
		/// Idle exactly once. With a count of 0, nothing is raised.
		/// </summary>
		internal void UnfreezeIdle() {
			if (freezedIdleCount > 0) {
				freezedIdleCount = -1;
				RaiseIdle();
			}
			freezedIdleCount = -1;
		}
		bool ISchedulerViewBase.RaiseRequestNativeIdle() {
			return RaiseRequestNativeIdle();
		}
		/// <summary>
		/// Returns whether any handler was attached, so callers can tell if the request reached
		/// anyone.
		/// </summary>
		internal bool RaiseRequestNativeIdle() {
			if (RequestNativeIdle == null)
				return false;
			RequestNativeIdle(this, EventArgs.Empty);
			return true;
		}
		#region Overrides
		protected virtual void OnDataStorageChangedCore(SchedulerDataStorage oldValue, SchedulerDataStorage newValue) {
		}
		/// <summary>
		/// Without storage this returns a fresh empty list, so the cache never receives null.
		/// </summary>
		protected virtual List<AppointmentItem> GetAppointments(DateTimeRange clientInterval) {
			if (DataStorage == null)
				return new List<AppointmentItem>();
			return DataStorage.AppointmentItems.TreeController.GetAppointments(clientInterval, true, true);
		}
		#endregion
		#region Helpers
		protected DateTimeRange GetVisibleRange() {
			return ActualVisibleIntervals.Interval;
		}
		/// <summary>
		/// Queues a full ActiveViewChanged pass instead of rebuilding right away.
		/// </summary>
		protected void Rebuild() {
			QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged);
		}
		protected virtual void UpdateInnerVisibleWorkTime(DateTimeRangeCollection visibleIntervals) {
		}
		/// <summary>
		/// No buffer by default; Empty tells CreateExtendedVisibleIntervals to add nothing.
		/// </summary>
		protected virtual DateTimeRange AddBufferedInterval(DateTimeRange lastInterval, bool before) {
			return DateTimeRange.Empty;
		}
		#endregion
		/// <summary>
		/// The old appearance is detached before the new one is attached, so it no longer targets
		/// this view. The view is then invalidated as a non-theme change.
		/// </summary>
		void OnViewAppearanceChanged(AppearanceBase oldValue, AppearanceBase newValue) {
			if (oldValue != null)
				((IAppearanceElement)oldValue).Detach();
			if (newValue != null)
				((IAppearanceElement)newValue).Attach(this);
			InvalidateView(false);
		}
		protected static void OnViewAppearanceChanged(ViewBase view, AppearanceBase oldValue, AppearanceBase newValue) {
			if (view != null)
				view.OnViewAppearanceChanged(oldValue, newValue);
		}
		/// <summary>
		/// The subclass hook runs before the intervals are recomputed from Start, so any state it
		/// sets up is in place for CalculateVisibleIntervals.
		/// </summary>
		void OnStartChanged() {
			OnStartChangedCore(Start);
			UpdateVisibleIntervals();
			QueueApplyChanges(SchedulerChangeActions.VisibleIntervalsChanged);
		}

		bool propertiesInitialized;
		private void OnFirstDayOfWeekChanged() {
			if (!propertiesInitialized)
				return;
			UpdateVisibleIntervals();
			QueueApplyChanges(SchedulerChangeActions.VisibleIntervalsChanged);
		}
		/// <summary>
		/// Queues the broader ActiveViewChanged rather than VisibleIntervalsChanged, because
		/// work-day flags affect the whole view and not only the date range.
		/// </summary>
		void OnWorkDaysChanged(WeekDays oldValue, WeekDays newValue) {
			UpdateVisibleIntervals();
			QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged);
		}
		void OnShowDayHeadersChanged(bool oldValue, bool newValue) {
			QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged);
		}
		/// <summary>
		/// The view moves from the old storage's registration to the new one. The tree check is
		/// switched off while the storage is swapped as a logical child, so adding a storage that
		/// is already in a logical tree does not throw. The check is switched back on before the
		/// rebuild is queued.
		/// </summary>
		void OnDataStorageChanged(SchedulerDataStorage oldStorage, SchedulerDataStorage newStorage) {
			if (oldStorage != null)
				oldStorage.UnregisterView(this);
			if (newStorage != null)
				newStorage.RegisterView(this);
			OnDataStorageChangedCore(oldStorage, newStorage);
			ChildrenConnector.ThrowExceptionIfLogicalChildIsInTree = false;
			if (oldStorage != null)
				LogicalChildrenCore.Remove(oldStorage);
			if (newStorage != null)
				LogicalChildrenCore.Add(newStorage);
			ChildrenConnector.ThrowExceptionIfLogicalChildIsInTree = true;
			Rebuild();
		}
		event EventHandler<DXViewInvalidateEventArgs> invalidateView;
		event EventHandler<DXViewInvalidateEventArgs> IDXViewController.InvalidateView {
			add { invalidateView += value; }
			remove { invalidateView -= value; }
		}
		void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) {
			InvalidateView(isThemeChanged);
		}
		/// <summary>
		/// Queues a rebuild and also notifies IDXViewController subscribers, passing on whether a
		/// theme change caused it.
		/// </summary>
		protected void InvalidateView(bool isThemeChanged) {
			QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged);
			invalidateView?.Invoke(this, new DXViewInvalidateEventArgs(isThemeChanged));
		}
		/// <summary>
		/// layoutAppointmentsIntervals is the list that the cache last received through
		/// UpdateIntervals. AllLayoutAppointments reads appointments back over that same list.
		/// </summary>
		AppointmentsCache layoutAppointmentsCache;
		List<DateTimeRange> layoutAppointmentsIntervals;
	}
}
