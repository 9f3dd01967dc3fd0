/*
 * Converts colors to and from text. Input starting with '#' or "0x" is read as eight hex ARGB
 * digits, and other names are matched against the public fields of Colors, gathered once by the
 * static constructor. Output is '#' plus eight uppercase hex digits.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Reflection;
	using Microsoft.Maui.Graphics;

	public class ColorToStringSerializer {
		static readonly Dictionary<string, Color> KnownColors;
		static ColorToStringSerializer() {
			var colorFields = typeof(Colors).GetFields();
			KnownColors = new Dictionary<string, Color>(colorFields.Length);
			FillKnownValues(colorFields);
		}
		static void FillKnownValues(FieldInfo[] knownColorProperties) {
			foreach(var field in knownColorProperties) {
				Color color = (Color)field.GetValue(null)!;
				KnownColors[field.Name] = color;
			}
		}
		public static Color StringToColor(string colorName) {
			if(string.IsNullOrEmpty(colorName)) {
				return ColorExtensions.FromArgb(0);
			}
			if(colorName.StartsWith('#')) {
				// Exactly eight digits are read after the prefix: a shorter string makes Substring
				// throw, and any extra characters are ignored.
				return ColorExtensions.FromArgb(int.Parse(colorName.Substring(1, 8), NumberStyles.HexNumber));
			}
			if(colorName.StartsWith("0x")) {
				return ColorExtensions.FromArgb(int.Parse(colorName.Substring(2, 8), NumberStyles.HexNumber));
			}
			Color? knownColor;
			if(KnownColors.TryGetValue(colorName, out knownColor)) {
				return knownColor;
			}
			return ColorExtensions.Empty;
		}
		public static string ColorToString(Color color) {
			return string.Format("#{0:X8}", ColorExtensions.ToArgb(color));
		}
	}
}
