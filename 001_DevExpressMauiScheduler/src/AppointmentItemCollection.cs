/*
 * The storage's appointments. Besides holding (or mirroring) the items it indexes them for
 * queries: normal appointments by their interval and patterns by the span of their whole series
 * in an interval tree, patterns and their exceptions (changed or deleted occurrences) in the
 * pattern controller, which also makes occurrences on demand. An occurrence that is changed or
 * deleted joins the collection as an exception; a restored one leaves it. Type changes that would
 * break a series are refused.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentItemCollection : SchedulerBoundCollectionBase<AppointmentItem> {
		class Registration {
			public AppointmentType Type;
			public object RecurrenceInfoId;
			public int RecurrenceIndex;
			public bool InTree;
			public DateTimeRange TreeKey;
			public bool InPatterns;
		}
		static readonly HashSet<string> OccurrenceDataProperties = new HashSet<string> {
			nameof(AppointmentItem.Start), nameof(AppointmentItem.End), nameof(AppointmentItem.AllDay), nameof(AppointmentItem.Subject),
			nameof(AppointmentItem.Location), nameof(AppointmentItem.Description), nameof(AppointmentItem.LabelId), nameof(AppointmentItem.StatusId),
		};
		/// <summary>
		/// A pattern's data that its occurrences copy; a change makes them anew.
		/// </summary>
		static readonly HashSet<string> PatternDataProperties = new HashSet<string>(OccurrenceDataProperties) {
			nameof(AppointmentItem.TimeZoneId), nameof(AppointmentItem.Reminders),
		};
		static readonly HashSet<string> IndexProperties = new HashSet<string> {
			nameof(AppointmentItem.Type), nameof(AppointmentItem.Interval), nameof(AppointmentItem.RecurrenceInfo),
			nameof(AppointmentItem.RecurrenceInfoId), nameof(AppointmentItem.RecurrenceIndex),
		};
		readonly Dictionary<AppointmentItem, Registration> registrations = new Dictionary<AppointmentItem, Registration>();
		readonly Locker registerLocker = new Locker();

		public AppointmentItemCollection(SchedulerDataStorage storage) : base(storage) {
			PatternController = new PatternController(CreateOccurrence, DisposeOccurrence);
			TreeController = new AppointmentTreeController(PatternController);
			RemindersController = new RemindersController(this);
		}
		internal PatternController PatternController { get; }
		internal AppointmentTreeController TreeController { get; }
		internal RemindersController RemindersController { get; }
		DateTimeSavingMode SavingMode => DataStorage?.DataSource?.DateTimeSavingMode ?? DateTimeSavingMode.Storage;

		protected override AppointmentItem CreateItemCore(object sourceObject) {
			var item = new AppointmentItem();
			item.Init(DataStorage, DataStorage?.TimeZoneEngine, SavingMode);
			item.Bind(sourceObject, Mappings);
			return item;
		}
		protected override object CreateSourceObjectCore() {
			var ds = DataStorage.DataSource;
			if(ds == null)
				return base.CreateSourceObjectCore();
			var e = new CreateSourceObjectEventArgs(ItemType.AppointmentItem);
			ds.RaiseCreateSourceObject(e);
			return e.Instance ?? base.CreateSourceObjectCore();
		}
		/// <summary>
		/// Besides rebuilding bound items, re-reads every series, so a new time-zone engine or
		/// edited rules take effect.
		/// </summary>
		public override void Refresh() {
			base.Refresh();
			ResetIndex();
		}
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			if(e.Action == NotifyCollectionChangedAction.Reset)
				ResetIndex();
			else {
				if(e.OldItems != null)
					foreach(AppointmentItem item in e.OldItems)
						Detach(item);
				if(e.NewItems != null)
					foreach(AppointmentItem item in e.NewItems)
						Attach(item);
			}
			base.OnCollectionChanged(e);
			DataStorage?.RaiseItemsCollectionChanged(new ItemsCollectionChangedEventArgs(ItemType.AppointmentItem, e, this));
			DataStorage?.QueueApplyChangesForEachView(SchedulerChangeActions.AppointmentsChanged);
		}
		void ResetIndex() {
			foreach(AppointmentItem item in registrations.Keys.ToList())
				Detach(item);
			PatternController.Clear(true);
			TreeController.Clear();
			foreach(AppointmentItem item in this)
				Attach(item);
		}
		void Attach(AppointmentItem item) {
			if(registrations.ContainsKey(item))
				return;
			if(DataStorage != null)
				item.Init(DataStorage, DataStorage.TimeZoneEngine, SavingMode);
			item.PropertyChanging += OnItemPropertyChanging;
			item.PropertyChanged += OnItemPropertyChanged;
			item.RemindersChanged += OnItemRemindersChanged;
			Register(item);
		}
		void Detach(AppointmentItem item) {
			if(!registrations.ContainsKey(item))
				return;
			item.PropertyChanging -= OnItemPropertyChanging;
			item.PropertyChanged -= OnItemPropertyChanged;
			item.RemindersChanged -= OnItemRemindersChanged;
			Unregister(item);
			registrations.Remove(item);
		}
		/// <summary>
		/// Normal appointments go into the tree under their interval. A pattern goes into the
		/// pattern controller first, which computes its series span (QueryInterval), and then into
		/// the tree under that span. Exceptions go to their pattern's entry only.
		/// </summary>
		void Register(AppointmentItem item) {
			var r = new Registration { Type = item.Type, RecurrenceInfoId = item.RecurrenceInfoId, RecurrenceIndex = item.RecurrenceIndex };
			registrations[item] = r;
			registerLocker.DoLockedAction(() => {
				switch(item.Type) {
					case AppointmentType.Normal:
						AddToTree(item, r, item.Interval);
						break;
					case AppointmentType.Pattern:
						if(r.RecurrenceInfoId != null && item.RecurrenceInfo != null) {
							if(item.RecurrenceInfo is RecurrenceInfo info && item.TimeZoneEngine != null)
								info.TimeZoneEngine = item.TimeZoneEngine;
							PatternController.Add(r.RecurrenceInfoId, item);
							r.InPatterns = true;
							AddToTree(item, r, item.QueryInterval);
						} else
							AddToTree(item, r, item.Interval);
						break;
					case AppointmentType.ChangedOccurrence:
					case AppointmentType.DeletedOccurrence:
						if(r.RecurrenceInfoId != null) {
							PatternController.AddException(r.RecurrenceInfoId, r.RecurrenceIndex, item);
							r.InPatterns = true;
						}
						break;
				}
			});
		}
		void Unregister(AppointmentItem item) {
			Registration r;
			if(!registrations.TryGetValue(item, out r))
				return;
			registerLocker.DoLockedAction(() => {
				if(r.InTree)
					TreeController.Remove(r.TreeKey, item);
				r.InTree = false;
				if(!r.InPatterns)
					return;
				r.InPatterns = false;
				if(r.Type == AppointmentType.Pattern)
					PatternController.Remove(r.RecurrenceInfoId, false);
				else
					PatternController.RemoveException(r.RecurrenceInfoId, r.RecurrenceIndex);
			});
		}
		void AddToTree(AppointmentItem item, Registration r, DateTimeRange key) {
			TreeController.Add(key, item);
			r.TreeKey = key;
			r.InTree = true;
		}
		void OnItemPropertyChanging(object sender, System.ComponentModel.PropertyChangingEventArgs e) {
			if(e.PropertyName != nameof(AppointmentItem.Type) || !(e is PropertyChangingEventArgsEx ex) || !(ex.NewValue is AppointmentType newType))
				return;
			CheckTypeChange(((AppointmentItem)sender).Type, newType);
		}
		/// <summary>
		/// A normal appointment and a pattern turn only into each other, an exception or
		/// occurrence only into another occurrence kind.
		/// </summary>
		static void CheckTypeChange(AppointmentType oldType, AppointmentType newType) {
			string message = null;
			if(oldType == AppointmentType.Normal)
				message = newType == AppointmentType.Occurrence ? SR.AppointmentItemCollection.Exception_NormalToOccurrence
					: newType == AppointmentType.ChangedOccurrence ? SR.AppointmentItemCollection.Exception_NormalToChangedOccurrence
					: newType == AppointmentType.DeletedOccurrence ? SR.AppointmentItemCollection.Exception_NormalToDeletedOccurrence : null;
			else if(oldType == AppointmentType.Pattern)
				message = newType == AppointmentType.Occurrence ? SR.AppointmentItemCollection.Exception_PatternToOccurrence
					: newType == AppointmentType.ChangedOccurrence ? SR.AppointmentItemCollection.Exception_PatternToChangedOccurrence
					: newType == AppointmentType.DeletedOccurrence ? SR.AppointmentItemCollection.Exception_PatternToDeletedOccurrence : null;
			else if(oldType == AppointmentType.Occurrence)
				message = newType == AppointmentType.Normal ? SR.AppointmentItemCollection.Exception_OccurrenceToNormal
					: newType == AppointmentType.Pattern ? SR.AppointmentItemCollection.Exception_OccurrenceToPattern : null;
			else if(oldType == AppointmentType.ChangedOccurrence)
				message = newType == AppointmentType.Normal ? SR.AppointmentItemCollection.Exception_ChangedOccurrenceToNormal
					: newType == AppointmentType.Pattern ? SR.AppointmentItemCollection.Exception_ChangedOccurrenceToPattern : null;
			else if(oldType == AppointmentType.DeletedOccurrence)
				message = newType == AppointmentType.Normal ? SR.AppointmentItemCollection.DeletedOccurrenceToNormal
					: newType == AppointmentType.Pattern ? SR.AppointmentItemCollection.DeletedOccurrenceToPattern : null;
			if(message != null)
				throw new InvalidOperationException(message);
		}
		void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			var item = (AppointmentItem)sender;
			if(item.Type == AppointmentType.Occurrence && e.PropertyName == nameof(AppointmentItem.Type)) {
				Remove(item);
				SubscribeOccurrence(item);
				return;
			}
			if(e.PropertyName == nameof(AppointmentItem.QueryInterval)) {
				Registration r;
				if(registrations.TryGetValue(item, out r) && r.InTree && r.Type == AppointmentType.Pattern && r.InPatterns && r.TreeKey != item.QueryInterval) {
					TreeController.Remove(r.TreeKey, item);
					AddToTree(item, r, item.QueryInterval);
				}
			} else if((IndexProperties.Contains(e.PropertyName) || item.Type == AppointmentType.Pattern && PatternDataProperties.Contains(e.PropertyName)) && !registerLocker.IsLocked) {
				Unregister(item);
				Register(item);
			}
			DataStorage?.RaiseItemPropertyChanged(new ItemPropertyChangedEventArgs(ItemType.AppointmentItem, item, e.PropertyName));
			DataStorage?.QueueApplyChangesForEachView(SchedulerChangeActions.StorageAppointmentsChanged);
		}
		void OnItemRemindersChanged(object sender, EventArgs e) {
			DataStorage?.RaiseRemindersChanged();
		}
		/// <summary>
		/// Builds the item of one occurrence: the pattern's data at the occurrence's time, linked
		/// to the pattern by its recurrence id and index.
		/// </summary>
		AppointmentItem CreateOccurrence(AppointmentItem pattern, int index, DateTime start) {
			var occurrence = new AppointmentItem(AppointmentType.Occurrence);
			occurrence.Init(DataStorage, pattern.TimeZoneEngine ?? DataStorage?.TimeZoneEngine, SavingMode);
			AppointmentItem.CopyProperties(pattern, occurrence, start, start.AddSafe(pattern.Duration));
			occurrence.SetPatternReference(pattern, index);
			occurrence.AssignRecurrenceInfoFromPattern(pattern);
			SubscribeOccurrence(occurrence);
			return occurrence;
		}
		void DisposeOccurrence(AppointmentItem occurrence) {
			occurrence.PropertyChanged -= OnOccurrencePropertyChanged;
		}
		void SubscribeOccurrence(AppointmentItem occurrence) {
			occurrence.PropertyChanged -= OnOccurrencePropertyChanged;
			occurrence.PropertyChanged += OnOccurrencePropertyChanged;
		}
		/// <summary>
		/// Editing an occurrence's data makes it a changed occurrence; a changed or deleted
		/// occurrence is stored as an exception of its pattern.
		/// </summary>
		void OnOccurrencePropertyChanged(object sender, PropertyChangedEventArgs e) {
			var occurrence = (AppointmentItem)sender;
			if(occurrence.Type == AppointmentType.Occurrence && OccurrenceDataProperties.Contains(e.PropertyName)) {
				occurrence.Type = AppointmentType.ChangedOccurrence;
				return;
			}
			if(e.PropertyName == nameof(AppointmentItem.Type) && occurrence.IsException) {
				occurrence.PropertyChanged -= OnOccurrencePropertyChanged;
				if(IsBound && Mappings != null && occurrence.SourceObject == null)
					BindToNewSourceObject(occurrence);
				Add(occurrence);
			}
		}
		/// <summary>
		/// A bound collection keeps an exception as a new source object: a helper item bound to
		/// that object writes the exception's data into it, and the exception is then bound to it.
		/// </summary>
		void BindToNewSourceObject(AppointmentItem exception) {
			object sourceObject = CreateSourceObject();
			var writer = new AppointmentItem();
			writer.Init(DataStorage, exception.TimeZoneEngine, SavingMode);
			writer.Bind(sourceObject, Mappings);
			AppointmentItem.CopyProperties(exception, writer, exception.Start, exception.End);
			writer.Type = exception.Type;
			writer.SetPatternReference(exception.RecurrenceInfoId, exception.RecurrenceIndex);
			writer.Bind(null, null);
			exception.Bind(sourceObject, Mappings);
		}
	}
}
