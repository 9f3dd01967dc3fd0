// Stands in for the vendor's Core assembly: shared colour constants.
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public static class DXColor {
        /// <summary>The "not set" colour: null, so callers fall back to theme defaults.</summary>
        public static readonly Color Default = null;
        public static readonly Color Black = Colors.Black;
        public static readonly Color Blue = Colors.Blue;
        public static readonly Color Transparent = Colors.Transparent;
        public static readonly Color White = Colors.White;
        public static bool IsDefault(Color color) => color == null;
    }
}
