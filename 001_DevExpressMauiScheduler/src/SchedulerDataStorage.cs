/*
 * Keeps the scheduler's appointment, label and status collections together with a time-zone engine
 * and a list of registered views. Bindable properties for the data source, time zone and label
 * colours send their changes to handlers. Those handlers re-link the data source, rebuild the
 * time-zone engine and refresh appointments, or recolour labels. Queries for series, exceptions,
 * patterns and reminders go to controllers reached through AppointmentItems. Views register
 * themselves, are told to queue changes after appointment refreshes or time-zone changes, and
 * their visible intervals decide which ranges count as visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;


namespace DevExpress.Maui.Scheduler {
    public class SchedulerDataStorage : SchedulerElement, IAppearanceOwner {
        public static readonly BindableProperty DataSourceProperty;
        public static readonly BindableProperty LabelColorsProperty;
        public static readonly BindableProperty TimeZoneProperty;
        static readonly BindablePropertyKey IsDataManipulationAllowedPropertyKey;
        public static readonly BindableProperty IsDataManipulationAllowedProperty;
        /// <summary>
        /// Filled only by RegisterView; views are notified in registration order, and List.Add does
        /// not reject a view that is registered twice.
        /// </summary>
        readonly List<ISchedulerViewBase> views;
        internal static void Init() {
        }
        /// <summary>
        /// Each change callback forwards the old and new value to an instance handler; all three
        /// bindable properties default to TwoWay binding.
        /// </summary>
        static SchedulerDataStorage() {
            BPRegistrar<SchedulerDataStorage> registrar = new BPRegistrar<SchedulerDataStorage>();
            DataSourceProperty = registrar.Create(nameof(DataSource), default(DataSource), (SchedulerDataStorage x, DataSource oldValue, DataSource newValue) => {
                x.OnDataSourceChanged(oldValue, newValue);
            }, mode: BindingMode.TwoWay);
            TimeZoneProperty = registrar.Create(nameof(TimeZone), default(TimeZoneInfo), (SchedulerDataStorage x, TimeZoneInfo oldValue, TimeZoneInfo newValue) => {
                x.OnTimeZoneChanged(oldValue, newValue);
            }, mode: BindingMode.TwoWay);
            LabelColorsProperty = registrar.Create(nameof(LabelColors), default(LabelColorCollection), (SchedulerDataStorage x, LabelColorCollection oldValue, LabelColorCollection newValue) => {
                x.OnLabelColorsChanged(oldValue, newValue);
            }, mode: BindingMode.TwoWay);
            // The property is read-only to callers and defaults to true; only
            // SetIsDataManipulationAllowedProperty can change it through the key.
            IsDataManipulationAllowedPropertyKey = registrar.CreateReadOnly(nameof(IsDataManipulationAllowed), true);
            IsDataManipulationAllowedProperty = IsDataManipulationAllowedPropertyKey.BindableProperty;
        }
        /// <summary>
        /// Order matters: LabelItems must exist before LabelColors is set, because that assignment
        /// triggers OnLabelColorsChanged and a label recolour. UpdateTimeZones runs last, so
        /// TimeZoneEngine is null until the constructor finishes.
        /// </summary>
        public SchedulerDataStorage() {
            ActualAppearance = new SchedulerDataStorageActualAppearance(this);
            AppointmentItems = new AppointmentItemCollection(this);
            LabelItems = new AppointmentLabelItemCollection(this);
            LabelItems.FillDefaultLabels();
            StatusItems = new AppointmentStatusItemCollection(this);
            StatusItems.FillDefaultStatuses();
            views = new List<ISchedulerViewBase>();
            // Changing the value from its null default fires OnLabelColorsChanged, which
            // subscribes to the new collection's CollectionChanged event.
            SetValue(LabelColorsProperty, new LabelColorCollection());
            FetchIndicator = new FetchIndicator();
            FetchIndicator.Service = new FetchIndicatorService(this);
            // TimeZone is still null at this point, so the engine starts with TimeZoneEngine.Local
            // as its operation zone.
            UpdateTimeZones();
        }
        public SchedulerDataStorageActualAppearance ActualAppearance { get; }
        DateTime DateTimeNow => DateTime.Now;
        public DataSource DataSource {
            get => (DataSource)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }
        public bool IsDataManipulationAllowed {
            get => (bool)GetValue(IsDataManipulationAllowedProperty);
            private set => SetValue(IsDataManipulationAllowedPropertyKey, value);
        }
        public AppointmentItemCollection AppointmentItems { get; }
        public AppointmentLabelItemCollection LabelItems { get; }
        public AppointmentStatusItemCollection StatusItems { get; }
        [Browsable(false)]
        public LabelColorCollection LabelColors {
            get => (LabelColorCollection)GetValue(LabelColorsProperty);
            set => SetValue(LabelColorsProperty, value);
        }
        [TypeConverter(typeof(TimeZoneInfoTypeConverter))]
        public TimeZoneInfo TimeZone {
            get => (TimeZoneInfo)GetValue(TimeZoneProperty);
            set => SetValue(TimeZoneProperty, value);
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TimeZoneEngine TimeZoneEngine { get; set; }
        internal bool HasLimitInterval => false;
        /// <summary>
        /// Falls back to the local zone while no TimeZone is set.
        /// </summary>
        internal TimeZoneInfo ActualTimeZone => TimeZone ?? TimeZoneEngine.Local;
        internal FetchIndicator FetchIndicator { get; set; }
        internal bool LockEditing { get; set; }
        public event ItemsCollectionChangedEventHandler ItemsCollectionChanged;
        public event ItemPropertyChangedEventHandler ItemPropertyChanged;
        public event EventHandler RemindersChanged;
        #region Create and remove items
        public AppointmentItem CreateAppointmentItem() {
            return CreateItemCore(AppointmentItems);
        }
        public AppointmentLabelItem CreateLabelItem() {
            return CreateItemCore(LabelItems);
        }
        public AppointmentStatusItem CreateStatusItem() {
            return CreateItemCore(StatusItems);
        }
        /// <summary>
        /// A bound collection gets a fresh source object, and the new item wraps it. An unbound
        /// collection gets an item built on null.
        /// </summary>
        static T CreateItemCore<T>(SchedulerBoundCollectionBase<T> items) where T : SourceObjectContainer {
            if(items.IsBound)
                return items.CreateItem(items.CreateSourceObject());
            else
                return items.CreateItem(null);
        }
        /// <summary>
        /// An occurrence or changed occurrence is not taken out of AppointmentItems; its type
        /// becomes DeletedOccurrence. Normal appointments and patterns are removed from the
        /// collection.
        /// </summary>
        public void RemoveAppointment(AppointmentItem appointment) {
            if(appointment.Type == AppointmentType.Occurrence || appointment.Type == AppointmentType.ChangedOccurrence)
                appointment.Type = AppointmentType.DeletedOccurrence;
            else
                AppointmentItems.Remove(appointment);
        }
        #endregion
        public IEnumerable<AppointmentItem> GetAppointments(DateTimeRange interval) {
            return AppointmentItems.TreeController.GetAppointments(interval, true, true);
        }
        #region Get exceptions
        public IEnumerable<AppointmentItem> GetExceptions(AppointmentItem pattern) {
            return GetExceptions(pattern.RecurrenceInfoId);
        }
        public IEnumerable<AppointmentItem> GetExceptions(object recurrenceInfoId) {
            return AppointmentItems.PatternController.GetExceptions(recurrenceInfoId);
        }
        #endregion
        #region GetxxxById methods
        public AppointmentItem GetAppointmentItemById(object id) {
            return AppointmentItems.GetById(id);
        }
        public AppointmentLabelItem GetLabelItemById(object id) {
            return LabelItems.GetById(id);
        }
        public AppointmentStatusItem GetStatusItemById(object id) {
            return StatusItems.GetById(id);
        }
        #endregion
        #region GetOccurrencesAndExceptions
        public IEnumerable<AppointmentItem> GetOccurrencesAndExceptions(AppointmentItem pattern, DateTimeRange interval) {
            return GetOccurrencesAndExceptions(pattern.RecurrenceInfoId, interval);
        }
        public IEnumerable<AppointmentItem> GetOccurrencesAndExceptions(object recurrenceInfoId, DateTimeRange interval) {
            return AppointmentItems.PatternController.GetAppointments(recurrenceInfoId, interval);
        }
        #endregion
        #region GetOccurrenceOrException
        public AppointmentItem GetOccurrenceOrException(AppointmentItem pattern, int recurrenceIndex) {
            return GetOccurrenceOrException(pattern.RecurrenceInfoId, recurrenceIndex);
        }
        public AppointmentItem GetOccurrenceOrException(object recurrenceInfoId, int recurrenceIndex) {
            return AppointmentItems.PatternController.GetAppointment(recurrenceInfoId, recurrenceIndex);
        }
        #endregion
        #region GetPattern
        /// <summary>
        /// A Normal appointment has no pattern, so the result is null, and a Pattern returns
        /// itself. Every other type is resolved through its RecurrenceInfoId.
        /// </summary>
        public AppointmentItem GetPattern(AppointmentItem occurrenceOrException) {
            if(occurrenceOrException.Type == AppointmentType.Normal)
                return null;
            if(occurrenceOrException.Type == AppointmentType.Pattern)
                return occurrenceOrException;
            return GetPattern(occurrenceOrException.RecurrenceInfoId);
        }
        public AppointmentItem GetPattern(object recurrenceInfoId) {
            return AppointmentItems.PatternController.GetPattern(recurrenceInfoId);
        }
        #endregion
        public void RefreshData() {
            RefreshData(RefreshDataKind.All);
        }
        /// <summary>
        /// Each flag is tested on its own, so a combined kind refreshes every part it names. Only
        /// an appointment refresh tells views to queue StorageAppointmentsChanged; status and label
        /// refreshes do not notify views.
        /// </summary>
        public void RefreshData(RefreshDataKind kind) {
            if(kind.HasFlag(RefreshDataKind.Statuses))
                StatusItems.Refresh();
            if(kind.HasFlag(RefreshDataKind.Labels))
                LabelItems.Refresh();
            if(kind.HasFlag(RefreshDataKind.Appointments)) {
                // The data source's fetched appointments are cleared before the collection reloads
                // and fetched again afterwards, and views are notified only after both steps.
                // Without a data source, only the collection refresh and the view notification
                // happen.
                DataSource?.ClearFetchedAppointments();
                AppointmentItems.Refresh();
                DataSource?.EnsureFetchAppointments();
                ForEachView(view => view.QueueApplyChanges(SchedulerChangeActions.StorageAppointmentsChanged));
            }
        }
        public void EnsureFetchAppointments(DateTimeRange interval) {
            DataSource?.EnsureFetchAppointments(interval);
        }
        public void ReloadAppointments(object[] ids) {
            DataSource?.ReloadAppointments(ids);
        }
        #region Reminders
        public System.Collections.Generic.IList<TriggeredReminder> GetNextReminders(int count) {
            // Looks 90 days ahead from the current client time in the operation zone and asks for
            // at most count reminders in that window.
            return AppointmentItems.RemindersController.GetNextReminders(count, GetClientTime(), TimeSpan.FromDays(90));
        }
        public AppointmentItem FindAppointmentByReminder(Guid reminderGuid) {
            return AppointmentItems.RemindersController.FindAppointmentByReminder(reminderGuid);
        }
        #endregion
        internal void UpdateCellSelection(DateTimeRange selectedRange) {
        }
        /// <summary>
        /// Converts the machine's current local time into the operation zone. For example, with
        /// TimeZone three hours ahead of local, a local 10:00 becomes 13:00. This needs
        /// TimeZoneEngine, which the constructor sets last.
        /// </summary>
        internal DateTime GetClientTime() {
            return TimeZoneEngine.ToOperationTime(DateTimeNow, TimeZoneEngine.Local.Id);
        }
        #region Raise events
        /// <summary>
        /// Raised with the storage as sender; nothing happens when there are no subscribers.
        /// </summary>
        internal void RaiseItemsCollectionChanged(ItemsCollectionChangedEventArgs e) {
            if(ItemsCollectionChanged != null)
                ItemsCollectionChanged(this, e);
        }
        internal void RaiseItemPropertyChanged(ItemPropertyChangedEventArgs e) {
            if(ItemPropertyChanged != null)
                ItemPropertyChanged(this, e);
        }
        #endregion

        /// <summary>
        /// Has an effect only when a DataSource is already assigned.
        /// </summary>
        internal void OnInitialized() {
            InitDataSource();
        }
        /// <summary>
        /// A change to a null binding context is ignored, so the base handler runs only for
        /// non-null contexts.
        /// </summary>
        protected override void OnBindingContextChanged() {
            if(BindingContext == null)
                return;
            base.OnBindingContextChanged();
        }
        void InitDataSource() {
            if(DataSource != null)
                DataSource.OnInitialized();
        }
        /// <summary>
        /// The old source is detached by clearing its DataStorage and removing it from the logical
        /// children. The new one is attached the same way, so each source points back at at most
        /// this storage. Setting null only detaches.
        /// </summary>
        private void OnDataSourceChanged(IDataSource oldValue, IDataSource newValue) {
            DataSource ds = newValue as DataSource;
            DataSource oldDs = oldValue as DataSource;
            if(oldDs != null)
                oldDs.DataStorage = null;
            if(ds != null)
                ds.DataStorage = this;
            if(oldDs != null)
                LogicalChildrenCore.Remove(oldDs);
            if(ds != null)
                LogicalChildrenCore.Add(ds);
        }
        /// <summary>
        /// Builds a new engine rather than changing the current one, so an engine assigned through
        /// the public setter is replaced the next time the zone changes.
        /// </summary>
        void UpdateTimeZones() {
            TimeZoneInfo operationTimeZone = TimeZone ?? TimeZoneEngine.Local;
            TimeZoneEngine = new TimeZoneEngine() { OperationTimeZone = operationTimeZone };
        }
        /// <summary>
        /// The engine is rebuilt first so the appointment refresh uses the new zone. Views then get
        /// StorageAppointmentsChanged from the refresh and ActiveViewChanged here.
        /// </summary>
        void OnTimeZoneChanged(TimeZoneInfo oldValue, TimeZoneInfo newValue) {
            UpdateTimeZones();
            RefreshData(RefreshDataKind.Appointments);
            ForEachView(view => view.QueueApplyChanges(SchedulerChangeActions.ActiveViewChanged));
        }
        /// <summary>
        /// Moves the collection-changed handler from the old collection to the new one, so later
        /// edits to a replaced collection no longer recolour labels. Colours are reapplied at once
        /// either way.
        /// </summary>
        void OnLabelColorsChanged(LabelColorCollection oldValue, LabelColorCollection newValue) {
            if(oldValue != null)
                oldValue.CollectionChanged -= OnLabelColorsCollectionChanged;
            if(newValue != null)
                newValue.CollectionChanged += OnLabelColorsCollectionChanged;
            UpdateLabelColors();
        }
        void OnLabelColorsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            UpdateLabelColors();
        }
        void UpdateLabelColors() {
            // The guard matters because ActualAppearance is created before LabelItems in the
            // constructor, so an appearance callback could arrive before the labels exist.
            if(LabelItems != null)
                LabelItems.UpdateColors();
        }
        /// <summary>
        /// Labels are recoloured on every appearance change, whether or not the theme changed.
        /// </summary>
        void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) {
            UpdateLabelColors();
        }
        internal void RegisterView(ISchedulerViewBase view) {
            views.Add(view);
        }
        /// <summary>
        /// List.Remove drops only the first matching entry, so a view registered twice stays
        /// registered once.
        /// </summary>
        internal void UnregisterView(ISchedulerViewBase view) {
            views.Remove(view);
        }
        internal void ForEachView(Action<ISchedulerViewBase> action) {
            views.ForEach(action);
        }
        internal void QueueApplyChangesForEachView(SchedulerChangeActions actions) {
            this.ForEachView((view) => view.QueueApplyChanges(actions));
        }
        /// <summary>
        /// Internal path for changing the read-only IsDataManipulationAllowed property.
        /// </summary>
        internal void SetIsDataManipulationAllowedProperty(bool value) {
            IsDataManipulationAllowed = value;
        }
        internal void RaiseRemindersChanged() {
            RemindersChanged?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// Returns true as soon as FetchHelper reports the range visible for any registered view,
        /// and false when no views are registered.
        /// </summary>
        internal bool IsVisibleRange(DateTimeRange range) {
            foreach(ISchedulerViewBase view in views) {
                if(FetchHelper.IsVisibleRange(view, range))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Starts from DateTimeRange.Empty and unions in each view's current interval, so the
        /// result is Empty when no views are registered.
        /// </summary>
        internal DateTimeRange GetVisibleInterval() {
            DateTimeRange res = DateTimeRange.Empty;
            foreach(ISchedulerViewBase view in views) {
                res = res.Union(view.GetCurrentVisibleInterval());
            }
            return res;
        }
    }
}
