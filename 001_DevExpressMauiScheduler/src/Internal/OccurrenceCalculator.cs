/*
 * The bases of the occurrence calculators in Helpers.cs. A calculator turns an occurrence index
 * into that occurrence's start: it steps in the pattern's own time zone (the base zone) from
 * StartTimeBase, skipping IndexOffset periods that lie before the pattern's start, and converts
 * the result to operation time. Starts grow with the index, which FindFirstOccurrenceIndex uses to
 * search by galloping and halving.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public abstract class OccurrenceCalculator {
		/// <summary>
		/// Picks the calculator for the rule's kind: daily on every day or on some week days,
		/// weekly, monthly and yearly by day number or by week of month, hourly and minutely.
		/// </summary>
		public static OccurrenceCalculator CreateInstance(IRecurrenceInfo recurrenceInfo) {
			return CreateInstance(recurrenceInfo, InternalRecurrenceInfoPropertyAccessor.GetTimeZoneEngine(recurrenceInfo));
		}
		public static OccurrenceCalculator CreateInstance(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine) {
			switch(recurrenceInfo.Type) {
				case RecurrenceType.Daily:
					if(recurrenceInfo.WeekDays == WeekDays.EveryDay)
						return new EveryNDaysCalculator(recurrenceInfo, timeZoneEngine);
					return new EveryCertainWeekDaysCalculator(recurrenceInfo, timeZoneEngine);
				case RecurrenceType.Weekly:
					return new WeeklyCalculator(recurrenceInfo, recurrenceInfo.Periodicity, timeZoneEngine);
				case RecurrenceType.Monthly:
					if(recurrenceInfo.WeekOfMonth == WeekOfMonth.None)
						return new EveryDayNumberMonthCalculator(recurrenceInfo, timeZoneEngine);
					return new EveryWeekOfMonthCalculator(recurrenceInfo, timeZoneEngine);
				case RecurrenceType.Yearly:
					if(recurrenceInfo.WeekOfMonth == WeekOfMonth.None)
						return new EveryDayNumberYearlyCalculator(recurrenceInfo, timeZoneEngine);
					return new EveryWeekOfMonthYearlyCalculator(recurrenceInfo, timeZoneEngine);
				case RecurrenceType.Hourly:
					return new EveryNHoursCalculator(recurrenceInfo, timeZoneEngine);
				case RecurrenceType.Minutely:
					return new EveryNMinutesCalculator(recurrenceInfo, timeZoneEngine);
			}
			Exceptions.ThrowArgumentException("recurrenceInfo.Type", recurrenceInfo.Type);
			return null;
		}

		protected OccurrenceCalculator(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine) {
			RecurrenceInfo = recurrenceInfo;
			TimeZoneEngine = timeZoneEngine;
			StartTimeBase = RecurrenceInfoStartInBaseTimeZone;
		}
		protected IRecurrenceInfo RecurrenceInfo { get; }
		protected TimeZoneEngine TimeZoneEngine { get; }
		protected DateTime StartTimeBase { get; set; }
		protected int IndexOffset { get; set; }
		/// <summary>
		/// The pattern's start as a wall-clock time of its own zone. All-day rules and rules with
		/// no zone stay in operation time.
		/// </summary>
		protected DateTime RecurrenceInfoStartInBaseTimeZone {
			get {
				if(TimeZoneEngine == null || RecurrenceInfo.AllDay)
					return RecurrenceInfo.Start;
				return TimeZoneEngine.FromOperationTime(RecurrenceInfo.Start, RecurrenceInfo.TimeZoneId);
			}
		}

		public abstract bool IsDstShifted(int occurrenceIndex);
		public abstract DateTime CalcOccurrenceStartTime(int index);
		internal abstract DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded);
		/// <summary>
		/// Day-based rules end with the whole day of End.
		/// </summary>
		protected internal virtual DateTime GetActualRecurrenceEnd() {
			DateTime endDate = RecurrenceInfo.End.Date;
			return DateTime.MaxValue - endDate < DateTimeHelper.DaySpan ? DateTime.MaxValue : endDate + DateTimeHelper.DaySpan;
		}

		/// <summary>
		/// A base-zone wall-clock time that a daylight-saving jump skips is moved forward (kept
		/// past the gap) or rounded to the end of the gap, and then turned into operation time.
		/// </summary>
		protected static DateTime ToValidatedOperationTime(DateTime baseTime, TimeZoneEngine timeZoneEngine, IRecurrenceInfo recurrenceInfo, bool keepNotRounded) {
			if(timeZoneEngine == null || recurrenceInfo.AllDay)
				return baseTime;
			DateTime valid = keepNotRounded
				? timeZoneEngine.ValidateDateTime(baseTime, recurrenceInfo.TimeZoneId)
				: timeZoneEngine.RoundToNextValidDateTime(baseTime, recurrenceInfo.TimeZoneId);
			return timeZoneEngine.ToOperationTime(valid, recurrenceInfo.TimeZoneId);
		}

		/// <summary>
		/// An occurrence touches the interval when it ends after the interval starts; one of zero
		/// length touches it when it starts at or after the interval start.
		/// </summary>
		static bool EndsAfterStart(DateTime occurrenceStart, TimeSpan duration, DateTime intervalStart) {
			if(duration == TimeSpan.Zero)
				return occurrenceStart >= intervalStart;
			return occurrenceStart >= intervalStart || intervalStart - occurrenceStart < duration;
		}
		bool TryCalcStart(int index, out DateTime start) {
			try {
				start = CalcOccurrenceStartTime(index);
				return true;
			} catch(ArgumentException) {
				start = DateTime.MaxValue;
				return false;
			}
		}
		/// <summary>
		/// The smallest index whose occurrence ends after the interval's start, or -1 when no such
		/// occurrence can be computed. The occurrence may still start after the interval's end;
		/// callers check that.
		/// </summary>
		public int FindFirstOccurrenceIndex(DateTimeRange interval, TimeSpan duration) {
			DateTime start;
			if(!TryCalcStart(0, out start))
				return -1;
			if(EndsAfterStart(start, duration, interval.Start))
				return 0;
			int low = 0;
			int step = 1;
			int high;
			while(true) {
				if(step > int.MaxValue / 4)
					return -1;
				high = low + step;
				if(!TryCalcStart(high, out start) || EndsAfterStart(start, duration, interval.Start))
					break;
				low = high;
				step *= 2;
			}
			while(high - low > 1) {
				int middle = low + (high - low) / 2;
				if(!TryCalcStart(middle, out start) || EndsAfterStart(start, duration, interval.Start))
					high = middle;
				else
					low = middle;
			}
			return TryCalcStart(high, out start) ? high : -1;
		}
		/// <summary>
		/// False when the interval ends before the first occurrence starts.
		/// </summary>
		public bool CanContainOccurrence(DateTimeRange interval, TimeSpan duration) {
			DateTime first;
			if(!TryCalcStart(0, out first))
				return false;
			return interval.End >= first;
		}
		/// <summary>
		/// True when the found index is none, or its occurrence does not reach into the interval.
		/// </summary>
		public bool IsOccurrenceIncorrect(DateTimeRange interval, DateTime occurrenceStart, TimeSpan duration, int index) {
			if(index < 0)
				return true;
			return !EndsAfterStart(occurrenceStart, duration, interval.Start);
		}
	}

	/// <summary>
	/// Occurrences on the chosen week days of every period-th week. Weeks begin on the rule's
	/// FirstDayOfWeek; days of the first week that lie before the pattern's start are skipped
	/// through IndexOffset.
	/// </summary>
	public class WeeklyCalculator : OccurrenceCalculator {
		readonly int period;
		readonly int[] dayOffsets;
		public WeeklyCalculator(IRecurrenceInfo recurrenceInfo, int period, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			this.period = Math.Max(1, period);
			DateTime startTime = RecurrenceInfoStartInBaseTimeZone;
			int startOffset = ((int)startTime.DayOfWeek - (int)recurrenceInfo.FirstDayOfWeek + 7) % 7;
			StartTimeBase = startTime.AddDays(-startOffset);
			WeekDays weekDays = recurrenceInfo.WeekDays == WeekDays.None ? DateTimeHelper.ToWeekDays(startTime.DayOfWeek) : recurrenceInfo.WeekDays;
			var offsets = new List<int>();
			for(int i = 0; i < 7; i++) {
				DayOfWeek day = (DayOfWeek)(((int)recurrenceInfo.FirstDayOfWeek + i) % 7);
				if((weekDays & DateTimeHelper.ToWeekDays(day)) != 0)
					offsets.Add(i);
			}
			dayOffsets = offsets.ToArray();
			IndexOffset = offsets.Count(x => x < startOffset);
		}
		DateTime CalcOccurrenceStartTimeCore(int index) {
			index += IndexOffset;
			int week = index / dayOffsets.Length;
			int day = dayOffsets[index % dayOffsets.Length];
			return StartTimeBase.AddDays((long)week * period * 7 + day);
		}
		public override bool IsDstShifted(int occurrenceIndex) {
			if(TimeZoneEngine == null) return false;
			DateTime start = CalcOccurrenceStartTimeCore(occurrenceIndex);
			return start != TimeZoneEngine.ValidateDateTime(start, RecurrenceInfo.TimeZoneId);
		}
		internal override DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded) {
			return ToValidatedOperationTime(CalcOccurrenceStartTimeCore(index), TimeZoneEngine, RecurrenceInfo, keepNotRounded);
		}
		public override DateTime CalcOccurrenceStartTime(int index) {
			return CalcOccurrenceStartTime(index, true);
		}
	}

	/// <summary>
	/// Occurrences on the first, second, third, fourth or last of the chosen week days in a
	/// month (WeekDays may name one day, or a set such as WorkDays for "the first work day").
	/// Subclasses set StartTimeBase to the 1st of the first month and step with OffsetDate.
	/// </summary>
	public abstract class EveryWeekOfMonthCalculatorBase : OccurrenceCalculator {
		protected EveryWeekOfMonthCalculatorBase(IRecurrenceInfo recurrenceInfo, TimeZoneEngine timeZoneEngine)
			: base(recurrenceInfo, timeZoneEngine) {
			if(recurrenceInfo.WeekOfMonth == WeekOfMonth.None)
				Exceptions.ThrowArgumentException("recurrenceInfo.WeekOfMonth", recurrenceInfo.WeekOfMonth);
		}
		protected abstract DateTime OffsetDate(DateTime date, int index);
		/// <summary>
		/// 1 when the first month's occurrence falls before the pattern's start, else 0.
		/// </summary>
		protected int CalcIndexOffset() {
			return FindDayInMonth(OffsetDate(StartTimeBase, 0)) < RecurrenceInfoStartInBaseTimeZone ? 1 : 0;
		}
		DateTime FindDayInMonth(DateTime monthStart) {
			WeekDays weekDays = RecurrenceInfo.WeekDays == WeekDays.None ? WeekDays.EveryDay : RecurrenceInfo.WeekDays;
			int daysInMonth = DateTime.DaysInMonth(monthStart.Year, monthStart.Month);
			var days = new List<DateTime>();
			for(int i = 0; i < daysInMonth; i++) {
				DateTime day = monthStart.AddDays(i);
				if((weekDays & DateTimeHelper.ToWeekDays(day.DayOfWeek)) != 0)
					days.Add(day);
			}
			if(RecurrenceInfo.WeekOfMonth == WeekOfMonth.Last)
				return days[days.Count - 1];
			return days[Math.Min((int)RecurrenceInfo.WeekOfMonth - 1, days.Count - 1)];
		}
		DateTime CalcOccurrenceStartTimeCore(int index) {
			return FindDayInMonth(OffsetDate(StartTimeBase, index + IndexOffset));
		}
		public override bool IsDstShifted(int occurrenceIndex) {
			if(TimeZoneEngine == null) return false;
			DateTime start = CalcOccurrenceStartTimeCore(occurrenceIndex);
			return start != TimeZoneEngine.ValidateDateTime(start, RecurrenceInfo.TimeZoneId);
		}
		internal override DateTime CalcOccurrenceStartTime(int index, bool keepNotRounded) {
			return ToValidatedOperationTime(CalcOccurrenceStartTimeCore(index), TimeZoneEngine, RecurrenceInfo, keepNotRounded);
		}
		public override DateTime CalcOccurrenceStartTime(int index) {
			return CalcOccurrenceStartTime(index, true);
		}
	}
}
