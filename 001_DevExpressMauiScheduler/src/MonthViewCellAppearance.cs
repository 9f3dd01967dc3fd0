/*
 * Describes how the month view's day cells look, as a set of MAUI bindable properties, each backed
 * by a static readonly field that the static constructor fills through one shared BPRegistrar.
 * Every registration passes a default: -1d for the height, the separation thickness and the font
 * sizes, DXColor.Default for colors, null for strings and the customizer, and FontAttributes.None
 * for styles. Each one also passes AppearanceBase.RaiseChanged, closed over this class and the
 * value type, as its change callback, and uses one-way binding. The instance properties only cast
 * GetValue and forward SetValue, so storage, defaults and change handling all sit in the
 * bindable-property system and in those registrations.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
/// <summary>
/// Appearance of the day cells of the month view, with separate text for today and for the first day of a month.
/// Each value starts at a "not set" sentinel; the view's actual appearance then supplies the theme default.
/// </summary>
public class MonthViewCellAppearance : SchedulerCellAppearance {
 /// <summary>
 /// Holds a customizer object, not a style value; it is registered like the rest, so replacing the
 /// customizer passes through the same change callback as replacing a color.
 /// </summary>
 public static readonly BindableProperty CustomizerProperty;
 /// <summary>
 /// A plain double, not a Thickness, as is MonthSeparationBorderThickness below; both use -1 as
 /// their default, so 0 is a real setting, distinct from the untouched state.
 /// </summary>
 public static readonly BindableProperty DayNumberHeightProperty;
 public static readonly BindableProperty DayStringFormatProperty;
 public static readonly BindableProperty FirstDayOfMonthStringFormatProperty;
 public static readonly BindableProperty FirstDayOfYearStringFormatProperty;
 public static readonly BindableProperty MonthSeparationBorderThicknessProperty;
 /// <summary>
 /// The only color here that is not a text color, and it has no FirstDayOfMonth counterpart.
 /// </summary>
 public static readonly BindableProperty TodayDayNumberBackgroundColorProperty;
 /// <summary>
 /// The day-number text is described by four parallel sets: this plain one and the Today,
 /// FirstDayOfMonth and TodayFirstDayOfMonth sets below, each with color, font attributes, font
 /// family and font size. A new text attribute has to be added to all four sets, to the
 /// registrations and to the wrappers.
 /// </summary>
 public static readonly BindableProperty DayNumberTextColorProperty;
 public static readonly BindableProperty DayNumberTextFontAttributesProperty;
 public static readonly BindableProperty DayNumberTextFontFamilyProperty;
 public static readonly BindableProperty DayNumberTextFontSizeProperty;
 public static readonly BindableProperty TodayDayNumberTextColorProperty;
 public static readonly BindableProperty TodayDayNumberTextFontAttributesProperty;
 public static readonly BindableProperty TodayDayNumberTextFontFamilyProperty;
 public static readonly BindableProperty TodayDayNumberTextFontSizeProperty;
 public static readonly BindableProperty FirstDayOfMonthDayNumberTextColorProperty;
 public static readonly BindableProperty FirstDayOfMonthDayNumberTextFontAttributesProperty;
 public static readonly BindableProperty FirstDayOfMonthDayNumberTextFontFamilyProperty;
 public static readonly BindableProperty FirstDayOfMonthDayNumberTextFontSizeProperty;
 /// <summary>
 /// A cell that is both today and a month's first day has its own set here; these values are stored
 /// apart from the Today and FirstDayOfMonth sets, so setting one of those never changes these.
 /// </summary>
 public static readonly BindableProperty TodayFirstDayOfMonthDayNumberTextColorProperty;
 public static readonly BindableProperty TodayFirstDayOfMonthDayNumberTextFontAttributesProperty;
 public static readonly BindableProperty TodayFirstDayOfMonthDayNumberTextFontFamilyProperty;
 public static readonly BindableProperty TodayFirstDayOfMonthDayNumberTextFontSizeProperty;

 /// <summary>Runs the static constructor, so the bindable properties exist before XAML reads them.</summary>
 internal static void Init() {
 }

 /// <summary>
 /// Runs once, before any static member is touched, so every ...Property field is non-null by the
 /// time a wrapper, a style or a XAML binding reaches it; because the fields are readonly this is
 /// the only place they can be assigned, and a single registrar instance serves every Create call.
 /// </summary>
 static MonthViewCellAppearance() {
     BPRegistrar<MonthViewCellAppearance> registrar = new BPRegistrar<MonthViewCellAppearance>();
     // The customizer defaults to null, so a fresh instance reports no customizer and any code
     // reading Customizer must allow for that.
     CustomizerProperty = registrar.Create<IMonthViewCellCustomizer>("Customizer", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, IMonthViewCellCustomizer>, null, null, BindingMode.OneWay);
     // Doubles default to -1d, a double literal matching the double cast in the getters; a fresh
     // instance reports DayNumberHeight as -1, not 0.
     DayNumberHeightProperty = registrar.Create<double>("DayNumberHeight", -1d, AppearanceBase.RaiseChanged<MonthViewCellAppearance, double>, null, null, BindingMode.OneWay);
     // The three format strings start as null, so an unset format reads back as null rather than
     // as any pattern.
     DayStringFormatProperty = registrar.Create<string>("DayStringFormat", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     FirstDayOfMonthStringFormatProperty = registrar.Create<string>("FirstDayOfMonthStringFormat", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     FirstDayOfYearStringFormatProperty = registrar.Create<string>("FirstDayOfYearStringFormat", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     MonthSeparationBorderThicknessProperty = registrar.Create<double>("MonthSeparationBorderThickness", -1d, AppearanceBase.RaiseChanged<MonthViewCellAppearance, double>, null, null, BindingMode.OneWay);
     // Colors start at DXColor.Default, so a color getter reads back that value until one is set
     // or bound.
     TodayDayNumberBackgroundColorProperty = registrar.Create<Color>("TodayDayNumberBackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewCellAppearance, Color>, null, null, BindingMode.OneWay);
     DayNumberTextColorProperty = registrar.Create<Color>("DayNumberTextColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewCellAppearance, Color>, null, null, BindingMode.OneWay);
     // The style default is FontAttributes.None, the same value an explicit no-bold, no-italic
     // setting stores.
     DayNumberTextFontAttributesProperty = registrar.Create<FontAttributes>("DayNumberTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<MonthViewCellAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     DayNumberTextFontFamilyProperty = registrar.Create<string>("DayNumberTextFontFamily", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     DayNumberTextFontSizeProperty = registrar.Create<double>("DayNumberTextFontSize", -1d, AppearanceBase.RaiseChanged<MonthViewCellAppearance, double>, null, null, BindingMode.OneWay);
     TodayDayNumberTextColorProperty = registrar.Create<Color>("TodayDayNumberTextColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewCellAppearance, Color>, null, null, BindingMode.OneWay);
     TodayDayNumberTextFontAttributesProperty = registrar.Create<FontAttributes>("TodayDayNumberTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<MonthViewCellAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     TodayDayNumberTextFontFamilyProperty = registrar.Create<string>("TodayDayNumberTextFontFamily", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     TodayDayNumberTextFontSizeProperty = registrar.Create<double>("TodayDayNumberTextFontSize", -1d, AppearanceBase.RaiseChanged<MonthViewCellAppearance, double>, null, null, BindingMode.OneWay);
     // The FirstDayOfMonth and TodayFirstDayOfMonth registrations repeat the plain day-number
     // pattern exactly, differing only in name, so their defaults match the plain set one for one.
     FirstDayOfMonthDayNumberTextColorProperty = registrar.Create<Color>("FirstDayOfMonthDayNumberTextColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewCellAppearance, Color>, null, null, BindingMode.OneWay);
     FirstDayOfMonthDayNumberTextFontAttributesProperty = registrar.Create<FontAttributes>("FirstDayOfMonthDayNumberTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<MonthViewCellAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     FirstDayOfMonthDayNumberTextFontFamilyProperty = registrar.Create<string>("FirstDayOfMonthDayNumberTextFontFamily", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     FirstDayOfMonthDayNumberTextFontSizeProperty = registrar.Create<double>("FirstDayOfMonthDayNumberTextFontSize", -1d, AppearanceBase.RaiseChanged<MonthViewCellAppearance, double>, null, null, BindingMode.OneWay);
     TodayFirstDayOfMonthDayNumberTextColorProperty = registrar.Create<Color>("TodayFirstDayOfMonthDayNumberTextColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewCellAppearance, Color>, null, null, BindingMode.OneWay);
     TodayFirstDayOfMonthDayNumberTextFontAttributesProperty = registrar.Create<FontAttributes>("TodayFirstDayOfMonthDayNumberTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<MonthViewCellAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     TodayFirstDayOfMonthDayNumberTextFontFamilyProperty = registrar.Create<string>("TodayFirstDayOfMonthDayNumberTextFontFamily", null, AppearanceBase.RaiseChanged<MonthViewCellAppearance, string>, null, null, BindingMode.OneWay);
     TodayFirstDayOfMonthDayNumberTextFontSizeProperty = registrar.Create<double>("TodayFirstDayOfMonthDayNumberTextFontSize", -1d, AppearanceBase.RaiseChanged<MonthViewCellAppearance, double>, null, null, BindingMode.OneWay);
 }

 /// <summary>
 /// Every wrapper below has the same shape: the getter casts the boxed value from GetValue back to
 /// the declared type, and the setter passes the value to SetValue. A value set from code, a style
 /// or a binding is therefore stored in the same place.
 /// </summary>
 public IMonthViewCellCustomizer Customizer {
     get { return (IMonthViewCellCustomizer)GetValue(CustomizerProperty); }
     set { SetValue(CustomizerProperty, value); }
 }
 public double DayNumberHeight {
     get { return (double)GetValue(DayNumberHeightProperty); }
     set { SetValue(DayNumberHeightProperty, value); }
 }
 public string DayStringFormat {
     get { return (string)GetValue(DayStringFormatProperty); }
     set { SetValue(DayStringFormatProperty, value); }
 }
 public string FirstDayOfMonthStringFormat {
     get { return (string)GetValue(FirstDayOfMonthStringFormatProperty); }
     set { SetValue(FirstDayOfMonthStringFormatProperty, value); }
 }
 public string FirstDayOfYearStringFormat {
     get { return (string)GetValue(FirstDayOfYearStringFormatProperty); }
     set { SetValue(FirstDayOfYearStringFormatProperty, value); }
 }
 /// <summary>
 /// A single double rather than a Thickness, unlike the header appearance's BorderThickness; it
 /// reads back -1 until set.
 /// </summary>
 public double MonthSeparationBorderThickness {
     get { return (double)GetValue(MonthSeparationBorderThicknessProperty); }
     set { SetValue(MonthSeparationBorderThicknessProperty, value); }
 }
 public Color TodayDayNumberBackgroundColor {
     get { return (Color)GetValue(TodayDayNumberBackgroundColorProperty); }
     set { SetValue(TodayDayNumberBackgroundColorProperty, value); }
 }
 public Color DayNumberTextColor {
     get { return (Color)GetValue(DayNumberTextColorProperty); }
     set { SetValue(DayNumberTextColorProperty, value); }
 }
 public FontAttributes DayNumberTextFontAttributes {
     get { return (FontAttributes)GetValue(DayNumberTextFontAttributesProperty); }
     set { SetValue(DayNumberTextFontAttributesProperty, value); }
 }
 public string DayNumberTextFontFamily {
     get { return (string)GetValue(DayNumberTextFontFamilyProperty); }
     set { SetValue(DayNumberTextFontFamilyProperty, value); }
 }
 /// <summary>
 /// FontSizeConverter lets XAML give this value as text, either a number or a named font size, and
 /// converts it to the double that is stored; values set from code skip the converter.
 /// </summary>
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double DayNumberTextFontSize {
     get { return (double)GetValue(DayNumberTextFontSizeProperty); }
     set { SetValue(DayNumberTextFontSizeProperty, value); }
 }
 public Color TodayDayNumberTextColor {
     get { return (Color)GetValue(TodayDayNumberTextColorProperty); }
     set { SetValue(TodayDayNumberTextColorProperty, value); }
 }
 public FontAttributes TodayDayNumberTextFontAttributes {
     get { return (FontAttributes)GetValue(TodayDayNumberTextFontAttributesProperty); }
     set { SetValue(TodayDayNumberTextFontAttributesProperty, value); }
 }
 public string TodayDayNumberTextFontFamily {
     get { return (string)GetValue(TodayDayNumberTextFontFamilyProperty); }
     set { SetValue(TodayDayNumberTextFontFamilyProperty, value); }
 }
 /// <summary>
 /// Each of the four font-size properties carries the same converter, so XAML accepts the same text
 /// forms for all of them.
 /// </summary>
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double TodayDayNumberTextFontSize {
     get { return (double)GetValue(TodayDayNumberTextFontSizeProperty); }
     set { SetValue(TodayDayNumberTextFontSizeProperty, value); }
 }
 public Color FirstDayOfMonthDayNumberTextColor {
     get { return (Color)GetValue(FirstDayOfMonthDayNumberTextColorProperty); }
     set { SetValue(FirstDayOfMonthDayNumberTextColorProperty, value); }
 }
 public FontAttributes FirstDayOfMonthDayNumberTextFontAttributes {
     get { return (FontAttributes)GetValue(FirstDayOfMonthDayNumberTextFontAttributesProperty); }
     set { SetValue(FirstDayOfMonthDayNumberTextFontAttributesProperty, value); }
 }
 public string FirstDayOfMonthDayNumberTextFontFamily {
     get { return (string)GetValue(FirstDayOfMonthDayNumberTextFontFamilyProperty); }
     set { SetValue(FirstDayOfMonthDayNumberTextFontFamilyProperty, value); }
 }
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double FirstDayOfMonthDayNumberTextFontSize {
     get { return (double)GetValue(FirstDayOfMonthDayNumberTextFontSizeProperty); }
     set { SetValue(FirstDayOfMonthDayNumberTextFontSizeProperty, value); }
 }
 public Color TodayFirstDayOfMonthDayNumberTextColor {
     get { return (Color)GetValue(TodayFirstDayOfMonthDayNumberTextColorProperty); }
     set { SetValue(TodayFirstDayOfMonthDayNumberTextColorProperty, value); }
 }
 public FontAttributes TodayFirstDayOfMonthDayNumberTextFontAttributes {
     get { return (FontAttributes)GetValue(TodayFirstDayOfMonthDayNumberTextFontAttributesProperty); }
     set { SetValue(TodayFirstDayOfMonthDayNumberTextFontAttributesProperty, value); }
 }
 public string TodayFirstDayOfMonthDayNumberTextFontFamily {
     get { return (string)GetValue(TodayFirstDayOfMonthDayNumberTextFontFamilyProperty); }
     set { SetValue(TodayFirstDayOfMonthDayNumberTextFontFamilyProperty, value); }
 }
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double TodayFirstDayOfMonthDayNumberTextFontSize {
     get { return (double)GetValue(TodayFirstDayOfMonthDayNumberTextFontSizeProperty); }
     set { SetValue(TodayFirstDayOfMonthDayNumberTextFontSizeProperty, value); }
 }
}
}
