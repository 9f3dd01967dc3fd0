/*
 * Models one scheduler appointment whose fields can be bound two ways to a source object through
 * mappings, and keeps Start, End, AllDay, Duration and Interval consistent whenever one of them
 * changes. Changing Start moves End so the duration stays the same. Changing End or AllDay
 * recomputes Interval and Duration, and lockers hold back the in-between recomputations. Reminders
 * are kept twice, as a public list of TimeSpans and an internal list of ReminderItems, and each
 * change handler mirrors into the other under lock flags so updates do not loop. TimeZoneEngine
 * must be set, for example by Init, before Bind runs, or Bind throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentItem : SourceObjectContainer {
		#region static
		/// <summary>
		/// Copies the content of source into target, using the given start and end. Type and
		/// recurrence data are not copied. Reminders are cloned so that they belong to target.
		/// Start is set before End so that End is clamped against the new Start, and a change to
		/// AllDay made afterwards re-coerces both from their saved raw values.
		/// </summary>
		internal static void CopyProperties(AppointmentItem source, AppointmentItem target, DateTime start, DateTime end) {
			target.Start = start;
			target.End = end;
			target.AllDay = source.AllDay;
			target.Subject = source.Subject;
			target.Location = source.Location;
			target.Description = source.Description;
			target.LabelId = source.LabelId;
			target.StatusId = source.StatusId;
			target.TimeZoneId = source.TimeZoneId;
			target.SetReminders(source.InternalReminders, true);
			source.CustomFields.CopyTo(target.CustomFields);
		}
		#endregion
		/// <summary>
		/// Returns before the base insert when the offset is already present, so each TimeSpan
		/// appears at most once.
		/// </summary>
		class RemindersCollection : DXObservableCollection<TimeSpan> {
			protected override void InsertItem(int index, TimeSpan item) {
				if (this.Contains(item)) {
					return;
				}
				base.InsertItem(index, item);
			}
		}
		/// <summary>
		/// Skips a reminder item that the list already contains, judged by the item's equality.
		/// </summary>
		class InternalRemindersCollection : DXObservableCollection<ReminderItem> {
			protected override void InsertItem(int index, ReminderItem item) {
				if (this.Contains(item)) {
					return;
				}
				base.InsertItem(index, item);
			}
		}
		IDataBinder<AppointmentItem> binder;
		IDataBinder<ExpandoDictionaryObject> customFieldsBinder;
		AppointmentType type;
		DateTime start;
		DateTime end;
		TimeSpan duration;
		bool allDay;
		DateTimeRange interval;
		string subject;
		string location;
		string description;
		object labelId;
		object statusId;
		string timeZoneId;
		IRecurrenceInfo recurrenceInfo;
		object recurrenceInfoId;
		/// <summary>
		/// -1 means the appointment holds no index into a pattern's occurrences.
		/// </summary>
		int recurrenceIndex = -1;
		DateTime queryStart;
		DateTime queryEnd;
		DateTimeRange queryInterval;
		readonly DXObservableCollection<ReminderItem> internalReminders;
		readonly DXObservableCollection<TimeSpan> reminders;
		DateTimeSavingMode dateTimeSavingMode;
		SchedulerDataStorage storage;
		bool lockRecurrenceInfoPropertyChanged;
		/// <summary>
		/// The raw Start and End values from before all-day coercion, kept so that turning AllDay
		/// off can bring back the exact times.
		/// </summary>
		DateTime originalStart;
		DateTime originalEnd;
		bool lockInternalRemindersCollectionChanged;
		bool lockRemindersCollectionChanged;
		/// <summary>
		/// These lockers let OnAllDayChanged and OnStartChanged change Start and End without
		/// triggering each other's follow-up work or partial Interval updates.
		/// </summary>
		readonly Locker updateIntervalLocker = new Locker();
		readonly Locker startChangedLocker = new Locker();
		readonly Locker endChangedLocker = new Locker();
		internal AppointmentMappings Mappings {
			get { return (AppointmentMappings)base.Mappings; }
		}
		/// <summary>
		/// Disposes both binders and clears CustomFields, so a later Bind starts from nothing.
		/// </summary>
		protected override void UnBind() {
			if (customFieldsBinder != null) {
				customFieldsBinder.Dispose();
				customFieldsBinder = null;
			}
			if (binder != null) {
				binder.Dispose();
				binder = null;
			}
			CustomFields.Clear();
		}
		/// <summary>
		/// A property is bound only when its mapping is configured.
		/// </summary>
		protected override void Bind() {
			if (TimeZoneEngine == null)
				throw new InvalidOperationException();
			binder = DataBinder.New<AppointmentItem>(this, SourceObject, false);
			customFieldsBinder = DataBinder.New<ExpandoDictionaryObject>(CustomFields, SourceObject, false);
			if (Mappings.Id != null)
				MappingsHelper.BindObject<AppointmentItem>(this, binder, "Id", x => x.Mappings.Id, x => x.Id, (x, v) => x.Id = v);
			if (Mappings.Type != null)
				MappingsHelper.BindAppointmentType(this, binder);
			if (Mappings.TimeZoneId != null)
				MappingsHelper.BindTimeZoneId(this, binder, dateTimeSavingMode);
			if (Mappings.AllDay != null)
				MappingsHelper.BindBoolean<AppointmentItem>(this, binder, "AllDay", x => x.Mappings.AllDay, x => x.AllDay, (x, v) => x.AllDay = v);
			if (Mappings.Start != null)
				MappingsHelper.BindDateTime(this, binder, "Start", x => x.Mappings.Start, x => x.Start, (x, v) => x.Start = v, dateTimeSavingMode);
			if (Mappings.End != null)
				MappingsHelper.BindDateTime(this, binder, "End", x => x.Mappings.End, x => x.End, (x, v) => x.End = v, dateTimeSavingMode);
			if (Mappings.Subject != null)
				MappingsHelper.BindString<AppointmentItem>(this, binder, "Subject", x => x.Mappings.Subject, x => x.Subject, (x, v) => x.Subject = v);
			if (Mappings.Location != null)
				MappingsHelper.BindString<AppointmentItem>(this, binder, "Location", x => x.Mappings.Location, x => x.Location, (x, v) => x.Location = v);
			if (Mappings.Description != null)
				MappingsHelper.BindString<AppointmentItem>(this, binder, "Description", x => x.Mappings.Description, x => x.Description, (x, v) => x.Description = v);
			if (Mappings.LabelId != null)
				MappingsHelper.BindObject<AppointmentItem>(this, binder, "LabelId", x => x.Mappings.LabelId, x => x.LabelId, (x, v) => x.LabelId = v);
			if (Mappings.StatusId != null)
				MappingsHelper.BindObject<AppointmentItem>(this, binder, "StatusId", x => x.Mappings.StatusId, x => x.StatusId, (x, v) => x.StatusId = v);
			if (Mappings.RecurrenceInfo != null)
				MappingsHelper.BindRecurrenceInfo(this, binder, dateTimeSavingMode);
			if (Mappings.QueryStart != null)
				MappingsHelper.BindDateTime(this, binder, "QueryStart", x => x.Mappings.QueryStart, x => x.QueryStart, (x, v) => { }, dateTimeSavingMode);
			if (Mappings.QueryEnd != null)
				MappingsHelper.BindDateTime(this, binder, "QueryEnd", x => x.Mappings.QueryEnd, x => x.QueryEnd, (x, v) => { }, dateTimeSavingMode);
			if (Mappings.Reminder != null)
				MappingsHelper.BindAppointmentReminders(this, binder);
			MappingsHelper.BindCustomFields<AppointmentItem>(this, customFieldsBinder, Mappings);
		}
		public AppointmentItem()
			: this(AppointmentType.Normal) {
		}
		/// <summary>
		/// Setting Type runs OnTypeChanged, which for a Pattern builds a recurrence info at the
		/// current Start. labelId and statusId are written straight to their fields, so their
		/// default of 0 raises no change notification.
		/// </summary>
		public AppointmentItem(AppointmentType type) {
			this.dateTimeSavingMode = DateTimeSavingMode.Storage;
			Type = type;
			internalReminders = new InternalRemindersCollection();
			internalReminders.CollectionChanged += OnInternalRemindersCollectionChanged;
			internalReminders.BeforeClear += OnInternalRemindersBeforeClear;
			reminders = new RemindersCollection();
			reminders.CollectionChanged += OnRemindersCollectionChanged;
			this.labelId = 0;
			this.statusId = 0;
		}
		public AppointmentType Type {
			get { return type; }
			set { SetProperty(ref type, value, "Type", OnTypeChanged); }
		}
		public DateTime Start {
			get { return start; }
			// The value is coerced before it is stored. OnStartChanged then shifts End by the old
			// Duration.
			set { SetProperty(ref start, CoerceStart(value), "Start", OnStartChanged); }
		}
		public DateTime End {
			get { return end; }
			// End is clamped so it never falls before Start, and it is snapped to day boundaries
			// when AllDay is set.
			set { SetProperty(ref end, CoerceEnd(value), "End", OnEndChanged); }
		}
		public bool AllDay {
			get { return allDay; }
			set { SetProperty(ref allDay, value, "AllDay", OnAllDayChanged); }
		}
		public TimeSpan Duration {
			get { return duration; }
			private set { SetProperty(ref duration, value, "Duration"); }
		}
		public DateTimeRange Interval {
			get { return interval; }
			private set { SetProperty(ref interval, value, "Interval"); }
		}
		public string Subject {
			get { return subject; }
			set { SetProperty(ref subject, value, "Subject"); }
		}
		public string Location {
			get { return location; }
			set { SetProperty(ref location, value, "Location"); }
		}
		public string Description {
			get { return description; }
			set { SetProperty(ref description, value, "Description"); }
		}
		public object LabelId {
			get { return labelId; }
			set { SetProperty(ref labelId, value, "LabelId"); }
		}
		public object StatusId {
			get { return statusId; }
			set { SetProperty(ref statusId, value, "StatusId"); }
		}
		public object RecurrenceInfoId {
			get { return recurrenceInfoId; }
			private set { SetProperty(ref recurrenceInfoId, value, "RecurrenceInfoId"); }
		}
		public IRecurrenceInfo RecurrenceInfo {
			get { return recurrenceInfo; }
			// Can only be set from inside this class, through SetRecurrenceInfoCore or a change of
			// Type.
			private set { SetProperty(ref recurrenceInfo, value, "RecurrenceInfo", OnRecurrenceInfoChanged); }
		}
		public int RecurrenceIndex {
			get { return recurrenceIndex; }
			private set { SetProperty(ref recurrenceIndex, value, "RecurrenceIndex"); }
		}
		public DateTime QueryStart {
			get { return queryStart; }
			private set { SetProperty(ref queryStart, value, "QueryStart"); }
		}
		public DateTime QueryEnd {
			get { return queryEnd; }
			private set { SetProperty(ref queryEnd, value, "QueryEnd"); }
		}
		internal DateTimeRange QueryInterval {
			get { return queryInterval; }
			private set { SetProperty(ref queryInterval, value, "QueryInterval"); }
		}
		public string TimeZoneId {
			get { return timeZoneId; }
			set { SetProperty(ref timeZoneId, value, "TimeZoneId"); }
		}
		public DXObservableCollection<TimeSpan> Reminders {
			get { return reminders; }
		}
		public bool HasReminder {
			get { return reminders.Any(); }
		}
		public bool SameDay {
			get {
				// An appointment that ends exactly at the next midnight still counts as same-day.
				// For example, 22:00 on 10 Mar to 00:00 on 11 Mar lasts 2h, which is under a day,
				// and End equals Start.Date plus one day, so the result is true.
				return Start.Date == End.Date || (Duration < DateTimeHelper.DaySpan && End == Start.Date + DateTimeHelper.DaySpan);
			}
		}
		public bool LongerThanADay {
			get { return Duration >= DateTimeHelper.DaySpan; }
		}
		public bool IsRecurring {
			// True for every type except Normal, so a Pattern counts as recurring too.
			get { return Type != AppointmentType.Normal; }
		}
		public bool IsException {
			get { return Type == AppointmentType.ChangedOccurrence || Type == AppointmentType.DeletedOccurrence; }
		}
		public bool IsBase {
			get { return Type == AppointmentType.Pattern || Type == AppointmentType.Normal; }
		}
		public bool IsOccurrence {
			get { return Type == AppointmentType.Occurrence || IsException; }
		}
		internal ReminderItem InternalReminder {
			get { return internalReminders.Count > 0 ? internalReminders[0] : null; }
		}
		internal TimeZoneEngine TimeZoneEngine { get; set; }
		internal DXObservableCollection<ReminderItem> InternalReminders {
			get { return internalReminders; }
		}
		internal DXObservableCollection<ReminderItem> ActualInternalReminders {
			get {
				// A plain occurrence uses its pattern's reminders. A changed occurrence keeps its
				// own reminders.
				if (Type == AppointmentType.Occurrence && storage != null)
					return storage.GetPattern(RecurrenceInfoId).InternalReminders;
				return InternalReminders;
			}
		}
		/// <summary>
		/// Turns a changed or deleted occurrence back into a plain one. Other types are left as
		/// they are.
		/// </summary>
		public void RestoreOccurrence() {
			if (Type == AppointmentType.ChangedOccurrence || Type == AppointmentType.DeletedOccurrence)
				Type = AppointmentType.Occurrence;
		}
		/// <summary>
		/// Only the pattern's RecurrenceInfoId is taken, together with the given index.
		/// </summary>
		public void SetPatternReference(AppointmentItem pattern, int recurrenceIndex) {
			SetRecurrenceInfoCore(new PatternReference(pattern.RecurrenceInfoId, recurrenceIndex));
		}
		public void SetPatternReference(object recurrenceInfoId, int recurrenceIndex) {
			SetRecurrenceInfoCore(new PatternReference(recurrenceInfoId, recurrenceIndex));
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public void AssignRecurrenceInfo(IRecurrenceInfo editRecurrenceInfo) {
			if (this.RecurrenceInfo == editRecurrenceInfo)
				return;
			lockRecurrenceInfoPropertyChanged = true;
			this.RecurrenceInfo.Assign(editRecurrenceInfo);
			lockRecurrenceInfoPropertyChanged = false;
			RaisePropertyChanged("RecurrenceInfo", this.RecurrenceInfo);
		}
		/// <summary>
		/// Hands the storage and this appointment to every reminder already present. Reminders
		/// added later get them in OnInternalRemindersCollectionChanged.
		/// </summary>
		internal void Init(SchedulerDataStorage storage, TimeZoneEngine timeZoneEngine, DateTimeSavingMode dateTimeSavingMode) {
			this.storage = storage;
			this.TimeZoneEngine = timeZoneEngine;
			this.dateTimeSavingMode = dateTimeSavingMode;
			InternalReminders.ForEach(x => x.Init(storage, this), false);
		}
		internal void UnInit() {
			this.storage = null;
			InternalReminders.ForEach(x => x.UnInit(), false);
		}
		internal void SetRecurrenceInfo(IRecurrenceInfo recurrenceInfo) {
			SetRecurrenceInfoCore(recurrenceInfo);
		}
		/// <summary>
		/// Accepts three kinds of value. A full recurrence info must be the concrete RecurrenceInfo
		/// class because of the cast, and it resets the index to -1. A pattern reference keeps only
		/// the id and index. Null clears everything. Any other value throws. The last two cases
		/// write the field directly, which bypasses OnRecurrenceInfoChanged, so they detach the
		/// handler themselves.
		/// </summary>
		internal void SetRecurrenceInfoCore(object recurrenceInfo) {
			IRecurrenceInfo recurrenceInfoCore = recurrenceInfo as IRecurrenceInfo;
			if (recurrenceInfoCore != null) {
				((RecurrenceInfo)recurrenceInfoCore).SetTimeZoneId(TimeZoneId);
				RecurrenceInfo = recurrenceInfoCore;
				RecurrenceInfoId = recurrenceInfoCore.Id;
				RecurrenceIndex = -1;
				return;
			}
			PatternReference patternReference = recurrenceInfo as PatternReference;
			if (patternReference != null) {
				RecurrenceInfoId = patternReference.Id;
				RecurrenceIndex = patternReference.RecurrenceIndex;
				if (this.recurrenceInfo != null)
					this.recurrenceInfo.PropertyChanged -= OnRecurrenceInfoPropertyChanged;
				this.recurrenceInfo = null;
				RaisePropertyChanged("RecurrenceInfo", null);
				return;
			}
			if (recurrenceInfo == null) {
				RecurrenceInfoId = null;
				RecurrenceIndex = -1;
				if (this.recurrenceInfo != null)
					this.recurrenceInfo.PropertyChanged -= OnRecurrenceInfoPropertyChanged;
				this.recurrenceInfo = null;
				RaisePropertyChanged("RecurrenceInfo", null);
				return;
			}
			throw new InvalidOperationException();
		}
		/// <summary>
		/// Writes the field directly, so this raises no notification and subscribes no handler.
		/// </summary>
		internal void AssignRecurrenceInfoFromPattern(AppointmentItem pattern) {
			if (pattern == null) {
				recurrenceInfo = null;
				return;
			}
			recurrenceInfo = pattern.RecurrenceInfo;
		}
		internal void SetQueryTime(DateTimeRange interval) {
			QueryStart = interval.Start;
			QueryEnd = interval.End;
			QueryInterval = interval;
		}
		/// <summary>
		/// For a plain occurrence, only the offsets are copied into the public Reminders list. The
		/// lock stops OnRemindersCollectionChanged from turning the occurrence into a changed one.
		/// Otherwise the internal list is written, and it is cloned for this appointment when
		/// asked.
		/// </summary>
		internal void SetReminders(IList<ReminderItem> value, bool shouldCreateNewInstances = false) {
			if (Type == AppointmentType.Occurrence) {
				lockInternalRemindersCollectionChanged = true;
				SetCollectionProperty(reminders, value.Select(x => x.TimeBeforeStart).ToList());
				lockInternalRemindersCollectionChanged = false;
			} else
				SetCollectionProperty(internalReminders, shouldCreateNewInstances ? value.Select(x => x.Clone(this)).ToList() : value);
		}
		/// <summary>
		/// Runs the setter again with the saved raw value, so the coercion is reapplied under the
		/// new AllDay value.
		/// </summary>
		void CoerceStart() {
			Start = originalStart;
		}
		void CoerceEnd() {
			End = originalEnd;
		}
		/// <summary>
		/// Saves the raw value first. Under AllDay the time is dropped, so 14:30 on 10 Mar becomes
		/// 00:00 on 10 Mar.
		/// </summary>
		DateTime CoerceStart(DateTime value) {
			originalStart = value;
			if (!AllDay)
				return value;
			return value.Date;
		}
		/// <summary>
		/// Under AllDay, End is rounded up to midnight and never equals Start. For example, with
		/// Start at 00:00 on 10 Mar, 15:00 on 10 Mar becomes 00:00 on 11 Mar. A value at or before
		/// Start is first clamped to Start and then moved one day later.
		/// </summary>
		DateTime CoerceEnd(DateTime value) {
			originalEnd = value;
			DateTime end = Start > value ? Start : value;
			if (AllDay) {
				if (end.Date < end) 
					end = end.Date.AddDays(1);
				else
					end = end.Date;
				if (Start == end)
					end = end.AddDays(1);
			}
			return end;
		}
		/// <summary>
		/// End is moved by the existing Duration while interval updates are locked, and the
		/// interval is recomputed once afterwards. For example, moving 9:00–10:00 to start at 11:00
		/// gives 11:00–12:00. This is skipped during an AllDay change so that it does not override
		/// the End value being restored.
		/// </summary>
		void OnStartChanged(DateTime oldVal, DateTime newVal) {
			if (startChangedLocker.IsLocked)
				return;
			updateIntervalLocker.Lock();
			End = Start + Duration;
			updateIntervalLocker.Unlock();
			UpdateInterval();
		}
		void OnEndChanged(DateTime oldVal, DateTime newVal) {
			if (endChangedLocker.IsLocked)
				return;
			UpdateInterval();
		}
		/// <summary>
		/// Start is coerced first so that End is clamped against the new Start. For example,
		/// turning AllDay on for 14:00–16:00 on 10 Mar gives 00:00 on 10 Mar to 00:00 on 11 Mar,
		/// and turning it off again brings back 14:00–16:00.
		/// </summary>
		void OnAllDayChanged(bool oldVal, bool newVal) {
			updateIntervalLocker.Lock();
			startChangedLocker.Lock();
			endChangedLocker.Lock();
			CoerceStart();
			CoerceEnd();
			startChangedLocker.Unlock();
			endChangedLocker.Unlock();
			updateIntervalLocker.Unlock();
			UpdateInterval();
		}
		/// <summary>
		/// Both Interval and Duration are derived here, so they always match the last unlocked
		/// Start and End.
		/// </summary>
		void UpdateInterval() {
			if (updateIntervalLocker.IsLocked)
				return;
			Interval = new DateTimeRange(Start, End);
			Duration = Interval.Duration;
		}
		/// <summary>
		/// A Pattern gets a default recurrence that runs every day with no end date, starting at
		/// Start and spanning Duration. Any other type drops only the RecurrenceInfo object, and
		/// RecurrenceInfoId and RecurrenceIndex keep their values.
		/// </summary>
		void OnTypeChanged(AppointmentType oldVal, AppointmentType newVal) {
			if (Type == AppointmentType.Pattern) {
				IRecurrenceInfo info = new RecurrenceInfo();
				info.Type = RecurrenceType.Daily;
				info.Range = RecurrenceRange.NoEndDate;
				info.Periodicity = 1;
				info.Start = Start;
				info.End = Start + Duration;
				SetRecurrenceInfoCore(info);
			} else
				RecurrenceInfo = null;
		}
		/// <summary>
		/// Moves the inner-change subscription to the new info and passes it the appointment's time
		/// zone id and engine.
		/// </summary>
		void OnRecurrenceInfoChanged(IRecurrenceInfo oldValue, IRecurrenceInfo newValue) {
			if (oldValue != null)
				oldValue.PropertyChanged -= OnRecurrenceInfoPropertyChanged;
			if (RecurrenceInfo == null)
				return;
			RecurrenceInfo info = (RecurrenceInfo)RecurrenceInfo;
			info.SetTimeZoneId(TimeZoneId);
			info.TimeZoneEngine = TimeZoneEngine;
			RecurrenceInfo.PropertyChanged += OnRecurrenceInfoPropertyChanged;
		}
		/// <summary>
		/// Reports an edit inside the recurrence info as a change to RecurrenceInfo itself, unless
		/// AssignRecurrenceInfo is batching the edits.
		/// </summary>
		void OnRecurrenceInfoPropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (lockRecurrenceInfoPropertyChanged)
				return;
			RaisePropertyChanged("RecurrenceInfo", RecurrenceInfo);
		}
		/// <summary>
		/// Ignored when the change is the mirror of an internal-list update. Editing the reminders
		/// of a plain occurrence turns it into a changed occurrence with its own copy of them.
		/// Otherwise the change is applied as a delta, and a removed offset takes out the first
		/// internal item with that offset. The lock flag stops the internal handler from rewriting
		/// the public list back.
		/// </summary>
		void OnRemindersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (lockInternalRemindersCollectionChanged)
				return;
			lockRemindersCollectionChanged = true;
			if (Type == AppointmentType.Occurrence) {
				Type = AppointmentType.ChangedOccurrence;
				foreach (TimeSpan time in reminders)
					InternalReminders.Add(new ReminderItem(time));
			} else if (e.Action == NotifyCollectionChangedAction.Reset)
				InternalReminders.Clear();
			else {
				if(e.OldItems != null) {
					foreach (TimeSpan oldTime in e.OldItems)
						InternalReminders.Remove(InternalReminders.First(r => r.TimeBeforeStart == oldTime));
				}
				if (e.NewItems != null) {
					foreach (TimeSpan newTime in e.NewItems)
						InternalReminders.Add(new ReminderItem(newTime));
				}
			}
			UpdateReminder();
			lockRemindersCollectionChanged = false;
		}
		/// <summary>
		/// Attaches or detaches the handlers and storage for each added or removed item, then
		/// rebuilds the public list unless this change came from that list.
		/// </summary>
		void OnInternalRemindersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				foreach (ReminderItem oldVal in e.OldItems) {
					UnsubscribeReminder(oldVal);
					oldVal.UnInit();
				}
			}
			if (e.NewItems != null) {
				foreach (ReminderItem newVal in e.NewItems) {
					SubscribeReminder(newVal);
					newVal.Init(storage, this);
				}
			}
			if (!lockRemindersCollectionChanged) {
				lockInternalRemindersCollectionChanged = true;
				SetCollectionProperty(reminders, internalReminders.Select(r => r.TimeBeforeStart).ToList());
				lockInternalRemindersCollectionChanged = false;
				UpdateReminder();
			}
		}
		/// <summary>
		/// A Reset raised by Clear carries no OldItems, so the items are released here before they
		/// are gone.
		/// </summary>
		void OnInternalRemindersBeforeClear(object sender, EventArgs e) {
			foreach (var i in InternalReminders) {
				UnsubscribeReminder(i);
				i.UnInit();
			}
		}
		void SubscribeReminder(ReminderItem item) {
			item.PropertyChanged += OnReminderPropertyChanged;
		}
		void UnsubscribeReminder(ReminderItem item) {
			item.PropertyChanged -= OnReminderPropertyChanged;
		}
		/// <summary>
		/// Changes to a single reminder item are pushed out to the bound source.
		/// </summary>
		void OnReminderPropertyChanged(object sender, PropertyChangedEventArgs e) {
			RaisePropertyChanged("Reminder", InternalReminder);
			if(binder != null)
				binder.UpdateSource("InternalReminders");
		}
		void UpdateReminder() {
			if (RemindersChanged != null)
				RemindersChanged(this, EventArgs.Empty);
			if(binder != null)
				binder.UpdateSource("InternalReminders");
			RaisePropertyChanged("HasReminder", null);
			RaisePropertyChanged("Reminder", null);
			RaisePropertyChanged("Reminders", null);
		}
		/// <summary>
		/// Changes as few items as it can. An empty value clears the collection. More than one item
		/// on either side means a clear and a refill. With one item on each side, only slot 0 is
		/// replaced, and only when the items differ. For example, [15m] and [30m] give items[0] =
		/// 30m, while [15m, 30m] and [5m] are cleared, refilled to [5m], and then return at the
		/// equality check.
		/// </summary>
		void SetCollectionProperty<T>(DXObservableCollection<T> items, IList<T> value) {
			if (value == null || value.Count == 0) {
				items.Clear();
				return;
			}
			if (value.Count > 1 || items.Count > 1) {
				items.Clear();
				items.AddRange(value);
			}
			if(items.Count == 0) {
				items.Add(value[0]);
				return;
			}
			if (object.Equals(items[0], value[0]))
				return;
			items[0] = value[0];
			
		}
		/// <summary>
		/// Raised by UpdateReminder after every change to the reminders that reaches it.
		/// </summary>
		internal event EventHandler RemindersChanged;
	}
}
