/*
 * Fills, once, a table that maps each SchedulerStringId key to its English default text, and
 * offers a lookup that reads it back. Entries go in through the inherited AddString in the static
 * constructor, and GetString reads them through the inherited TryGetString. Lookups should go
 * through a member declared on SchedulerLocalizer, such as GetString, because only that makes the
 * runtime run the constructor that fills the table.
 */
using Microsoft.Maui.Controls.Xaml;
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Scheduler {
    /// <summary>
    /// This attribute from Microsoft.Maui.Controls.Xaml declares that the type can be used from
    /// XAML without a service provider being passed to it.
    /// </summary>
    [AcceptEmptyServiceProvider]
    public class SchedulerLocalizer : ViewLocalizerBase<SchedulerStringId> {
        /// <summary>
        /// Runs once, before the first use of a static member declared on SchedulerLocalizer or the
        /// first instance. A call made only through the base class's TryGetString does not trigger
        /// it, so the entries below would be missing. Each AddString call pairs one key with its
        /// English default.
        /// </summary>
        static SchedulerLocalizer() {
            // Singular and plural units have separate keys, so a translation can supply each form.
            // These Abbr_ entries hold full words and are kept apart from the
            // ReminderTextFormatter_ units further down, even where the text matches.
            AddString(SchedulerStringId.Abbr_Day, "day");
            AddString(SchedulerStringId.Abbr_Minute, "minute");
            AddString(SchedulerStringId.Abbr_Minutes, "minutes");
            AddString(SchedulerStringId.Abbr_Hour, "hour");
            AddString(SchedulerStringId.Abbr_Hours, "hours");
            AddString(SchedulerStringId.Abbr_Days, "days");
            AddString(SchedulerStringId.Abbr_Week, "week");
            AddString(SchedulerStringId.Abbr_Weeks, "weeks");
            AddString(SchedulerStringId.Appointment_Label, "Label");
            AddString(SchedulerStringId.Appointment_Status, "Status");
            AddString(SchedulerStringId.Appointment_Reminder, "Reminder");
            // Several texts appear under more than one key, such as Label, Status, Never,
            // Custom... and All day. Each key is looked up on its own, so changing one of them
            // leaves the others unchanged.
            AddString(SchedulerStringId.AppointmentLabel_None, "None");
            AddString(SchedulerStringId.AppointmentLabel_Important, "Important");
            AddString(SchedulerStringId.AppointmentLabel_Business, "Business");
            AddString(SchedulerStringId.AppointmentLabel_Personal, "Personal");
            AddString(SchedulerStringId.AppointmentLabel_Vacation, "Vacation");
            AddString(SchedulerStringId.AppointmentLabel_MustAttend, "Must Attend");
            AddString(SchedulerStringId.AppointmentLabel_TravelRequired, "Travel Required");
            AddString(SchedulerStringId.AppointmentLabel_NeedsPreparation, "Needs Preparation");
            AddString(SchedulerStringId.AppointmentLabel_Birthday, "Birthday");
            AddString(SchedulerStringId.AppointmentLabel_Anniversary, "Anniversary");
            AddString(SchedulerStringId.AppointmentLabel_PhoneCall, "Phone Call");
            AddString(SchedulerStringId.Caption_Free, "Free");
            AddString(SchedulerStringId.Caption_Busy, "Busy");
            AddString(SchedulerStringId.Caption_Tentative, "Tentative");
            AddString(SchedulerStringId.Caption_WorkingElsewhere, "Working Elsewhere");
            AddString(SchedulerStringId.Caption_OutOfOffice, "Out Of Office");
            // The message quotes WeekDays member names verbatim, so those words name code
            // identifiers rather than user-facing wording.
            AddString(SchedulerStringId.Msg_InvalidDayOfWeekForDailyRecurrence, "Invalid day of week for a daily recurrence. Only WeekDays.EveryDay, WeekDays.WeekendDays and WeekDays.WorkDays are valid in this context.");
            // Only four ordinal positions plus Last are supplied; there is no entry for a fifth
            // week.
            AddString(SchedulerStringId.Caption_WeekOfMonthFirst, "First");
            AddString(SchedulerStringId.Caption_WeekOfMonthSecond, "Second");
            AddString(SchedulerStringId.Caption_WeekOfMonthThird, "Third");
            AddString(SchedulerStringId.Caption_WeekOfMonthFourth, "Fourth");
            AddString(SchedulerStringId.Caption_WeekOfMonthLast, "Last");
            AddString(SchedulerStringId.Caption_WeekDaysEveryDay, "Day");
            AddString(SchedulerStringId.Caption_WeekDaysWeekendDays, "Weekend day");
            AddString(SchedulerStringId.Caption_WeekDaysWorkDays, "Weekday");
            // Recurring appointments get a title plus one action per scope: this occurrence, this
            // and future ones, or the whole series. Change and delete each have their own set, and
            // Cancel, Yes and No serve as the answers that back out or confirm.
            AddString(SchedulerStringId.AppointmentEdit_SelectAppointmentTypeTitle, "This is a recurring appointment.");
            AddString(SchedulerStringId.AppointmentEdit_EditOccurrenceAction, "Change this appointment only");
            AddString(SchedulerStringId.AppointmentEdit_EditFutureOccurrencesAction, "Change this and all future appointments");
            AddString(SchedulerStringId.AppointmentEdit_EditPatternAction, "Change all appointments in the series");
            AddString(SchedulerStringId.AppointmentEdit_CancelAction, "Cancel");
            AddString(SchedulerStringId.AppointmentEdit_NewAppointmentTitle, "New Appointment");
            AddString(SchedulerStringId.AppointmentEdit_EditAppointmentTitle, "Edit Appointment");
            AddString(SchedulerStringId.AppointmentEdit_RemoveOccurrenceAction, "Delete this appointment only");
            AddString(SchedulerStringId.AppointmentEdit_RemoveFutureOccurrencesAction, "Delete this and all future appointments");
            AddString(SchedulerStringId.AppointmentEdit_RemovePatternAction, "Delete all appointments in the series");
            AddString(SchedulerStringId.AppointmentEdit_RemoveAppointmentTitle, "Delete appointment?");
            AddString(SchedulerStringId.AppointmentEdit_AcceptAppointmentRemoveAction, "Yes");
            AddString(SchedulerStringId.AppointmentEdit_CancelAppointmentRemoveAction, "No");
            AddString(SchedulerStringId.AppointmentEdit_ReminderCustomization, "Reminder Customization");
            AddString(SchedulerStringId.ReminderTextFormatter_Custom, "Custom...");
            AddString(SchedulerStringId.ReminderTextFormatter_AtTimeOfEvent, "At time of event");
            AddString(SchedulerStringId.ReminderTextFormatter_Day, "day");
            AddString(SchedulerStringId.ReminderTextFormatter_Days, "days");
            AddString(SchedulerStringId.ReminderTextFormatter_Hour, "hour");
            AddString(SchedulerStringId.ReminderTextFormatter_Hours, "hours");
            AddString(SchedulerStringId.ReminderTextFormatter_Minute, "minute");
            AddString(SchedulerStringId.ReminderTextFormatter_Minutes, "minutes");
            AddString(SchedulerStringId.ReminderTextFormatter_Second, "second");
            AddString(SchedulerStringId.ReminderTextFormatter_Seconds, "seconds");
            // Texts containing {0} are .NET composite format strings. For example, string.Format
            // on the TimeBeforeStart text with "15 minutes" yields "15 minutes before start". A
            // translation must keep {0} and add no higher index, because an index with no matching
            // argument makes string.Format throw FormatException.
            AddString(SchedulerStringId.ReminderTextFormatter_TimeBeforeStart, "{0} before start");
            AddString(SchedulerStringId.ReminderTextFormatter_TimeBefore, "{0} before");
            // The same formatting rule applies here: "Status: {0}" with "Busy" gives "Status:
            // Busy".
            AddString(SchedulerStringId.AppointmentDetailFormat_Status, "Status: {0}");
            AddString(SchedulerStringId.AppointmentDetailFormat_Recurrence, "Repeat {0}");
            // Never is listed next to the frequencies, so it can be shown as one more recurrence
            // choice.
            AddString(SchedulerStringId.TextRecurrenceTypeDaily, "Daily");
            AddString(SchedulerStringId.TextRecurrenceTypeHourly, "Hourly");
            AddString(SchedulerStringId.TextRecurrenceTypeMinutely, "Minutely");
            AddString(SchedulerStringId.TextRecurrenceTypeMonthly, "Monthly");
            AddString(SchedulerStringId.TextRecurrenceTypeWeekly, "Weekly");
            AddString(SchedulerStringId.TextRecurrenceTypeYearly, "Yearly");
            AddString(SchedulerStringId.TextRecurrenceTypeNever, "Never");
            AddString(SchedulerStringId.ReminderAddPage_Custom, "Custom...");
            // Fragments such as "occurrence(s)" and "day(s)" cover one and many in a single text,
            // because unlike the reminder units above they have no separate singular and plural
            // keys.
            AddString(SchedulerStringId.CommonRadioGroup_Never, "Never");
            AddString(SchedulerStringId.CommonRadioGroup_After, "After");
            AddString(SchedulerStringId.CommonRadioGroup_Occurrences, "occurrence(s)");
            AddString(SchedulerStringId.CommonRadioGroup_On, "On");
            AddString(SchedulerStringId.DayRadioGroup_Every, "Every");
            AddString(SchedulerStringId.DayRadioGroup_DayOrDays, "day(s)");
            AddString(SchedulerStringId.DayRadioGroup_EveryWeekDay, "Every weekday");
            AddString(SchedulerStringId.MonthRadioGroup_Each, "Each");
            AddString(SchedulerStringId.MonthRadioGroup_DayOrDays, "day(s)");
            AddString(SchedulerStringId.MonthRadioGroup_OfEvery, "of every");
            AddString(SchedulerStringId.MonthRadioGroup_MonthOrMonths, "month(s)");
            AddString(SchedulerStringId.MonthRadioGroup_The, "The");
            AddString(SchedulerStringId.WeekRadioGroup_Every, "Every");
            AddString(SchedulerStringId.WeekRadioGroup_WeekOrWeeks, "week(s)");
            AddString(SchedulerStringId.YearRadioGroup_Every, "Every");
            AddString(SchedulerStringId.YearRadioGroup_DayOf, "day of");
            AddString(SchedulerStringId.YearRadioGroup_The, "The");
            AddString(SchedulerStringId.YearRadioGroup_OfEvery, "of every");
            AddString(SchedulerStringId.AppointmentEditPage_Label, "Label");
            AddString(SchedulerStringId.AppointmentEditPage_SubjectPlaceholder, "Appointment name");
            AddString(SchedulerStringId.AppointmentEditPage_Status, "Status");
            AddString(SchedulerStringId.AppointmentEditPage_AllDay, "All day");
            AddString(SchedulerStringId.AppointmentEditPage_Repeat, "Repeat");
            AddString(SchedulerStringId.AppointmentEditPage_AddReminder, "Add a reminder");
            AddString(SchedulerStringId.AppointmentEditPage_AddAnotherReminder, "Add another reminder");
            AddString(SchedulerStringId.RecurrenceEditPage_Repeat, "Repeat");
            AddString(SchedulerStringId.RecurrenceEditPage_Frequency, "Frequency");
            AddString(SchedulerStringId.RecurrenceEditPage_RepeatOn, "Repeat On");
            AddString(SchedulerStringId.RecurrenceEditPage_EndRepeat, "End Repeat");
            AddString(SchedulerStringId.TimeZoneSelectPage_SearchBarPlaceholderText, "Time Zone");
            // Agenda captions: the text for a day with no events, the all-day marker, and the
            // label for the current day.
            AddString(SchedulerStringId.Agenda_EmptyDay, "No events");
            AddString(SchedulerStringId.Agenda_AllDay, "All day");
            AddString(SchedulerStringId.Agenda_Today, "Today");
        }

        /// <summary>
        /// Returns the text registered for the key, or string.Empty when TryGetString reports no
        /// entry, so a key registered with an empty text looks the same as a missing key. Because
        /// the method is declared on this class, calling it triggers the static constructor first,
        /// so the table is filled before the first lookup.
        /// </summary>
        public static string GetString(SchedulerStringId key) {
            string value;
            // The out value is read only when TryGetString returns true; otherwise it is ignored.
            return TryGetString(key, out value) ? value : string.Empty;
        }
    }
}
