/*
 * Holds the state of one time-ruler cell. The constructor fixes the cell's time and slot length,
 * and works out once whether the slot holds the interval's start or end or sits on a 12-hour mark.
 * Each public style property reads from one of two option objects, the cell draw options or the
 * text draw options. It writes by assigning back the result of a Set… call on that object.
 * Replacing the cell draw options reformats TimeText from TextFormat and Time, so TimeText stays
 * null until the first such replacement.
 */
using System;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
    public class TimeRulerCellViewModel : ItemViewModel {
        string timeText;
        TimeRulerCellDrawOptions drawOptions = new TimeRulerCellDrawOptions();
        TextDrawOptions textDrawOptions = new TextDrawOptions();

        public TimeRulerCellViewModel(DateTime time, DateTimeRange timeInterval, TimeSpan timeSlot) {
            Time = time;
            TimeSlot = timeSlot;
            var timeSlotInterval = new DateTimeRange(Time, TimeSlot);
            // The end counts as inside the slot when Start < end <= End: for a 09:00–09:30 slot an
            // interval ending at 09:30 marks this cell, while the 09:30 cell is not marked because
            // its Start is not less than that end.
            IsEndTimeIntervalBoundary = timeInterval.End > timeSlotInterval.Start && timeInterval.End <= timeSlotInterval.End;
            // DateTime ticks count from midnight, so a zero remainder against 12 hours holds only
            // at exactly 00:00 or 12:00; for example 12:00 gives true and 12:30 gives false.
            IsTimeDesignatorBoundary = (Time.Ticks % TimeSpan.FromHours(12).Ticks) == 0;
            // The start test is half-open, Start <= start < End, so an interval starting at 09:30
            // marks the 09:30 cell and not the 09:00 one.
            IsStartTimeIntervalBoundary = timeInterval.Start >= timeSlotInterval.Start && timeInterval.Start < timeSlotInterval.End;
        }

        public TimeSpan TimeSlot { get; private set; }
        public DateTime Time { get; private set; }
        public bool IsStartTimeIntervalBoundary { get; private set; }
        public bool IsEndTimeIntervalBoundary { get; private set; }
        public bool IsTimeDesignatorBoundary { get; private set; }

        public string TimeText {
            get => timeText;
            internal set => SetProperty(ref timeText, value);
        }

        public Microsoft.Maui.Graphics.Color BackgroundColor {
            get => DrawOptions.BackgroundColor;
            set {
                // The current value is copied into a local, so SetProperty's ref write lands
                // there; the stored colour changes only through the callback, which replaces
                // DrawOptions and so also reformats TimeText.
                var oldValue = BackgroundColor;
                SetProperty(ref oldValue, value, nameof(BackgroundColor), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetBackgroundColor(value));
            }
        }

        public Microsoft.Maui.Graphics.Color TickColor {
            get => DrawOptions.DelimiterColor;
            set {
                var oldValue = TickColor;
                SetProperty(ref oldValue, value, nameof(TickColor), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetDelimiterColor(value));
            }
        }

        public double TickLength {
            get => DrawOptions.DelimiterWidth;
            set {
                var oldValue = TickLength;
                SetProperty(ref oldValue, value, nameof(TickLength), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetDelimiterWidth(value));
            }
        }

        public double TickThickness {
            get => DrawOptions.DelimiterHeight;
            set {
                var oldValue = TickThickness;
                SetProperty(ref oldValue, value, nameof(TickThickness), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetDelimiterHeight(value));
            }
        }

        public Microsoft.Maui.Thickness ContentPadding {
            get => DrawOptions.ContentPadding;
            set {
                var oldValue = ContentPadding;
                SetProperty(ref oldValue, value, nameof(ContentPadding), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetContentPadding(value));
            }
        }

        public Microsoft.Maui.Graphics.Color TextColor {
            get => TextDrawOptions.Color;
            set {
                var oldValue = TextColor;
                SetProperty(ref oldValue, value, nameof(TextColor), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetColor(value));
            }
        }
        public Microsoft.Maui.Controls.FontAttributes TextFontAttributes {
            get => TextDrawOptions.FontAttributes;
            set {
                var oldValue = TextFontAttributes;
                SetProperty(ref oldValue, value, nameof(TextFontAttributes), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetFontAttributes(value));
            }
        }
        public string TextFontFamily {
            get => TextDrawOptions.FontFamily;
            set {
                var oldValue = TextFontFamily;
                SetProperty(ref oldValue, value, nameof(TextFontFamily), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetFontFamily(value));
            }
        }
        public double TextFontSize {
            get => TextDrawOptions.FontSize;
            set {
                var oldValue = TextFontSize;
                SetProperty(ref oldValue, value, nameof(TextFontSize), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetFontSize(value));
            }
        }

        public string TextFormat {
            get => DrawOptions.TextFormat;
            set {
                var oldValue = TextFormat;
                // Replacing DrawOptions runs UpdateTimeText through its setter, so the new format
                // is applied to TimeText before this callback returns.
                SetProperty(ref oldValue, value, nameof(TextFormat), null, (oldVal, newVal) => { DrawOptions = DrawOptions.SetTextFormat(value); UpdateTimeText(); });
            }
        }
        internal TimeRulerCellDrawOptions DrawOptions {
            get => drawOptions;
            // Every replacement, including background or tick changes, recomputes TimeText from
            // whatever TextFormat the new options carry.
            set { drawOptions = value; UpdateTimeText(); }
        }
        internal TextDrawOptions TextDrawOptions {
            get => textDrawOptions;
            // Unlike DrawOptions, replacing the text options leaves TimeText alone; they only
            // style it.
            set => textDrawOptions = value;
        }

        void UpdateTimeText() {
            // TextFormat is used as a composite format with Time as argument 0, so "{0:HH:mm}"
            // gives "09:00"; a null format makes string.Format throw ArgumentNullException.
            TimeText = string.Format(TextFormat, Time);
        }
    }
}
