/*
 * Holds the immutable settings for drawing a scheduler cell: background and alternate background
 * colors, left and bottom border colors, and a border thickness in which only the left and bottom
 * sides are set. The providers build one instance per combination of cell state and share it
 * across cells. Callers get adjusted copies through the Set methods.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public class CellDrawOptions : ItemDrawOptions {
        readonly Color backgroundColor;
        readonly Color alternateBackgroundColor;
        readonly Color leftBorderColor;
        readonly Color bottomBorderColor;
        readonly Thickness borderThickness;

        /// <summary>
        /// The parameterless form uses DXColor.Default for every color and zero for both border
        /// widths.
        /// </summary>
        public CellDrawOptions() : this(DXColor.Default, DXColor.Default, DXColor.Default, DXColor.Default, default, default) { }
        internal CellDrawOptions(
            Color backgroundColor,
            Color alternateBackgroundColor,
            Color leftBorderColor,
            Color bottomBorderColor,
            double leftBorderThickness,
            double bottomBorderThickness) {
            this.backgroundColor = backgroundColor;
            this.alternateBackgroundColor = alternateBackgroundColor;
            this.leftBorderColor = leftBorderColor;
            this.bottomBorderColor = bottomBorderColor;
            // Only the left and bottom widths are kept, and top and right are always 0. For
            // example, widths 1 and 2 give Thickness(1, 0, 0, 2).
            borderThickness = new Thickness(leftBorderThickness, 0d, 0d, bottomBorderThickness);
        }

        public Color BackgroundColor { get => backgroundColor; }
        public Color AlternateBackgroundColor { get => alternateBackgroundColor; }
        public Color LeftBorderColor { get => leftBorderColor; }
        public Color BottomBorderColor { get => bottomBorderColor; }
        public Thickness BorderThickness { get => borderThickness; }

        // Each Set method returns a new instance with one value changed, so cached options shared
        // between cells are never modified.
        public CellDrawOptions SetBackgroundColor(Color color) {
            // The stored Thickness is split back into its Left and Bottom values, so the copy
            // keeps both widths and top and right stay 0.
            return new CellDrawOptions(color, alternateBackgroundColor, leftBorderColor, bottomBorderColor, borderThickness.Left, borderThickness.Bottom);
        }
        public CellDrawOptions SetAlternateBackgroundColor(Color color) {
            return new CellDrawOptions(backgroundColor, color, leftBorderColor, bottomBorderColor, borderThickness.Left, borderThickness.Bottom);
        }
        public CellDrawOptions SetLeftBorderColor(Color color) {
            return new CellDrawOptions(backgroundColor, alternateBackgroundColor, color, bottomBorderColor, borderThickness.Left, borderThickness.Bottom);
        }
        public CellDrawOptions SetBottomBorderColor(Color color) {
            return new CellDrawOptions(backgroundColor, alternateBackgroundColor, leftBorderColor, color, borderThickness.Left, borderThickness.Bottom);
        }
        /// <summary>
        /// Each thickness setter replaces one side and carries the other side over from the current
        /// Thickness.
        /// </summary>
        public CellDrawOptions SetLeftBorderThickness(double thickness) {
            return new CellDrawOptions(backgroundColor, alternateBackgroundColor, leftBorderColor, bottomBorderColor, thickness, borderThickness.Bottom);
        }
        public CellDrawOptions SetBottomBorderThickness(double thickness) {
            return new CellDrawOptions(backgroundColor, alternateBackgroundColor, leftBorderColor, bottomBorderColor, borderThickness.Left, thickness);
        }
    }
}
