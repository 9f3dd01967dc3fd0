/*
 * Specializes the header view model for the day view and the month view. The day-view header adds
 * a day-number caption, formatted once from the interval start, and its own text draw options. It
 * also re-exposes the interval that the base keeps behind IIntervalContainer. The month-view
 * header adds nothing to the base.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

using DevExpress.Maui.Scheduler.Internal;
using DevExpress.Utils;
using DevExpress.Data;
namespace DevExpress.Maui.Scheduler {
    public class DayViewHeaderItemViewModel : HeaderItemViewModel {
        string dayNumberText;
        TextDrawOptions dayNumberTextDrawOptions = new TextDrawOptions();
        public DayViewHeaderItemViewModel(DateTimeRange interval) : base(interval) {
            // Formats the start date with the current culture and the shared day-number composite
            // format. Unlike the weekday caption, it is not upper-cased.
            DayNumberText = string.Format(System.Globalization.CultureInfo.CurrentCulture, DateTimeFormatHelper.DayNumberStringCompositeFormat, interval.Start);
        }
        /// <summary>
        /// Casting to the interface reaches the base's explicit implementation, which is the only
        /// route to the stored interval.
        /// </summary>
        public DateTimeRange Interval { get { return ((IIntervalContainer)this).Interval; } }
        public string DayNumberText { get { return dayNumberText; } set { SetProperty(ref dayNumberText, value); } }
        public Color DayNumberTextColor { get { return DayNumberTextDrawOptions.Color; } set { Color oldValue = DayNumberTextColor; SetProperty(ref oldValue, value, nameof(DayNumberTextColor), null, (_, _) => DayNumberTextDrawOptions = DayNumberTextDrawOptions.SetColor(value)); } }
        public FontAttributes DayNumberTextFontAttributes { get { return DayNumberTextDrawOptions.FontAttributes; } set { FontAttributes oldValue = DayNumberTextFontAttributes; SetProperty(ref oldValue, value, nameof(DayNumberTextFontAttributes), null, (_, _) => DayNumberTextDrawOptions = DayNumberTextDrawOptions.SetFontAttributes(value)); } }
        public string DayNumberTextFontFamily { get { return DayNumberTextDrawOptions.FontFamily; } set { string oldValue = DayNumberTextFontFamily; SetProperty(ref oldValue, value, nameof(DayNumberTextFontFamily), null, (_, _) => DayNumberTextDrawOptions = DayNumberTextDrawOptions.SetFontFamily(value)); } }
        public double DayNumberTextFontSize { get { return DayNumberTextDrawOptions.FontSize; } set { double oldValue = DayNumberTextFontSize; SetProperty(ref oldValue, value, nameof(DayNumberTextFontSize), null, (_, _) => DayNumberTextDrawOptions = DayNumberTextDrawOptions.SetFontSize(value)); } }
        /// <summary>
        /// TextSpacing and AlternateBackgroundColor are kept in the inherited header DrawOptions
        /// rather than in the day-number text options, so they share the object that holds the
        /// background and borders.
        /// </summary>
        public double TextSpacing { get { return DrawOptions.TextSpacing; } set { double oldValue = TextSpacing; SetProperty(ref oldValue, value, nameof(TextSpacing), null, (_, _) => DrawOptions = DrawOptions.SetTextSpacing(value)); } }
        public Color AlternateBackgroundColor { get { return DrawOptions.AlternateBackgroundColor; } set { Color oldValue = AlternateBackgroundColor; SetProperty(ref oldValue, value, nameof(AlternateBackgroundColor), null, (_, _) => DrawOptions = DrawOptions.SetAlternateBackgroundColor(value)); } }
        /// <summary>
        /// Assigning this object directly raises no notification; the DayNumberText setters do.
        /// </summary>
        internal TextDrawOptions DayNumberTextDrawOptions { get { return dayNumberTextDrawOptions; } set { dayNumberTextDrawOptions = value; } }
    }
    public class MonthViewHeaderItemViewModel : HeaderItemViewModel {
        public MonthViewHeaderItemViewModel(DateTimeRange interval) : base(interval) {
        }
    }
}
