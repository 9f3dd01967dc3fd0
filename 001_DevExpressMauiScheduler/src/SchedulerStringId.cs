/*
 * Identifiers for scheduler strings, grouped by name prefix. Members take implicit values from 0
 * in declaration order, so Abbr_Day is 0, Abbr_Days is 5 and Agenda_Today is 104. Inserting a
 * member shifts every later value.
 */
namespace DevExpress.Maui.Scheduler {
	public enum SchedulerStringId {
		/// <summary>
		/// The Abbr_ members are not in unit order: Minute and Hour come before Days.
		/// </summary>
		Abbr_Day,
		Abbr_Minute,
		Abbr_Minutes,
		Abbr_Hour,
		Abbr_Hours,
		Abbr_Days,
		Abbr_Week,
		Abbr_Weeks,
		/// <summary>
		/// Appointment field captions, then the predefined label names from None through PhoneCall.
		/// </summary>
		Appointment_Label,
		Appointment_Status,
		Appointment_Reminder,
		AppointmentLabel_None,
		AppointmentLabel_Important,
		AppointmentLabel_Business,
		AppointmentLabel_Personal,
		AppointmentLabel_Vacation,
		AppointmentLabel_MustAttend,
		AppointmentLabel_TravelRequired,
		AppointmentLabel_NeedsPreparation,
		AppointmentLabel_Birthday,
		AppointmentLabel_Anniversary,
		AppointmentLabel_PhoneCall,
		/// <summary>
		/// Captions from Free through OutOfOffice.
		/// </summary>
		Caption_Free,
		Caption_Busy,
		Caption_Tentative,
		Caption_WorkingElsewhere,
		Caption_OutOfOffice,
		Msg_InvalidDayOfWeekForDailyRecurrence,
		/// <summary>
		/// Week-of-month captions from First through Last, followed by the weekday-set captions.
		/// </summary>
		Caption_WeekOfMonthFirst,
		Caption_WeekOfMonthSecond,
		Caption_WeekOfMonthThird,
		Caption_WeekOfMonthFourth,
		Caption_WeekOfMonthLast,
		Caption_WeekDaysEveryDay,
		Caption_WeekDaysWeekendDays,
		Caption_WeekDaysWorkDays,
		/// <summary>
		/// Titles and action captions for editing and removing appointments and occurrences.
		/// </summary>
		AppointmentEdit_SelectAppointmentTypeTitle,
		AppointmentEdit_EditOccurrenceAction,
		AppointmentEdit_EditFutureOccurrencesAction,
		AppointmentEdit_EditPatternAction,
		AppointmentEdit_CancelAction,
		AppointmentEdit_NewAppointmentTitle,
		AppointmentEdit_EditAppointmentTitle,
		AppointmentEdit_RemoveOccurrenceAction,
		AppointmentEdit_RemoveFutureOccurrencesAction,
		AppointmentEdit_RemovePatternAction,
		AppointmentEdit_RemoveAppointmentTitle,
		AppointmentEdit_AcceptAppointmentRemoveAction,
		AppointmentEdit_CancelAppointmentRemoveAction,
		AppointmentEdit_ReminderCustomization,
		/// <summary>
		/// Reminder text pieces, with singular and plural time units.
		/// </summary>
		ReminderTextFormatter_Custom,
		ReminderTextFormatter_AtTimeOfEvent,
		ReminderTextFormatter_Day,
		ReminderTextFormatter_Days,
		ReminderTextFormatter_Hour,
		ReminderTextFormatter_Hours,
		ReminderTextFormatter_Minute,
		ReminderTextFormatter_Minutes,
		ReminderTextFormatter_Second,
		ReminderTextFormatter_Seconds,
		ReminderTextFormatter_TimeBeforeStart,
		ReminderTextFormatter_TimeBefore,
		/// <summary>
		/// Detail formats, then the recurrence type texts, with Never last.
		/// </summary>
		AppointmentDetailFormat_Status,
		AppointmentDetailFormat_Recurrence,
		TextRecurrenceTypeDaily,
		TextRecurrenceTypeHourly,
		TextRecurrenceTypeMinutely,
		TextRecurrenceTypeMonthly,
		TextRecurrenceTypeWeekly,
		TextRecurrenceTypeYearly,
		TextRecurrenceTypeNever,
		ReminderAddPage_Custom,
		/// <summary>
		/// Radio group captions: the common ones first, then the day, month, week and year groups.
		/// </summary>
		CommonRadioGroup_Never,
		CommonRadioGroup_After,
		CommonRadioGroup_Occurrences,
		CommonRadioGroup_On,
		DayRadioGroup_Every,
		DayRadioGroup_DayOrDays,
		DayRadioGroup_EveryWeekDay,
		MonthRadioGroup_Each,
		MonthRadioGroup_DayOrDays,
		MonthRadioGroup_OfEvery,
		MonthRadioGroup_MonthOrMonths,
		MonthRadioGroup_The,
		WeekRadioGroup_Every,
		WeekRadioGroup_WeekOrWeeks,
		YearRadioGroup_Every,
		YearRadioGroup_DayOf,
		YearRadioGroup_The,
		YearRadioGroup_OfEvery,
		/// <summary>
		/// Edit page, recurrence page, time zone search and agenda captions end the list.
		/// </summary>
		AppointmentEditPage_Label,
		AppointmentEditPage_SubjectPlaceholder,
		AppointmentEditPage_Status,
		AppointmentEditPage_AllDay,
		AppointmentEditPage_Repeat,
		AppointmentEditPage_AddReminder,
		AppointmentEditPage_AddAnotherReminder,
		RecurrenceEditPage_Repeat,
		RecurrenceEditPage_Frequency,
		RecurrenceEditPage_RepeatOn,
		RecurrenceEditPage_EndRepeat,
		TimeZoneSelectPage_SearchBarPlaceholderText,
		Agenda_EmptyDay,
		Agenda_AllDay,
		Agenda_Today
	}
}
