using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    /// <summary>
    /// Immutable cell settings. The border is kept only on the left and bottom edges, so the top
    /// and right sides of a Thickness are always zero.
    /// </summary>
    public class CellDrawOptions : ItemDrawOptions {
        readonly Color backgroundColor;
        readonly Color alternateBackgroundColor;
        readonly Color leftBorderColor;
        readonly Color bottomBorderColor;
        readonly Thickness borderThickness;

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
            // For example, a left value of 1 and a bottom value of 2 give Thickness(1, 0, 0, 2).
            borderThickness = new Thickness(leftBorderThickness, 0d, 0d, bottomBorderThickness);
        }

        public Color BackgroundColor { get => backgroundColor; }
        public Color AlternateBackgroundColor { get => alternateBackgroundColor; }
        public Color LeftBorderColor { get => leftBorderColor; }
        public Color BottomBorderColor { get => bottomBorderColor; }
        public Thickness BorderThickness { get => borderThickness; }
    }
}
