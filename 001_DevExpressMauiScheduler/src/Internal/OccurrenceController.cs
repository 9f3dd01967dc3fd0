/*
 * Turns one recurrence rule into numbered occurrences. An OccurrenceCalculator built from the
 * IRecurrenceInfo computes start times by index, and each computed start is cached as a
 * TreeOccurrenceInfo keyed by that index, so repeated requests return the same object. The
 * constructor derives LastOccurrenceIndex and the Interval covered by the whole series, and later
 * index checks and range queries are bounded by them. The static UpdateRange rewrites a
 * RecurrenceInfo so that its End and OccurrenceCount agree for a given pattern duration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    class OccurrenceController {
        /// <summary>
        /// Sentinels stored in LastOccurrenceIndex: -2 means the series has no occurrences, -1 that
        /// it has no last index (unbounded); a value of 0 or more is the index of the last
        /// occurrence.
        /// </summary>
        const int EmptySequenceIndex = -2;
        const int AllOccurrencesIndex = -1;

        readonly IRecurrenceInfo recurrenceInfo;
        readonly TimeSpan patternDuration;
        readonly OccurrenceCalculator calculator;
        /// <summary>
        /// Cache of occurrence infos built so far, keyed by index. It only grows, and
        /// PatternController's ClearOccurrences enumerates it through GetOccurrences() to dispose
        /// created items.
        /// </summary>
        readonly Dictionary<Int32, TreeOccurrenceInfo> occurrences;

        public OccurrenceController(IRecurrenceInfo recurrenceInfo, TimeSpan patternDuration) {
            this.recurrenceInfo = recurrenceInfo;
            this.patternDuration = patternDuration;
            this.calculator = OccurrenceCalculator.CreateInstance(this.recurrenceInfo);
            this.occurrences = new Dictionary<int, TreeOccurrenceInfo>();
            // Must run last: for EndByDate it performs the index search, which needs the
            // calculator and the cache to exist already.
            UpdateSequenceInterval();
        }

        public DateTimeRange Interval { get; private set; }
        int LastOccurrenceIndex { get; set; }

        public int FindFirstOccurrenceIndex(DateTimeRange interval) {
            return calculator.FindFirstOccurrenceIndex(interval, patternDuration);
        }
        /// <summary>
        /// Returns the index of the last occurrence that starts before the end of the interval
        /// (possibly shortened), or -1 when none qualifies.
        /// </summary>
        public int FindLastOccurrenceIndex(DateTimeRange interval) {
            DateTimeRange correctedInterval = interval;
            if (!calculator.CanContainOccurrence(correctedInterval, patternDuration)) return -1;

            // For EndByDate the end is cut back to the actual recurrence end. If that leaves a
            // zero-length range while the pattern itself has length, nothing can fall inside it.
            if (recurrenceInfo.Range == RecurrenceRange.EndByDate) {
                DateTime recurrenceEnd = calculator.GetActualRecurrenceEnd();
                if (correctedInterval.End > recurrenceEnd)
                    correctedInterval = new DateTimeRange(correctedInterval.Start, recurrenceEnd);
                if (correctedInterval.Duration == TimeSpan.Zero && this.patternDuration != TimeSpan.Zero) return -1;
            } else if (recurrenceInfo.Range == RecurrenceRange.OccurrenceCount) {
                // For OccurrenceCount the range is cut at the end of occurrence OccurrenceCount -
                // 1; a null there means that index is not valid for the series.
                TreeOccurrenceInfo lastOcc = GetOccurrence(recurrenceInfo.OccurrenceCount - 1);
                if (lastOcc == null) return -1;
                DateTime lastOccEnd = lastOcc.Start + this.patternDuration;
                if (correctedInterval.End > lastOccEnd) {
                    correctedInterval = new DateTimeRange(correctedInterval.Start, lastOccEnd);
                    if (correctedInterval.Duration == TimeSpan.Zero && this.patternDuration != TimeSpan.Zero) return -1;
                    else if (this.patternDuration == TimeSpan.Zero)
                        correctedInterval = new DateTimeRange(correctedInterval.Start, correctedInterval.Start + TimeSpan.FromTicks(1));
                }
            }
            DateTime occurrenceStart;
            int result = FindLastOccurrenceIndexCore(correctedInterval.End, out occurrenceStart);
            // IsOccurrenceIncorrect has the final say, checking the found start and index against
            // the narrowed range.
            if (calculator.IsOccurrenceIncorrect(correctedInterval, occurrenceStart, patternDuration, result))
                return -1;
            return result;
        }

        public IEnumerable<TreeOccurrenceInfo> GetOccurrences() {
            return occurrences.Values;
        }
        /// <summary>
        /// Clips the query to the series Interval, then walks indices upward from the first one the
        /// calculator reports, caching each occurrence visited.
        /// </summary>
        public List<TreeOccurrenceInfo> GetOccurrences(DateTimeRange interval) {
            interval = interval.Intersect(Interval);
            int index = FindFirstOccurrenceIndex(interval);
            List<TreeOccurrenceInfo> result = new List<TreeOccurrenceInfo>();
            if (index < 0)
                return result;
            bool isZeroDurationInterval = interval.Duration == TimeSpan.Zero;
            while (IsIndexCorrect(index)) {
                DateTime start = calculator.CalcOccurrenceStartTime(index);
                DateTime intervalEnd = interval.End;
                // The end is exclusive, except for a zero-length query, which keeps an occurrence
                // starting exactly at that instant. Example: a query from 10:00 to 12:00 drops a
                // start at 12:00, while a query from 12:00 to 12:00 keeps it.
                if (start > intervalEnd || !isZeroDurationInterval && start == intervalEnd)
                    break;
                // The lambda captures start, so no new start calculation is made.
                TreeOccurrenceInfo info = GetOccurrenceCore(index, () => { return start; });
                result.Add(info);
                index++;
            }
            return result;
        }
        /// <summary>
        /// Null for a negative index or one past LastOccurrenceIndex; otherwise the cached info,
        /// with its start computed only the first time.
        /// </summary>
        public TreeOccurrenceInfo GetOccurrence(int index) {
            if (!IsIndexCorrect(index)) return null;
            return GetOccurrenceCore(index, () => { return calculator.CalcOccurrenceStartTime(index); });
        }
        bool IsIndexCorrect(int index) {
            if (index < 0) return false;
            // An empty series rejects every index; an unbounded one accepts any non-negative
            // index.
            if (LastOccurrenceIndex == EmptySequenceIndex) return false;
            if (LastOccurrenceIndex == AllOccurrencesIndex) return true;
            return index <= LastOccurrenceIndex;
        }
        TreeOccurrenceInfo GetOccurrenceCore(int index, Func<DateTime> getStart) {
            TreeOccurrenceInfo occurrence;
            if (!occurrences.TryGetValue(index, out occurrence)) {
                occurrence = new TreeOccurrenceInfo(index, getStart());
                occurrences[index] = occurrence;
            }
            return occurrence;
        }

        void UpdateSequenceInterval() {
            // Reset to the unbounded sentinel before the EndByDate search.
            // FindLastOccurrenceIndexCore reads LastOccurrenceIndex, and with this value it
            // searches without an upper bound while IsIndexCorrect lets every index through.
            LastOccurrenceIndex = AllOccurrencesIndex;
            IRecurrenceInfo ri = this.recurrenceInfo;
            if (ri.Range == RecurrenceRange.NoEndDate) {
                Interval = new DateTimeRange(ri.Start, DateTime.MaxValue);
                return;
            } else if (ri.Range == RecurrenceRange.EndByDate) {
                LastOccurrenceIndex = CalcLastOccurrenceIndex();
            } else {
                // Last index is count - 1, e.g. 5 occurrences give 4.
                LastOccurrenceIndex = ri.OccurrenceCount - 1;
            }
            if (LastOccurrenceIndex == EmptySequenceIndex) {
                Interval = new DateTimeRange(ri.Start, ri.Start);
                return;
            }
            if (LastOccurrenceIndex == AllOccurrencesIndex) {
                Interval = new DateTimeRange(ri.Start, DateTime.MaxValue);
                return;
            }
            // The series ends where its last occurrence ends: last start plus pattern duration.
            Interval = new DateTimeRange(ri.Start, GetOccurrence(LastOccurrenceIndex).Start + patternDuration);
        }
        int CalcLastOccurrenceIndex() {
            IRecurrenceInfo ri = recurrenceInfo;
            if (ri.Range == RecurrenceRange.OccurrenceCount)
                return ri.OccurrenceCount - 1;
            if (ri.Range == RecurrenceRange.EndByDate) {
                // Searches from the series start up to the date of ri.End plus
                // DateTimeHelper.DaySpan; when nothing is found the series is marked empty rather
                // than unbounded.
                int lastIndex = FindLastOccurrenceIndex(new DateTimeRange(ri.Start, ri.End.Date + DateTimeHelper.DaySpan));
                return lastIndex < 0 ? EmptySequenceIndex : lastIndex;
            }
            return AllOccurrencesIndex;
        }
        /// <summary>
        /// Finds the largest index from 0 to eIndex whose start is before intervalEnd, relying on
        /// starts growing with the index. It strides forward by sIndex while starts qualify, and
        /// after a miss it halves the stride and steps back by the halved amount.
        /// </summary>
        int FindLastOccurrenceIndexCore(DateTime intervalEnd, out DateTime occurrenceStart) {
            const int forwardStep = 16;
            // With no known last index (NoEndDate, or LastOccurrenceIndex still unbounded during
            // setup), the stride is 16 and the bound is int.MaxValue - 1.
            int sIndex = forwardStep;
            int eIndex = int.MaxValue - 1;
            occurrenceStart = DateTime.MinValue;
            if (recurrenceInfo.Range == RecurrenceRange.OccurrenceCount) {
                int occurrenceCount = recurrenceInfo.OccurrenceCount;
                if (occurrenceCount == 0) return -1;
                if (occurrenceCount == 1) {
                    TreeOccurrenceInfo oInfo = GetOccurrence(0);
                    if (oInfo.Start < intervalEnd) {
                        occurrenceStart = oInfo.Start;
                        return 0;
                    } else
                        return -1;
                }
                eIndex = occurrenceCount - 1;
                // The first stride is at most half the count. Example: 10 occurrences give eIndex
                // 9, stride 5, and a first probe at index 4.
                sIndex = Math.Min(forwardStep, (eIndex + 1) / 2);
            }
            if (recurrenceInfo.Range == RecurrenceRange.EndByDate) {
                if (LastOccurrenceIndex == EmptySequenceIndex) return -1;
                if (LastOccurrenceIndex == 0) {
                    TreeOccurrenceInfo oInfo = GetOccurrence(0);
                    if (oInfo.Start < intervalEnd) {
                        occurrenceStart = oInfo.Start;
                        return 0;
                    } else
                        return -1;
                } else if (LastOccurrenceIndex > 0) {
                    eIndex = LastOccurrenceIndex;
                    sIndex = Math.Min(forwardStep, (eIndex + 1) / 2);
                }
            }
            // Trace with daily starts and intervalEnd at day 5: 15 misses (stride 8, go to 7), 7
            // misses (stride 4, to 3), 3 hits (to 7), 7 misses (stride 2, to 5), 5 misses (stride
            // 1, to 4), 4 hits (to 5), then 5 misses with stride 1 and the loop ends at 5.
            int curIndex = sIndex - 1;
            while (true) {
                occurrenceStart = GetOccurrence(curIndex).Start;
                if (occurrenceStart < intervalEnd) {
                    if (curIndex == eIndex) {
                        curIndex++;
                        break;
                    }
                    // A stride that would pass eIndex lands on eIndex instead and is halved; if
                    // eIndex itself qualifies, the loop exits at eIndex + 1.
                    if (curIndex + sIndex > eIndex) {
                        curIndex = eIndex;
                        sIndex /= 2;
                    } else
                        curIndex += sIndex;
                } else {
                    if (sIndex == 1) break;
                    sIndex = sIndex / 2;
                    curIndex -= sIndex;
                }
            }
            // The loop stops one past the last index that qualified, also when eIndex is
            // reached. It then steps back by one, and the index of -1 means none.
            int result = curIndex - 1;
            if (result > -1)
                occurrenceStart = GetOccurrence(result).Start;
            return result;
        }

        /// <summary>
        /// Rewrites ri so that End and OccurrenceCount agree, using the pattern's duration.
        /// </summary>
        public static void UpdateRange(RecurrenceInfo ri, AppointmentItem pattern) {
            UpdateRangeCore(ri, ri.Start, ri.End, ri.Range, ri.OccurrenceCount, pattern.Duration);
        }
        static void UpdateRangeCore(RecurrenceInfo ri, DateTime start, DateTime end, RecurrenceRange rangeType, int occurrencesCount, TimeSpan patternDuration) {
            ri.Start = start;
            ri.Range = rangeType;

            // EndByDate: End may not precede the start of the series Interval, and OccurrenceCount
            // becomes the number of occurrences up to End, or 10000 if the series has no last
            // index.
            if (rangeType == RecurrenceRange.EndByDate) {
                ri.End = end;
                OccurrenceController validHandler = new OccurrenceController(ri.CreateValidRecurrenceInfoCopyCore(), patternDuration);
                DateTime minEnd = validHandler.Interval.Start;
                if (end < minEnd)
                    ri.End = minEnd;
                ri.OccurrenceCount = CalcOccurrenceCountInRangeCore(ri, patternDuration, 10000);
            } else {
                ri.OccurrenceCount = occurrencesCount;
                OccurrenceController validHandler = new OccurrenceController(ri.CreateValidRecurrenceInfoCopyCore(), patternDuration);
                try {
                    ri.End = validHandler.Interval.End;
                }
                catch { ri.End = DateTime.MaxValue; }
            }
        }

        /// <summary>
        /// Count is LastOccurrenceIndex + 1 but at least 1, so an empty series (-2) still reports
        /// 1; an unbounded one reports maxCount.
        /// </summary>
        static int CalcOccurrenceCountInRangeCore(RecurrenceInfo ri, TimeSpan patternDuration, int maxCount) {
            OccurrenceController handler = new OccurrenceController(ri.CreateValidRecurrenceInfoCopyCore(), patternDuration);
            if (handler.LastOccurrenceIndex == AllOccurrencesIndex)
                return maxCount;
            return Math.Max(1, handler.LastOccurrenceIndex + 1);
        }
    }

    /// <summary>
    /// One numbered occurrence and its computed start; AppointmentItem2 caches the item
    /// PatternController creates for it and stays null until first requested.
    /// </summary>
    class TreeOccurrenceInfo {
        public DateTime Start { get; private set; }
        public int Index { get; private set; }
        public AppointmentItem AppointmentItem2 { get; set; }

        public TreeOccurrenceInfo(int index, DateTime start) {
            this.Start = start;
            this.Index = index;
        }
    }
}
