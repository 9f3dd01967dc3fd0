namespace DevExpress.Maui
 {
  using Microsoft.Maui.Hosting;

  [global::DevExpress.Licensing.DXLicenseMAUI]
  public static class MauiAppBuilderExtensions_Scheduler
  {
   public static MauiAppBuilder UseDevExpressScheduler(this MauiAppBuilder builder)
   {
    return builder.ConfigureDevExpressHandlers();
   }
  }
 }

namespace DevExpress.Maui.Scheduler
{
 using DevExpress.Maui.Core;
 using DevExpress.Maui.Core.Internal;
 using Microsoft.Maui;
 using Microsoft.Maui.Controls;
 using Microsoft.Maui.Graphics;

 public class AllDayAreaCellAppearance : global::DevExpress.Maui.Scheduler.SchedulerCellAppearance {
 public static readonly global::Microsoft.Maui.Controls.BindableProperty CustomizerProperty;

 static AllDayAreaCellAppearance()
 {
     CustomizerProperty = new BPRegistrar<AllDayAreaCellAppearance>().Create<IAllDayAreaCellCustomizer>("Customizer", null, AppearanceBase.RaiseChanged<AllDayAreaCellAppearance, IAllDayAreaCellCustomizer>, null, null, BindingMode.OneWay);
 }

 public global::DevExpress.Maui.Scheduler.IAllDayAreaCellCustomizer Customizer
 {
     get { return (global::DevExpress.Maui.Scheduler.IAllDayAreaCellCustomizer)GetValue(CustomizerProperty); }
     set { SetValue(CustomizerProperty, value); }
 }

 public AllDayAreaCellAppearance()
 {
 }
}

 public class AppointmentAppearance : global::DevExpress.Maui.Scheduler.AppointmentAppearanceBase {
 public static readonly global::Microsoft.Maui.Controls.BindableProperty ContentPaddingProperty;
 public static readonly global::Microsoft.Maui.Controls.BindableProperty CustomizerProperty;
 public static readonly global::Microsoft.Maui.Controls.BindableProperty BorderThicknessProperty;
 internal static readonly global::Microsoft.Maui.Controls.BindableProperty StatusWidthProperty;
 public static readonly global::Microsoft.Maui.Controls.BindableProperty TextFontAttributesProperty;

 internal static void Init()
 {
 }

 static AppointmentAppearance()
 {
     BPRegistrar<AppointmentAppearance> registrar = new BPRegistrar<AppointmentAppearance>();
     ContentPaddingProperty = registrar.Create<Thickness>("ContentPadding", Thickness.Zero, AppearanceBase.RaiseChanged<AppointmentAppearance, Thickness>, null, null, BindingMode.OneWay);
     CustomizerProperty = registrar.Create<IAppointmentCustomizer>("Customizer", null, AppearanceBase.RaiseChanged<AppointmentAppearance, IAppointmentCustomizer>, null, null, BindingMode.OneWay);
     BorderThicknessProperty = registrar.Create<Thickness>("BorderThickness", Thickness.Zero, AppearanceBase.RaiseChanged<AppointmentAppearance, Thickness>, null, null, BindingMode.OneWay);
     StatusWidthProperty = registrar.Create<double>("StatusWidth", 0d, AppearanceBase.RaiseChanged<AppointmentAppearance, double>, null, null, BindingMode.OneWay);
     TextFontAttributesProperty = registrar.Create<FontAttributes>("TextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<AppointmentAppearance, FontAttributes>, null, null, BindingMode.OneWay);
 }

 public AppointmentAppearance()
 {
 }

 public global::DevExpress.Maui.Scheduler.IAppointmentCustomizer Customizer
 {
     get { return (global::DevExpress.Maui.Scheduler.IAppointmentCustomizer)GetValue(CustomizerProperty); }
     set { SetValue(CustomizerProperty, value); }
 }
public global::Microsoft.Maui.Thickness ContentPadding
 {
     get { return (global::Microsoft.Maui.Thickness)GetValue(ContentPaddingProperty); }
     set { SetValue(ContentPaddingProperty, value); }
 }
public global::Microsoft.Maui.Thickness BorderThickness
 {
     get { return (global::Microsoft.Maui.Thickness)GetValue(BorderThicknessProperty); }
     set { SetValue(BorderThicknessProperty, value); }
 }
internal double StatusWidth
 {
     get { return (double)GetValue(StatusWidthProperty); }
     set { SetValue(StatusWidthProperty, value); }
 }
public global::Microsoft.Maui.Controls.FontAttributes TextFontAttributes
 {
     get { return (global::Microsoft.Maui.Controls.FontAttributes)GetValue(TextFontAttributesProperty); }
     set { SetValue(TextFontAttributesProperty, value); }
 }
}

 public abstract class AppointmentAppearanceBase : global::DevExpress.Maui.Core.AppearanceBase {
 public static readonly global::Microsoft.Maui.Controls.BindableProperty BorderColorProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty IconTintColorProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty TextColorProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty TextFontFamilyProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty TextFontSizeProperty;

 static AppointmentAppearanceBase()
 {
     BPRegistrar<AppointmentAppearanceBase> registrar = new BPRegistrar<AppointmentAppearanceBase>();
     BorderColorProperty = registrar.Create<Color>("BorderColor", DXColor.Default, AppearanceBase.RaiseChanged<AppointmentAppearanceBase, Color>, null, null, BindingMode.OneWay);
     IconTintColorProperty = registrar.Create<Color>("IconTintColor", null, AppearanceBase.RaiseChanged<AppointmentAppearanceBase, Color>, null, null, BindingMode.OneWay);
     TextColorProperty = registrar.Create<Color>("TextColor", DXColor.Default, AppearanceBase.RaiseChanged<AppointmentAppearanceBase, Color>, null, null, BindingMode.OneWay);
     TextFontFamilyProperty = registrar.Create<string>("TextFontFamily", null, AppearanceBase.RaiseChanged<AppointmentAppearanceBase, string>, null, null, BindingMode.OneWay);
     TextFontSizeProperty = registrar.Create<double>("TextFontSize", -1d, AppearanceBase.RaiseChanged<AppointmentAppearanceBase, double>, null, null, BindingMode.OneWay);
 }

public global::Microsoft.Maui.Graphics.Color BorderColor
 {
     get { return (global::Microsoft.Maui.Graphics.Color)GetValue(BorderColorProperty); }
     set { SetValue(BorderColorProperty, value); }
 }
public global::Microsoft.Maui.Graphics.Color IconTintColor
 {
     get { return (global::Microsoft.Maui.Graphics.Color)GetValue(IconTintColorProperty); }
     set { SetValue(IconTintColorProperty, value); }
 }
public global::Microsoft.Maui.Graphics.Color TextColor
 {
     get { return (global::Microsoft.Maui.Graphics.Color)GetValue(TextColorProperty); }
     set { SetValue(TextColorProperty, value); }
 }
public string TextFontFamily
 {
     get { return (string)GetValue(TextFontFamilyProperty); }
     set { SetValue(TextFontFamilyProperty, value); }
 }
[global::System.ComponentModel.TypeConverter(typeof(global::Microsoft.Maui.Controls.FontSizeConverter))]
public double TextFontSize
 {
     get { return (double)GetValue(TextFontSizeProperty); }
     set { SetValue(TextFontSizeProperty, value); }
 }

 protected AppointmentAppearanceBase()
 {
 }
}

 public abstract class SchedulerCellAppearance : global::DevExpress.Maui.Core.AppearanceBase {
 public static readonly global::Microsoft.Maui.Controls.BindableProperty LeftBorderThicknessProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty BottomBorderThicknessProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty BackgroundColorProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty BorderColorProperty;
public static readonly global::Microsoft.Maui.Controls.BindableProperty TodayBackgroundColorProperty;

 static SchedulerCellAppearance()
 {
     BPRegistrar<SchedulerCellAppearance> registrar = new BPRegistrar<SchedulerCellAppearance>();
     LeftBorderThicknessProperty = registrar.Create<double>("LeftBorderThickness", 0d, AppearanceBase.RaiseChanged<SchedulerCellAppearance, double>, null, null, BindingMode.OneWay);
     BottomBorderThicknessProperty = registrar.Create<double>("BottomBorderThickness", 0d, AppearanceBase.RaiseChanged<SchedulerCellAppearance, double>, null, null, BindingMode.OneWay);
     BackgroundColorProperty = registrar.Create<Color>("BackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<SchedulerCellAppearance, Color>, null, null, BindingMode.OneWay);
     BorderColorProperty = registrar.Create<Color>("BorderColor", DXColor.Default, AppearanceBase.RaiseChanged<SchedulerCellAppearance, Color>, null, null, BindingMode.OneWay);
     TodayBackgroundColorProperty = registrar.Create<Color>("TodayBackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<SchedulerCellAppearance, Color>, null, null, BindingMode.OneWay);
 }

public double LeftBorderThickness
 {
     get { return (double)GetValue(LeftBorderThicknessProperty); }
     set { SetValue(LeftBorderThicknessProperty, value); }
 }
public double BottomBorderThickness
 {
     get { return (double)GetValue(BottomBorderThicknessProperty); }
     set { SetValue(BottomBorderThicknessProperty, value); }
 }
public global::Microsoft.Maui.Graphics.Color BackgroundColor
 {
     get { return (global::Microsoft.Maui.Graphics.Color)GetValue(BackgroundColorProperty); }
     set { SetValue(BackgroundColorProperty, value); }
 }
public global::Microsoft.Maui.Graphics.Color BorderColor
 {
     get { return (global::Microsoft.Maui.Graphics.Color)GetValue(BorderColorProperty); }
     set { SetValue(BorderColorProperty, value); }
 }
public global::Microsoft.Maui.Graphics.Color TodayBackgroundColor
 {
     get { return (global::Microsoft.Maui.Graphics.Color)GetValue(TodayBackgroundColorProperty); }
     set { SetValue(TodayBackgroundColorProperty, value); }
 }

 protected SchedulerCellAppearance()
 {
 }
}

 public class DayViewActualAppearance : DayViewBaseActualAppearance {
 internal DayViewActualAppearance(DayView owner) : base(owner)
 {
 }

 protected override DayView Element
 {
     get { return (DayView)base.Element; }
 }
}
}
