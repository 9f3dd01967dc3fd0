/*
 * Builds the view model for one appointment. It looks up the label and status items in the data
 * storage and falls back to each type's Default when the storage is null or has no match. It
 * stamps the model with a numeric Id made from the start day and the appointment's position in the
 * storage, and selection is reported as false.
 */
using DevExpress.Maui.Scheduler.Internal;
using System;

namespace DevExpress.Maui.Scheduler.Internal {
    internal static class AppointmentViewModelCalculator {
        public static AppointmentViewModel CreateViewModel(SchedulerDataStorage scheduler, DateTimeRange interval, AppointmentItem appointment) {
            AppointmentLabelItem label = GetLabelById(scheduler, appointment.LabelId);
            AppointmentStatusItem status = GetStatusById(scheduler, appointment.StatusId);
            bool isSelected = IsAppointmentSelected(scheduler, appointment);
            return new AppointmentViewModel(appointment, label, status, isSelected, interval) {
                Id = GetAppointmentId(scheduler, appointment),
            };
        }
        public static bool IsAppointmentSelected(SchedulerDataStorage scheduler, AppointmentItem appointment) {
            return false;
        }
        static AppointmentLabelItem GetLabelById(SchedulerDataStorage scheduler, object id) {
            if (scheduler == null)
                return AppointmentLabelItem.Default;
            return scheduler.GetLabelItemById(id) ?? AppointmentLabelItem.Default;
        }
        static AppointmentStatusItem GetStatusById(SchedulerDataStorage scheduler, object id) {
            if (scheduler == null)
                return AppointmentStatusItem.Default;
            return scheduler.GetStatusItemById(id) ?? AppointmentStatusItem.Default;
        }
        static long GetAppointmentId(SchedulerDataStorage scheduler, AppointmentItem appointmentItem) {
            if (scheduler == null)
                return -1;
            // Occurrences are located through their pattern, so all occurrences of one series
            // share the pattern's index; IndexOf gives -1 when the item is not found.
            int index = scheduler.AppointmentItems.IndexOf(appointmentItem.Type == AppointmentType.Occurrence ? scheduler.GetPattern(appointmentItem) : appointmentItem);
            // The day id fills the upper 32 bits and the index the lower 32, e.g. day 5 and index
            // 3 give (5 << 32) | 3; the uint cast turns a -1 index into 0xFFFFFFFF instead of
            // letting its sign bits overwrite the day part.
            return ((long)DateTimeHelper.GetDayId(appointmentItem.Start) << 32) | (uint)index;
        }
    }
}
