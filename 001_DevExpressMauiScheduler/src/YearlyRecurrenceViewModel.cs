/*
 * Holds the yearly repeat choice for an appointment editor: either a day number in a month, or a
 * weekday in a numbered week of a month. Assign copies an IRecurrenceInfo's fields into both
 * nested sub-models, and Populate writes back only the fields of the active mode. YearRepeat picks
 * which sub-model SelectedRecurrence returns. Each sub-model keeps its enum properties in step
 * with the matching items from its item lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class YearlyRecurrenceViewModel : RecurrenceViewModelBase {
		public override string Name { get { return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeYearly); } }

		private YearlyRecurrenceType yearRepeat;
		public YearlyRecurrenceType YearRepeat {
			get { return yearRepeat; }
			set {
				// A YearRepeat change also announces a SelectedRecurrence change, so anything
				// bound to it switches to the other sub-model.
				SetProperty(ref yearRepeat, value, nameof(YearRepeat), null, (oldVal, newVal) => {
					RaisePropertyChanged(nameof(SelectedRecurrence));
				});
			}
		}

		public YearlyRecurrenceViewModel() {
		}

		public InYearViewModelBase SelectedRecurrence {
			get {
				// Any value other than the two handled modes throws.
				switch(yearRepeat) {
					case YearlyRecurrenceType.InMonth: return InMonth;
					case YearlyRecurrenceType.InWeek: return InWeek;
					default: throw new InvalidOperationException("Something went wrong");
				}
			}
		}

		public override void Assign(IRecurrenceInfo recurrenceInfo) {
			// WeekOfMonth.None marks a fixed day-number rule; Populate writes None in that mode,
			// so a saved rule reads back in the same mode.
			if(recurrenceInfo.WeekOfMonth == WeekOfMonth.None) {
				YearRepeat = YearlyRecurrenceType.InMonth;
				// In day mode the week number is reset to the first listed item, so the week
				// sub-model still holds a value from its list.
				InWeek.WeekNumber = InWeek.WeekNumberItems[0].Value;
			}
			else {
				YearRepeat = YearlyRecurrenceType.InWeek;
				InWeek.WeekNumber = recurrenceInfo.WeekOfMonth;
			}
			// Both sub-models are filled whatever the mode, so switching modes shows values taken
			// from the same appointment, with the same month in each.
			InWeek.DayOfWeek = recurrenceInfo.WeekDays;
			InWeek.EveryMonth = (MonthOfYear)recurrenceInfo.Month;
			InMonth.Day = recurrenceInfo.DayNumber;
			InMonth.Month = (MonthOfYear)recurrenceInfo.Month;
		}
		public override void Populate(IRecurrenceInfo recurrenceInfo) {
			recurrenceInfo.Type = RecurrenceType.Yearly;
			switch(YearRepeat) {
				case YearlyRecurrenceType.InMonth:
					recurrenceInfo.DayNumber = InMonth.Day;
					recurrenceInfo.Month = (int)InMonth.Month;
					// Only the day-mode fields are written here; WeekDays keeps whatever value it
					// had before.
					recurrenceInfo.WeekOfMonth = WeekOfMonth.None;
					break;
				case YearlyRecurrenceType.InWeek:
					recurrenceInfo.WeekOfMonth = InWeek.WeekNumber;
					recurrenceInfo.WeekDays = InWeek.DayOfWeek;
					recurrenceInfo.Month = (int)InWeek.EveryMonth;
					break;
				default:
					throw new InvalidOperationException(string.Format("Cannot handle the specified {0} value.", nameof(YearRepeat)));
			}
		}

		public InMonthViewModel InMonth { get; } = new InMonthViewModel();
		public InWeekViewModel InWeek { get; } = new InWeekViewModel();

		#region Nested Types
		public class InYearViewModelBase : NotifyPropertyChangedBase {
			public InYearViewModelBase() {
				this.MonthItems = EnumTextHelper.CreateMonthOfYearItems();
			}

			/// <summary>
			/// Builds a fresh array of every MonthOfYear value on each read.
			/// </summary>
			public MonthOfYear[] Months { get { return (MonthOfYear[])Enum.GetValues(typeof(MonthOfYear)); } }
			public List<EnumItem<MonthOfYear>> MonthItems { get; }
		}
		public class InMonthViewModel : InYearViewModelBase {
			EnumItem<MonthOfYear> monthItem;
			/// <summary>
			/// Starts at 1 until Assign sets it.
			/// </summary>
			int day = 1;
			public InMonthViewModel() {
				Month = MonthOfYear.January;
			}
			public EnumItem<MonthOfYear> MonthItem {
				get { return monthItem; }
				set {
					SetProperty(ref monthItem, value, nameof(MonthItem), null, (oldVal, newVal) => {
						RaisePropertyChanged(nameof(Month));
					});
				}
			}
			public MonthOfYear Month {
				get { return MonthItem.Value; }
				// The value must appear in MonthItems, since List.Find yields null otherwise and
				// the getter reads Value from the stored item.
				set { MonthItem = MonthItems.Find(x => x.Value == value); }
			}
			public int Day {
				get { return day; }
				set { SetProperty(ref day, value, nameof(Day)); }
			}
		}
		public class InWeekViewModel : InYearViewModelBase {
			EnumItem<WeekOfMonth> weekNumberItem;
			EnumItem<WeekDays> dayOfWeekItem;
			EnumItem<MonthOfYear> everyMonthItem;

			public InWeekViewModel() {
				// The item lists must exist before the setters below run, because each setter
				// looks its value up in one of these lists.
				this.WeekNumberItems = EnumTextHelper.CreateWeekOfMonthItems();
				this.DayOfWeekItems = EnumTextHelper.CreateWeekDaysItems();
				WeekNumber = WeekOfMonth.First;
				DayOfWeek = WeekDays.EveryDay;
				EveryMonth = MonthOfYear.January;
			}

			public List<EnumItem<WeekOfMonth>> WeekNumberItems { get; }
			public List<EnumItem<WeekDays>> DayOfWeekItems { get; }
			public EnumItem<WeekOfMonth> WeekNumberItem {
				get { return weekNumberItem; }
				set {
					SetProperty(ref weekNumberItem, value, nameof(WeekNumberItem), null, (oldVal, newVal) => {
						RaisePropertyChanged(nameof(WeekNumber));
					});
				}
			}
			public WeekOfMonth WeekNumber {
				get { return WeekNumberItem.Value; }
				// Same lookup rule as Month: the value must be in WeekNumberItems.
				set { WeekNumberItem = WeekNumberItems.Find(x => x.Value == value); }
			}
			public EnumItem<WeekDays> DayOfWeekItem {
				get { return dayOfWeekItem; }
				set {
					SetProperty(ref dayOfWeekItem, value, nameof(DayOfWeekItem), null, (oldVal, newVal) => {
						RaisePropertyChanged(nameof(DayOfWeek));
					});
				}
			}
			public WeekDays DayOfWeek {
				get { return DayOfWeekItem.Value; }
				set { DayOfWeekItem = DayOfWeekItems.Find(x => x.Value == value); }
			}
			public EnumItem<MonthOfYear> EveryMonthItem {
				get { return everyMonthItem; }
				set {
					SetProperty(ref everyMonthItem, value, nameof(EveryMonthItem), null, (oldVal, newVal) => {
						RaisePropertyChanged(nameof(EveryMonth));
					});
				}
			}
			public MonthOfYear EveryMonth {
				get { return EveryMonthItem.Value; }
				// Uses the MonthItems list built by the base constructor, which runs before this
				// class's constructor body.
				set { EveryMonthItem = MonthItems.Find(x => x.Value == value); }
			}
		}
		#endregion
	}
}
