// Stands in for the vendor's Core assembly: MAUI colour to the Android colour int (ARGB, 8 bits each).
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Android.Internal {
    public static class AndroidColorExtensions {
        /// <summary>A null colour gives 0 (transparent).</summary>
        public static int ToAndroidColor(this Color color) {
            if(color == null)
                return 0;
            color.ToRgba(out byte r, out byte g, out byte b, out byte a);
            return (a << 24) | (r << 16) | (g << 8) | b;
        }
    }
}
