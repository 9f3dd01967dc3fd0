/*
 * Provides the shared base for scheduler header view models. It takes a date range once and works
 * out three things from the range's start: a today flag, an upper-case weekday caption and a
 * logical day index. The range itself can be reached only through the IIntervalContainer
 * interface. Header box styling and weekday text styling live in two separate draw-options
 * objects, which the public color, border and font properties read and replace.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.Maui.Scheduler.Internal;
namespace DevExpress.Maui.Scheduler {
    public abstract class HeaderItemViewModel : ItemViewModel, IIntervalContainer {
        string weekDayText;
        DateTimeRange interval;
        HeaderDrawOptions drawOptions = new HeaderDrawOptions();
        TextDrawOptions weekDayTextDrawOptions = new TextDrawOptions();
        protected HeaderItemViewModel(DateTimeRange interval) {
            this.interval = interval;
            // Only the start's date is compared, so a range starting today counts as today even if
            // it runs past midnight. Nothing in this class updates the flag afterwards.
            IsToday = interval.Start.Date == DateTime.Today;
            // Formats the start with the current culture and the shared weekday composite format,
            // then upper-cases the result with ToUpper, which also follows the current culture.
            WeekDayText = string.Format(System.Globalization.CultureInfo.CurrentCulture, DateTimeFormatHelper.WeekDayStringCompositeFormat, interval.Start).ToUpper();
            LogicalIndex = DateTimeHelper.GetDayId(interval.Start);
        }
        public bool IsToday { get; private set; }
        /// <summary>
        /// The explicit implementation keeps the interval off this class's public surface; the
        /// day-view header re-exposes it through a cast.
        /// </summary>
        DateTimeRange IIntervalContainer.Interval { get { return interval; } }
        internal int LogicalIndex { get; }
        /// <summary>
        /// The constructor goes through this setter, so even the first caption passes through
        /// SetProperty, and callers can overwrite it later.
        /// </summary>
        public string WeekDayText { get { return weekDayText; } set { SetProperty(ref weekDayText, value); } }
        /// <summary>
        /// SetProperty receives a local copy, and its callback replaces DrawOptions with the object
        /// returned by SetBackgroundColor. The weekday text properties below do the same with
        /// WeekDayTextDrawOptions.
        /// </summary>
        public Color BackgroundColor { get { return DrawOptions.BackgroundColor; } set { Color oldValue = BackgroundColor; SetProperty(ref oldValue, value, nameof(BackgroundColor), null, (_, _) => DrawOptions = DrawOptions.SetBackgroundColor(value)); } }
        public Color BorderColor { get { return DrawOptions.BorderColor; } set { Color oldValue = BorderColor; SetProperty(ref oldValue, value, nameof(BorderColor), null, (_, _) => DrawOptions = DrawOptions.SetBorderColor(value)); } }
        public Microsoft.Maui.Thickness BorderThickness { get { return DrawOptions.BorderThickness; } set { Microsoft.Maui.Thickness oldValue = BorderThickness; SetProperty(ref oldValue, value, nameof(BorderThickness), null, (_, _) => DrawOptions = DrawOptions.SetBorderThickness(value)); } }
        public Microsoft.Maui.Thickness ContentPadding { get { return DrawOptions.ContentPadding; } set { Microsoft.Maui.Thickness oldValue = ContentPadding; SetProperty(ref oldValue, value, nameof(ContentPadding), null, (_, _) => DrawOptions = DrawOptions.SetContentPadding(value)); } }
        public Color WeekDayTextColor { get { return WeekDayTextDrawOptions.Color; } set { Color oldValue = WeekDayTextColor; SetProperty(ref oldValue, value, nameof(WeekDayTextColor), null, (_, _) => WeekDayTextDrawOptions = WeekDayTextDrawOptions.SetColor(value)); } }
        public FontAttributes WeekDayTextFontAttributes { get { return WeekDayTextDrawOptions.FontAttributes; } set { FontAttributes oldValue = WeekDayTextFontAttributes; SetProperty(ref oldValue, value, nameof(WeekDayTextFontAttributes), null, (_, _) => WeekDayTextDrawOptions = WeekDayTextDrawOptions.SetFontAttributes(value)); } }
        public string WeekDayTextFontFamily { get { return WeekDayTextDrawOptions.FontFamily; } set { string oldValue = WeekDayTextFontFamily; SetProperty(ref oldValue, value, nameof(WeekDayTextFontFamily), null, (_, _) => WeekDayTextDrawOptions = WeekDayTextDrawOptions.SetFontFamily(value)); } }
        public double WeekDayTextFontSize { get { return WeekDayTextDrawOptions.FontSize; } set { double oldValue = WeekDayTextFontSize; SetProperty(ref oldValue, value, nameof(WeekDayTextFontSize), null, (_, _) => WeekDayTextDrawOptions = WeekDayTextDrawOptions.SetFontSize(value)); } }
        /// <summary>
        /// Assigning this directly swaps the options object without raising a notification.
        /// </summary>
        internal HeaderDrawOptions DrawOptions { get { return drawOptions; } set { drawOptions = value; } }
        internal TextDrawOptions WeekDayTextDrawOptions { get { return weekDayTextDrawOptions; } set { weekDayTextDrawOptions = value; } }
    }
}
