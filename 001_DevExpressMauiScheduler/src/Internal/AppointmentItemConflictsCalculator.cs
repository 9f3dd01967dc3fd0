/*
 * Finds the appointments in a list that clash in time with one given appointment inside a query
 * interval. CalculateConflicts scans the list and skips non-recurring items that lie outside the
 * interval. It tests each remaining item with AreIntersecting, which picks a test depending on
 * which side is a recurrence pattern. Patterns are expanded through the storage's
 * GetOccurrencesAndExceptions. A conflicting pattern adds its individual conflicting occurrences
 * instead of itself, and two patterns are compared by expanding both over the finite one's query
 * interval and merging the two sorted occurrence lists.
 */
using DevExpress.Maui.Scheduler.Internal;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class AppointmentItemConflictsCalculator {
        readonly SchedulerDataStorage scheduler;
        readonly IList<AppointmentItem> appointments;
        public AppointmentItemConflictsCalculator(SchedulerDataStorage scheduler, IList<AppointmentItem> appointments) {
            this.scheduler = scheduler;
            // Only the list is checked for null; the stored list is read on every call, so items
            // added to it later are included.
            if (appointments == null)
                Exceptions.ThrowArgumentException("appointments", appointments);
            this.appointments = appointments;
        }
        public List<AppointmentItem> CalculateConflicts(AppointmentItem appointment, DateTimeRange interval) {
            return CalculateConflictsCore(appointment, interval);
        }
        List<AppointmentItem> CalculateConflictsCore(AppointmentItem appointment, DateTimeRange interval) {
            List<AppointmentItem> conflictedAppointments = new List<AppointmentItem>();
            int count = appointments.Count;
            for (int i = 0; i < count; i++) {
                AppointmentItem apt = appointments[i];
                // Patterns are not filtered by their own Interval, because their occurrences can
                // fall inside the query interval anyway; non-recurring items outside it are
                // dropped before the more expensive test.
                if (apt.Type != AppointmentType.Pattern && !apt.Interval.IntersectsWith(interval, true))
                    continue;
                if (AreIntersecting(apt, appointment)) {
                    // A conflicting pattern is replaced by those of its occurrences within the
                    // interval that conflict, so the result holds occurrences, never the pattern
                    // itself.
                    if (apt.Type == AppointmentType.Pattern) {
                        conflictedAppointments.AddRange(GetConflictedOccurrences(apt, appointment, interval));
                    } else
                        conflictedAppointments.Add(apt);
                }
            }
            return conflictedAppointments;
        }
        bool AreIntersecting(AppointmentItem apt1, AppointmentItem apt2) {
            // An appointment is never its own conflict; the check uses reference identity, so an
            // equal but separate item is still compared.
            if (ReferenceEquals(apt1, apt2))
                return false;
            DateTimeRange interval = apt2.Interval;
            if (apt1.Type == AppointmentType.Pattern && apt2.Type != AppointmentType.Pattern)
                return IsIntervalIntersectingPattern(apt1, interval);
            DateTimeRange interval2 = apt1.Interval;
            if (apt1.Type != AppointmentType.Pattern && apt2.Type == AppointmentType.Pattern)
                return IsIntervalIntersectingPattern(apt2, interval2);
            if (apt1.Type == AppointmentType.Pattern && apt2.Type == AppointmentType.Pattern)
                return ArePatternsIntersecting(apt1, apt2);
            return interval2.IntersectsWithExcludingBounds(interval);
        }
        bool IsIntervalIntersectingPattern(AppointmentItem pattern, DateTimeRange interval) {
            // A pattern counts as intersecting the span when expanding it over that span yields at
            // least one occurrence or exception; Any stops at the first one.
            return scheduler.GetOccurrencesAndExceptions(pattern, interval).Any();
        }
        bool ArePatternsIntersecting(AppointmentItem pattern1, AppointmentItem pattern2) {
            // Two patterns without an end date give no finite window to expand over, so they are
            // reported as not intersecting.
            if (pattern1.RecurrenceInfo.Range == RecurrenceRange.NoEndDate && pattern2.RecurrenceInfo.Range == RecurrenceRange.NoEndDate)
                return false;
            // The expansion window always comes from a pattern that has an end: pattern2 when
            // pattern1 is open-ended, otherwise pattern1.
            if (pattern1.RecurrenceInfo.Range == RecurrenceRange.NoEndDate)
                return IsPatternIntersectingFinitePattern(pattern1, pattern2);
            else
                return IsPatternIntersectingFinitePattern(pattern2, pattern1);
        }
        bool IsPatternIntersectingFinitePattern(AppointmentItem pattern, AppointmentItem finitePattern) {
            // Both patterns are expanded only over the finite pattern's QueryInterval, so
            // occurrences outside it are never compared.
            DateTimeRange queryInterval = finitePattern.QueryInterval;
            IList<AppointmentItem> occurrences1 = PreparePatternOccurrences(pattern, queryInterval);
            IList<AppointmentItem> occurrences2 = PreparePatternOccurrences(finitePattern, queryInterval);
            return AreAppointmentSequencesIntersect(occurrences1, occurrences2);
        }
        List<AppointmentItem> PreparePatternOccurrences(AppointmentItem pattern, DateTimeRange interval) {
            // Sorting by Start is required by the merge in AreAppointmentSequencesIntersect.
            return scheduler.GetOccurrencesAndExceptions(pattern, interval).OrderBy(x => x.Start).ToList();
        }
        bool AreAppointmentSequencesIntersect(IList<AppointmentItem> occurrences1, IList<AppointmentItem> occurrences2) {
            int count1 = occurrences1.Count;
            int count2 = occurrences2.Count;
            int index1 = 0;
            int index2 = 0;
            // Two-pointer merge: returns on the first overlap, otherwise advances the list whose
            // head starts earlier (ties advance the second). Example: A = [8-9, 12-13], B =
            // [10-11, 12:30-13:30]; 8-9 vs 10-11 misses, A advances; 12-13 vs 10-11 misses, B
            // advances; 12-13 vs 12:30-13:30 overlaps, true.
            while (index1 < count1 && index2 < count2) {
                AppointmentItem apt1 = occurrences1[index1];
                AppointmentItem apt2 = occurrences2[index2];
                if (apt1.Interval.IntersectsWithExcludingBounds(apt2.Interval))
                    return true;
                if (apt1.Start.Ticks - apt2.Start.Ticks < 0)
                    index1++;
                else
                    index2++;
            }
            return false;
        }
        List<AppointmentItem> GetConflictedOccurrences(AppointmentItem pattern, AppointmentItem appointment, DateTimeRange interval) {
            List<AppointmentItem> conflictedOccurrences = new List<AppointmentItem>();
            IList<AppointmentItem> occurrences = scheduler.GetOccurrencesAndExceptions(pattern, interval).ToList();
            int count = occurrences.Count;
            for (int i = 0; i < count; i++) {
                AppointmentItem occurrence = occurrences[i];
                // Each occurrence goes back through AreIntersecting, so when the given appointment
                // is itself a pattern it is expanded over that occurrence's interval.
                if (AreIntersecting(occurrence, appointment))
                    conflictedOccurrences.Add(occurrence);
            }
            return conflictedOccurrences;
        }
    }
}
