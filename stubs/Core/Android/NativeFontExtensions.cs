// Stands in for the vendor's Core assembly: a MAUI font to an Android typeface (family and bold/italic style).
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal.Native {
    public static class NativeFontExtensions {
        /// <summary>Weight Bold or heavier makes the typeface bold, any slant makes it italic; the size stays with the caller.</summary>
        public static global::Android.Graphics.Typeface ConvertToTypeface(this Font font, Element element) {
            bool bold = font.Weight >= FontWeight.Bold;
            bool italic = font.Slant != FontSlant.Default;
            var style = bold ? (italic ? global::Android.Graphics.TypefaceStyle.BoldItalic : global::Android.Graphics.TypefaceStyle.Bold)
                : (italic ? global::Android.Graphics.TypefaceStyle.Italic : global::Android.Graphics.TypefaceStyle.Normal);
            return global::Android.Graphics.Typeface.Create(font.Family, style);
        }
    }
}
