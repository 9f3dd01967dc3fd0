/*
 * Exposes one agenda appointment to its item template as a change-notifying view model. The
 * constructor fixes the owning view, the appointment and its label, derives the three icon flags
 * from the appointment, and passes the visible interval to the base class. The colour, font and
 * interval-text properties start at their type defaults (null colours and strings, 0 sizes, no
 * font attributes) until they are assigned. Each setter stores its value through SetProperty,
 * passing the property name for change notification.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Mvvm;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;

namespace DevExpress.Maui.Scheduler {
    public class AgendaAppointmentViewModel : AppointmentViewModelBase {
        string intervalText;
        Color backgroundColor, borderColor, iconTintColor, textColor;
        FontAttributes textFontAttributes;
        string textFontFamily;
        double textFontSize;
        Color intervalTextColor;
        FontAttributes intervalTextFontAttributes;
        string intervalTextFontFamily;
        double intervalTextFontSize;
        AppointmentLabelItem label;
        bool showReminderImage, showRecurrenceImage, showChangedRecurrenceImage;
        AgendaAppointmentPosition position;

        /// <summary>
        /// Appointment members are read with no null check, so appointment must not be null. A null
        /// label falls back to AppointmentLabelItem.Default, so Label is not null straight after
        /// construction.
        /// </summary>
        public AgendaAppointmentViewModel(AgendaView view, AppointmentItem appointment, AppointmentLabelItem label, DateTimeRange visibleInterval) : base(visibleInterval) {
            View = view;
            this.label = label ?? AppointmentLabelItem.Default;
            // The recurrence icon shows for generated occurrences and the changed-recurrence icon
            // for exceptions; both flags can still be overridden later through their setters.
            showRecurrenceImage = appointment.Type == AppointmentType.Occurrence;
            showChangedRecurrenceImage = appointment.IsException;
            // The && short-circuits, so Reminders[0] is read only when HasReminder is true; a
            // first reminder equal to TimeSpan.MinValue hides the icon even though a reminder
            // exists.
            showReminderImage = appointment.HasReminder && appointment.Reminders[0] != TimeSpan.MinValue;
            Appointment = appointment;
        }

        public AgendaView View { get; }

        /// <summary>
        /// The constructor does not set Position, so it keeps the enum's default value until
        /// assigned.
        /// </summary>
        public AgendaAppointmentPosition Position { get { return position; } set { this.SetProperty(ref position, value, nameof(Position)); } }

        /// <summary>
        /// Only code in this assembly can replace the appointment, and replacing it does not
        /// recompute the icon flags or the Label set in the constructor.
        /// </summary>
        public AppointmentItem Appointment { get; internal set; }
        /// <summary>
        /// Forwards to the current appointment on every read instead of holding its own reference.
        /// </summary>
        public ExpandoDictionaryObject CustomFields => Appointment.CustomFields;

        public string IntervalText { get { return intervalText; } set { this.SetProperty(ref intervalText, value, nameof(IntervalText)); } }

        public AppointmentLabelItem Label { get { return label; } set { this.SetProperty(ref label, value, nameof(Label)); } }

        public bool ShowReminderImage { get { return showReminderImage; } set { this.SetProperty(ref showReminderImage, value, nameof(ShowReminderImage)); } }

        public bool ShowRecurrenceImage { get { return showRecurrenceImage; } set { this.SetProperty(ref showRecurrenceImage, value, nameof(ShowRecurrenceImage)); } }

        public bool ShowChangedRecurrenceImage { get { return showChangedRecurrenceImage; } set { this.SetProperty(ref showChangedRecurrenceImage, value, nameof(ShowChangedRecurrenceImage)); } }

        public Color IconTintColor { get { return iconTintColor; } set { this.SetProperty(ref iconTintColor, value, nameof(IconTintColor)); } }

        public Color BackgroundColor { get { return backgroundColor; } set { this.SetProperty(ref backgroundColor, value, nameof(BackgroundColor)); } }

        public Color BorderColor { get { return borderColor; } set { this.SetProperty(ref borderColor, value, nameof(BorderColor)); } }

        public Color TextColor { get { return textColor; } set { this.SetProperty(ref textColor, value, nameof(TextColor)); } }

        public FontAttributes TextFontAttributes { get { return textFontAttributes; } set { this.SetProperty(ref textFontAttributes, value, nameof(TextFontAttributes)); } }

        public string TextFontFamily { get { return textFontFamily; } set { this.SetProperty(ref textFontFamily, value, nameof(TextFontFamily)); } }

        public double TextFontSize { get { return textFontSize; } set { this.SetProperty(ref textFontSize, value, nameof(TextFontSize)); } }

        public Color IntervalTextColor { get { return intervalTextColor; } set { this.SetProperty(ref intervalTextColor, value, nameof(IntervalTextColor)); } }

        public FontAttributes IntervalTextFontAttributes { get { return intervalTextFontAttributes; } set { this.SetProperty(ref intervalTextFontAttributes, value, nameof(IntervalTextFontAttributes)); } }

        public string IntervalTextFontFamily { get { return intervalTextFontFamily; } set { this.SetProperty(ref intervalTextFontFamily, value, nameof(IntervalTextFontFamily)); } }

        public double IntervalTextFontSize { get { return intervalTextFontSize; } set { this.SetProperty(ref intervalTextFontSize, value, nameof(IntervalTextFontSize)); } }
    }
}
