/*
 * Keeps a scheduler's appointment, label and status sources with their field mappings as bindable
 * properties, and copies them into an attached SchedulerDataStorage whenever either side changes.
 * While no storage is attached, changed values are only stored; attaching a storage unbinds the
 * previous one, freezes the mappings, binds the new one, notifies the fetcher and then ensures a
 * fetch. Once frozen against an attached storage, a mapping cannot be replaced, and the coercion
 * callbacks throw instead. On-demand loading is delegated to an AppointmentsFetcher owned by each
 * instance, and a FetchAppointments subscription cannot be combined with a non-null
 * AppointmentsSource. Retry limits and the fetch span are held here as properties with defaults of
 * 200, 10 and 28 days.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace DevExpress.Maui.Scheduler {
	public class DataSource : SchedulerElement, IDataSource {
		public static readonly BindableProperty AppointmentMappingsProperty;
		public static readonly BindableProperty AppointmentsSourceProperty;
		public static readonly BindableProperty AppointmentLabelMappingsProperty;
		public static readonly BindableProperty AppointmentLabelsSourceProperty;
		public static readonly BindableProperty AppointmentStatusesSourceProperty;
		public static readonly BindableProperty AppointmentStatusMappingsProperty;
		public static readonly BindableProperty DateTimeSavingModeProperty;
		public static readonly BindableProperty FetchModeProperty;
		public static readonly BindableProperty AutoRetryFetchTimeOutProperty;
		public static readonly BindableProperty AutoRetryFetchMaxCountProperty;
		public static readonly BindableProperty FetchRangeProperty;
		/// <summary>
		/// Null until the DataStorage setter assigns it; every change handler checks it and only
		/// pushes values into it when it is set.
		/// </summary>
		SchedulerDataStorage storage;
		/// <summary>
		/// Created once per instance in the constructor; all fetch, reload, lock and clear calls
		/// below forward to it.
		/// </summary>
		internal AppointmentsFetcher appointmentFetcher;
		/// <summary>
		/// Has an empty body, but because the class has an explicit static constructor, calling any
		/// static member runs that constructor, so this guarantees the bindable properties are
		/// registered.
		/// </summary>
		internal static void Init() { }
		static DataSource() {
			var dependencyPropertyRegistrator = new BPRegistrar<DataSource>();
			#region #AppointmentsSource
			// Unlike the three mapping properties, the source properties have no coercion, so any
			// object is accepted and only checked in the change handler.
			AppointmentsSourceProperty =
				dependencyPropertyRegistrator.Create<object>(nameof(AppointmentsSource), null,
					(x, oldValue, newValue) => x.OnAppointmentsSourceChanged(), null, null, BindingMode.OneWay);
			#endregion #AppointmentsSource
			#region #AppointmentMappings
			// The coercion runs before the new value is stored, so it sees the currently stored
			// mappings and can reject the change before it happens.
			AppointmentMappingsProperty =
				dependencyPropertyRegistrator.Create<AppointmentMappings>(nameof(AppointmentMappings), null,
					(x, oldValue, newValue) => x.OnAppointmentMappingsChanged(), (x, value) => x.CoerceAppointmentMappings(value), null, BindingMode.OneWay);
			#endregion #AppointmentMappings
			#region #AppointmentLabelsSource
			AppointmentLabelsSourceProperty =
				dependencyPropertyRegistrator.Create<object>(nameof(AppointmentLabelsSource), null,
					(x, oldValue, newValue) => x.OnLabelsSourceChanged(), null, null, BindingMode.OneWay);
			#endregion #AppointmentLabelsSource
			#region #AppointmentLabelMappings
			AppointmentLabelMappingsProperty =
				dependencyPropertyRegistrator.Create<AppointmentLabelMappings>(nameof(AppointmentLabelMappings), null,
					(x, oldValue, newValue) => x.OnLabelsMappingsChanged(), (x, value) => x.CoerceLabelMappings(value), null, BindingMode.OneWay);
			#endregion #AppointmentLabelMappings
			#region #AppointmentStatusesSource
			AppointmentStatusesSourceProperty =
				dependencyPropertyRegistrator.Create<object>(nameof(AppointmentStatusesSource), null,
					(x, oldValue, newValue) => x.OnStatusesSourceChanged(), null, null, BindingMode.OneWay);
			#endregion #AppointmentStatusesSource
			#region #AppointmentStatusMappings
			AppointmentStatusMappingsProperty =
				dependencyPropertyRegistrator.Create<AppointmentStatusMappings>(nameof(AppointmentStatusMappings), null,
					(x, oldValue, newValue) => x.OnStatusMappingsChanged(), (x, value) => x.CoerceStatusMappings(value), null, BindingMode.OneWay);
			#endregion #AppointmentStatusMappings
			#region #DateTimeSavingMode
			// Defaults to Storage; its change handler has an empty body, so changing the mode has
			// no effect on the storage here.
			DateTimeSavingModeProperty =
				dependencyPropertyRegistrator.Create<DateTimeSavingMode>(nameof(DateTimeSavingMode), DateTimeSavingMode.Storage,
					(x, oldValue, newValue) => x.OnDateTimeSavingModeChanged(oldValue, newValue), null, null, BindingMode.OneWay);
			#endregion #DateTimeSavingMode
			// The three fetch settings below have no change handlers and no coercion, so negative
			// retry values are stored as given.
			FetchModeProperty = dependencyPropertyRegistrator.Create<FetchMode>(nameof(FetchMode), FetchMode.Bound, null, null, null, BindingMode.OneWay);
			AutoRetryFetchTimeOutProperty = dependencyPropertyRegistrator.Create<int>(nameof(AutoRetryFetchTimeOut), 200, null, null, null, BindingMode.OneWay);
			AutoRetryFetchMaxCountProperty = dependencyPropertyRegistrator.Create<int>(nameof(AutoRetryFetchMaxCount), 10, null, null, null, BindingMode.OneWay);
			#region #FetchRange
			// Coerced to be non-negative: setting minus one day stores TimeSpan.Zero, while 28
			// days is kept unchanged.
			FetchRangeProperty =
				dependencyPropertyRegistrator.Create<TimeSpan>(nameof(FetchRange), TimeSpan.FromDays(28), null,
				(x, value) => x.CoerceFetchRange(value), null, BindingMode.OneWay);
			#endregion #FetchRange
		}
		public DataSource() {
			this.appointmentFetcher = new AppointmentsFetcher(this);
		}
		#region #AppointmentsSource
		public object AppointmentsSource {
			get { return GetValue(AppointmentsSourceProperty); }
			set { SetValue(AppointmentsSourceProperty, value); }
		}
		#endregion  #AppointmentsSource
		#region #AppointmentMappings
		public AppointmentMappings AppointmentMappings {
			get { return (AppointmentMappings)GetValue(AppointmentMappingsProperty); }
			set { SetValue(AppointmentMappingsProperty, value); }
		}
		#endregion #AppointmentMappings
		#region #AppointmentLabelsSource
		public object AppointmentLabelsSource {
			get { return GetValue(AppointmentLabelsSourceProperty); }
			set { SetValue(AppointmentLabelsSourceProperty, value); }
		}
		#endregion #AppointmentLabelsSource
		#region #AppointmentLabelMappings
		public AppointmentLabelMappings AppointmentLabelMappings {
			get { return (AppointmentLabelMappings)GetValue(AppointmentLabelMappingsProperty); }
			set { SetValue(AppointmentLabelMappingsProperty, value); }
		}
		#endregion #AppointmentLabelMappings
		#region #AppointmentStatusesSource
		public object AppointmentStatusesSource {
			get { return GetValue(AppointmentStatusesSourceProperty); }
			set { SetValue(AppointmentStatusesSourceProperty, value); }
		}
		#endregion #AppointmentStatusesSource
		#region #AppointmentStatusMappings
		public AppointmentStatusMappings AppointmentStatusMappings {
			get { return (AppointmentStatusMappings)GetValue(AppointmentStatusMappingsProperty); }
			set { SetValue(AppointmentStatusMappingsProperty, value); }
		}
		#endregion #AppointmentStatusMappings
		#region #DateTimeSavingMode
		public DateTimeSavingMode DateTimeSavingMode {
			get { return (DateTimeSavingMode)GetValue(DateTimeSavingModeProperty); }
			set { SetValue(DateTimeSavingModeProperty, value); }
		}
		#endregion #DateTimeSavingMode
		public FetchMode FetchMode {
			get { return (FetchMode)GetValue(FetchModeProperty); }
			set { SetValue(FetchModeProperty, value); }
		}
		#region #AutoRetryFetchTimeOut
		public int AutoRetryFetchTimeOut {
			get { return (int)GetValue(AutoRetryFetchTimeOutProperty); }
			set { SetValue(AutoRetryFetchTimeOutProperty, value); }
		}
		#endregion #AutoRetryFetchTimeOut
		#region #AutoRetryFetchMaxCount
		public int AutoRetryFetchMaxCount {
			get { return (int)GetValue(AutoRetryFetchMaxCountProperty); }
			set { SetValue(AutoRetryFetchMaxCountProperty, value); }
		}
		#endregion #AutoRetryFetchMaxCount
		#region #FetchRange
		public TimeSpan FetchRange {
			get { return (TimeSpan)GetValue(FetchRangeProperty); }
			set { SetValue(FetchRangeProperty, value); }
		}
		#endregion #FetchRange
		#region #FetchAppointments
		#region #FetchAppointmentsEvent
		/// <summary>
		/// Explicit accessors over a private delegate let HasFetchAppointmentSubscription test for
		/// any handler and OnAppointmentsSourceChanged enforce exclusivity.
		/// </summary>
		event FetchDataEventHandler fetchAppointments;
		public event FetchDataEventHandler FetchAppointments {
			add {
				this.fetchAppointments += value;
			}
			remove {
				this.fetchAppointments -= value;
			}
		}
		#endregion #FetchAppointmentsEvent
		/// <summary>
		/// Does nothing when no handler is attached; handlers run synchronously on the caller's
		/// thread, in the order they subscribed.
		/// </summary>
		internal void RaiseFetchAppointments(FetchDataEventArgs args) {
			if (fetchAppointments != null)
				fetchAppointments(this, args);
		}
		#endregion #FetchAppointments
		#region #CreateAppointmentObject
		public event CreateSourceObjectEventHandler CreateSourceObject;
		/// <summary>
		/// Same null guard; IsCreateSourceObject reports whether any handler is present.
		/// </summary>
		internal void RaiseCreateSourceObject(CreateSourceObjectEventArgs args) {
			if (CreateSourceObject != null)
				CreateSourceObject(this, args);
		}
		#endregion #CreateAppointmentObject
		#region #Reload
		/// <summary>
		/// The ids are passed through unchanged to the fetcher, which decides how to reload them.
		/// </summary>
		internal void ReloadAppointments(object[] ids) {
			appointmentFetcher.ReloadItems(ids);
		}
		#endregion #Reload
		/// <summary>
		/// Assigning the same instance again returns early, so the unbind and rebind in
		/// OnDataStorageChanged only run on a real change, including a change to or from null.
		/// </summary>
		internal SchedulerDataStorage DataStorage {
			get {
				return storage;
			}
			set {
				if (storage == value)
					return;
				SchedulerDataStorage oldValue = storage;
				storage = value;
				OnDataStorageChanged(oldValue);
			}
		}
		internal bool IsInitialized { get; set; }
		internal bool HasFetchAppointmentSubscription { get { return fetchAppointments != null; } }
		internal bool IsCreateSourceObject { get { return CreateSourceObject != null; } }
		/// <summary>
		/// Freezes whatever mappings are present against the current storage, which may still be
		/// null, and then marks the instance initialized.
		/// </summary>
		internal void OnInitialized() {
			FreezeMappings();
			this.IsInitialized = true;
		}
		/// <summary>
		/// Clears mappings and source on each collection of the old storage so it no longer
		/// references these objects, then binds the new one with mappings set before the source in
		/// every pair.
		/// </summary>
		void OnDataStorageChanged(SchedulerDataStorage oldValue) {
			if (oldValue != null) {
				#region #LabelsSourceBinding
				oldValue.LabelItems.Mappings = null;
				oldValue.LabelItems.Source = null;
				#endregion #LabelsSourceBinding
				#region #StatusesSourceBinding
				oldValue.StatusItems.Mappings = null;
				oldValue.StatusItems.Source = null;
				#endregion #StatusesSourceBinding
				#region #AppointmentsSourceBinding
				oldValue.AppointmentItems.Mappings = null;
				oldValue.AppointmentItems.Source = null;
				#endregion #AppointmentsSourceBinding
			}
			// After detaching, a null storage means there is nothing to bind or fetch.
			if (DataStorage == null)
				return;
			// Freezing before binding means that from here on the coercion callbacks reject
			// replacing these mapping objects.
			FreezeMappings();
			#region #AppointmentLabelBindingInitialize
			DataStorage.LabelItems.Mappings = AppointmentLabelMappings;
			DataStorage.LabelItems.Source = AppointmentLabelsSource;
			#endregion #AppointmentLabelBindingInitialize
			#region #AppointmentStatusBindingInitialize
			DataStorage.StatusItems.Mappings = AppointmentStatusMappings;
			DataStorage.StatusItems.Source = AppointmentStatusesSource;
			#endregion #AppointmentStatusBindingInitialize
			#region #AppointmentBindingInitialize
			DataStorage.AppointmentItems.Mappings = AppointmentMappings;
			DataStorage.AppointmentItems.Source = AppointmentsSource;
			// Told only after the appointment mappings and source are in place, so it sees the new
			// storage fully bound.
			if (appointmentFetcher != null)
				appointmentFetcher.OnDataStorageChanged();
			#endregion #AppointmentBindingInitialize
			// Ends the attach sequence by ensuring a fetch against the newly bound storage.
			EnsureFetchItems();
		}
		/// <summary>
		/// Null mappings are skipped; each non-null one is frozen against the same storage
		/// reference.
		/// </summary>
		void FreezeMappings() {
			AppointmentLabelMappings?.Freeze(DataStorage);
			AppointmentStatusMappings?.Freeze(DataStorage);
			AppointmentMappings?.Freeze(DataStorage);
		}
		#region #AppointmentsSource
		void OnAppointmentsSourceChanged() {
			// Throws only when a handler is subscribed and the new source is non-null; setting the
			// source to null is always allowed, and subscribing after a source is set is not
			// checked here.
			if (HasFetchAppointmentSubscription && AppointmentsSource != null)
				throw new InvalidOperationException(string.Format((IFormatProvider)null, SR.DataSource.Exception_CheckItemsSourceAndFetch, "DataSource", "AppointmentsSource", "FetchAppointments"));
			if (DataStorage != null)
				DataStorage.AppointmentItems.Source = AppointmentsSource;
		}
		#endregion #AppointmentsSource
		#region #AppointmentMappings
		/// <summary>
		/// Checks the stored value, not the incoming one: with storage attached and frozen mappings
		/// stored, assigning any value, null included, throws; without storage, replacement is
		/// allowed.
		/// </summary>
		AppointmentMappings CoerceAppointmentMappings(AppointmentMappings value) {
			if (DataStorage != null && AppointmentMappings != null && AppointmentMappings.IsFrozen)
				FreezableBase.ThrowCannotModifyFrozenObject();
			return value;
		}
		/// <summary>
		/// With storage attached, the new mappings are bound and frozen at once; otherwise they
		/// wait for OnDataStorageChanged.
		/// </summary>
		void OnAppointmentMappingsChanged() {
			if (DataStorage != null) {
				DataStorage.AppointmentItems.Mappings = AppointmentMappings;
				AppointmentMappings?.Freeze(DataStorage);
			}
		}
		#endregion #AppointmentMappings
		#region #AppointmentLabelsSource
		/// <summary>
		/// Labels have no fetch-mode check; the source is simply forwarded when storage exists.
		/// </summary>
		void OnLabelsSourceChanged() {
			if (DataStorage != null)
				DataStorage.LabelItems.Source = AppointmentLabelsSource;
		}
		#endregion #AppointmentLabelsSource
		#region #AppointmentLabelMappings
		/// <summary>
		/// Same rule as CoerceAppointmentMappings, applied to the label mappings.
		/// </summary>
		AppointmentLabelMappings CoerceLabelMappings(AppointmentLabelMappings value) {
			if (DataStorage != null && AppointmentLabelMappings != null && AppointmentLabelMappings.IsFrozen)
				FreezableBase.ThrowCannotModifyFrozenObject();
			return value;
		}
		/// <summary>
		/// Binds first, then freezes, so the storage already holds these mappings when they become
		/// immutable.
		/// </summary>
		void OnLabelsMappingsChanged() {
			if (DataStorage != null) {
				DataStorage.LabelItems.Mappings = AppointmentLabelMappings;
				AppointmentLabelMappings?.Freeze(DataStorage);
			}
		}
		#endregion #AppointmentLabelMappings
		#region #AppointmentStatusesSource
		/// <summary>
		/// Forwarded only when storage exists; otherwise it is picked up when a storage is
		/// attached.
		/// </summary>
		void OnStatusesSourceChanged() {
			if (DataStorage != null)
				DataStorage.StatusItems.Source = AppointmentStatusesSource;
		}
		#endregion #AppointmentStatusesSource
		#region #AppointmentStatusMappings
		/// <summary>
		/// Same frozen-mapping guard, for status mappings.
		/// </summary>
		AppointmentStatusMappings CoerceStatusMappings(AppointmentStatusMappings value) {
			if (DataStorage != null && AppointmentStatusMappings != null && AppointmentStatusMappings.IsFrozen)
				FreezableBase.ThrowCannotModifyFrozenObject();
			return value;
		}
		/// <summary>
		/// Same bind-then-freeze order as the label and appointment handlers.
		/// </summary>
		void OnStatusMappingsChanged() {
			if (DataStorage != null) {
				DataStorage.StatusItems.Mappings = AppointmentStatusMappings;
				AppointmentStatusMappings?.Freeze(DataStorage);
			}
		}
		#endregion #AppointmentStatusMappings
		#region #DateTimeSavingMode
		void OnDateTimeSavingModeChanged(DateTimeSavingMode oldValue, DateTimeSavingMode newValue) {
		}
		#endregion #DateTimeSavingMode
		#region #FetchRange
		TimeSpan CoerceFetchRange(TimeSpan value) {
			return value >= TimeSpan.Zero ? value : TimeSpan.Zero;
		}
		#endregion #FetchRange
		#region #FetchAppointments
		/// <summary>
		/// Both fetch entry points return without touching the fetcher while no storage is
		/// attached.
		/// </summary>
		internal void EnsureFetchItems() {
			if (DataStorage == null)
				return;
			EnsureFetchAppointments();
		}
		/// <summary>
		/// Awaitable form of EnsureFetchItems with the same storage guard.
		/// </summary>
		internal async Task EnsureFetchItemsAsync() {
			if (DataStorage == null)
				return;
			await EnsureFetchAppointmentsAsync();
		}
		/// <summary>
		/// Calls the fetcher without the storage check, so callers use EnsureFetchItems when
		/// storage may be null.
		/// </summary>
		internal void EnsureFetchAppointments() {
			appointmentFetcher.EnsureFetchItems();
		}
		internal async Task EnsureFetchAppointmentsAsync() {
			await appointmentFetcher.EnsureFetchItemsAsync();
		}
		/// <summary>
		/// Paired with UnlockFetch; every lock is forwarded unchanged to the fetcher.
		/// </summary>
		internal void LockFetch() {
			appointmentFetcher.LockFetch();
		}
		/// <summary>
		/// Always passes applyChanges as true; no caller can unlock without applying.
		/// </summary>
		internal void UnlockFetch() {
			bool applyChanges = true;
			appointmentFetcher.UnlockFetch(applyChanges);
		}
		/// <summary>
		/// Fetches for an explicit interval and, like the other direct forwarders, skips the
		/// storage null check.
		/// </summary>
		internal void EnsureFetchAppointments(DateTimeRange interval) {
			appointmentFetcher.EnsureFetchItems(interval);
		}
		#endregion #FetchAppointments
		/// <summary>
		/// Clears the loaded data first and then cancels any loads still running.
		/// </summary>
		internal void ClearFetchedAppointments() {
			appointmentFetcher.ClearFetchedData();
			appointmentFetcher.CancelAllLoading();
		}
	}
}
