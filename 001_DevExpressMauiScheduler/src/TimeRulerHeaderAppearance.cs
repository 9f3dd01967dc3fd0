/*
 * Declares the styling settings of a time ruler header as bindable properties on an appearance
 * object. These cover background, alternate background, border, padding and text spacing, plus a
 * main text group and a separate additional text group. The static constructor registers every
 * property once through a BPRegistrar, giving each a default and the same RaiseChanged callback
 * typed to its value type. The CLR properties are thin wrappers that read and write those
 * registrations with GetValue and SetValue.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Scheduler.Internal;


namespace DevExpress.Maui.Scheduler {
	public class TimeRulerHeaderAppearance : AppearanceBase {
		/// <summary>
		/// Keys passed to GetValue and SetValue. They are readonly without initializers because the
		/// static constructor assigns each one exactly once.
		/// </summary>
		public static readonly BindableProperty BackgroundColorProperty;
		public static readonly BindableProperty AlternateBackgroundColorProperty;
		public static readonly BindableProperty BorderColorProperty;
		public static readonly BindableProperty BorderThicknessProperty;
		public static readonly BindableProperty ContentPaddingProperty;
		public static readonly BindableProperty TextSpacingProperty;
		public static readonly BindableProperty TextColorProperty;
		public static readonly BindableProperty TextFontAttributesProperty;
		public static readonly BindableProperty TextFontFamilyProperty;
		public static readonly BindableProperty TextFontSizeProperty;
		public static readonly BindableProperty AdditionalTextColorProperty;
		public static readonly BindableProperty AdditionalTextFontAttributesProperty;
		public static readonly BindableProperty AdditionalTextFontFamilyProperty;
		public static readonly BindableProperty AdditionalTextFontSizeProperty;
		/// <summary>
		/// The body is empty on purpose. Calling any static member runs the static constructor
		/// first, so calling this ensures every property is registered before use.
		/// </summary>
		internal static void Init() {
		}
		static TimeRulerHeaderAppearance() {
			BPRegistrar<TimeRulerHeaderAppearance> registrar = new BPRegistrar<TimeRulerHeaderAppearance>();
			// Each Create call takes the registered name, which matches the wrapper property
			// below, then the default value, the change callback and two nulls. The callback's
			// type argument must match the default's type.
			BackgroundColorProperty = registrar.Create("BackgroundColor", DXColor.Default, RaiseChanged<TimeRulerHeaderAppearance, Color>, null, null);
			AlternateBackgroundColorProperty = registrar.Create("AlternateBackgroundColor", DXColor.Default, RaiseChanged<TimeRulerHeaderAppearance, Color>, null, null);
			BorderColorProperty = registrar.Create("BorderColor", DXColor.Default, RaiseChanged<TimeRulerHeaderAppearance, Color>, null, null);
			BorderThicknessProperty = registrar.Create("BorderThickness", Microsoft.Maui.Thickness.Zero, RaiseChanged<TimeRulerHeaderAppearance, Microsoft.Maui.Thickness>, null, null);
			ContentPaddingProperty = registrar.Create("ContentPadding", Microsoft.Maui.Thickness.Zero, RaiseChanged<TimeRulerHeaderAppearance, Microsoft.Maui.Thickness>, null, null);
			// The literal must stay a float, because the getter unboxes with a float cast. A
			// default of 0 or 0.0 would box an int or a double, and reading TextSpacing would then
			// throw InvalidCastException.
			TextSpacingProperty = registrar.Create("TextSpacing", 0f, RaiseChanged<TimeRulerHeaderAppearance, float>, null, null);
			TextColorProperty = registrar.Create("TextColor", DXColor.Default, RaiseChanged<TimeRulerHeaderAppearance, Color>, null, null);
			TextFontAttributesProperty = registrar.Create("TextFontAttributes", FontAttributes.None, RaiseChanged<TimeRulerHeaderAppearance, FontAttributes>, null, null);
			TextFontFamilyProperty = registrar.Create("TextFontFamily", (string)null, RaiseChanged<TimeRulerHeaderAppearance, string>, null, null);
			// The default is written as -1.0 so that it boxes as a double, which the double cast
			// in TextFontSize needs. Plain -1 would box as an int and fail on read. The same holds
			// for AdditionalTextFontSize.
			TextFontSizeProperty = registrar.Create("TextFontSize", -1.0, RaiseChanged<TimeRulerHeaderAppearance, double>, null, null);
			AdditionalTextColorProperty = registrar.Create("AdditionalTextColor", DXColor.Default, RaiseChanged<TimeRulerHeaderAppearance, Color>, null, null);
			AdditionalTextFontAttributesProperty = registrar.Create("AdditionalTextFontAttributes", FontAttributes.None, RaiseChanged<TimeRulerHeaderAppearance, FontAttributes>, null, null);
			AdditionalTextFontFamilyProperty = registrar.Create("AdditionalTextFontFamily", (string)null, RaiseChanged<TimeRulerHeaderAppearance, string>, null, null);
			AdditionalTextFontSizeProperty = registrar.Create("AdditionalTextFontSize", -1.0, RaiseChanged<TimeRulerHeaderAppearance, double>, null, null);
		}
		/// <summary>
		/// Each getter casts the stored object straight to the declared type. A value of another
		/// type stored under the same key makes the getter throw, so nothing converts a mismatched
		/// value on read.
		/// </summary>
		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
		public Color AlternateBackgroundColor {
			get { return (Color)GetValue(AlternateBackgroundColorProperty); }
			set { SetValue(AlternateBackgroundColorProperty, value); }
		}
		public Color BorderColor {
			get { return (Color)GetValue(BorderColorProperty); }
			set { SetValue(BorderColorProperty, value); }
		}
		public Microsoft.Maui.Thickness BorderThickness {
			get { return (Microsoft.Maui.Thickness)GetValue(BorderThicknessProperty); }
			set { SetValue(BorderThicknessProperty, value); }
		}
		public Microsoft.Maui.Thickness ContentPadding {
			get { return (Microsoft.Maui.Thickness)GetValue(ContentPaddingProperty); }
			set { SetValue(ContentPaddingProperty, value); }
		}
		public float TextSpacing {
			get { return (float)GetValue(TextSpacingProperty); }
			set { SetValue(TextSpacingProperty, value); }
		}
		public Color TextColor {
			get { return (Color)GetValue(TextColorProperty); }
			set { SetValue(TextColorProperty, value); }
		}
		public FontAttributes TextFontAttributes {
			get { return (FontAttributes)GetValue(TextFontAttributesProperty); }
			set { SetValue(TextFontAttributesProperty, value); }
		}
		public string TextFontFamily {
			get { return (string)GetValue(TextFontFamilyProperty); }
			set { SetValue(TextFontFamilyProperty, value); }
		}
		/// <summary>
		/// Lets markup give the size as text, which MAUI's FontSizeConverter turns into a double
		/// before SetValue runs.
		/// </summary>
		[System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
		public double TextFontSize {
			get { return (double)GetValue(TextFontSizeProperty); }
			set { SetValue(TextFontSizeProperty, value); }
		}
		/// <summary>
		/// The additional text group has its own four registrations. Setting one group never
		/// changes the other, so styling both texts the same means setting both.
		/// </summary>
		public Color AdditionalTextColor {
			get { return (Color)GetValue(AdditionalTextColorProperty); }
			set { SetValue(AdditionalTextColorProperty, value); }
		}
		public FontAttributes AdditionalTextFontAttributes {
			get { return (FontAttributes)GetValue(AdditionalTextFontAttributesProperty); }
			set { SetValue(AdditionalTextFontAttributesProperty, value); }
		}
		public string AdditionalTextFontFamily {
			get { return (string)GetValue(AdditionalTextFontFamilyProperty); }
			set { SetValue(AdditionalTextFontFamilyProperty, value); }
		}
		[System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
		public double AdditionalTextFontSize {
			get { return (double)GetValue(AdditionalTextFontSizeProperty); }
			set { SetValue(AdditionalTextFontSizeProperty, value); }
		}
	}
}
