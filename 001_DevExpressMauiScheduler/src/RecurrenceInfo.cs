/*
 * The rule of a recurring appointment: its kind (Type), step (Periodicity), which days, weeks and
 * months it falls on, its first start, and how it ends (never, after a count, or by a date). Start
 * and End are in the storage's operation time; TimeZoneId names the pattern's own zone, in which
 * the calculators step from day to day.
 */
using System.ComponentModel;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public interface IRecurrenceInfo : INotifyPropertyChanged {
		object Id { get; }
		RecurrenceType Type { get; set; }
		RecurrenceRange Range { get; set; }
		DateTime Start { get; set; }
		DateTime End { get; set; }
		bool AllDay { get; set; }
		int Periodicity { get; set; }
		int OccurrenceCount { get; set; }
		int DayNumber { get; set; }
		int Month { get; set; }
		WeekDays WeekDays { get; set; }
		WeekOfMonth WeekOfMonth { get; set; }
		DayOfWeek FirstDayOfWeek { get; set; }
		string TimeZoneId { get; }
		void Assign(IRecurrenceInfo source);
	}

	public class RecurrenceInfo : NotifyPropertyChangedBase, IRecurrenceInfo {
		/// <summary>
		/// The XML layout written by RecurrenceInfoXmlPersistenceHelper; the loader reads either.
		/// </summary>
		public static XmlRecurrenceInfoConverter.SerializationVersion XmlSerializationVersion { get; set; } = XmlRecurrenceInfoConverter.SerializationVersion.Version2;

		object id;
		RecurrenceType type = RecurrenceType.Daily;
		RecurrenceRange range = RecurrenceRange.NoEndDate;
		DateTime start;
		DateTime end;
		bool allDay;
		int periodicity = 1;
		int occurrenceCount = 1;
		int dayNumber = 1;
		int month = 1;
		WeekDays weekDays = WeekDays.EveryDay;
		WeekOfMonth weekOfMonth = WeekOfMonth.None;
		DayOfWeek firstDayOfWeek = DateTimeHelper.FirstDayOfWeek;
		string timeZoneId;

		public RecurrenceInfo() : this(Guid.NewGuid()) {
		}
		public RecurrenceInfo(object id) {
			this.id = id;
		}
		public object Id => id;
		public RecurrenceType Type { get => type; set => SetProperty(ref type, value); }
		public RecurrenceRange Range { get => range; set => SetProperty(ref range, value); }
		public DateTime Start { get => start; set => SetProperty(ref start, value); }
		public DateTime End { get => end; set => SetProperty(ref end, value); }
		public bool AllDay { get => allDay; set => SetProperty(ref allDay, value); }
		public int Periodicity { get => periodicity; set => SetProperty(ref periodicity, value); }
		public int OccurrenceCount { get => occurrenceCount; set => SetProperty(ref occurrenceCount, value); }
		public int DayNumber { get => dayNumber; set => SetProperty(ref dayNumber, value); }
		public int Month { get => month; set => SetProperty(ref month, value); }
		public WeekDays WeekDays { get => weekDays; set => SetProperty(ref weekDays, value); }
		public WeekOfMonth WeekOfMonth { get => weekOfMonth; set => SetProperty(ref weekOfMonth, value); }
		public DayOfWeek FirstDayOfWeek { get => firstDayOfWeek; set => SetProperty(ref firstDayOfWeek, value); }
		public string TimeZoneId => timeZoneId;
		internal TimeZoneEngine TimeZoneEngine { get; set; }

		internal void SetTimeZoneId(string value) {
			SetProperty(ref timeZoneId, value, nameof(TimeZoneId));
		}
		/// <summary>
		/// Copies every rule field but the Id, so an edited copy can be written back into the
		/// pattern's own info.
		/// </summary>
		public void Assign(IRecurrenceInfo source) {
			if(source == null)
				return;
			Type = source.Type;
			Range = source.Range;
			Start = source.Start;
			End = source.End;
			AllDay = source.AllDay;
			Periodicity = source.Periodicity;
			OccurrenceCount = source.OccurrenceCount;
			DayNumber = source.DayNumber;
			Month = source.Month;
			WeekDays = source.WeekDays;
			WeekOfMonth = source.WeekOfMonth;
			FirstDayOfWeek = source.FirstDayOfWeek;
			SetTimeZoneId(source.TimeZoneId);
		}
		/// <summary>
		/// A copy with the same Id whose values the calculators can always work with: a step and a
		/// count of at least 1, a day number and month inside the calendar, and at least one week
		/// day.
		/// </summary>
		internal RecurrenceInfo CreateValidRecurrenceInfoCopyCore() {
			var copy = new RecurrenceInfo(Id);
			copy.Assign(this);
			copy.TimeZoneEngine = TimeZoneEngine;
			copy.Periodicity = Math.Max(1, Periodicity);
			copy.OccurrenceCount = Math.Max(1, OccurrenceCount);
			copy.DayNumber = Math.Clamp(DayNumber, 1, 31);
			copy.Month = Math.Clamp(Month, 1, 12);
			if(copy.WeekDays == WeekDays.None)
				copy.WeekDays = DateTimeHelper.ToWeekDays(Start.DayOfWeek);
			if(copy.Range == RecurrenceRange.EndByDate && copy.End < copy.Start)
				copy.End = copy.Start;
			return copy;
		}
	}
}
