/*
 * Holds the immutable settings for drawing a header item: background and alternate background,
 * border color and thickness, content padding and a text spacing value. Every field is readonly,
 * and each Set method returns a new instance with one value replaced, leaving cached instances
 * shared by other headers untouched. The day-view provider stores the today day-number background
 * in the alternate slot, while the month-view provider repeats the main background there and
 * passes a spacing of 0.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public class HeaderDrawOptions : ItemDrawOptions {
        readonly Color backgroundColor;
        readonly Color alternateBackgroundColor;
        readonly Color borderColor;
        readonly Thickness borderThickness;
        readonly Thickness contentPadding;
        readonly double textSpacing;

        /// <summary>
        /// The parameterless form uses DXColor.Default for the three colors and zero for thickness,
        /// padding and spacing.
        /// </summary>
        public HeaderDrawOptions() : this(DXColor.Default, DXColor.Default, DXColor.Default,
            default, default, default) {
        }
        internal HeaderDrawOptions(
            Color backgroundColor,
            Color alternateBackgroundColor,
            Color borderColor,
            Thickness borderThickness,
            Thickness contentPadding,
            double textSpacing) {
            this.backgroundColor = backgroundColor;
            this.alternateBackgroundColor = alternateBackgroundColor;
            this.borderColor = borderColor;
            this.borderThickness = borderThickness;
            this.contentPadding = contentPadding;
            this.textSpacing = textSpacing;
        }

        public Color BackgroundColor { get => backgroundColor; }
        public Color AlternateBackgroundColor { get => alternateBackgroundColor; }
        public Color BorderColor { get => borderColor; }
        public Thickness BorderThickness { get => borderThickness; }
        public Thickness ContentPadding { get => contentPadding; }
        /// <summary>
        /// TextSpacing is read-only; SetTextSpacing is the only way to obtain a different value.
        /// </summary>
        public double TextSpacing { get => textSpacing; }

        //Contract
        public HeaderDrawOptions SetBackgroundColor(Color color) {
            // Each setter passes the five unchanged fields to the internal constructor in its
            // parameter order, so any change to that order must be mirrored in every setter.
            return new HeaderDrawOptions(color, alternateBackgroundColor, borderColor, borderThickness, contentPadding, textSpacing);
        }
        public HeaderDrawOptions SetAlternateBackgroundColor(Color color) {
            return new HeaderDrawOptions(backgroundColor, color, borderColor, borderThickness, contentPadding, textSpacing);
        }
        public HeaderDrawOptions SetBorderColor(Color color) {
            return new HeaderDrawOptions(backgroundColor, alternateBackgroundColor, color, borderThickness, contentPadding, textSpacing);
        }
        public HeaderDrawOptions SetBorderThickness(Thickness thickness) {
            return new HeaderDrawOptions(backgroundColor, alternateBackgroundColor, borderColor, thickness, contentPadding, textSpacing);
        }
        public HeaderDrawOptions SetContentPadding(Thickness padding) {
            return new HeaderDrawOptions(backgroundColor, alternateBackgroundColor, borderColor, borderThickness, padding, textSpacing);
        }
        public HeaderDrawOptions SetTextSpacing(double spacing) {
            return new HeaderDrawOptions(backgroundColor, alternateBackgroundColor, borderColor, borderThickness, contentPadding, spacing);
        }
    }
}
