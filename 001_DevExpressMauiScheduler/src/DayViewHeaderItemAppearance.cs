/*
 * Declares the bindable properties of a day-view date header: background, border, padding,
 * spacing, and separate text styling for week-day and day-number text on ordinary days and on
 * today. The static constructor registers each property through one BPRegistrar with a placeholder
 * default and AppearanceBase.RaiseChanged typed for this class; the CLR properties wrap GetValue
 * and SetValue. DayViewBaseActualAppearance resolves these through IsSet, so the placeholders are
 * only what a direct getter returns on an unset object, and an explicit value equal to a
 * placeholder, such as a font size of -1, is still treated as set.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
/// <summary>
/// Appearance of the date headers of day, week and work-week views: a week-day line and a day-number line.
/// Each value starts at a "not set" sentinel; the view's actual appearance then supplies the theme default.
/// </summary>
public class DayViewHeaderItemAppearance : AppearanceBase {
 /// <summary>
 /// Holds an IDayViewHeaderItemCustomizer; null by default, and the resolved customizer is null too
 /// when unset.
 /// </summary>
 public static readonly BindableProperty CustomizerProperty;
 public static readonly BindableProperty BackgroundColorProperty;
 public static readonly BindableProperty BorderColorProperty;
 /// <summary>
 /// The placeholder is Thickness.Zero, while the resolved default is a bottom-only 1-unit border,
 /// so the direct getter and the resolved value differ on an unset object.
 /// </summary>
 public static readonly BindableProperty BorderThicknessProperty;
 public static readonly BindableProperty ContentPaddingProperty;
 /// <summary>
 /// Placeholder -1; resolves to 2 when unset.
 /// </summary>
 public static readonly BindableProperty TextSpacingProperty;
 public static readonly BindableProperty TodayDayNumberBackgroundColorProperty;
 public static readonly BindableProperty WeekDayTextColorProperty;
 /// <summary>
 /// Placeholder None for every font-attribute property; only the today week-day one resolves to
 /// something else, Bold, when unset.
 /// </summary>
 public static readonly BindableProperty WeekDayTextFontAttributesProperty;
 public static readonly BindableProperty WeekDayTextFontFamilyProperty;
 /// <summary>
 /// Placeholder -1 for every font size here; week-day sizes resolve to 12 and day-number sizes to
 /// 20.
 /// </summary>
 public static readonly BindableProperty WeekDayTextFontSizeProperty;
 public static readonly BindableProperty TodayWeekDayTextColorProperty;
 public static readonly BindableProperty TodayWeekDayTextFontAttributesProperty;
 public static readonly BindableProperty TodayWeekDayTextFontFamilyProperty;
 public static readonly BindableProperty TodayWeekDayTextFontSizeProperty;
 public static readonly BindableProperty DayNumberTextColorProperty;
 public static readonly BindableProperty DayNumberTextFontAttributesProperty;
 public static readonly BindableProperty DayNumberTextFontFamilyProperty;
 public static readonly BindableProperty DayNumberTextFontSizeProperty;
 public static readonly BindableProperty TodayDayNumberTextColorProperty;
 public static readonly BindableProperty TodayDayNumberTextFontAttributesProperty;
 public static readonly BindableProperty TodayDayNumberTextFontFamilyProperty;
 public static readonly BindableProperty TodayDayNumberTextFontSizeProperty;

 /// <summary>Runs the static constructor, so the bindable properties exist before XAML reads them.</summary>
 internal static void Init() {
 }

 /// <summary>
 /// Runs once, before the first access to a static member, a call to Init or the first instance;
 /// the static readonly fields stay null until it has run.
 /// </summary>
 static DayViewHeaderItemAppearance() {
     // One registrar serves every property of this type.
     BPRegistrar<DayViewHeaderItemAppearance> registrar = new BPRegistrar<DayViewHeaderItemAppearance>();
     // The customizer gets a null default but the same change handler and OneWay mode as the
     // styling properties.
     CustomizerProperty = registrar.Create<IDayViewHeaderItemCustomizer>("Customizer", null, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, IDayViewHeaderItemCustomizer>, null, null, BindingMode.OneWay);
     BackgroundColorProperty = registrar.Create<Color>("BackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     BorderColorProperty = registrar.Create<Color>("BorderColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     // Thickness properties use Thickness.Zero as the placeholder, unlike the -1 used for numbers.
     BorderThicknessProperty = registrar.Create<Thickness>("BorderThickness", Thickness.Zero, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Thickness>, null, null, BindingMode.OneWay);
     ContentPaddingProperty = registrar.Create<Thickness>("ContentPadding", Thickness.Zero, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Thickness>, null, null, BindingMode.OneWay);
     TextSpacingProperty = registrar.Create<double>("TextSpacing", -1d, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
     // Colors use DXColor.Default as the placeholder.
     TodayDayNumberBackgroundColorProperty = registrar.Create<Color>("TodayDayNumberBackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     WeekDayTextColorProperty = registrar.Create<Color>("WeekDayTextColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     WeekDayTextFontAttributesProperty = registrar.Create<FontAttributes>("WeekDayTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     // Font families register null, the same value the resolver falls back to, so unset and
     // set-to-null read alike both ways.
     WeekDayTextFontFamilyProperty = registrar.Create<string>("WeekDayTextFontFamily", null, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, string>, null, null, BindingMode.OneWay);
     WeekDayTextFontSizeProperty = registrar.Create<double>("WeekDayTextFontSize", -1d, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
     // Today's week-day text has its own four properties, so today can be styled apart from other
     // days.
     TodayWeekDayTextColorProperty = registrar.Create<Color>("TodayWeekDayTextColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     TodayWeekDayTextFontAttributesProperty = registrar.Create<FontAttributes>("TodayWeekDayTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     TodayWeekDayTextFontFamilyProperty = registrar.Create<string>("TodayWeekDayTextFontFamily", null, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, string>, null, null, BindingMode.OneWay);
     TodayWeekDayTextFontSizeProperty = registrar.Create<double>("TodayWeekDayTextFontSize", -1d, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
     DayNumberTextColorProperty = registrar.Create<Color>("DayNumberTextColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     DayNumberTextFontAttributesProperty = registrar.Create<FontAttributes>("DayNumberTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     DayNumberTextFontFamilyProperty = registrar.Create<string>("DayNumberTextFontFamily", null, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, string>, null, null, BindingMode.OneWay);
     DayNumberTextFontSizeProperty = registrar.Create<double>("DayNumberTextFontSize", -1d, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
     // Today's day-number text likewise has its own set, alongside TodayDayNumberBackgroundColor.
     TodayDayNumberTextColorProperty = registrar.Create<Color>("TodayDayNumberTextColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     TodayDayNumberTextFontAttributesProperty = registrar.Create<FontAttributes>("TodayDayNumberTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     TodayDayNumberTextFontFamilyProperty = registrar.Create<string>("TodayDayNumberTextFontFamily", null, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, string>, null, null, BindingMode.OneWay);
     TodayDayNumberTextFontSizeProperty = registrar.Create<double>("TodayDayNumberTextFontSize", -1d, AppearanceBase.RaiseChanged<DayViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
 }

 /// <summary>
 /// Each getter casts GetValue; on an unset object it returns the registered placeholder, not the
 /// resolved default.
 /// </summary>
 public IDayViewHeaderItemCustomizer Customizer {
     get { return (IDayViewHeaderItemCustomizer)GetValue(CustomizerProperty); }
     set { SetValue(CustomizerProperty, value); }
 }
 public Color BackgroundColor {
     get { return (Color)GetValue(BackgroundColorProperty); }
     set { SetValue(BackgroundColorProperty, value); }
 }
 public Color BorderColor {
     get { return (Color)GetValue(BorderColorProperty); }
     set { SetValue(BorderColorProperty, value); }
 }
 /// <summary>
 /// Thickness is a struct, so the getter returns a copy; changing fields on it leaves the
 /// appearance untouched, and a whole new Thickness must be assigned.
 /// </summary>
 public Thickness BorderThickness {
     get { return (Thickness)GetValue(BorderThicknessProperty); }
     set { SetValue(BorderThicknessProperty, value); }
 }
 public Thickness ContentPadding {
     get { return (Thickness)GetValue(ContentPaddingProperty); }
     set { SetValue(ContentPaddingProperty, value); }
 }
 /// <summary>
 /// Reads -1 when unset, though rendering uses the resolved 2.
 /// </summary>
 public double TextSpacing {
     get { return (double)GetValue(TextSpacingProperty); }
     set { SetValue(TextSpacingProperty, value); }
 }
 public Color TodayDayNumberBackgroundColor {
     get { return (Color)GetValue(TodayDayNumberBackgroundColorProperty); }
     set { SetValue(TodayDayNumberBackgroundColorProperty, value); }
 }
 public Color WeekDayTextColor {
     get { return (Color)GetValue(WeekDayTextColorProperty); }
     set { SetValue(WeekDayTextColorProperty, value); }
 }
 public FontAttributes WeekDayTextFontAttributes {
     get { return (FontAttributes)GetValue(WeekDayTextFontAttributesProperty); }
     set { SetValue(WeekDayTextFontAttributesProperty, value); }
 }
 public string WeekDayTextFontFamily {
     get { return (string)GetValue(WeekDayTextFontFamilyProperty); }
     set { SetValue(WeekDayTextFontFamilyProperty, value); }
 }
 /// <summary>
 /// XAML text for this property goes through FontSizeConverter, so a numeric string or a named font
 /// size can be given.
 /// </summary>
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double WeekDayTextFontSize {
     get { return (double)GetValue(WeekDayTextFontSizeProperty); }
     set { SetValue(WeekDayTextFontSizeProperty, value); }
 }
 public Color TodayWeekDayTextColor {
     get { return (Color)GetValue(TodayWeekDayTextColorProperty); }
     set { SetValue(TodayWeekDayTextColorProperty, value); }
 }
 public FontAttributes TodayWeekDayTextFontAttributes {
     get { return (FontAttributes)GetValue(TodayWeekDayTextFontAttributesProperty); }
     set { SetValue(TodayWeekDayTextFontAttributesProperty, value); }
 }
 public string TodayWeekDayTextFontFamily {
     get { return (string)GetValue(TodayWeekDayTextFontFamilyProperty); }
     set { SetValue(TodayWeekDayTextFontFamilyProperty, value); }
 }
 /// <summary>
 /// The same converter applies to each font size property, including the today variants.
 /// </summary>
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double TodayWeekDayTextFontSize {
     get { return (double)GetValue(TodayWeekDayTextFontSizeProperty); }
     set { SetValue(TodayWeekDayTextFontSizeProperty, value); }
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
 /// Reads -1 when unset, while the resolved size is 20.
 /// </summary>
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double TodayDayNumberTextFontSize {
     get { return (double)GetValue(TodayDayNumberTextFontSizeProperty); }
     set { SetValue(TodayDayNumberTextFontSizeProperty, value); }
 }
}
}
