/*
 * Holds immutable text drawing settings: color, font attributes, font family and font size. Each
 * Set method returns a new instance with one value replaced.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public class TextDrawOptions : ItemDrawOptions {
        /// <summary>
        /// The initializers give a parameterless instance DXColor.Default and an empty family,
        /// while font attributes and size keep their type defaults.
        /// </summary>
        readonly Color color = DXColor.Default;
        readonly FontAttributes fontAttributes;
        readonly string fontFamily = string.Empty;
        readonly double fontSize;

        public TextDrawOptions() { }
        internal TextDrawOptions(Color textColor, FontAttributes fontAttributes, string fontFamily, double fontSize) {
            this.color = textColor;
            this.fontAttributes = fontAttributes;
            this.fontFamily = fontFamily;
            this.fontSize = fontSize;
        }

        public Color Color { get => color; }
        public FontAttributes FontAttributes { get => fontAttributes; }
        public string FontFamily { get => fontFamily; }
        public double FontSize { get => fontSize; }

        //Contract
        public TextDrawOptions SetColor(Color color) {
            // Each setter's parameter shadows the field of the same name, so the supplied value
            // goes into the copy and the other three values come from this instance.
            return new TextDrawOptions(color, fontAttributes, fontFamily, fontSize);
        }
        public TextDrawOptions SetFontAttributes(FontAttributes fontAttributes) {
            return new TextDrawOptions(color, fontAttributes, fontFamily, fontSize);
        }
        public TextDrawOptions SetFontFamily(string fontFamily) {
            return new TextDrawOptions(color, fontAttributes, fontFamily, fontSize);
        }
        public TextDrawOptions SetFontSize(double fontSize) {
            return new TextDrawOptions(color, fontAttributes, fontFamily, fontSize);
        }
    }
}
