/*
 * Describes how the month view's week-day header items look, using the same pattern as the
 * day-cell appearance: static bindable-property fields filled once by the static constructor
 * through one BPRegistrar, and instance wrappers that cast GetValue and forward SetValue. Each
 * registration uses one-way binding and AppearanceBase.RaiseChanged as its change callback, with
 * defaults of null, DXColor.Default, Thickness.Zero, FontAttributes.None or -1d. Unlike the cell
 * appearance, it derives from AppearanceBase directly and holds border and padding as Thickness
 * values.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
/// <summary>
/// Appearance of the week-day headers of the month view.
/// Each value starts at a "not set" sentinel; the view's actual appearance then supplies the theme default.
/// </summary>
public class MonthViewHeaderItemAppearance : AppearanceBase {
 /// <summary>
 /// Holds a header-item customizer object; it starts as null, so readers of Customizer must allow
 /// for no customizer.
 /// </summary>
 public static readonly BindableProperty CustomizerProperty;
 public static readonly BindableProperty BackgroundColorProperty;
 public static readonly BindableProperty BorderColorProperty;
 /// <summary>
 /// Border and padding are Thickness values, so each side can differ; a uniform border of 1 is new
 /// Thickness(1), giving 1 on left, top, right and bottom.
 /// </summary>
 public static readonly BindableProperty BorderThicknessProperty;
 public static readonly BindableProperty ContentPaddingProperty;
 /// <summary>
 /// Week-day text has two parallel sets, this plain one and the Today set below, each with color,
 /// font attributes, font family and font size; the two are stored apart, so changing one leaves
 /// the other as it was.
 /// </summary>
 public static readonly BindableProperty WeekDayTextColorProperty;
 public static readonly BindableProperty WeekDayTextFontAttributesProperty;
 public static readonly BindableProperty WeekDayTextFontFamilyProperty;
 public static readonly BindableProperty WeekDayTextFontSizeProperty;
 public static readonly BindableProperty TodayWeekDayTextColorProperty;
 public static readonly BindableProperty TodayWeekDayTextFontAttributesProperty;
 public static readonly BindableProperty TodayWeekDayTextFontFamilyProperty;
 public static readonly BindableProperty TodayWeekDayTextFontSizeProperty;

 /// <summary>Runs the static constructor, so the bindable properties exist before XAML reads them.</summary>
 internal static void Init() {
 }

 /// <summary>
 /// Runs once before any static member is used, so every ...Property field is assigned before a
 /// wrapper, style or binding needs it; it is the only place the readonly fields can be set.
 /// </summary>
 static MonthViewHeaderItemAppearance() {
     BPRegistrar<MonthViewHeaderItemAppearance> registrar = new BPRegistrar<MonthViewHeaderItemAppearance>();
     CustomizerProperty = registrar.Create<IMonthViewHeaderItemCustomizer>("Customizer", null, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, IMonthViewHeaderItemCustomizer>, null, null, BindingMode.OneWay);
     BackgroundColorProperty = registrar.Create<Color>("BackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     BorderColorProperty = registrar.Create<Color>("BorderColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     // Thickness.Zero is the default for both border and padding, so a fresh instance reports 0 on
     // every side, not a negative value like the font sizes.
     BorderThicknessProperty = registrar.Create<Thickness>("BorderThickness", Thickness.Zero, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, Thickness>, null, null, BindingMode.OneWay);
     ContentPaddingProperty = registrar.Create<Thickness>("ContentPadding", Thickness.Zero, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, Thickness>, null, null, BindingMode.OneWay);
     WeekDayTextColorProperty = registrar.Create<Color>("WeekDayTextColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     WeekDayTextFontAttributesProperty = registrar.Create<FontAttributes>("WeekDayTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     WeekDayTextFontFamilyProperty = registrar.Create<string>("WeekDayTextFontFamily", null, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, string>, null, null, BindingMode.OneWay);
     // Font sizes start at -1d, so a fresh instance reports WeekDayTextFontSize as -1.
     WeekDayTextFontSizeProperty = registrar.Create<double>("WeekDayTextFontSize", -1d, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
     TodayWeekDayTextColorProperty = registrar.Create<Color>("TodayWeekDayTextColor", DXColor.Default, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, Color>, null, null, BindingMode.OneWay);
     TodayWeekDayTextFontAttributesProperty = registrar.Create<FontAttributes>("TodayWeekDayTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, FontAttributes>, null, null, BindingMode.OneWay);
     TodayWeekDayTextFontFamilyProperty = registrar.Create<string>("TodayWeekDayTextFontFamily", null, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, string>, null, null, BindingMode.OneWay);
     TodayWeekDayTextFontSizeProperty = registrar.Create<double>("TodayWeekDayTextFontSize", -1d, AppearanceBase.RaiseChanged<MonthViewHeaderItemAppearance, double>, null, null, BindingMode.OneWay);
 }

 /// <summary>
 /// Wrappers cast the boxed value back to the declared type and forward sets to SetValue, so code,
 /// styles and bindings all write the same stored value.
 /// </summary>
 public IMonthViewHeaderItemCustomizer Customizer {
     get { return (IMonthViewHeaderItemCustomizer)GetValue(CustomizerProperty); }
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
 public Thickness BorderThickness {
     get { return (Thickness)GetValue(BorderThicknessProperty); }
     set { SetValue(BorderThicknessProperty, value); }
 }
 public Thickness ContentPadding {
     get { return (Thickness)GetValue(ContentPaddingProperty); }
     set { SetValue(ContentPaddingProperty, value); }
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
 /// FontSizeConverter lets XAML give the size as text, either a number or a named size; the Today
 /// size below carries the same converter.
 /// </summary>
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double WeekDayTextFontSize {
     get { return (double)GetValue(WeekDayTextFontSizeProperty); }
     set { SetValue(WeekDayTextFontSizeProperty, value); }
 }
 /// <summary>
 /// The Today wrappers read and write only their own properties; no getter here falls back to the
 /// plain WeekDay values when a Today value is unset.
 /// </summary>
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
 [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
 public double TodayWeekDayTextFontSize {
     get { return (double)GetValue(TodayWeekDayTextFontSizeProperty); }
     set { SetValue(TodayWeekDayTextFontSizeProperty, value); }
 }
}
}
