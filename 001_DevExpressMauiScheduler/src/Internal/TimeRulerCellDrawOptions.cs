/*
 * Holds the drawing settings for a time ruler cell as an immutable value: background and delimiter
 * colors, delimiter width and height, content padding and a text format. Each Set method returns a
 * new instance that copies every field except the one it replaces. A setting is therefore changed
 * by chaining calls, and an instance already handed to other code keeps its values.
 */
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
	public class TimeRulerCellDrawOptions : ItemDrawOptions {
		readonly Color backgroundColor;
		readonly Color delimiterColor;
		readonly double delimiterWidth;
		readonly double delimiterHeight;
		readonly Thickness contentPadding;
		readonly string textFormat;

		/// <summary>
		/// Starts from DXColor.Default for both colors, zero delimiter sizes, an empty Thickness
		/// and an empty format, which the Set methods then refine.
		/// </summary>
		public TimeRulerCellDrawOptions()
			: this(DXColor.Default, DXColor.Default, 0, 0, new Thickness(), string.Empty) {
		}
		/// <summary>
		/// Internal, so code outside the assembly builds instances only from the defaults and the
		/// Set methods; values are stored as given, with no range checks.
		/// </summary>
		internal TimeRulerCellDrawOptions(Color backgroundColor, Color delimiterColor, double delimiterWidth, double delimiterHeight, Thickness contentPadding, string textFormat) {
			this.backgroundColor = backgroundColor;
			this.delimiterColor = delimiterColor;
			this.delimiterWidth = delimiterWidth;
			this.delimiterHeight = delimiterHeight;
			this.contentPadding = contentPadding;
			this.textFormat = textFormat;
		}

		public Color BackgroundColor { get { return backgroundColor; } }
		public Color DelimiterColor { get { return delimiterColor; } }
		public double DelimiterWidth { get { return delimiterWidth; } }
		public double DelimiterHeight { get { return delimiterHeight; } }
		public Thickness ContentPadding { get { return contentPadding; } }
		public string TextFormat { get { return textFormat; } }

		/// <summary>
		/// Example: new TimeRulerCellDrawOptions().SetBackgroundColor(c).SetDelimiterWidth(1)
		/// yields a third object with background c, width 1 and the other defaults, leaving the
		/// first two unchanged.
		/// </summary>
		public TimeRulerCellDrawOptions SetBackgroundColor(Color color) {
			return new TimeRulerCellDrawOptions(color, delimiterColor, delimiterWidth, delimiterHeight, contentPadding, textFormat);
		}
		public TimeRulerCellDrawOptions SetDelimiterColor(Color color) {
			return new TimeRulerCellDrawOptions(backgroundColor, color, delimiterWidth, delimiterHeight, contentPadding, textFormat);
		}
		public TimeRulerCellDrawOptions SetDelimiterWidth(double width) {
			return new TimeRulerCellDrawOptions(backgroundColor, delimiterColor, width, delimiterHeight, contentPadding, textFormat);
		}
		public TimeRulerCellDrawOptions SetDelimiterHeight(double height) {
			return new TimeRulerCellDrawOptions(backgroundColor, delimiterColor, delimiterWidth, height, contentPadding, textFormat);
		}
		public TimeRulerCellDrawOptions SetContentPadding(Thickness padding) {
			return new TimeRulerCellDrawOptions(backgroundColor, delimiterColor, delimiterWidth, delimiterHeight, padding, textFormat);
		}
		public TimeRulerCellDrawOptions SetTextFormat(string format) {
			return new TimeRulerCellDrawOptions(backgroundColor, delimiterColor, delimiterWidth, delimiterHeight, contentPadding, format);
		}
	}
}
