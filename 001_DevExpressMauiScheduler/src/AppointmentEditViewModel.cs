/*
 * The model behind AppointmentEditPage. It copies an appointment (or the slot of a new one) into
 * editable fields, and Save writes them back into the storage: a new appointment is added, a
 * normal appointment or a series is changed in place, and an occurrence is changed alone or
 * through its series, as the occurrence/series dialog decides. Requests the page must answer
 * (reminder choice, status choice, occurrence or series, recurrence editor, closing) are raised
 * as events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentEditViewModel : NotifyPropertyChangedBase {
		readonly SchedulerDataStorage storage;
		readonly AppointmentItem appointment;
		string subject;
		bool allDay;
		DateTime startDate;
		TimeSpan startTime;
		DateTime endDate;
		TimeSpan endTime;
		AppointmentLabelItem label;
		AppointmentStatusItem status;
		TimeZoneInfo timeZone;
		RecurrenceViewModelBase recurrence;

		/// <summary>
		/// A new appointment for the given slot.
		/// </summary>
		public AppointmentEditViewModel(DateTime start, DateTime end, bool allDay, SchedulerDataStorage storage)
			: this(null, storage, start, end, allDay) {
		}
		/// <summary>
		/// An existing appointment, occurrence or series.
		/// </summary>
		public AppointmentEditViewModel(AppointmentItem appointment, SchedulerDataStorage storage)
			: this(appointment, storage, appointment.Start, appointment.End, appointment.AllDay) {
		}
		AppointmentEditViewModel(AppointmentItem appointment, SchedulerDataStorage storage, DateTime start, DateTime end, bool allDay) {
			this.storage = storage;
			this.appointment = appointment;
			this.allDay = allDay;
			startDate = start.Date;
			startTime = start.TimeOfDay;
			endDate = end.Date;
			endTime = end.TimeOfDay;
			subject = appointment?.Subject;
			label = storage.GetLabelItemById(appointment?.LabelId ?? 0) ?? storage.LabelItems.FirstOrDefault();
			status = storage.GetStatusItemById(appointment?.StatusId ?? 0) ?? storage.StatusItems.FirstOrDefault();
			timeZone = appointment?.TimeZoneId != null ? TimeZoneEngine.FindSystemTimeZoneByIdOrDefault(appointment.TimeZoneId) : storage.TimeZone ?? TimeZoneEngine.Local;
			Reminders = new ObservableCollection<AppointmentEditViewReminderViewModel>();
			Reminders.CollectionChanged += OnRemindersChanged;
			if(appointment != null) {
				foreach(TimeSpan timeBeforeStart in appointment.Reminders)
					Reminders.Add(new AppointmentEditViewReminderViewModel(timeBeforeStart));
			}
			RecurrenceEnding = new RecurrenceEndingViewModel();
			Recurrences = new List<RecurrenceViewModelBase> {
				new NeverRecurrenceViewModel(), new DailyRecurrenceViewModel(), new WeeklyRecurrenceViewModel(),
				new MonthlyRecurrenceViewModel(), new YearlyRecurrenceViewModel()
			};
			AssignRecurrence(appointment == null ? null : storage.GetPattern(appointment)?.RecurrenceInfo, start);
			CloseCommand = new Command(() => CloseRequested?.Invoke(this, EventArgs.Empty));
			OpenRecurrenceCommand = new Command(() => OpenRecurrenceRequested?.Invoke(this, EventArgs.Empty), () => AllowRecurrence);
		}

		public AppointmentItem Appointment => appointment;
		public string Title => SchedulerLocalizer.GetString(appointment == null ? SchedulerStringId.AppointmentEdit_NewAppointmentTitle : SchedulerStringId.AppointmentEdit_EditAppointmentTitle);
		public string Subject {
			get => subject;
			set => SetProperty(ref subject, value);
		}
		public bool AllDay {
			get => allDay;
			set => SetProperty(ref allDay, value, () => RaisePropertyChanged(nameof(ActualAllowTimeZone)));
		}
		public DateTime StartDate {
			get => startDate;
			set => SetProperty(ref startDate, value);
		}
		public TimeSpan StartTime {
			get => startTime;
			set => SetProperty(ref startTime, value);
		}
		public DateTime EndDate {
			get => endDate;
			set => SetProperty(ref endDate, value);
		}
		public TimeSpan EndTime {
			get => endTime;
			set => SetProperty(ref endTime, value);
		}
		public DateTime Start => AllDay ? StartDate.Date : StartDate.Date + StartTime;
		public DateTime End => AllDay ? EndDate.Date : EndDate.Date + EndTime;
		public AppointmentLabelItem Label {
			get => label;
			set => SetProperty(ref label, value);
		}
		public AppointmentStatusItem Status {
			get => status;
			set => SetProperty(ref status, value);
		}
		public TimeZoneInfo TimeZone {
			get => timeZone;
			set => SetProperty(ref timeZone, value);
		}
		/// <summary>
		/// An all-day appointment covers whole days, so it offers no time zone.
		/// </summary>
		public bool ActualAllowTimeZone => !AllDay;
		public bool AllowReminders => true;
		/// <summary>
		/// A single occurrence cannot carry a rule of its own.
		/// </summary>
		public bool AllowRecurrence => appointment == null || !appointment.IsOccurrence;
		public ObservableCollection<AppointmentEditViewReminderViewModel> Reminders { get; }
		public bool HasReminders => Reminders.Count > 0;
		public IList<RecurrenceViewModelBase> Recurrences { get; }
		public RecurrenceEndingViewModel RecurrenceEnding { get; }
		/// <summary>
		/// The chosen recurrence kind; it alone is marked IsSelected.
		/// </summary>
		public RecurrenceViewModelBase Recurrence {
			get => recurrence;
			set => SetProperty(ref recurrence, value, () => {
				foreach(var item in Recurrences)
					item.IsSelected = item == recurrence;
			});
		}
		public ICommand CloseCommand { get; }
		public ICommand OpenRecurrenceCommand { get; }
		public ICommand OpenResourcesCommand { get; }

		public event EventHandler<ShowAlertEventArgs> ShowAlertRequested;
		public event EventHandler<ShowStatusEventArgs> ShowStatusRequested;
		public event EventHandler<BaseRecurrenceServerConfirmife> ShowServiceResponseRequested;
		public event EventHandler OpenRecurrenceRequested;
		public event EventHandler CloseRequested;

		public void RequestReminder() {
			ShowAlertRequested?.Invoke(this, new ShowAlertEventArgs());
		}
		public void RequestStatus() {
			ShowStatusRequested?.Invoke(this, new ShowStatusEventArgs(this, Reminders.FirstOrDefault()?.TimeBeforeStart ?? TimeSpan.Zero));
		}
		/// <summary>
		/// Each lead time is kept once.
		/// </summary>
		public void AddReminder(TimeSpan timeBeforeStart) {
			if(Reminders.Any(x => x.TimeBeforeStart == timeBeforeStart))
				return;
			Reminders.Add(new AppointmentEditViewReminderViewModel(timeBeforeStart));
		}
		public IEnumerable<AppointmentStatusItem> Statuses => storage.StatusItems;
		public IEnumerable<AppointmentLabelItem> Labels => storage.LabelItems;

		/// <summary>
		/// Returns false when the choice between the occurrence and its series is asked first (the
		/// dialog then calls SaveOccurrence or SaveSeries).
		/// </summary>
		public bool Save() {
			if(appointment == null) {
				var item = storage.CreateAppointmentItem();
				Apply(item, true);
				storage.AppointmentItems.Add(item);
				return true;
			}
			if(appointment.IsOccurrence) {
				ShowServiceResponseRequested?.Invoke(this, new BaseRecurrenceServerConfirmife(false, appointment));
				return false;
			}
			Apply(appointment, true);
			return true;
		}
		public void SaveOccurrence() {
			Apply(appointment, false);
		}
		/// <summary>
		/// The series keeps its own first day; the occurrence's new time of day and length move to
		/// it.
		/// </summary>
		public void SaveSeries() {
			var pattern = storage.GetPattern(appointment);
			DateTime start = Start;
			TimeSpan duration = End - start;
			DateTime patternStart = pattern.Start.Date + start.TimeOfDay;
			Apply(pattern, false, patternStart, patternStart + duration);
			if(pattern.RecurrenceInfo != null)
				pattern.RecurrenceInfo.Start = pattern.Start;
		}
		void Apply(AppointmentItem target, bool withRecurrence) {
			Apply(target, withRecurrence, Start, End);
		}
		void Apply(AppointmentItem target, bool withRecurrence, DateTime start, DateTime end) {
			target.Subject = Subject;
			target.AllDay = AllDay;
			target.Start = start;
			target.End = end;
			target.LabelId = Label?.Id;
			target.StatusId = Status?.Id;
			if(ActualAllowTimeZone)
				target.TimeZoneId = TimeZone?.Id;
			var times = Reminders.Select(x => x.TimeBeforeStart).ToList();
			if(!target.Reminders.SequenceEqual(times)) {
				target.Reminders.Clear();
				foreach(var time in times)
					target.Reminders.Add(time);
			}
			if(withRecurrence && AllowRecurrence)
				ApplyRecurrence(target);
		}
		/// <summary>
		/// Never turns a series back into a plain appointment; any other kind makes it a series
		/// (the kind's view model and the ending write the rule) starting at the appointment.
		/// </summary>
		void ApplyRecurrence(AppointmentItem target) {
			if(Recurrence is NeverRecurrenceViewModel) {
				if(target.Type == AppointmentType.Pattern)
					target.Type = AppointmentType.Normal;
				return;
			}
			if(target.Type == AppointmentType.Normal)
				target.Type = AppointmentType.Pattern;
			var info = new RecurrenceInfo();
			info.Assign(target.RecurrenceInfo);
			Recurrence.Populate(info);
			RecurrenceEnding.Populate(info);
			info.Start = target.Start;
			info.AllDay = target.AllDay;
			target.AssignRecurrenceInfo(info);
		}
		/// <summary>
		/// Every kind is filled from the stored rule, or, for an appointment without one, from a
		/// rule shaped by the start (its weekday, day and month), so switching kinds shows values
		/// that fit the appointment.
		/// </summary>
		void AssignRecurrence(IRecurrenceInfo info, DateTime start) {
			IRecurrenceInfo source = info;
			if(source == null) {
				source = new RecurrenceInfo {
					Start = start, End = start.Date.AddMonths(1), OccurrenceCount = 10, Periodicity = 1,
					DayNumber = start.Day, Month = start.Month, WeekDays = DateTimeHelper.ToWeekDays(start.DayOfWeek)
				};
			}
			foreach(var item in Recurrences)
				item.Assign(source);
			RecurrenceEnding.Assign(source);
			Recurrence = info == null ? Recurrences[0] : Recurrences[IndexOf(info.Type)];
		}
		static int IndexOf(RecurrenceType type) {
			switch(type) {
				case RecurrenceType.Daily: return 1;
				case RecurrenceType.Weekly: return 2;
				case RecurrenceType.Monthly: return 3;
				case RecurrenceType.Yearly: return 4;
				default: return 0;
			}
		}
		void OnRemindersChanged(object sender, NotifyCollectionChangedEventArgs e) {
			for(int i = 0; i < Reminders.Count; i++)
				Reminders[i].IsFirst = i == 0;
			RaisePropertyChanged(nameof(HasReminders));
		}
	}
}
