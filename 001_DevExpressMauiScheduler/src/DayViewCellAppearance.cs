using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
/// <summary>
/// Appearance of the time cells of day, week and work-week views.
/// Each value starts at a "not set" sentinel; the view's actual appearance then supplies the theme default.
/// </summary>
public class DayViewCellAppearance : SchedulerCellAppearance {
 public static readonly BindableProperty CustomizerProperty;
 public static readonly BindableProperty SlotBorderColorProperty;
 public static readonly BindableProperty WorkTimeBackgroundColorProperty;

 /// <summary>Runs the static constructor, so the bindable properties exist before XAML reads them.</summary>
 internal static void Init() {
 }

 static DayViewCellAppearance() {
     BPRegistrar<DayViewCellAppearance> registrar = new BPRegistrar<DayViewCellAppearance>();
     CustomizerProperty = registrar.Create<IDayViewCellCustomizer>("Customizer", null, AppearanceBase.RaiseChanged<DayViewCellAppearance, IDayViewCellCustomizer>, null, null, BindingMode.OneWay);
     SlotBorderColorProperty = registrar.Create<Color>("SlotBorderColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewCellAppearance, Color>, null, null, BindingMode.OneWay);
     WorkTimeBackgroundColorProperty = registrar.Create<Color>("WorkTimeBackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<DayViewCellAppearance, Color>, null, null, BindingMode.OneWay);
 }

 public IDayViewCellCustomizer Customizer {
     get { return (IDayViewCellCustomizer)GetValue(CustomizerProperty); }
     set { SetValue(CustomizerProperty, value); }
 }
 public Color SlotBorderColor {
     get { return (Color)GetValue(SlotBorderColorProperty); }
     set { SetValue(SlotBorderColorProperty, value); }
 }
 public Color WorkTimeBackgroundColor {
     get { return (Color)GetValue(WorkTimeBackgroundColorProperty); }
     set { SetValue(WorkTimeBackgroundColorProperty, value); }
 }
}
}
