/*
 * Builds the localized choice lists the recurrence editor offers: week-of-month positions, weekday
 * options and month names. Each list pairs an enum value with display text, so a picker can show
 * the text and hand the value back. Week-of-month captions and the three grouped weekday options
 * come from SchedulerLocalizer. Single days and month names come from the current culture's date
 * format info, read each time a list is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	/// <summary>
	/// Immutable pair of an enum value and its caption; ToString returns the caption, so a control
	/// that renders items with ToString shows the localized text rather than the enum name.
	/// </summary>
	public class EnumItem<T>
		where T : Enum {
			public T Value { get; }
			public string DisplayName { get; }
			public EnumItem(T value, string displayName) {
				Value = value;
				DisplayName = displayName;
			}
			public override string ToString() {
				return DisplayName;
			}
	}

	static class EnumTextHelper {
		/// <summary>
		/// Returns a new list on every call; the list order is the order the options are shown in.
		/// </summary>
		public static List<EnumItem<WeekOfMonth>> CreateWeekOfMonthItems() {
			return new List<EnumItem<WeekOfMonth>>() {
				new EnumItem<WeekOfMonth>(WeekOfMonth.First, SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekOfMonthFirst)),
				new EnumItem<WeekOfMonth>(WeekOfMonth.Second, SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekOfMonthSecond)),
				new EnumItem<WeekOfMonth>(WeekOfMonth.Third, SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekOfMonthThird)),
				new EnumItem<WeekOfMonth>(WeekOfMonth.Fourth, SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekOfMonthFourth)),
				new EnumItem<WeekOfMonth>(WeekOfMonth.Last, SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekOfMonthLast)),
			};
		}

		/// <summary>
		/// The three grouped options come before the single days. The single days use culture day
		/// names rather than localizer strings.
		/// </summary>
		public static List<EnumItem<WeekDays>> CreateWeekDaysItems() {
			return new List<EnumItem<WeekDays>>() {
				new EnumItem<WeekDays>(WeekDays.EveryDay, GetDisplayName(WeekDays.EveryDay)),
				new EnumItem<WeekDays>(WeekDays.WeekendDays, GetDisplayName(WeekDays.WeekendDays)),
				new EnumItem<WeekDays>(WeekDays.WorkDays, GetDisplayName(WeekDays.WorkDays)),
				new EnumItem<WeekDays>(WeekDays.Monday, GetDisplayName(WeekDays.Monday)),
				new EnumItem<WeekDays>(WeekDays.Tuesday, GetDisplayName(WeekDays.Tuesday)),
				new EnumItem<WeekDays>(WeekDays.Wednesday, GetDisplayName(WeekDays.Wednesday)),
				new EnumItem<WeekDays>(WeekDays.Thursday, GetDisplayName(WeekDays.Thursday)),
				new EnumItem<WeekDays>(WeekDays.Friday, GetDisplayName(WeekDays.Friday)),
				new EnumItem<WeekDays>(WeekDays.Saturday, GetDisplayName(WeekDays.Saturday)),
				new EnumItem<WeekDays>(WeekDays.Sunday, GetDisplayName(WeekDays.Sunday)),
			};
		}

		public static List<EnumItem<MonthOfYear>> CreateMonthOfYearItems() {
			return new List<EnumItem<MonthOfYear>>() {
				new EnumItem<MonthOfYear>(MonthOfYear.January, GetDisplayName(MonthOfYear.January)),
				new EnumItem<MonthOfYear>(MonthOfYear.February, GetDisplayName(MonthOfYear.February)),
				new EnumItem<MonthOfYear>(MonthOfYear.March, GetDisplayName(MonthOfYear.March)),
				new EnumItem<MonthOfYear>(MonthOfYear.April, GetDisplayName(MonthOfYear.April)),
				new EnumItem<MonthOfYear>(MonthOfYear.May, GetDisplayName(MonthOfYear.May)),
				new EnumItem<MonthOfYear>(MonthOfYear.June, GetDisplayName(MonthOfYear.June)),
				new EnumItem<MonthOfYear>(MonthOfYear.July, GetDisplayName(MonthOfYear.July)),
				new EnumItem<MonthOfYear>(MonthOfYear.August, GetDisplayName(MonthOfYear.August)),
				new EnumItem<MonthOfYear>(MonthOfYear.September, GetDisplayName(MonthOfYear.September)),
				new EnumItem<MonthOfYear>(MonthOfYear.October, GetDisplayName(MonthOfYear.October)),
				new EnumItem<MonthOfYear>(MonthOfYear.November, GetDisplayName(MonthOfYear.November)),
				new EnumItem<MonthOfYear>(MonthOfYear.December, GetDisplayName(MonthOfYear.December)),
			};
		}

		/// <summary>
		/// Passes the enum's integer value straight to GetMonthName as the month number, so
		/// MonthOfYear values must lie in the 1 to 13 range that method accepts, or it throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static string GetDisplayName(MonthOfYear val) {
			return System.Globalization.DateTimeFormatInfo.CurrentInfo.GetMonthName((int)val);
		}

		/// <summary>
		/// Only EveryDay, WeekendDays and WorkDays have localizer captions; every other value is
		/// converted to a DayOfWeek and named by the current culture.
		/// </summary>
		static string GetDisplayName(WeekDays val) {
			switch (val) {
				case WeekDays.EveryDay:
					return SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekDaysEveryDay);
				case WeekDays.WeekendDays:
					return SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekDaysWeekendDays);
				case WeekDays.WorkDays:
					return SchedulerLocalizer.GetString(SchedulerStringId.Caption_WeekDaysWorkDays);
				default:
					var info = System.Globalization.DateTimeFormatInfo.CurrentInfo;
					var day = DateTimeHelper.ToDayOfWeek(val);
					return info.GetDayName(day);
			}
		}
	}
}
