/*
 * Keeps, per recurrence id, a recurring pattern item with its exceptions (changed or deleted
 * occurrences) and an OccurrenceController. Occurrence items are built on demand through the
 * createOccurrence delegate, and replaced or dropped items go to disposeOccurrence. Public calls
 * go through GetPatternInfo, which creates an empty PatternInfo for an unknown id, so exceptions
 * can be registered before their pattern arrives and are linked once SetPattern runs. When a
 * pattern's covered Interval may change, UpdateQueryTime passes it to the pattern's SetQueryTime.
 * Between BeginAddRange and EndAddRange those updates are deferred and applied at the end to every
 * PatternInfo looked up in between.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
    class PatternController {
        readonly Func<AppointmentItem, int, DateTime, AppointmentItem> createOccurrence;
        readonly Action<AppointmentItem> disposeOccurrence;
        /// <summary>
        /// While true, GetPatternInfo queues each looked-up info in toUpdate and UpdateQueryTime
        /// does nothing; the list may hold the same info several times.
        /// </summary>
        bool isUpdating;
        List<PatternInfo> toUpdate = new List<PatternInfo>();
        public PatternController(Func<AppointmentItem, int, DateTime, AppointmentItem> createOccurrence, Action<AppointmentItem> disposeOccurrence) {
            this.createOccurrence = createOccurrence;
            this.disposeOccurrence = disposeOccurrence;
            Patterns = new Dictionary<object, PatternInfo>();
        }
        Dictionary<object, PatternInfo> Patterns { get; set; }

        public AppointmentItem GetPattern(object recurrenceId) {
            // A null key would make the dictionary lookup throw ArgumentNullException; here null
            // is returned instead.
            if (recurrenceId == null)
                return null;

            return GetPatternInfo(recurrenceId).Pattern;
        }
        public IEnumerable<AppointmentItem> GetPatterns() {
            // Ids whose pattern was removed, or that only hold exceptions, have a null Pattern and
            // are filtered out.
            return Patterns.Values.Select(x => x.Pattern).Where(x => x != null).ToList();
        }
        public AppointmentItem GetAppointment(object recurrenceId, int index) {
            if (recurrenceId == null)
                return null;
            // An exception stored for the index wins over the generated occurrence.
            return GetPatternInfo(recurrenceId).GetOccurrenceOrException(index);
        }
        public IEnumerable<AppointmentItem> GetAppointments(object recurrenceId, DateTimeRange interval) {
            if (recurrenceId == null)
                return null;
            return GetPatternInfo(recurrenceId).GetAppointments(interval);
        }
        public IEnumerable<AppointmentItem> GetExceptions(object recurrenceId) {
            if (recurrenceId == null)
                return null;
            return GetPatternInfo(recurrenceId).GetExceptions();
        }
        public DateTime GetOccurrenceStart(object recurrenceId, int index) {
            return GetPatternInfo(recurrenceId).GetOriginalOccurrenceStart(index);
        }
        public void AttachOccurrence(object recurrenceId, int index, AppointmentItem item) {
            GetPatternInfo(recurrenceId).AttachOccurrence(index, item);
        }

        public void BeginAddRange() {
            isUpdating = true;
        }
        public void EndAddRange() {
            // Cleared before the loop because UpdateQueryTime returns early while isUpdating is
            // set.
            isUpdating = false;
            toUpdate.ForEach((x) => { UpdateQueryTime(x); });
            toUpdate.Clear();
        }
        public void Add(object recurrenceId, AppointmentItem pattern) {
            if (recurrenceId == null)
                return;
            PatternInfo info = GetPatternInfo(recurrenceId);
            // A second pattern for the same id is rejected; Remove sets Pattern back to null
            // first.
            if (info.Pattern != null)
                throw new InvalidOperationException();
            info.SetPattern(pattern);
            UpdateQueryTime(info);
        }
        public void Remove(object recurrenceId, bool clearExceptions) {
            if (recurrenceId == null)
                return;
            // The PatternInfo stays in the dictionary; with clearExceptions false its exceptions
            // are kept and relinked when a new pattern is added.
            GetPatternInfo(recurrenceId).Clear(clearExceptions);
        }
        public void Reload(object recurrenceId) {
            if (recurrenceId == null)
                return;
            PatternInfo info = GetPatternInfo(recurrenceId);
            // Drops cached occurrences and rebuilds them from the pattern's current recurrence
            // info, then refreshes the query range.
            info.Reload();
            UpdateQueryTime(info);
        }
        public void Clear(bool clearExceptions) {
            foreach (PatternInfo info in Patterns.Values)
                info.Clear(clearExceptions);
        }
        public void AddException(object recurrenceId, int occIndex, AppointmentItem exception) {
            PatternInfo info = GetPatternInfo(recurrenceId);
            info.AddException(occIndex, exception);
            UpdateQueryTime(info);
        }
        public void RemoveException(object recurrenceId, int occIndex) {
            PatternInfo info = GetPatternInfo(recurrenceId);
            info.RemoveException(occIndex);
            UpdateQueryTime(info);
        }
        public AppointmentItem FindFirstOccurrenceOrException(object recurrenceId, DateTimeRange interval) {
            return GetPatternInfo(recurrenceId).FindFirstOccurrenceOrException(interval);
        }
        public AppointmentItem FindLastOccurrenceOrException(object recurrenceId, DateTimeRange interval) {
            return GetPatternInfo(recurrenceId).FindLastOccurrenceOrException(interval);
        }
        public AppointmentItem FindFirstOccurrence(object recurrenceId, DateTimeRange interval) {
            return GetPatternInfo(recurrenceId).FindFirstOccurrence(interval);
        }
        public AppointmentItem FindLastOccurrence(object recurrenceId, DateTimeRange interval) {
            return GetPatternInfo(recurrenceId).FindLastOccurrence(interval);
        }

        PatternInfo GetPatternInfo(object key) {
            PatternInfo info;
            if (!Patterns.TryGetValue(key, out info)) {
                info = new PatternInfo(this);
                Patterns.Add(key, info);
            }
            // Queued on every lookup during a batch, reads included, so EndAddRange refreshes each
            // pattern touched.
            if (isUpdating)
                toUpdate.Add(info);
            return info;
        }
        void UpdateQueryTime(PatternInfo info) {
            // No pattern means no item to update; during a batch the call waits for EndAddRange.
            if (info.Pattern == null || isUpdating)
                return;
            info.Pattern.SetQueryTime(info.Interval);
        }

        /// <summary>
        /// State for one recurrence id: the pattern (null until set and after Clear), exceptions
        /// keyed by occurrence index, the occurrence cache, and the Interval covered by the pattern
        /// plus its non-deleted exceptions.
        /// </summary>
        class PatternInfo {
            readonly PatternController owner;
            public PatternInfo(PatternController owner) {
                this.owner = owner;
                this.Exceptions = new Dictionary<int, AppointmentItem>();
            }
            public AppointmentItem Pattern { get; private set; }
            public DateTimeRange Interval { get; private set; }
            Dictionary<int, AppointmentItem> Exceptions { get; set; }
            OccurrenceController Occurrences { get; set; }
            /// <summary>
            /// Null when no exception exists for the index and there is no pattern, or when the
            /// index lies outside the series.
            /// </summary>
            public AppointmentItem GetOccurrenceOrException(int index) {
                AppointmentItem exception = GetException(index);
                if (exception != null) return exception;
                if (Occurrences == null) return null;
                return GetAppointmentItem(Occurrences.GetOccurrence(index));
            }
            public void SetPattern(AppointmentItem pattern) {
                Pattern = pattern;
                Init();
            }
            public void AddException(int occIndex, AppointmentItem exception) {
                // An item already created for this index is superseded: it is disposed unless it
                // is the exception itself, and the cache slot is emptied either way.
                if (Occurrences != null) {
                    TreeOccurrenceInfo info = Occurrences.GetOccurrence(occIndex);
                    if (info != null) {
                        if (info.AppointmentItem2 != null && info.AppointmentItem2 != exception)
                            owner.disposeOccurrence(info.AppointmentItem2);
                        info.AppointmentItem2 = null;
                    }
                }
                // Dictionary.Add throws if the index already has an exception. Without a pattern
                // the exception is only stored, and Init links it later.
                Exceptions.Add(occIndex, exception);
                if (Pattern == null) return;
                exception.AssignRecurrenceInfoFromPattern(Pattern);
                // A changed occurrence may lie outside the series span, so it widens Interval; a
                // deleted one triggers a full recomputation.
                if (exception.Type == AppointmentType.ChangedOccurrence) Interval = Interval.Union(exception.Interval);
                else if (exception.Type == AppointmentType.DeletedOccurrence) Interval = CalcInterval();
            }
            public void RemoveException(int occIndex) {
                AppointmentItem exception;
                if (!Exceptions.TryGetValue(occIndex, out exception)) return;
                Exceptions.Remove(occIndex);
                exception.AssignRecurrenceInfoFromPattern(null);
                // Recomputed rather than shrunk in place, since the removed exception may have
                // been what extended the range.
                Interval = CalcInterval();
            }
            public void AttachOccurrence(int occIndex, AppointmentItem item) {
                TreeOccurrenceInfo info = Occurrences.GetOccurrence(occIndex);
                // Needs a pattern and a valid index so that an occurrence info exists, and allows
                // only one attached item per occurrence.
                if (info.AppointmentItem2 != null)
                    throw new InvalidOperationException();
                info.AppointmentItem2 = item;
            }
            public void Reload() {
                if (Pattern == null)
                    return;
                ClearOccurrences();
                Init();
            }
            public DateTime GetOriginalOccurrenceStart(int index) {
                return Occurrences.GetOccurrence(index).Start;
            }
            public Dictionary<int, AppointmentItem>.ValueCollection GetExceptions() {
                return Exceptions.Values;
            }
            /// <summary>
            /// Starts from the plain occurrences in range and overlays exceptions. A deleted
            /// exception hides its index when that index is among the visible ones. A changed
            /// exception is returned if interval.HasAppointment accepts it; otherwise, if its
            /// original index is visible, that occurrence is removed. Example: visible indices 3 to
            /// 6, index 5 deleted and index 4 changed to a time outside the range leave occurrences
            /// 3 and 6.
            /// </summary>
            public List<AppointmentItem> GetAppointments(DateTimeRange interval) {
                List<TreeOccurrenceInfo> oInfos = Occurrences.GetOccurrences(interval);
                Dictionary<int, AppointmentItem> deletedOccurrences = new Dictionary<int, AppointmentItem>();
                Dictionary<int, AppointmentItem> changedOccurrences = new Dictionary<int, AppointmentItem>();
                int firstVisibleOccIndex = oInfos.Count > 0 ? oInfos.First().Index : -1;
                int lastVisibleOccIndex = oInfos.Count > 0 ? oInfos.Last().Index : -1;
                foreach (AppointmentItem exception in Exceptions.Values) {
                    if (exception.Type == AppointmentType.DeletedOccurrence) {
                        if (exception.RecurrenceIndex >= firstVisibleOccIndex && exception.RecurrenceIndex <= lastVisibleOccIndex)
                            deletedOccurrences.Add(exception.RecurrenceIndex, exception);
                    } else if (exception.Type == AppointmentType.ChangedOccurrence) {
                        if (interval.HasAppointment(exception))
                            changedOccurrences.Add(exception.RecurrenceIndex, exception);
                        else if (exception.RecurrenceIndex >= firstVisibleOccIndex && exception.RecurrenceIndex <= lastVisibleOccIndex)
                            oInfos.Remove(oInfos.First((x) => { return x.Index == exception.RecurrenceIndex; }));
                    }
                }
                // Changed occurrences come first and plain ones after, so the list is not in start
                // order.
                List<AppointmentItem> result = new List<AppointmentItem>(changedOccurrences.Values);
                foreach (TreeOccurrenceInfo oInfo in oInfos)
                    if (!changedOccurrences.ContainsKey(oInfo.Index) && !deletedOccurrences.ContainsKey(oInfo.Index))
                        result.Add(GetAppointmentItem(oInfo));
                return result;
            }
            public AppointmentItem FindFirstOccurrenceOrException(DateTimeRange interval) {
                if (Pattern == null) return null;
                // Indices carrying any exception are skipped forward; a negative index or one past
                // the series yields no occurrence.
                int occurenceIndex = Occurrences.FindFirstOccurrenceIndex(interval);
                while (Exceptions.ContainsKey(occurenceIndex)) occurenceIndex++;
                AppointmentItem occurrence = occurenceIndex >= 0 ? GetAppointmentItem(Occurrences.GetOccurrence(occurenceIndex)) : null;
                DateTime leftmostException = DateTime.MaxValue;
                AppointmentItem exceptionApt = null;
                foreach (AppointmentItem exception in Exceptions.Values) {
                    if (exception.Type == AppointmentType.DeletedOccurrence) continue;
                    // Competing exceptions are the non-deleted ones starting at or after
                    // interval.Start and before interval.End; the earliest start wins.
                    if (interval.Start <= exception.Start && interval.End > exception.Start && leftmostException > exception.Start) {
                        leftmostException = exception.Start;
                        exceptionApt = exception;
                    }
                }
                if (occurrence == null) return exceptionApt;
                if (exceptionApt == null) return occurrence;
                // On equal starts the exception is returned.
                return occurrence.Start < exceptionApt.Start ? occurrence : exceptionApt;
            }
            public AppointmentItem FindLastOccurrenceOrException(DateTimeRange interval) {
                if (Pattern == null) return null;
                // Mirror of FindFirstOccurrenceOrException: skips backward over excepted indices,
                // prefers the latest start, and again gives the exception a tie.
                int occurenceIndex = Occurrences.FindLastOccurrenceIndex(interval);
                while (Exceptions.ContainsKey(occurenceIndex)) occurenceIndex--;
                AppointmentItem occurrence = occurenceIndex >= 0 ? GetAppointmentItem(Occurrences.GetOccurrence(occurenceIndex)) : null;
                DateTime rightmostException = DateTime.MinValue;
                AppointmentItem exceptionApt = null;
                foreach (AppointmentItem exception in Exceptions.Values) {
                    if (exception.Type == AppointmentType.DeletedOccurrence) continue;
                    if (interval.Start <= exception.Start && interval.End > exception.Start && rightmostException < exception.Start) {
                        rightmostException = exception.Start;
                        exceptionApt = exception;
                    }
                }
                if (occurrence == null) return exceptionApt;
                if (exceptionApt == null) return occurrence;
                return occurrence.Start > exceptionApt.Start ? occurrence : exceptionApt;
            }
            /// <summary>
            /// Exceptions are not candidates here. When no valid index remains, GetOccurrence
            /// returns null and so does the result.
            /// </summary>
            public AppointmentItem FindFirstOccurrence(DateTimeRange interval) {
                if (Pattern == null) return null;
                int occurenceIndex = Occurrences.FindFirstOccurrenceIndex(interval);
                while (Exceptions.ContainsKey(occurenceIndex)) occurenceIndex++;
                return GetAppointmentItem(Occurrences.GetOccurrence(occurenceIndex));
            }
            public AppointmentItem FindLastOccurrence(DateTimeRange interval) {
                if (Pattern == null) return null;
                int occurenceIndex = Occurrences.FindLastOccurrenceIndex(interval);
                while (Exceptions.ContainsKey(occurenceIndex)) occurenceIndex--;
                return GetAppointmentItem(Occurrences.GetOccurrence(occurenceIndex));
            }

            public void Clear(bool clearExceptions) {
                ClearOccurrences();
                // Exceptions are unlinked from the pattern in every case, but dropped from the
                // dictionary only when clearExceptions is true.
                Exceptions.Values.ToList().ForEach((x) => { x.AssignRecurrenceInfoFromPattern(null); });
                if (clearExceptions) Exceptions.Clear();
                Pattern = null;
            }

            void Init() {
                // Occurrences must be rebuilt before CalcInterval, which reads
                // Occurrences.Interval.
                Occurrences = new OccurrenceController(Pattern.RecurrenceInfo, Pattern.Duration);
                Exceptions.Values.ToList().ForEach((x) => { x.AssignRecurrenceInfoFromPattern(Pattern); });
                Interval = CalcInterval();
            }
            /// <summary>
            /// Disposes the occurrence items already created and drops the controller; Init
            /// builds a new one.
            /// </summary>
            void ClearOccurrences() {
                if (Occurrences == null) return;
                // Only occurrences already requested are in the cache, so only their items can
                // need disposing.
                foreach (TreeOccurrenceInfo info in Occurrences.GetOccurrences())
                    if (info.AppointmentItem2 != null)
                        owner.disposeOccurrence(info.AppointmentItem2);
                Occurrences = null;
            }
            AppointmentItem GetAppointmentItem(TreeOccurrenceInfo occurrence) {
                // Creates the item on first request and stores it on the cached
                // TreeOccurrenceInfo, so later calls for the same index return the same item; a
                // null info gives null.
                return occurrence != null ? occurrence.AppointmentItem2 ??
                    (occurrence.AppointmentItem2 = owner.createOccurrence(Pattern, occurrence.Index, occurrence.Start)) : null;
            }
            AppointmentItem GetException(int index) {
                AppointmentItem exception;
                // TryGetValue leaves null when the index has no exception.
                Exceptions.TryGetValue(index, out exception);
                return exception;
            }
            /// <summary>
            /// Example: occurrences covering hours 0 to 10 and a changed exception at hours 12 to
            /// 13 give an Interval from 0 to 13; deleted exceptions never count.
            /// </summary>
            DateTimeRange CalcInterval() {
                if (Pattern == null) return DateTimeRange.Empty;
                DateTimeRange occurrencesInterval = Occurrences.Interval;
                foreach (AppointmentItem exception in Exceptions.Values)
                    if (exception.Type != AppointmentType.DeletedOccurrence)
                        occurrencesInterval = occurrencesInterval.Union(exception.Interval);
                return occurrencesInterval;
            }
        }
    }
}
