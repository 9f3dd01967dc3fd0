/*
 * Resolves time zones by id and converts appointment times between a per-instance operation time
 * zone, other zones and UTC. The zone list and the local zone come from TimeZoneInfoUtils and are
 * cached in static fields once obtained; when that lookup fails or returns null, the system's own
 * zones are used instead. Every conversion first clears the DateTime Kind through NormalizeDate,
 * so TimeZoneInfo.ConvertTime reads values as wall-clock times of the named source zone. Times
 * that land in a daylight-saving gap are shifted by the rule's delta, and ObtainDaylightTransition
 * finds that gap from the zone's adjustment rules.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
    public class TimeZoneInfoWrapper {
        public TimeZoneInfoWrapper(System.TimeZoneInfo timeZoneInfo, string displayName, string regionInfo) {
            Info = timeZoneInfo;
            DisplayName = displayName;
            RegionInfo = regionInfo;
        }

        /// <summary>
        /// Falls back to the zone's own DisplayName and uses its Id as RegionInfo.
        /// </summary>
        public TimeZoneInfoWrapper(System.TimeZoneInfo timeZoneInfo) : this(timeZoneInfo, timeZoneInfo.DisplayName, timeZoneInfo.Id) {
        }

        public System.TimeZoneInfo Info { get; }
        public string DisplayName { get; }
        public string RegionInfo { get; }
    }

    /// <summary>
    /// Result of ObtainDaylightTransition: End is the first valid wall-clock time after a gap, and
    /// Delta is the rule's daylight offset.
    /// </summary>
    public class DaylightTransition {
        public DaylightTransition(DateTime end, TimeSpan delta) {
            End = end;
            Delta = delta;
        }

        public DateTime End { get; private set; }
        public TimeSpan Delta { get; private set; }
    }

    public class TimeZoneEngine {
        /// <summary>
        /// These process-wide caches are shared by every TimeZoneEngine. Both stay null until
        /// TimeZoneInfoUtils supplies a value, so a failed lookup is tried again on the next
        /// access.
        /// </summary>
        static System.TimeZoneInfo local;
        static Dictionary<string, TimeZoneInfoWrapper> timeZones = null;
        /// <summary>
        /// Null means appointments use OperationTimeZone; see UseDefaultAppointmentTimeZone.
        /// </summary>
        System.TimeZoneInfo defaultAppointmentTimeZone;

        public static Dictionary<string, TimeZoneInfoWrapper> TimeZones {
            get {
                // Only a non-null result from TimeZoneInfoUtils is cached. While the lookup keeps
                // failing, the fallback dictionary is rebuilt on every access.
                if (timeZones == null) {
                    try {
                        var res = TimeZoneInfoUtils.GetTimeZones();
                        if (res != null)
                            timeZones = res;
                        else
                            return GetDefaultTimeZones();
                    } catch {
                        return GetDefaultTimeZones();
                    }
                }
                return timeZones;
            }
        }

        /// <summary>
        /// Keys the dictionary by system zone Id. Assigning through the indexer means a repeated Id
        /// keeps the last zone instead of throwing.
        /// </summary>
        static Dictionary<string, TimeZoneInfoWrapper> GetDefaultTimeZones() {
            Dictionary<string, TimeZoneInfoWrapper> res = new Dictionary<string, TimeZoneInfoWrapper>();
            var tzis = System.TimeZoneInfo.GetSystemTimeZones();
            for (int i = 0; i < tzis.Count; i++) {
                var tzi = tzis[i];
                res[tzi.Id] = new TimeZoneInfoWrapper(tzi);
            }
            return res;
        }
        public static System.TimeZoneInfo Local {
            get {
                // Uses the same caching pattern as TimeZones: the wrapper's Info is stored only
                // when TimeZoneInfoUtils returns one, and otherwise System.TimeZoneInfo.Local is
                // returned uncached.
                if (local == null) {
                    try {
                        // This local variable shadows the static field, so the field is assigned
                        // through the class name.
                        var local = TimeZoneInfoUtils.GetLocalTimeZone();
                        if (local != null)
                            TimeZoneEngine.local = local.Info;
                        else
                            return System.TimeZoneInfo.Local;
                    } catch {
                        return System.TimeZoneInfo.Local;
                    }
                }
                return local;
            }
        }


        /// <summary>
        /// Looks in the cached TimeZones first and then asks the system. If anything throws, such
        /// as an unknown id or a null key, this returns Local when the id matches Local.Id and null
        /// otherwise.
        /// </summary>
        public static System.TimeZoneInfo FindSystemTimeZoneById(string timeZoneId) {
            try {
                TimeZoneInfoWrapper tzInfo;
                if (TimeZones != null && TimeZones.TryGetValue(timeZoneId, out tzInfo))
                    return tzInfo.Info;
                return System.TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            } catch (Exception) {
                if (timeZoneId == Local.Id)
                    return Local;
                return null;
            }
        }

        /// <summary>
        /// Local is returned when FindSystemTimeZoneById throws or, for an unmatched id, returns
        /// null from that method's own handler.
        /// </summary>
        internal static System.TimeZoneInfo FindSystemTimeZoneByIdOrDefault(string timeZoneId) {
            try {
                return FindSystemTimeZoneById(timeZoneId) ?? Local;
            } catch {
            }
            return Local;
        }
        /// <summary>
        /// Returns the input unchanged when either zone is null or both are equal. Otherwise the
        /// Kind is cleared first, because TimeZoneInfo.ConvertTime rejects a Utc or Local kind that
        /// disagrees with the source zone.
        /// </summary>
        public static DateTime ConvertTime(DateTime dateTime, System.TimeZoneInfo sourceTimeZone, System.TimeZoneInfo targetTimeZone) {
            if (sourceTimeZone == null || targetTimeZone == null)
                return dateTime;
            if (sourceTimeZone.Equals(targetTimeZone))
                return dateTime;
            return System.TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified), sourceTimeZone, targetTimeZone);
        }

        /// <summary>
        /// Each engine starts in Local; only code inside the assembly can replace OperationTimeZone
        /// afterwards.
        /// </summary>
        public TimeZoneEngine() {
            OperationTimeZone = Local;
        }

        /// <summary>
        /// Falls back to OperationTimeZone while no zone has been set; assigning null restores that
        /// fallback.
        /// </summary>
        public System.TimeZoneInfo DefaultAppointmentTimeZone {
            get {
                if (defaultAppointmentTimeZone == null)
                    return OperationTimeZone;
                return defaultAppointmentTimeZone;
            }
            set { defaultAppointmentTimeZone = value; }
        }
        public System.TimeZoneInfo OperationTimeZone { get; internal set; }
        /// <summary>
        /// True whenever a zone was explicitly assigned, even if it equals OperationTimeZone.
        /// </summary>
        internal bool UseDefaultAppointmentTimeZone {
            get { return defaultAppointmentTimeZone != null; }
        }

        /// <summary>
        /// An empty id means the time is already in operation time. The check against
        /// OperationTimeZone compares references, so an equal but distinct instance still goes
        /// through ConvertTime. For example, with a fixed UTC+2 operation zone and a fixed UTC-5
        /// source, 10:00 becomes 17:00.
        /// </summary>
        public virtual DateTime ToOperationTime(DateTime dateTime, string tzId) {
            if (string.IsNullOrEmpty(tzId))
                return dateTime;
            var source = FindSystemTimeZoneById(tzId);
            dateTime = NormalizeDate(dateTime);
            if (source == OperationTimeZone)
                return dateTime;
            return System.TimeZoneInfo.ConvertTime(dateTime, source, OperationTimeZone);
        }

        /// <summary>
        /// Converts through FromOperationTimeCore, which first moves the value out of any gap in
        /// OperationTimeZone.
        /// </summary>
        public virtual DateTime FromOperationTime(DateTime dateTime, string tzId) {
            if (string.IsNullOrEmpty(tzId))
                return dateTime;
            var target = FindSystemTimeZoneById(tzId);
            if (target == OperationTimeZone)
                return dateTime;
            return FromOperationTimeCore(dateTime, target);
        }

        /// <summary>
        /// Converts start and end separately, so a range that spans a transition in either zone can
        /// change its wall-clock length.
        /// </summary>
        public DateTimeRange FromOperationTime(DateTimeRange interval, string tzId) {
            if (string.IsNullOrEmpty(tzId))
                return interval;
            var target = FindSystemTimeZoneById(tzId);
            if (target == OperationTimeZone)
                return interval;
            var start = FromOperationTimeCore(interval.Start, target);
            var end = FromOperationTimeCore(interval.End, target);
            return new DateTimeRange(start, end);
        }

        /// <summary>
        /// Kind is cleared so a Utc- or Local-kind input is read as a wall-clock time in
        /// OperationTimeZone.
        /// </summary>
        public DateTime FromOperationTimeToUtc(DateTime dateTime) {
            dateTime = NormalizeDate(dateTime);
            return System.TimeZoneInfo.ConvertTime(dateTime, OperationTimeZone, System.TimeZoneInfo.Utc);
        }

        /// <summary>
        /// The input is read as a UTC wall-clock time, whatever its Kind.
        /// </summary>
        public DateTime ToOperationTimeFromUtc(DateTime dateTime) {
            dateTime = NormalizeDate(dateTime);
            return System.TimeZoneInfo.ConvertTime(dateTime, System.TimeZoneInfo.Utc, OperationTimeZone);
        }

        /// <summary>
        /// An empty id means the time is in OperationTimeZone.
        /// </summary>
        public DateTime ToUtcTime(DateTime dateTime, string sourceTimeZoneId) {
            var source = string.IsNullOrEmpty(sourceTimeZoneId) ? OperationTimeZone : FindSystemTimeZoneById(sourceTimeZoneId);
            dateTime = NormalizeDate(dateTime);
            return System.TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified), source, System.TimeZoneInfo.Utc);
        }

        /// <summary>
        /// An empty id converts into OperationTimeZone.
        /// </summary>
        public DateTime FromUtc(DateTime dateTime, string targetTimeZoneId) {
            var target = string.IsNullOrEmpty(targetTimeZoneId) ? OperationTimeZone : FindSystemTimeZoneById(targetTimeZoneId);
            dateTime = NormalizeDate(dateTime);
            return System.TimeZoneInfo.ConvertTime(dateTime, System.TimeZoneInfo.Utc, target);
        }

        /// <summary>
        /// Resolves the zone the same way as ToUtcTime, then defers to the TimeZoneInfo overload.
        /// </summary>
        public DateTime ValidateDateTime(DateTime start, string timeZoneId) {
            var tzi = string.IsNullOrEmpty(timeZoneId) ? OperationTimeZone : FindSystemTimeZoneById(timeZoneId);
            return ValidateDateTime(start, tzi);
        }

        public DateTime RoundToNextValidDateTime(DateTime start, string timeZoneId) {
            var tzi = string.IsNullOrEmpty(timeZoneId) ? OperationTimeZone : FindSystemTimeZoneById(timeZoneId);
            return RoundToNextValidDateTime(start, tzi);
        }

        /// <summary>
        /// Unlike the other checks, start is passed as is, without NormalizeDate.
        /// </summary>
        public bool IsInvalidDateTime(DateTime start, string timeZoneId) {
            var tzi = string.IsNullOrEmpty(timeZoneId) ? OperationTimeZone : FindSystemTimeZoneById(timeZoneId);
            return tzi.IsInvalidTime(start);
        }

        /// <summary>
        /// Adds the rule's daylight delta to a time in a spring-forward gap. For example, with a
        /// one-hour delta and a gap from 02:00 to 03:00, 02:30 becomes 03:30. If no rule matches,
        /// the delta is zero and the invalid time comes back unchanged.
        /// </summary>
        public DateTime ValidateDateTime(DateTime start, System.TimeZoneInfo tzi) {
            start = NormalizeDate(start);
            if (!tzi.IsInvalidTime(start))
                return start;
            TimeSpan delta = ObtainDaylightDelta(start, tzi);
            return start.Add(delta);
        }

        /// <summary>
        /// With skipToFutureTime false, the delta is subtracted instead, so 02:30 in the same gap
        /// becomes 01:30.
        /// </summary>
        public DateTime ValidateDateTime(DateTime start, System.TimeZoneInfo tzi, bool skipToFutureTime) {
            start = NormalizeDate(start);
            if (!tzi.IsInvalidTime(start))
                return start;
            TimeSpan delta = ObtainDaylightDelta(start, tzi);
            if (!skipToFutureTime)
                delta = delta.Negate();
            return start.Add(delta);
        }

        /// <summary>
        /// Jumps to the end of the gap instead of keeping the offset inside it. With a one-hour
        /// delta and a gap from 02:00 to 03:00, both 02:00 and 02:59 become 03:00.
        /// </summary>
        public DateTime RoundToNextValidDateTime(DateTime start, System.TimeZoneInfo tzi) {
            start = NormalizeDate(start);
            if (!tzi.IsInvalidTime(start))
                return start;
            return ObtainDaylightEnd(start, tzi);
        }

        /// <summary>
        /// Converts only when a DefaultAppointmentTimeZone was explicitly set; otherwise the value
        /// is taken to be in operation time already.
        /// </summary>
        internal DateTime ToOperationTimeFromDefaultAppointmentTimeZone(DateTime val) {
            if (UseDefaultAppointmentTimeZone) {
                return ConvertTime(val, DefaultAppointmentTimeZone, OperationTimeZone);
            }
            return val;
        }

        /// <summary>
        /// Mirrors ToOperationTimeFromDefaultAppointmentTimeZone in the opposite direction.
        /// </summary>
        internal DateTime FromOperationTimeToDefaultAppointmentTimeZone(DateTime val) {
            if (UseDefaultAppointmentTimeZone) {
                return ConvertTime(val, OperationTimeZone, DefaultAppointmentTimeZone);
            }
            return val;
        }

        /// <summary>
        /// Moves only the start out of a gap and keeps the original duration, so the end shifts by
        /// the same amount.
        /// </summary>
        protected DateTimeRange ValidateInterval(DateTimeRange interval, System.TimeZoneInfo tzi) {
            var start = NormalizeDate(interval.Start);
            start = ValidateDateTime(start, tzi);
            return new DateTimeRange(start, interval.Duration);
        }

        /// <summary>
        /// Changes only the Kind and keeps the ticks, so no UTC or local conversion happens here.
        /// </summary>
        protected DateTime NormalizeDate(DateTime dateTime) {
            if (dateTime.Kind == DateTimeKind.Unspecified)
                return dateTime;
            return DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Validation comes first because TimeZoneInfo.ConvertTime throws for a time that is
        /// invalid in its source zone.
        /// </summary>
        DateTime FromOperationTimeCore(DateTime dateTime, System.TimeZoneInfo timeZone) {
            dateTime = NormalizeDate(dateTime);
            dateTime = ValidateDateTime(dateTime, OperationTimeZone);
            return System.TimeZoneInfo.ConvertTime(dateTime, OperationTimeZone, timeZone);
        }

        /// <summary>
        /// Returns zero when no rule covers the date.
        /// </summary>
        TimeSpan ObtainDaylightDelta(DateTime dateTime, System.TimeZoneInfo timeZone) {
            DaylightTransition daylightTransition = ObtainDaylightTransition(dateTime, timeZone);
            if (daylightTransition == null)
                return TimeSpan.Zero;
            return daylightTransition.Delta;
        }

        /// <summary>
        /// Returns the input unchanged when no rule covers the date.
        /// </summary>
        DateTime ObtainDaylightEnd(DateTime dateTime, System.TimeZoneInfo timeZone) {
            DaylightTransition daylightTransition = ObtainDaylightTransition(dateTime, timeZone);
            if (daylightTransition == null)
                return dateTime;
            return daylightTransition.End;
        }

        /// <summary>
        /// Scans the zone's adjustment rules for one with a nonzero delta whose date range contains
        /// dateTime. It then computes that year's transitions. Here dstTransEnd holds the moment
        /// daylight time begins and dstTransStart the moment it ends.
        /// </summary>
        DaylightTransition ObtainDaylightTransition(DateTime dateTime, System.TimeZoneInfo timeZone) {
            var rules = timeZone.GetAdjustmentRules();
            foreach (var rule in rules) {
                if (rule.DaylightDelta == TimeSpan.Zero) continue;
                if (rule.DateStart > dateTime || dateTime > rule.DateEnd) continue;
                var year = dateTime.Year;
                DateTime dstTransEnd = TimeZoneInfoUtils.CalculateDateTimeFromTransitionTime(year, rule.DaylightTransitionStart);
                DateTime dstTransStart = TimeZoneInfoUtils.CalculateDateTimeFromTransitionTime(year, rule.DaylightTransitionEnd);
                // A start later in the year than the end means the daylight period wraps past New
                // Year. For example, an October start with an April end takes the end from April
                // of year + 1.
                if (dstTransEnd > dstTransStart) {
                    dstTransStart = TimeZoneInfoUtils.CalculateDateTimeFromTransitionTime(year + 1, rule.DaylightTransitionEnd);
                }
                // Callers reach this only after IsInvalidTime is true, so dateTime lies at the
                // start of the period. End is the transition plus the delta: 02:00 plus one hour
                // gives 03:00.
                if (dstTransEnd <= dateTime && dateTime <= dstTransStart) {
                    return new DaylightTransition(dstTransEnd + rule.DaylightDelta, rule.DaylightDelta);
                }
            }
            return null;
        }
    }
}
