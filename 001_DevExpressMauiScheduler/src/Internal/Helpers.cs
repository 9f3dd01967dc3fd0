/*
 * Computes calendar dates from time-zone transition rules, records which containers, cells and
 * appointments of the view changed, and turns a recurrence index into an occurrence start time for
 * each repeat kind. Each calculator checks in its constructor that the recurrence info matches its
 * kind and throws through Exceptions if it does not. The day-number calculators then step from a
 * fixed base date, and the clock-based calculators do their arithmetic in UTC. The remaining
 * helpers end a series before a given occurrence, walk the visual tree, map bool values to strings
 * or thicknesses, rebuild padding styles, and run a dispatcher timer that holds its callback
 * weakly.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class TimeZoneInfoUtils {
		/// <summary>
		/// The null-conditional call makes both lookups return null instead of throwing when no
		/// ISchedulerDataProvider is resolved.
		/// </summary>
		public static Dictionary<string, TimeZoneInfoWrapper> GetTimeZones() => DependencyService.Get<ISchedulerDataProvider>()?.GetTimeZones();
		public static TimeZoneInfoWrapper GetLocalTimeZone() => DependencyService.Get<ISchedulerDataProvider>()?.GetLocalTimeZone();
		/// <summary>
		/// Turns a transition rule into a concrete wall-clock DateTime in the given year, keeping
		/// the rule's time of day.
		/// </summary>
		public static DateTime CalculateDateTimeFromTransitionTime(int year, TimeZoneInfo.TransitionTime transition) {
			int actualDay = DateTime.DaysInMonth(year, transition.Month);
			// A fixed-date rule names the day outright, but the day is clamped to the month's
			// length: Day 31 in a 30-day April gives April 30.
			if(transition.IsFixedDateRule) {
				if(actualDay >= transition.Day)
					actualDay = transition.Day;
				return CreateDateTime(year, actualDay, transition);
			}
			else {
				DateTime startTimeBase;
				int offset = 0;
				// Week 5 means the last such weekday of the month, so the search starts at the
				// month's last day and moves backwards. For example, if the last day is a
				// Wednesday (3) and the rule asks for Friday (5), the offset is 2, which becomes
				// -5. That lands on the Friday five days earlier.
				if(transition.Week == 5) {
					startTimeBase = CreateDateTime(year, actualDay, transition);
					offset = CalculateWeekDayOffset(startTimeBase, transition);
					if(offset > 0)
						offset -= 7;
					if(offset > 0)
						offset = 0;
				}
				else {
					// Weeks 1 to 4 count forward from the 1st. In March 2024 the 1st is a Friday
					// (5), and a rule for Sunday (0), week 2 gives -5, then +7 = 2, then +7 = 9,
					// which is March 10.
					startTimeBase = CreateDateTime(year, 1, transition);
					offset = CalculateWeekDayOffset(startTimeBase, transition);
					if(offset < 0)
						offset += 7;
					offset += 7 * (transition.Week - 1);
					if(offset < 0)
						offset = 0;
				}
				return startTimeBase.AddDays(offset);
			}
		}
		/// <summary>
		/// The result is a weekday difference in the range -6 to 6. Callers fold it into a single
		/// direction.
		/// </summary>
		static int CalculateWeekDayOffset(DateTime date, TimeZoneInfo.TransitionTime transition) {
			return (int)transition.DayOfWeek - (int)date.DayOfWeek;
		}
		/// <summary>
		/// Builds the date from the rule's month and the given day, copying hour through
		/// millisecond from TimeOfDay. The resulting Kind is Unspecified.
		/// </summary>
		static DateTime CreateDateTime(int year, int day, TimeZoneInfo.TransitionTime transition) {
			DateTime timeOfDay = transition.TimeOfDay;
			return new DateTime(year, transition.Month, day, timeOfDay.Hour, timeOfDay.Minute,
				timeOfDay.Second, timeOfDay.Millisecond);
		}
	}
	/// <summary>
	/// Collects, for one view refresh, which containers were created, removed or partly changed,
	/// plus a single optional entry for the all-day area. Reset is carried as given and never read
	/// here.
	/// </summary>
	public class UpdateDescriptor {
		public UpdateDescriptor(bool reset) {
			this.NewContainers = new HashSet<int>();
			this.OldContainers = new HashSet<int>();
			this.UpdatedContainers = new Dictionary<int, ContainerUpdate>();
			this.Reset = reset;
		}
		public HashSet<int> NewContainers { get; }
		public HashSet<int> OldContainers { get; }
		public Dictionary<int, ContainerUpdate> UpdatedContainers { get; }
		public ContainerUpdate AllDayAreaContainerUpdate { get; private set; }
		public bool IsAppointmentUpdated { get; set; }
		public bool Reset { get; set; }
		public void AddNewContainer(int containerLogicalIndex) {
			NewContainers.Add(containerLogicalIndex);
		}
		public void AddOldContainer(int containerLogicalIndex) {
			OldContainers.Add(containerLogicalIndex);
		}
		/// <summary>
		/// Containers already recorded as new are skipped by every AddUpdated method, since they
		/// need no partial update. The order of calls matters: NewContainers must be filled first
		/// for this skip to apply.
		/// </summary>
		public void AddUpdatedContainer(int containerLogicalIndex, bool updateOnlyAppointments) {
			if(NewContainers.Contains(containerLogicalIndex)) return;
			var containerUpdate = UpdatedContainers.GetOrAdd(containerLogicalIndex, () => new ContainerUpdate());
			// When only appointments changed, the recorded appointment indices are cleared and
			// EntireContainer is left unchanged. Otherwise the whole container is flagged.
			if(updateOnlyAppointments)
				containerUpdate.AppointmentIndices.Clear();
			else
				containerUpdate.EntireContainer = true;
		}
		public void AddUpdatedCell(int containerLogicalIndex, int cellIndex) {
			if(NewContainers.Contains(containerLogicalIndex)) return;
			var containerUpdate = UpdatedContainers.GetOrAdd(containerLogicalIndex, () => new ContainerUpdate());
			// Once EntireContainer is set, later cell and appointment indices are dropped. Indices
			// added before the flag was set stay in the sets.
			if(!containerUpdate.EntireContainer)
				containerUpdate.CellIndices.Add(cellIndex);
		}
		public void AddUpdatedAppointment(int containerLogicalIndex, int appointmentIndex) {
			if(NewContainers.Contains(containerLogicalIndex)) return;
			var containerUpdate = UpdatedContainers.GetOrAdd(containerLogicalIndex, () => new ContainerUpdate());
			if(!containerUpdate.EntireContainer)
				containerUpdate.AppointmentIndices.Add(appointmentIndex);
		}
		/// <summary>
		/// The all-day area has one ContainerUpdate, created lazily on the first call. This method
		/// flags it whole whether or not it already exists.
		/// </summary>
		public void AddUpdatedAllDayAreaContainer() {
			if(AllDayAreaContainerUpdate != null)
				AllDayAreaContainerUpdate.EntireContainer = true;
			else
				AllDayAreaContainerUpdate = new ContainerUpdate() { EntireContainer = true };
		}
		/// <summary>
		/// When the entry does not exist yet, it is created with EntireContainer false, so the cell
		/// index is always kept on that first call.
		/// </summary>
		public void AddUpdatedAllDayAreaCell(int cellIndex) {
			if(AllDayAreaContainerUpdate != null) {
				if(!AllDayAreaContainerUpdate.EntireContainer)
					AllDayAreaContainerUpdate.CellIndices.Add(cellIndex);
				return;
			}
			AllDayAreaContainerUpdate = new ContainerUpdate();
			AllDayAreaContainerUpdate.CellIndices.Add(cellIndex);
		}
		public void AddUpdatedAllDayAreaAppointment(int appointmentIndex) {
			if(AllDayAreaContainerUpdate != null) {
				if(!AllDayAreaContainerUpdate.EntireContainer)
					AllDayAreaContainerUpdate.AppointmentIndices.Add(appointmentIndex);
				return;
			}
			AllDayAreaContainerUpdate = new ContainerUpdate();
			AllDayAreaContainerUpdate.AppointmentIndices.Add(appointmentIndex);
		}
	}
	/// <summary>
	/// Holds the changes for one container. EntireContainer overrides both index sets, and each
	/// HashSet ignores duplicate indices.
	/// </summary>
	public class ContainerUpdate {
		public ContainerUpdate() {
			this.CellIndices = new HashSet<int>();
			this.AppointmentIndices = new HashSet<int>();
		}
		public bool EntireContainer { get; internal set; }
		public HashSet<int> CellIndices { get; }
		public HashSet<int> AppointmentIndices { get; }
	}
	public class UpdateDescriptorEventArgs : EventArgs {
		public UpdateDescriptorEventArgs(UpdateDescriptor updateDescriptor) {
			this.UpdateDescriptor = updateDescriptor;
		}
		public UpdateDescriptor UpdateDescriptor { get; }
	}
	/// <summary>
	/// Immutable record of one occurrence: the pattern it belongs to, its start time, and its
	/// position in the series.
	/// </summary>
	public class OccurrenceInfo {
		AppointmentItem pattern;
		DateTime start;
		int index;
		public OccurrenceInfo(AppointmentItem pattern, DateTime start, int index) {
			this.pattern = pattern;
			this.start = start;
			this.index = index;
		}
		public AppointmentItem Pattern { get { return pattern; } }
		public DateTime Start { get { return start; } }
		public int Index { get { return index; } }
	}
	/// <summary>
	/// Hourly series: occurrence n starts Periodicity × n hours after the start, so Periodicity 2
	/// and index 3 give +6 hours.
	/// </summary>
	public class EveryNHoursCalculator : OccurrenceCalculator {
		public EveryNHoursCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Hourly)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
		}
		public override bool IsDstShifted(int occurrenceIndx) {
			return false;
		}
		/// <summary>
		/// The start is checked against the operation time zone, either as is or rounded forward
		/// when keepNotRounded is false, and then moved to UTC. Adding hours in UTC keeps the
		/// spacing in real elapsed time across daylight-saving changes, and the result is converted
		/// back. For the same reason, IsDstShifted always reports false.
		/// </summary>
		internal override DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded) {
			DateTime nonShiftedStart = RecurrenceInfo.Start;
			if(TimeZoneEngine != null) {
				if(keepNotRounded)
					nonShiftedStart = TimeZoneEngine.ValidateDateTime(nonShiftedStart, TimeZoneEngine.OperationTimeZone);
				else
					nonShiftedStart = TimeZoneEngine.RoundToNextValidDateTime(nonShiftedStart, TimeZoneEngine.OperationTimeZone);
				nonShiftedStart = TimeZoneEngine.FromOperationTimeToUtc(nonShiftedStart);
			}
			DateTime shiftedStart = nonShiftedStart.AddHours(RecurrenceInfo.Periodicity * index);
			if(TimeZoneEngine == null)
				return shiftedStart;
			return TimeZoneEngine.ToOperationTimeFromUtc(shiftedStart);
		}
		public override DateTime CalcOccurrenceStartTime(int index) {
			return CalcOccurrenceStartTime(index, true);
		}
		protected internal override DateTime GetActualRecurrenceEnd() {
			return RecurrenceInfo.End;
		}
	}
	/// <summary>
	/// Minutely series, using the same UTC arithmetic as the hourly calculator.
	/// </summary>
	public class EveryNMinutesCalculator : OccurrenceCalculator {
		public EveryNMinutesCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Minutely)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
		}
		public override bool IsDstShifted(int occurrenceIndx) {
			return false;
		}
		/// <summary>
		/// The keepNotRounded argument is ignored: the start always goes through ValidateDateTime
		/// and never through RoundToNextValidDateTime.
		/// </summary>
		internal override DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded) {
			DateTime nonShiftedStart = RecurrenceInfo.Start;
			if(TimeZoneEngine != null) {
				DateTime validCurrent = TimeZoneEngine.ValidateDateTime(nonShiftedStart, TimeZoneEngine.OperationTimeZone);
				nonShiftedStart = TimeZoneEngine.FromOperationTimeToUtc(validCurrent);
			}
			DateTime shiftedStart = nonShiftedStart.AddMinutes(RecurrenceInfo.Periodicity * index);
			if(TimeZoneEngine == null)
				return shiftedStart;
			return TimeZoneEngine.ToOperationTimeFromUtc(shiftedStart);
		}
		public override DateTime CalcOccurrenceStartTime(int index) {
			return CalcOccurrenceStartTime(index, true);
		}
		/// <summary>
		/// The end is floored to whole minutes and then one minute is added. If 10:05:30 floors to
		/// 10:05, the end used is 10:06:00.
		/// </summary>
		protected internal override DateTime GetActualRecurrenceEnd() {
			return DateTimeHelper.Floor(RecurrenceInfo.End, TimeSpan.FromMinutes(1)) + TimeSpan.FromMinutes(1);
		}
	}
	/// <summary>
	/// Plain daily series in which every weekday is allowed. A series limited to certain weekdays
	/// is rejected here and handled by EveryCertainWeekDaysCalculator.
	/// </summary>
	public class EveryNDaysCalculator : OccurrenceCalculator {
		public EveryNDaysCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Daily)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			if(recurrenceInfo.WeekDays != WeekDays.EveryDay)
				Exceptions.ThrowArgumentException("recurrenceInfo.WeekDays", recurrenceInfo.WeekDays);
		}
		/// <summary>
		/// Days are added in the base time zone's wall-clock time, not in UTC. An occurrence counts
		/// as DST-shifted when validating that time in the recurrence's time zone changes it, for
		/// example when it falls in a skipped hour.
		/// </summary>
		public override bool IsDstShifted(int occurrenceIndx) {
			if(TimeZoneEngine == null) return false;
			DateTime nonShiftedStart = RecurrenceInfoStartInBaseTimeZone.AddDays(RecurrenceInfo.Periodicity * occurrenceIndx);
			DateTime shiftedStart = TimeZoneEngine.ValidateDateTime(nonShiftedStart, RecurrenceInfo.TimeZoneId);
			return nonShiftedStart != shiftedStart;
		}
		internal override DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded) {
			return ToValidatedOperationTime(
				RecurrenceInfoStartInBaseTimeZone.AddDays(RecurrenceInfo.Periodicity * index),
				TimeZoneEngine,
				RecurrenceInfo,
				keepNotRounded);
		}
		public override DateTime CalcOccurrenceStartTime(int index) {
			return CalcOccurrenceStartTime(index, true);
		}
	}
	/// <summary>
	/// A daily series limited to certain weekdays is handed to the weekly logic with a fixed period
	/// of 1. A series that allows every weekday is rejected here.
	/// </summary>
	public class EveryCertainWeekDaysCalculator : WeeklyCalculator {
		public EveryCertainWeekDaysCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, 1, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Daily)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			if(recurrenceInfo.WeekDays == WeekDays.EveryDay)
				Exceptions.ThrowArgumentException("recurrenceInfo.WeekDays", recurrenceInfo.WeekDays);
		}
	}
	/// <summary>
	/// Shared logic for "day N of a month" series. Subclasses provide the base date (the 1st of a
	/// month), the step between periods, and IndexOffset.
	/// </summary>
	public abstract class EveryDayNumberCalculatorBase : OccurrenceCalculator {
		protected abstract DateTime OffsetDate(DateTime date);
		protected EveryDayNumberCalculatorBase(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.WeekOfMonth != WeekOfMonth.None)
				Exceptions.ThrowArgumentException("recurrenceInfo.WeekOfMonth", recurrenceInfo.WeekOfMonth);
		}
		internal override DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded) {
			return ToValidatedOperationTime(CalcOccurrenceStartTimeCore(index), TimeZoneEngine, RecurrenceInfo, keepNotRounded);
		}
		public override DateTime CalcOccurrenceStartTime(int index) {
			return CalcOccurrenceStartTime(index, true);
		}
		public override bool IsDstShifted(int occurrenceIndex) {
			if(TimeZoneEngine == null) return false;
			DateTime startTimeCurrent = CalcOccurrenceStartTimeCore(occurrenceIndex);
			DateTime actualTime = TimeZoneEngine.ValidateDateTime(startTimeCurrent, RecurrenceInfo.TimeZoneId);
			return startTimeCurrent != actualTime;
		}
		/// <summary>
		/// Applies OffsetDate index + IndexOffset times in a loop, so the cost grows with the
		/// index. It then moves to DayNumber clamped to the month's length: DayNumber 31 in
		/// February 2023 becomes day 28.
		/// </summary>
		private DateTime CalcOccurrenceStartTimeCore(int index) {
			index += IndexOffset;
			DateTime startTimeCurrent = StartTimeBase;
			for(int i = 0; i < index; i++)
				startTimeCurrent = OffsetDate(startTimeCurrent);
			int daysInMonth = DateTime.DaysInMonth(startTimeCurrent.Year, startTimeCurrent.Month);
			int day = (daysInMonth < RecurrenceInfo.DayNumber) ? daysInMonth : RecurrenceInfo.DayNumber;
			return startTimeCurrent.AddDays(day - 1);
		}
	}
	/// <summary>
	/// Monthly on a fixed day number. Because the base is the 1st of the month, stepping by months
	/// never drifts because of short months.
	/// </summary>
	public class EveryDayNumberMonthCalculator : EveryDayNumberCalculatorBase {
		public EveryDayNumberMonthCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Monthly)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			// If the requested day is earlier in the month than the start day, the start month has
			// no occurrence. For example, a start on Jan 20 with DayNumber 15 and Periodicity 1
			// gives a first occurrence on Feb 15.
			IndexOffset = (recurrenceInfo.DayNumber < RecurrenceInfoStartInBaseTimeZone.Day) ? 1 : 0;
			DateTime startTime = RecurrenceInfoStartInBaseTimeZone;
			StartTimeBase = new DateTime(startTime.Year, startTime.Month, 1) + startTime.TimeOfDay;
		}
		protected override DateTime OffsetDate(DateTime date) {
			return date.AddMonthsSafe(RecurrenceInfo.Periodicity);
		}
	}
	/// <summary>
	/// Monthly on a week-of-month rule. StartTimeBase is set to the 1st of the start month, at the
	/// start's time, before CalcIndexOffset is called.
	/// </summary>
	public class EveryWeekOfMonthCalculator : EveryWeekOfMonthCalculatorBase {
		public EveryWeekOfMonthCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Monthly)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			DateTime startTime = RecurrenceInfoStartInBaseTimeZone;
			StartTimeBase = new DateTime(startTime.Year, startTime.Month, 1, startTime.Hour, startTime.Minute, startTime.Second, startTime.Millisecond);
			IndexOffset = CalcIndexOffset();
		}
		/// <summary>
		/// Steps directly by index × Periodicity months in one call.
		/// </summary>
		protected override DateTime OffsetDate(DateTime date, int index) {
			return date.AddMonthsSafe(index * RecurrenceInfo.Periodicity);
		}
	}
	/// <summary>
	/// Yearly on a fixed month and day number. The base is the 1st of recurrenceInfo.Month in the
	/// start year.
	/// </summary>
	public class EveryDayNumberYearlyCalculator : EveryDayNumberCalculatorBase {
		public EveryDayNumberYearlyCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Yearly)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			DateTime startTime = RecurrenceInfoStartInBaseTimeZone;
			// A month and day earlier in the year than the start push the first occurrence to the
			// next period. For example, a start on 2024-06-10 with Month 3, DayNumber 5 and
			// Periodicity 1 gives 2025-03-05.
			if((recurrenceInfo.Month < startTime.Month) ||
				(recurrenceInfo.Month == startTime.Month && recurrenceInfo.DayNumber < startTime.Day))
				IndexOffset = 1;
			else
				IndexOffset = 0;
			StartTimeBase = new DateTime(startTime.Year, recurrenceInfo.Month, 1, startTime.Hour, startTime.Minute, startTime.Second, startTime.Millisecond);
		}
		protected override DateTime OffsetDate(DateTime date) {
			return date.AddYearsSafe(RecurrenceInfo.Periodicity);
		}
	}
	/// <summary>
	/// Yearly on a week-of-month rule in recurrenceInfo.Month, with the base set before
	/// CalcIndexOffset runs, as in the monthly version.
	/// </summary>
	public class EveryWeekOfMonthYearlyCalculator : EveryWeekOfMonthCalculatorBase {
		public EveryWeekOfMonthYearlyCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.Type != RecurrenceType.Yearly)
				Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			DateTime startTime = RecurrenceInfoStartInBaseTimeZone;
			StartTimeBase = new DateTime(startTime.Year, recurrenceInfo.Month, 1, startTime.Hour, startTime.Minute, startTime.Second, startTime.Millisecond);
			IndexOffset = CalcIndexOffset();
		}
		protected override DateTime OffsetDate(DateTime date, int index) {
			return date.AddYearsSafe(index * RecurrenceInfo.Periodicity);
		}
	}
	public static class OccurrenceUtils {
		/// <summary>
		/// Ends the pattern's series at the end of the occurrence just before the given one, by
		/// switching the range to EndByDate. It returns false without changing anything for an
		/// appointment that is not an occurrence or has a recurrence index of 0 or less.
		/// </summary>
		public static bool StopPatternBeforeOccurrence(this SchedulerDataStorage storage, AppointmentItem occurrence) {
			if (!occurrence.IsOccurrence || occurrence.RecurrenceIndex <= 0) return false;
			AppointmentItem pattern = storage.GetPattern(occurrence);
			AppointmentItem occurrencePrevious = storage.GetOccurrenceOrException(pattern, occurrence.RecurrenceIndex - 1);
			pattern.RecurrenceInfo.End = occurrencePrevious.End;
			pattern.RecurrenceInfo.Range = RecurrenceRange.EndByDate;
			return true;
		}
	}
	class ElementTree {
		/// <summary>
		/// Depth-first, pre-order walk: the root is visited before its children. A null action
		/// still walks the whole tree, and a null root stops that branch.
		/// </summary>
		public static void IterateOverVisualElements(VisualElement root, Action<VisualElement> action) {
			if(root == null) return;
			if(action != null) 
				action(root);
			foreach(VisualElement child in ((IVisualTreeElement)root).GetVisualChildren())
				IterateOverVisualElements(child, action);
		}
	}
	public sealed class Exceptions {
		/// <summary>
		/// The value goes into slot {0} and the property name into slot {1}.
		/// ThrowArgumentException("recurrenceInfo.Type", RecurrenceType.Daily) gives "'Daily' is
		/// not a valid value for 'recurrenceInfo.Type'".
		/// </summary>
		const string Msg_IsNotValidString = "'{0}' is not a valid value for '{1}'";
		/// <summary>
		/// The format string is parsed once into a CompositeFormat and then reused for every
		/// message.
		/// </summary>
		static readonly System.Text.CompositeFormat Msg_IsNotValidFormat = System.Text.CompositeFormat.Parse(Msg_IsNotValidString);
		public static void ThrowArgumentException(string propName, object val) {
			string valString = val != null ? val.ToString() : "null";
			throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, Msg_IsNotValidFormat, valString, propName));
		}
		public static void ThrowArgumentOutOfRangeException(string propName, string message) {
			throw new ArgumentOutOfRangeException(propName, message);
		}
		public static void ThrowArgumentNullException(string propName) {
			throw new ArgumentNullException(propName);
		}
		public static void ThrowInternalException() {
			throw new SchedulerInternalException();
		}
		/// <summary>
		/// The property name goes into the message, and objectName goes to the exception's
		/// ObjectName.
		/// </summary>
		public static void ThrowObjectDisposedException(string objectName, string propName) {
			string message = string.Format("Cannot access the '{0}' property of a disposed object", propName);
			throw new ObjectDisposedException(objectName, message);
		}
	}
	public sealed class SchedulerInternalException : Exception {
		static string Msg_InternalError = "Internal error!";
		public SchedulerInternalException() : base(Msg_InternalError) { }
	}
	/// <summary>
	/// One-way converter: it returns null unless the target type is exactly string and the value is
	/// a bool, and ConvertBack always throws.
	/// </summary>
	public class BoolToStringConverter : IValueConverter {
		public string TrueString { get; set; }
		public string FalseString { get; set; }
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			if(targetType != typeof(string))
				return null;;
			bool bValue;
			if(value is bool)
				bValue = (bool)value;
			else
				return null;
			return (!bValue) ? FalseString : TrueString;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			throw new NotSupportedException();
		}
	}
	/// <summary>
	/// Works like BoolToStringConverter, but the target type must be exactly Thickness.
	/// </summary>
	public class BoolToThicknessConverter : IValueConverter {
		public Thickness TrueThickness { get; set; }
		public Thickness FalseThickness { get; set; }
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			if(targetType != typeof(Thickness))
				return null; ;
			bool bValue;
			if(value is bool)
				bValue = (bool)value;
			else
				return null;
			return bValue ? TrueThickness : FalseThickness;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			throw new NotSupportedException();
		}
	}
	public static class SafeInsetsHelper {
		/// <summary>
		/// Builds a style that inherits from baseStyleName through BaseResourceKey and sets only
		/// horizontal padding. Both the left and right padding take safeInsets.Left, and top and
		/// bottom are 0.
		/// </summary>
		public static void RecreateStyleWithHorizontalInsets(this Page owner, string styleName, string baseStyleName, Type targetType, Thickness safeInsets) {
			Style style = new Style(targetType) { BaseResourceKey = baseStyleName };
			// DXBorder gets its padding through DXViewBase.PaddingProperty. Every other target
			// type uses Layout.PaddingProperty.
			if(targetType == typeof(DevExpress.Maui.Core.DXBorder))
				style.Setters.Add(new Setter() { Property = DevExpress.Maui.Core.DXViewBase.PaddingProperty, Value = new Thickness(safeInsets.Left, 0, safeInsets.Left, 0) });
			else
				style.Setters.Add(new Setter() { Property = Layout.PaddingProperty, Value = new Thickness(safeInsets.Left, 0, safeInsets.Left, 0) });
			// Removing the key first lets Add store the new style under a name that may already be
			// in the page's resources.
			owner.Resources.Remove(styleName);
			owner.Resources.Add(styleName, style);
		}
	}
	/// <summary>
	/// Repeating dispatcher timer that holds its callback only through a weak reference.
	/// </summary>
	class TimerWrapper {
		readonly System.WeakReference<Func<bool>> callbackReference;
		readonly TimeSpan interval;
		public TimerWrapper(TimeSpan interval, Func<bool> callback) {
			this.callbackReference = new WeakReference<Func<bool>>(callback);
			this.interval = interval;
		}
		public void Start() {
			// Requires Application.Current to be set. The dispatcher keeps firing while
			// TimerCallback returns true.
			Application.Current.Dispatcher.StartTimer(interval, TimerCallback);
		}
		/// <summary>
		/// Returns the callback's result, so the callback stops the timer by returning false. Once
		/// the delegate has been garbage-collected, this returns false and the timer stops.
		/// </summary>
		bool TimerCallback() {
			if(callbackReference.TryGetTarget(out Func<bool> callback))
				return callback();
			return false;
		}
	}
}
