/*
 * Edit models that sit between a recurrence editor and an IRecurrenceInfo. Each recurrence kind
 * (never, daily, weekly, monthly) has its own model: Assign copies the info's fields into the
 * model, and Populate writes the user's choices back. RecurrenceEndingViewModel does the same for
 * how the series ends. Populate never writes an interval below 1. The weekly and monthly models
 * keep selectable item lists whose entries must match the stored flags exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	/// <summary>
	/// IsSelected marks which recurrence kind is active in the editor; Name is its localized
	/// caption.
	/// </summary>
	public abstract class RecurrenceViewModelBase : NotifyPropertyChangedBase {
		bool isSelected;
		public bool IsSelected {
			get => isSelected;
			set => SetProperty(ref isSelected, value);
		}
		public abstract string Name { get; }
		public abstract void Assign(IRecurrenceInfo recurrenceInfo);
		public abstract void Populate(IRecurrenceInfo recurrenceInfo);
	}

	public class RecurrenceEndingViewModel : NotifyPropertyChangedBase {
		/// <summary>
		/// Defaults take effect only until Assign copies values from an existing rule; EndAfterDate
		/// is fixed at construction time.
		/// </summary>
		RecurrenceRange endAfterType = RecurrenceRange.NoEndDate;
		public RecurrenceRange EndAfterType {
			get => endAfterType;
			set => SetProperty(ref endAfterType, value);
		}

		int endAfterOccurrences = 10;
		public int EndAfterOccurrences {
			get => endAfterOccurrences;
			set => SetProperty(ref endAfterOccurrences, value);
		}

		DateTime endAfterDate = DateTime.Now;
		public DateTime EndAfterDate {
			get => endAfterDate;
			set => SetProperty(ref endAfterDate, value);
		}

		public void Assign(IRecurrenceInfo recurrenceInfo) {
			EndAfterType = recurrenceInfo.Range;
			EndAfterOccurrences = recurrenceInfo.OccurrenceCount;
			EndAfterDate = recurrenceInfo.End;
		}
		/// <summary>
		/// Only the field that matches the chosen range is written. NoEndDate leaves both the count
		/// and the end date untouched, and a count of 0 or less becomes 1. Range is set after the
		/// switch.
		/// </summary>
		public void Populate(IRecurrenceInfo recurrenceInfo) {
			switch (EndAfterType) {
				case RecurrenceRange.NoEndDate:
					break;
				case RecurrenceRange.OccurrenceCount:
					recurrenceInfo.OccurrenceCount = Math.Max(EndAfterOccurrences, 1);
					break;
				case RecurrenceRange.EndByDate:
					recurrenceInfo.End = EndAfterDate;
					break;
			}
			recurrenceInfo.Range = EndAfterType;
		}
	}

	public class DailyRecurrenceViewModel : RecurrenceViewModelBase {
		public override string Name => SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeDaily);

		DailyRecurrenceType dailyRecurrenceType;
		public DailyRecurrenceType DayRepeat {
			get => dailyRecurrenceType;
			set => SetProperty(ref dailyRecurrenceType, value);
		}

		int repeatEvery = 1;
		public int RepeatEvery {
			get => repeatEvery;
			set => SetProperty(ref repeatEvery, value);
		}

		public override void Assign(IRecurrenceInfo recurrenceInfo) {
			// ORing with WorkDays leaves WorkDays unchanged only when every stored day is already
			// a work day. So a Monday-only rule maps to EveryWeekday, while any rule that includes
			// a weekend day maps to EveryDay.
			DayRepeat = ((recurrenceInfo.WeekDays | WeekDays.WorkDays) == WeekDays.WorkDays) ? DailyRecurrenceType.EveryWeekday : DailyRecurrenceType.EveryDay;
			RepeatEvery = recurrenceInfo.Periodicity;
		}
		public override void Populate(IRecurrenceInfo recurrenceInfo) {
			recurrenceInfo.Type = RecurrenceType.Daily;
			switch (DayRepeat) {
				case DailyRecurrenceType.EveryDay:
					recurrenceInfo.WeekDays = WeekDays.EveryDay;
					break;
				case DailyRecurrenceType.EveryWeekday:
					recurrenceInfo.WeekDays = WeekDays.WorkDays;
					break;
				default:
					throw new InvalidOperationException("Cannot handle the specified DayRepeat value.");
			}
			// Clamps the interval, so a RepeatEvery of 0 is stored as 1.
			recurrenceInfo.Periodicity = Math.Max(1, RepeatEvery);
		}
	}

	public class WeeklyRecurrenceViewModel : RecurrenceViewModelBase {
		public override string Name => SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeWeekly);

		public WeekDaysViewModel WeekDays { get; } = new WeekDaysViewModel();

		int repeatEvery = 1;
		public int RepeatEvery {
			get => repeatEvery;
			set => SetProperty(ref repeatEvery, value);
		}
		public override void Assign(IRecurrenceInfo recurrenceInfo) {
			RepeatEvery = recurrenceInfo.Periodicity;
			WeekDays.Assign(recurrenceInfo.WeekDays);
		}
		public override void Populate(IRecurrenceInfo recurrenceInfo) {
			recurrenceInfo.Type = RecurrenceType.Weekly;
			// Writes the union of the toggled days, or Monday when none is toggled.
			recurrenceInfo.WeekDays = WeekDays.ToWeekDays();
			recurrenceInfo.Periodicity = Math.Max(1, RepeatEvery);
		}
	}

	public class MonthlyRecurrenceViewModel : RecurrenceViewModelBase {
		public override string Name => SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeMonthly);

		public OnDayViewModel OnDayNumber { get; } = new OnDayViewModel();
		public OnDayOfWeekViewModel OnDayOfWeek { get; } = new OnDayOfWeekViewModel();

		MonthlyRecurrenceType actualMonthRecurrence;
		public MonthlyRecurrenceType MonthRecurrenceType {
			get => actualMonthRecurrence;
			// SelectedRecurrence is computed from this value, so its change notification is raised
			// here too.
			set => SetProperty(ref actualMonthRecurrence, value, () => RaisePropertyChanged(nameof(SelectedRecurrence)));
		}

		/// <summary>
		/// Throws for any MonthlyRecurrenceType other than the two handled here.
		/// </summary>
		public OnMonthViewModelBase SelectedRecurrence {
			get {
				switch (actualMonthRecurrence) {
					case MonthlyRecurrenceType.OnDayNumber: return OnDayNumber;
					case MonthlyRecurrenceType.OnDayOfWeek: return OnDayOfWeek;
					default: throw new InvalidOperationException("Something went wrong");
				}
			}
		}
		public override void Assign(IRecurrenceInfo recurrenceInfo) {
			if (recurrenceInfo.WeekOfMonth == WeekOfMonth.None) {
				MonthRecurrenceType = MonthlyRecurrenceType.OnDayNumber;
				OnDayOfWeek.WeekNumber = OnDayOfWeek.WeekNumberItems[0].Value;
			} else {
				MonthRecurrenceType = MonthlyRecurrenceType.OnDayOfWeek;
				OnDayOfWeek.WeekNumber = recurrenceInfo.WeekOfMonth;
			}
			SelectedRecurrence.EveryMonthNumber = Math.Max(1, recurrenceInfo.Periodicity);
			OnDayNumber.OnDayNumber = recurrenceInfo.DayNumber;
			// The weekday flags must match one of DayOfWeekItems exactly (see DayOfWeek below).
			OnDayOfWeek.DayOfWeek = recurrenceInfo.WeekDays;
		}

		/// <summary>
		/// Each branch writes only its own fields: a by-date rule leaves WeekDays as they were, and
		/// a by-weekday rule leaves DayNumber as it was. The interval comes from whichever
		/// sub-model is selected.
		/// </summary>
		public override void Populate(IRecurrenceInfo recurrenceInfo) {
			recurrenceInfo.Type = RecurrenceType.Monthly;
			switch (MonthRecurrenceType) {
				case MonthlyRecurrenceType.OnDayNumber:
					recurrenceInfo.WeekOfMonth = WeekOfMonth.None;
					recurrenceInfo.DayNumber = OnDayNumber.OnDayNumber;
					break;
				case MonthlyRecurrenceType.OnDayOfWeek:
					recurrenceInfo.WeekOfMonth = OnDayOfWeek.WeekNumber;
					recurrenceInfo.WeekDays = OnDayOfWeek.DayOfWeek;
					break;
				default:
					throw new InvalidOperationException("Cannot handle the specified MonthRecurrenceType value.");
			}
			recurrenceInfo.Periodicity = Math.Max(1, SelectedRecurrence.EveryMonthNumber);
		}

		public class OnMonthViewModelBase : NotifyPropertyChangedBase {
			int everyMonthNumber = 1;
			public int EveryMonthNumber {
				get => everyMonthNumber;
				set => SetProperty(ref everyMonthNumber, value);
			}
		}

		public class OnDayViewModel : OnMonthViewModelBase {
			int onDayNumber = 1;
			public int OnDayNumber {
				get => onDayNumber;
				set => SetProperty(ref onDayNumber, value);
			}
		}

		public class OnDayOfWeekViewModel : OnMonthViewModelBase {
			public List<EnumItem<WeekOfMonth>> WeekNumberItems { get; }
			public List<EnumItem<WeekDays>> DayOfWeekItems { get; }

			EnumItem<WeekOfMonth> weekNumberItem;
			public EnumItem<WeekOfMonth> WeekNumberItem {
				get => weekNumberItem;
				set => SetProperty(ref weekNumberItem, value, () => RaisePropertyChanged(nameof(WeekNumber)));
			}
			/// <summary>
			/// The setter looks the value up in WeekNumberItems. Find returns null when nothing
			/// matches, and the getter then dereferences that null, so only listed values may be
			/// assigned.
			/// </summary>
			public WeekOfMonth WeekNumber {
				get => WeekNumberItem.Value;
				set => WeekNumberItem = WeekNumberItems.Find(x => x.Value == value);
			}

			EnumItem<WeekDays> dayOfWeekItem;
			public EnumItem<WeekDays> DayOfWeekItem {
				get => dayOfWeekItem;
				set => SetProperty(ref dayOfWeekItem, value, () => RaisePropertyChanged(nameof(DayOfWeek)));
			}
			/// <summary>
			/// Same lookup as WeekNumber: only the grouped options and single days are listed, so a
			/// mix such as Monday plus Friday finds no item and leaves DayOfWeekItem null.
			/// </summary>
			public WeekDays DayOfWeek {
				get => DayOfWeekItem.Value;
				set => DayOfWeekItem = DayOfWeekItems.Find(x => x.Value == value);
			}

			/// <summary>
			/// The lists must be built before the two assignments below, because those setters
			/// search them.
			/// </summary>
			public OnDayOfWeekViewModel() {
				WeekNumberItems = EnumTextHelper.CreateWeekOfMonthItems();
				DayOfWeekItems = EnumTextHelper.CreateWeekDaysItems();
				WeekNumber = WeekOfMonth.First;
				DayOfWeek = WeekDays.EveryDay;
			}
		}
	}

	/// <summary>
	/// Both methods do nothing, so choosing Never leaves the recurrence info's fields unchanged.
	/// </summary>
	public class NeverRecurrenceViewModel : RecurrenceViewModelBase {
		public override string Name => SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeNever);

		public override void Assign(IRecurrenceInfo recurrenceInfo) {}

		public override void Populate(IRecurrenceInfo recurrenceInfo) {}
	}

	public class WeekDaysViewModel : NotifyPropertyChangedBase {
		public IEnumerable<WeekDaysInfo> All { get; }

		const string formatString = "ddd";

		public WeekDaysViewModel() {
			// One toggle per day, in the order of the week intervals built from the culture's
			// first day of week, with an upper-cased short day name. ToList materializes the
			// items; a deferred Select would create new items on each enumeration and lose their
			// IsSelected state.
			All = VisibleIntervalsHelper.CreateWeekIntervals(DateTime.Now, DateTimeHelper.FirstDayOfWeek)
				.Select(i => new WeekDaysInfo(DateTimeHelper.ToWeekDays(i.Start.DayOfWeek), i.Start.ToString(formatString).ToUpper()))
				.ToList();
		}

		/// <summary>
		/// Selects each day whose flag is contained in the given value and clears all the others;
		/// Monday plus Wednesday selects exactly those two.
		/// </summary>
		public void Assign(WeekDays weekDay) {
			foreach (var item in All) {
				item.IsSelected = weekDay.HasFlag(item.WeekDays);
			}
		}

		/// <summary>
		/// ORs the selected flags together, starting from the first; an empty selection yields
		/// Monday.
		/// </summary>
		public WeekDays ToWeekDays() {
			var selectedDays = All.Where(i => i.IsSelected).ToList();
			if (selectedDays.Count == 0)
				return WeekDays.Monday;
			WeekDays weekDays = selectedDays[0].WeekDays;
			for (int i = 1; i < selectedDays.Count; i++)
				weekDays |= selectedDays[i].WeekDays;
			return weekDays;
		}

		public class WeekDaysInfo : NotifyPropertyChangedBase {
			bool isSelected;
			public string DisplayText { get; }
			public WeekDays WeekDays { get; }
			public bool IsSelected {
				get => isSelected;
				set => SetProperty(ref isSelected, value);
			}

			public WeekDaysInfo(WeekDays weekDays, string displayText, bool isSelected = false) {
				WeekDays = weekDays;
				DisplayText = displayText;
				// Sets the field directly, so constructing an item raises no change notification.
				this.isSelected = isSelected;
			}
		}
	}
}
