/*
 * Defines view models that carry one appointment or one time cell of the scheduler to the drawing
 * layer. AppointmentViewModel wraps an AppointmentItem with its label and status, works out its
 * icon flags once in the constructor, and holds grid placement numbers that layout code fills in
 * later. Cell view models record their time interval and a today flag when they are built. The
 * color, border and font properties do not keep their own fields: they read from and replace
 * DrawOptions or TextDrawOptions objects, so all styling stays in those objects.
 */
using System;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;

using DevExpress.Data;
using DevExpress.Maui.Scheduler.Internal;
using DevExpress.Utils;

namespace DevExpress.Maui.Scheduler {
    /// <summary>
    /// Besides display data, holds layout slots (cell indexes, rows, columns) as internal
    /// auto-properties with no change notification, so layout code can rewrite them without raising
    /// PropertyChanged.
    /// </summary>
    public class AppointmentViewModel : AppointmentViewModelBase {
        AppointmentItem appointment;
        AppointmentLabelItem label;
        AppointmentStatusItem status;
        bool showReminderImage;
        bool showRecurrenceImage;
        bool showChangedRecurrenceImage;
        /// <summary>
        /// Both options objects start as fresh default instances, and the style setters below
        /// replace them.
        /// </summary>
        TextDrawOptions textDrawOptions = new TextDrawOptions();
        AppointmentDrawOptions drawOptions = new AppointmentDrawOptions();
        /// <summary>
        /// The appointment must not be null, because its Type, IsException, HasReminder and Subject
        /// are read here. A null label or status falls back to the Default item.
        /// </summary>
        public AppointmentViewModel(AppointmentItem appointment, AppointmentLabelItem label, AppointmentStatusItem status, bool isSelected, DateTimeRange visibleInterval) : base(visibleInterval) {
            // Both switches are fixed to true here, so the three image flags below depend only on
            // the appointment's own data.
            bool supportStates = true;
            bool supportPatterns = true;
            this.appointment = appointment;
            this.label = label ?? AppointmentLabelItem.Default;
            this.status = status ?? AppointmentStatusItem.Default;
            this.showRecurrenceImage = appointment.Type == AppointmentType.Occurrence && supportPatterns;
            this.showChangedRecurrenceImage = appointment.IsException && supportPatterns;
            // Because of the && order, Reminders[0] is read only after HasReminder is true. A
            // first reminder equal to TimeSpan.MinValue hides the reminder icon.
            this.showReminderImage = appointment.HasReminder && appointment.Reminders[0] != TimeSpan.MinValue && supportStates;
            Text = appointment.Subject;
            // Starts in a single cell: with Column and LastColumnPosition both 0, ColumnSpan works
            // out to 0 - 0 + 1 = 1.
            Row = 0;
            RowSpan = 1;
            Column = 0;
            LastColumnPosition = 0;
            ColumnsCount = 1;
        }
        public AppointmentItem Appointment { get { return appointment; } }
        public ExpandoDictionaryObject CustomFields { get { return appointment.CustomFields; } }
        /// <summary>
        /// The internal setters raise change notification through SetProperty, while the
        /// constructor writes the fields directly.
        /// </summary>
        public AppointmentLabelItem Label { get { return label; } internal set { SetProperty(ref label, value); } }
        public AppointmentStatusItem Status { get { return status; } internal set { SetProperty(ref status, value); } }
        public bool ShowReminderImage { get { return showReminderImage; } internal set { SetProperty(ref showReminderImage, value); } }
        public bool ShowRecurrenceImage { get { return showRecurrenceImage; } internal set { SetProperty(ref showRecurrenceImage, value); } }
        public bool ShowChangedRecurrenceImage { get { return showChangedRecurrenceImage; } internal set { SetProperty(ref showChangedRecurrenceImage, value); } }
        /// <summary>
        /// The setter hands SetProperty a local copy of the current color as its ref target, so the
        /// stored value changes only in the callback. That callback replaces DrawOptions with the
        /// object returned by SetIconTintColor. Each style property below that is written this way
        /// follows the same pattern.
        /// </summary>
        public Color IconTintColor { get { return DrawOptions.IconTintColor; } set { Color oldValue = IconTintColor; SetProperty(ref oldValue, value, nameof(IconTintColor), null, (_, _) => DrawOptions = DrawOptions.SetIconTintColor(value)); } }
        public Color BackgroundColor { get { return DrawOptions.BackgroundColor; } set { Color oldValue = BackgroundColor; SetProperty(ref oldValue, value, nameof(BackgroundColor), null, (_, _) => DrawOptions = DrawOptions.SetBackgroundColor(value)); } }
        public Color BorderColor { get { return DrawOptions.BorderColor; } set { Color oldValue = BorderColor; SetProperty(ref oldValue, value, nameof(BorderColor), null, (_, _) => DrawOptions = DrawOptions.SetBorderColor(value)); } }
        public Thickness BorderThickness { get { return DrawOptions.BorderThickness; } set { Thickness oldValue = BorderThickness; SetProperty(ref oldValue, value, nameof(BorderThickness), null, (_, _) => DrawOptions = DrawOptions.SetBorderThickness(value)); } }
        public Thickness ContentPadding { get { return DrawOptions.ContentPadding; } set { Thickness oldValue = ContentPadding; SetProperty(ref oldValue, value, nameof(ContentPadding), null, (_, _) => DrawOptions = DrawOptions.SetContentPadding(value)); } }
        /// <summary>
        /// Text styling lives in TextDrawOptions, apart from the box styling in DrawOptions, so a
        /// text setter only reassigns TextDrawOptions.
        /// </summary>
        public Color TextColor { get { return TextDrawOptions.Color; } set { Color oldValue = TextColor; SetProperty(ref oldValue, value, nameof(TextColor), null, (_, _) => TextDrawOptions = TextDrawOptions.SetColor(value)); } }
        public FontAttributes TextFontAttributes { get { return TextDrawOptions.FontAttributes; } set { FontAttributes oldValue = TextFontAttributes; SetProperty(ref oldValue, value, nameof(TextFontAttributes), null, (_, _) => TextDrawOptions = TextDrawOptions.SetFontAttributes(value)); } }
        public string TextFontFamily { get { return TextDrawOptions.FontFamily; } set { string oldValue = TextFontFamily; SetProperty(ref oldValue, value, nameof(TextFontFamily), null, (_, _) => TextDrawOptions = TextDrawOptions.SetFontFamily(value)); } }
        public double TextFontSize { get { return TextDrawOptions.FontSize; } set { double oldValue = TextFontSize; SetProperty(ref oldValue, value, nameof(TextFontSize), null, (_, _) => TextDrawOptions = TextDrawOptions.SetFontSize(value)); } }
        /// <summary>
        /// Assigning DrawOptions directly just swaps the object and raises no notification; the
        /// public style setters are the path that notifies.
        /// </summary>
        internal AppointmentDrawOptions DrawOptions { get { return drawOptions; } set { drawOptions = value; } }
        internal TextDrawOptions TextDrawOptions { get { return textDrawOptions; } set { textDrawOptions = value; } }
        internal DateTimeRange SelectableInterval { get; set; }
        internal long Id { get; set; }
        internal int FirstCellIndex { get; set; }
        internal int LastCellIndex { get; set; }
        internal double Row { get; set; }
        internal double RowSpan { get; set; }
        internal int Column { get; set; }
        internal int LastColumnPosition { get; set; }
        internal int ColumnsCount { get; set; }
        /// <summary>
        /// Columns are counted inclusively at both ends: Column 2 and LastColumnPosition 4 give a
        /// span of 4 - 2 + 1 = 3.
        /// </summary>
        internal int ColumnSpan { get { return LastColumnPosition - Column + 1; } }
    }

    /// <summary>
    /// Text starts as an empty string rather than null. VisibleInterval is set by the constructor,
    /// and its setter is private and never called elsewhere in this class.
    /// </summary>
    public class AppointmentViewModelBase : ItemViewModel {
        string text;
        DateTimeRange visibleInterval;
        public AppointmentViewModelBase(DateTimeRange visibleInterval) {
            this.text = string.Empty;
            this.visibleInterval = visibleInterval;
        }
        public string Text { get { return text; } set { SetProperty(ref text, value); } }
        public DateTimeRange VisibleInterval { get { return visibleInterval; } private set { SetProperty(ref visibleInterval, value); } }
    }
    public abstract class CellViewModel : ItemViewModel {
        CellDrawOptions drawOptions = new CellDrawOptions();
        protected CellViewModel(DateTimeRange interval) {
            Interval = interval;
            // Base test for today: it is true when today's range contains the whole cell interval.
            // MonthViewCellViewModel overwrites this result after this constructor has run.
            IsToday = DateTimeRange.Today.Contains(interval);
        }
        public DateTimeRange Interval { get; private set; }
        public bool IsToday { get; internal set; }
        public Color BackgroundColor { get { return DrawOptions.BackgroundColor; } set { Color oldValue = BackgroundColor; SetProperty(ref oldValue, value, nameof(BackgroundColor), null, (_, _) => DrawOptions = DrawOptions.SetBackgroundColor(value)); } }
        public Color LeftBorderColor { get { return DrawOptions.LeftBorderColor; } set { Color oldValue = LeftBorderColor; SetProperty(ref oldValue, value, nameof(LeftBorderColor), null, (_, _) => DrawOptions = DrawOptions.SetLeftBorderColor(value)); } }
        public Color BottomBorderColor { get { return DrawOptions.BottomBorderColor; } set { Color oldValue = BottomBorderColor; SetProperty(ref oldValue, value, nameof(BottomBorderColor), null, (_, _) => DrawOptions = DrawOptions.SetBottomBorderColor(value)); } }
        /// <summary>
        /// Left and bottom thickness read the matching side of the BorderThickness in DrawOptions.
        /// Their setters call SetLeftBorderThickness and SetBottomBorderThickness rather than
        /// replacing the whole Thickness.
        /// </summary>
        public double LeftBorderThickness { get { return DrawOptions.BorderThickness.Left; } set { double oldValue = LeftBorderThickness; SetProperty(ref oldValue, value, nameof(LeftBorderThickness), null, (_, _) => DrawOptions = DrawOptions.SetLeftBorderThickness(value)); } }
        public double BottomBorderThickness { get { return DrawOptions.BorderThickness.Bottom; } set { double oldValue = BottomBorderThickness; SetProperty(ref oldValue, value, nameof(BottomBorderThickness), null, (_, _) => DrawOptions = DrawOptions.SetBottomBorderThickness(value)); } }
        internal CellDrawOptions DrawOptions { get { return drawOptions; } set { drawOptions = value; } }
    }
    public class DayViewCellViewModel : CellViewModel {
        public DayViewCellViewModel(DateTimeRange timeSlotRange, DateTimeRange timeInterval, bool isWorkTime) : base(timeSlotRange) {
            // True when the interval's end falls in (slot start, slot end]. For a 9:00–9:30 slot,
            // an interval ending at 9:30 gives true, while one ending at 9:00 gives false and
            // marks the slot before it instead.
            IsIntervalBoundary = timeInterval.End > timeSlotRange.Start && timeInterval.End <= timeSlotRange.End;
            IsWorkTime = isWorkTime;
            // The start time of day of the slot: a slot starting at 14:30 gives 14:30:00.
            Time = Interval.Start.TimeOfDay;
        }
        public bool IsWorkTime { get; private set; }
        public bool IsIntervalBoundary { get; private set; }
        public TimeSpan Time { get; private set; }
    }
    public class AllDayAreaCellViewModel : CellViewModel {
        public AllDayAreaCellViewModel(DateTimeRange interval) : base(interval) { }
    }
    public class MonthViewCellViewModel : CellViewModel {
        bool showDownMoreButton;
        string dateString;
        TextDrawOptions textDrawOptions = new TextDrawOptions();
        public MonthViewCellViewModel(DateTimeRange interval) : base(interval) {
            Date = Interval.Start;
            // IsFirstDayOfYear is a stricter form of IsFirstDayOfMonth. 1 January sets both flags,
            // while 1 March sets only the month flag.
            IsFirstDayOfMonth = Date.Day == 1;
            IsFirstDayOfYear = Date.Day == 1 && Date.Month == 1;
            // Replaces the value set by the base class. Here today means the cell interval
            // contains the current moment, the reverse of the base check.
            IsToday = interval.Contains(DateTime.Now);
        }
        public DateTime Date { get; private set; }
        public bool IsFirstDayOfMonth { get; private set; }
        public bool IsFirstDayOfYear { get; private set; }
        public Color AlternateBackgroundColor { get { return DrawOptions.AlternateBackgroundColor; } set { Color oldValue = AlternateBackgroundColor; SetProperty(ref oldValue, value, nameof(AlternateBackgroundColor), null, (_, _) => DrawOptions = DrawOptions.SetAlternateBackgroundColor(value)); } }
        public bool ShowDownMoreButton { get { return showDownMoreButton; } set { SetProperty(ref showDownMoreButton, value); } }
        /// <summary>
        /// Set only by internal code and raises no change notification.
        /// </summary>
        public double DayNumberHeight { get; internal set; }
        public string DateString { get { return dateString; } set { SetProperty(ref dateString, value); } }
        /// <summary>
        /// Day-number styling uses this class's own TextDrawOptions, while backgrounds and borders
        /// stay in the inherited cell DrawOptions.
        /// </summary>
        public Color DayNumberTextColor { get { return TextDrawOptions.Color; } set { Color oldValue = DayNumberTextColor; SetProperty(ref oldValue, value, nameof(DayNumberTextColor), null, (_, _) => TextDrawOptions = TextDrawOptions.SetColor(value)); } }
        public FontAttributes DayNumberTextFontAttributes { get { return TextDrawOptions.FontAttributes; } set { FontAttributes oldValue = DayNumberTextFontAttributes; SetProperty(ref oldValue, value, nameof(DayNumberTextFontAttributes), null, (_, _) => TextDrawOptions = TextDrawOptions.SetFontAttributes(value)); } }
        public string DayNumberTextFontFamily { get { return TextDrawOptions.FontFamily; } set { string oldValue = DayNumberTextFontFamily; SetProperty(ref oldValue, value, nameof(DayNumberTextFontFamily), null, (_, _) => TextDrawOptions = TextDrawOptions.SetFontFamily(value)); } }
        public double DayNumberTextFontSize { get { return TextDrawOptions.FontSize; } set { double oldValue = DayNumberTextFontSize; SetProperty(ref oldValue, value, nameof(DayNumberTextFontSize), null, (_, _) => TextDrawOptions = TextDrawOptions.SetFontSize(value)); } }
        internal TextDrawOptions TextDrawOptions { get { return textDrawOptions; } set { textDrawOptions = value; } }
    }
}
