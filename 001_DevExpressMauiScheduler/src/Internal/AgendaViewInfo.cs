/*
 * Builds the flat, day-ordered list of agenda rows that an agenda view binds to, and grows it as
 * the visible date range extends. Calculate compares the requested range with the range already
 * loaded and loads only the new part, either before or after it. CalculateCore splits each
 * appointment into per-day pieces, keeps them in day buckets, then inserts each day's pieces, or a
 * placeholder for an empty day, into AppointmentViewModels. Clear resets all of this state so the
 * next Calculate starts fresh.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Microsoft.Maui.Graphics;
using System.Globalization;

namespace DevExpress.Maui.Scheduler.Internal {
    public class AgendaViewInfo {
        private enum LoadAppointmentDirection{
            Forward, 
            Backward
        }

        private DateTimeRange VisibleInterval { get; set; }
        private SchedulerDataStorage DataStorage { get { return View.DataStorage; } }
        private AgendaView View { get; set; }
        private IAgendaViewProperties Properties { get; }

        public ObservableCollection<AppointmentViewModelBase> AppointmentViewModels {
            get;
            set;
        } = new ObservableCollection<AppointmentViewModelBase>();
        /// <summary>
        /// Per-day buckets keyed by a midnight-to-midnight range. They persist across Calculate
        /// calls, so later loads and FindNearestAppointmentViewModelIndex can look days up.
        /// </summary>
        private Dictionary<DateTimeRange, List<AppointmentViewModelBase>> Containers {
            get;
            set;
        } = new Dictionary<DateTimeRange, List<AppointmentViewModelBase>>();

        public AgendaViewInfo(AgendaView view) {
            View = view;
            Properties = (IAgendaViewProperties)view;
        }
        /// <summary>
        /// Walks forward one day at a time from the date of start while a bucket exists, and
        /// returns the list index of the first item in the first non-empty bucket. It returns -1 as
        /// soon as a day has no bucket, for example a day skipped because ShowEmptyDays is off.
        /// </summary>
        public int FindNearestAppointmentViewModelIndex(DateTime start) {
            if(Containers.Count <= 0) {
                return -1;
            }
            AppointmentViewModelBase targetAppointmentViewModelBase = null;
            List<AppointmentViewModelBase> appointmentViewModels = null;
            while(Containers.TryGetValue(new DateTimeRange(start.Date, start.Date.AddDays(1)), out appointmentViewModels)) {
                if(appointmentViewModels.Count > 0) {
                    targetAppointmentViewModelBase = appointmentViewModels[0];
                    break;
                }
                start = start.AddDays(1);
            }
            if(targetAppointmentViewModelBase == null) {
                return -1;
            }
            return AppointmentViewModels.IndexOf(targetAppointmentViewModelBase);
        }
        /// <summary>
        /// Returns how many rows were added, or -1 when nothing new is needed. For example, with
        /// days 10 to 20 loaded and days 5 to 20 requested, toBackward covers days 5 to 10 and
        /// those rows go in at index 0, so the count also tells where the old rows now start. If
        /// the range grows on both sides, only the backward part is loaded.
        /// </summary>
        public int Calculate(DateTimeRange newInterval) {
            if(newInterval.IsEmpty) {
                return -1;
            }
            DateTimeRange toBackward = !VisibleInterval.IsEmpty && newInterval.Start <= VisibleInterval.Start ? new DateTimeRange(newInterval.Start, VisibleInterval.Start) : DateTimeRange.Empty;
            DateTimeRange toForward = !VisibleInterval.IsEmpty && newInterval.End >= VisibleInterval.End ? new DateTimeRange(VisibleInterval.End, newInterval.End) : DateTimeRange.Empty;
            // The first call after construction or Clear loads the whole range with no direction,
            // appending its rows.
            if(VisibleInterval.IsEmpty) {
                VisibleInterval = newInterval;
                return CalculateCore(newInterval);
            }
            int insertIndex = 0;
            // An equal start gives a zero-length toBackward, which falls through to the forward
            // check.
            if(!toBackward.IsEmpty && toBackward.Duration != TimeSpan.Zero) {
                insertIndex += CalculateCore(toBackward, LoadAppointmentDirection.Backward);
                VisibleInterval = new DateTimeRange(newInterval.Start, VisibleInterval.End);
            }
            else if(!toForward.IsEmpty && toForward.Duration != TimeSpan.Zero) {
                insertIndex += CalculateCore(toForward, LoadAppointmentDirection.Forward);
                VisibleInterval = new DateTimeRange(VisibleInterval.Start, newInterval.End);
            }
            else {
                return -1;
            }
            return insertIndex;
        }
        /// <summary>
        /// With a direction, appointments that reach past the new range toward the already-loaded
        /// side are skipped; without a direction every returned appointment is split.
        /// </summary>
        int CalculateCore(DateTimeRange newVisibleInterval, LoadAppointmentDirection? direction = null) {
            IEnumerable<AppointmentItem> appointments = DataStorage.GetAppointments(newVisibleInterval);
            // When empty days are hidden and the range has no appointments, this returns 0 and
            // adds neither rows nor buckets.
            if(!Properties.ShowEmptyDays && !appointments.Any()) {
                return 0;
            }
            foreach(AppointmentItem appointment in appointments) {
                DateTimeRange interval = appointment.Interval;
                if(direction == LoadAppointmentDirection.Forward && interval.Start < newVisibleInterval.Start) {
                    continue;
                }
                if(direction == LoadAppointmentDirection.Backward && interval.End > newVisibleInterval.End) {
                    continue;
                }
                // Splits the appointment into one piece per calendar day it touches, and after the
                // first piece start snaps to midnight. For example, 22:00 to 02:00 the next day
                // yields 22:00 to 00:00 and 00:00 to 02:00, each in its own bucket.
                for(DateTime start = interval.Start; start < interval.End; start = start.Date.AddDays(1)) {
                    DateTime day = start.Date;
                    DateTime next = day.AddDays(1);
                    DateTimeRange dayInterval = new DateTimeRange(day, next);
                    if(!Containers.TryGetValue(dayInterval, out var containter)) {
                        containter = new List<AppointmentViewModelBase>();
                        Containers.Add(dayInterval, containter);
                    }
                    AgendaAppointmentViewModel item = AgendaAppointmentViewModelCalculator.CreateViewModel(View, new DateTimeRange(start, DateTimeHelper.Min(appointment.Interval.End, next)), appointment, Properties.AppointmentIntervalStringFormat);
                    containter.Add(item);
                }
            }
            int res = 0;
            // Backward days go in front of the loaded ones; the others follow them.
            int insertIndex = direction == LoadAppointmentDirection.Backward ? 0 : AppointmentViewModels.Count;
            for(DateTime start = newVisibleInterval.Start.Date; start < newVisibleInterval.End; start = start.AddDays(1)) {
                DateTimeRange dayInterval = new DateTimeRange(start, start.AddDays(1));
                if(!Containers.TryGetValue(dayInterval, out var containter)) {
                    if(!Properties.ShowEmptyDays) {
                        continue;
                    }
                    // A bucket is created only when ShowEmptyDays is on, so the placeholder below
                    // has a home and later day lookups find it.
                    containter = Containers[dayInterval] = new List<AppointmentViewModelBase>();
                }
                if(containter.Count <= 0 && Properties.ShowEmptyDays) {
                    EmptyAppointmentViewModel emptyItem = new EmptyAppointmentViewModel(dayInterval);
                    Containers[dayInterval].Add(emptyItem);
                    AppointmentViewModels.Insert(insertIndex++, emptyItem);
                    res++;
                    continue;
                }
                // Pieces are sorted by start time before positions are assigned. A day with one
                // piece gets Single; a day with three gets First, Middle and Last.
                containter.Sort((x, y) => x.VisibleInterval.Start.CompareTo(y.VisibleInterval.Start));
                res += containter.Count;
                if(containter.Count <= 0) {
                    continue;
                }
                int itemIndex = 0;
                AgendaAppointmentViewModel item = (AgendaAppointmentViewModel)containter[itemIndex];
                item.Position = containter.Count == 1 ? AgendaAppointmentPosition.Single : AgendaAppointmentPosition.First;
                AddViewModel(item, insertIndex++);
                itemIndex = 1;
                while(itemIndex < containter.Count - 1) {
                    item = (AgendaAppointmentViewModel)containter[itemIndex];
                    item.Position = AgendaAppointmentPosition.Middle;
                    AddViewModel(item, insertIndex++);
                    itemIndex++;
                }
                if(containter.Count > 1) {
                    item = (AgendaAppointmentViewModel)containter[containter.Count - 1];
                    item.Position = AgendaAppointmentPosition.Last;
                    AddViewModel(item, insertIndex++);
                }
            }
            return res;
        }
        /// <summary>
        /// Drops all rows and buckets and empties VisibleInterval, so the next Calculate loads its
        /// whole range again.
        /// </summary>
        public void Clear() { 
            AppointmentViewModels.Clear();
            Containers.Clear();
            VisibleInterval = DateTimeRange.Empty;
        }
        /// <summary>
        /// Re-applies the current appearance to the existing real rows and skips the placeholders.
        /// </summary>
        public void UpdateAppointmentsAppearance() {
            foreach(AppointmentViewModelBase appointmentViewModel in AppointmentViewModels) {
                if(appointmentViewModel is AgendaAppointmentViewModel item)
                    Properties.ApplyAppointmentAppearance(item);
            }
        }
        /// <summary>
        /// Re-formats the time text of the existing real rows after the format string changes;
        /// placeholders have no time text.
        /// </summary>
        public void UpdateAppointmentIntervalStringFormat() {
            foreach(AppointmentViewModelBase appointmentViewModel in AppointmentViewModels) {
                if(appointmentViewModel is AgendaAppointmentViewModel item)
                    AgendaAppointmentViewModelCalculator.UpdateTimeText(item, Properties);
            }
        }

        void AddViewModel(AgendaAppointmentViewModel item, int index) {
            // Appearance is applied before the row enters the bound collection.
            Properties.ApplyAppointmentAppearance(item);
            AppointmentViewModels.Insert(index, item);
        }
    }

    static class AgendaAppointmentViewModelCalculator {
        public static AgendaAppointmentViewModel CreateViewModel(AgendaView view, DateTimeRange interval, AppointmentItem appointment, string timeIntervalFormat) {
            AppointmentLabelItem label = GetLabelById(view.DataStorage, appointment.LabelId);
            AgendaAppointmentViewModel item = new AgendaAppointmentViewModel(view, appointment, label, interval) {
                Text = appointment.Subject
            };
            UpdateTimeText(item, view);
            return item;
        }

        public static void UpdateTimeText(AgendaAppointmentViewModel item, IAgendaViewProperties properties) {
            // Pieces for which LongerThanADay holds show the localized all-day text. Any other
            // piece formats its start and end as arguments 0 and 1 of the view's format string,
            // using invariant culture.
            item.IntervalText = DateTimeRangeExtension.LongerThanADay(item.VisibleInterval) ? SchedulerLocalizer.GetString(SchedulerStringId.Agenda_AllDay) : string.Format(CultureInfo.InvariantCulture, properties.AppointmentIntervalStringFormat, item.VisibleInterval.Start, item.VisibleInterval.End);
        }

        /// <summary>
        /// Falls back to the default label when there is no storage or no label matches the id.
        /// </summary>
        static AppointmentLabelItem GetLabelById(SchedulerDataStorage scheduler, object id) {
            if(scheduler == null)
                return AppointmentLabelItem.Default;
            AppointmentLabelItem item = scheduler.GetLabelItemById(id);
            return item ?? AppointmentLabelItem.Default;
        }
    }
    /// <summary>
    /// Placeholder row for a day without appointments. Its interval is the whole day and its text
    /// is the localized empty-day string.
    /// </summary>
    public class EmptyAppointmentViewModel : AppointmentViewModelBase {
        static AppointmentItem EmptyAppointment { get; } = new AppointmentItem();
        public EmptyAppointmentViewModel(DateTimeRange interval) : base(interval) {
            Text = SchedulerLocalizer.GetString(SchedulerStringId.Agenda_EmptyDay);
        }
    }
}
