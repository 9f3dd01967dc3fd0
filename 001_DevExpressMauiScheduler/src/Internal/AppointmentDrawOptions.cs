/*
 * Holds the immutable visual settings for drawing an appointment: background, border color and
 * thickness, content padding, icon tint and a status width. Every field is readonly, and each Set
 * method copies the other five values into a new instance. An instance handed out from a
 * provider's cache can therefore be adjusted without touching the other appointments that share
 * it.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public class AppointmentDrawOptions : ItemDrawOptions {
        readonly Color backgroundColor;
        readonly Color borderColor;
        readonly Thickness borderThickness;
        readonly Thickness contentPadding;
        readonly double statusWidth;
        readonly Color iconTintColor;

        /// <summary>
        /// The parameterless form uses DXColor.Default for all three colors, zero thickness and
        /// padding, and a status width of 0.
        /// </summary>
        public AppointmentDrawOptions() : this(DXColor.Default, DXColor.Default,
            default, default, default, DXColor.Default) { 
        }
        internal AppointmentDrawOptions(
            Color backgroundColor,
            Color borderColor,
            Thickness borderThickness,
            Thickness contentPadding,
            double statusWidth,
            Color iconTintColor) {
            this.backgroundColor = backgroundColor;
            this.borderColor = borderColor;
            this.borderThickness = borderThickness;
            this.contentPadding = contentPadding;
            this.statusWidth = statusWidth;
            this.iconTintColor = iconTintColor;
        }

        public Color BackgroundColor { get => backgroundColor; }
        public Color BorderColor { get => borderColor; }
        public Thickness BorderThickness { get => borderThickness; }
        public Thickness ContentPadding { get => contentPadding; }
        public Color IconTintColor { get => iconTintColor; }
        internal double StatusWidth { get => statusWidth; }

        //Contract
        public AppointmentDrawOptions SetBackgroundColor(Color color) {
            return new AppointmentDrawOptions(color, borderColor, borderThickness, contentPadding, statusWidth, iconTintColor);
        }
        public AppointmentDrawOptions SetBorderColor(Color color) {
            return new AppointmentDrawOptions(backgroundColor, color, borderThickness, contentPadding, statusWidth, iconTintColor);
        }
        public AppointmentDrawOptions SetBorderThickness(Thickness thickness) {
            return new AppointmentDrawOptions(backgroundColor, borderColor, thickness, contentPadding, statusWidth, iconTintColor);
        }
        /// <summary>
        /// The parameter shadows the field of the same name, so the supplied padding goes into the
        /// copy and the other values come from the fields. SetIconTintColor and SetStatusWidth work
        /// the same way.
        /// </summary>
        public AppointmentDrawOptions SetContentPadding(Thickness contentPadding) {
            return new AppointmentDrawOptions(backgroundColor, borderColor, borderThickness, contentPadding, statusWidth, iconTintColor);
        }
        public AppointmentDrawOptions SetIconTintColor(Color iconTintColor) {
            return new AppointmentDrawOptions(backgroundColor, borderColor, borderThickness, contentPadding, statusWidth, iconTintColor);
        }
        //Internal
        internal AppointmentDrawOptions SetStatusWidth(double statusWidth) {
            // Only this setter is internal, matching the internal StatusWidth getter, so only code
            // in this assembly can change the status width.
            return new AppointmentDrawOptions(backgroundColor, borderColor, borderThickness, contentPadding, statusWidth, iconTintColor);
        }
    }
}
