/*
 * Holds the style settings for appointments in an agenda layout as bindable properties, so they
 * can be set from XAML, styles or bindings. One static registrar creates each property with its
 * default value, a RaiseChanged callback typed to this class and the property's value type, and
 * one-way binding. Each CLR property is a plain GetValue/SetValue wrapper over its bindable
 * property, so defaults and change callbacks live only in the registrations.
 */
using System.ComponentModel;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
    public class AgendaAppointmentAppearance : AppointmentAppearanceBase {
        /// <summary>
        /// These internal constants are reused as the registered defaults of
        /// TextFontAttributesProperty and IntervalTextFontAttributesProperty, so appointment text
        /// starts bold and interval text starts plain.
        /// </summary>
        internal const FontAttributes DefaultTextFontAttributes = FontAttributes.Bold;
        internal const FontAttributes DefaultIntervalTextFontAttributes = FontAttributes.None;

        /// <summary>
        /// Static field initializers run in textual order, so BP must stay declared above the
        /// properties; moved below them, it would still be null when they are created.
        /// </summary>
        static readonly BPRegistrar<AgendaAppointmentAppearance> BP = new BPRegistrar<AgendaAppointmentAppearance>();
        /// <summary>
        /// Padding defaults to 12 on all four sides; every registration here passes the same
        /// RaiseChanged callback and leaves the two middle arguments null.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty = BP.Create<Thickness>(nameof(ContentPadding), new Thickness(12), RaiseChanged<AgendaAppointmentAppearance, Thickness>, null, null, BindingMode.OneWay);
        public static readonly BindableProperty BackgroundColorProperty = BP.Create<Color>(nameof(BackgroundColor), DXColor.Default, RaiseChanged<AgendaAppointmentAppearance, Color>, null, null, BindingMode.OneWay);
        /// <summary>
        /// Registered with -1.0 as its default, so an unset interval font size reads back as -1.0,
        /// not 0.
        /// </summary>
        public static readonly BindableProperty IntervalTextFontSizeProperty = BP.Create<double>(nameof(IntervalTextFontSize), -1.0, RaiseChanged<AgendaAppointmentAppearance, double>, null, null, BindingMode.OneWay);
        public static readonly BindableProperty IntervalTextColorProperty = BP.Create<Color>(nameof(IntervalTextColor), DXColor.Default, RaiseChanged<AgendaAppointmentAppearance, Color>, null, null, BindingMode.OneWay);
        public static readonly BindableProperty IntervalTextFontFamilyProperty = BP.Create<string>(nameof(IntervalTextFontFamily), null, RaiseChanged<AgendaAppointmentAppearance, string>, null, null, BindingMode.OneWay);
        public static readonly BindableProperty IntervalTextFontAttributesProperty = BP.Create<FontAttributes>(nameof(IntervalTextFontAttributes), DefaultIntervalTextFontAttributes, RaiseChanged<AgendaAppointmentAppearance, FontAttributes>, null, null, BindingMode.OneWay);
        public static readonly BindableProperty TextFontAttributesProperty = BP.Create<FontAttributes>(nameof(TextFontAttributes), DefaultTextFontAttributes, RaiseChanged<AgendaAppointmentAppearance, FontAttributes>, null, null, BindingMode.OneWay);
        /// <summary>
        /// The customizer is null by default; it can be bound like the style values, and replacing
        /// it goes through the same RaiseChanged callback.
        /// </summary>
        public static readonly BindableProperty CustomizerProperty = BP.Create<IAgendaAppointmentCustomizer>(nameof(Customizer), null, RaiseChanged<AgendaAppointmentAppearance, IAgendaAppointmentCustomizer>, null, null, BindingMode.OneWay);

        public AgendaAppointmentAppearance() {
        }
        public Thickness ContentPadding { get { return (Thickness)GetValue(ContentPaddingProperty); } set { SetValue(ContentPaddingProperty, value); } }
        public Color BackgroundColor { get { return (Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
        public Color IntervalTextColor { get { return (Color)GetValue(IntervalTextColorProperty); } set { SetValue(IntervalTextColorProperty, value); } }
        public string IntervalTextFontFamily { get { return (string)GetValue(IntervalTextFontFamilyProperty); } set { SetValue(IntervalTextFontFamilyProperty, value); } }
        public FontAttributes IntervalTextFontAttributes { get { return (FontAttributes)GetValue(IntervalTextFontAttributesProperty); } set { SetValue(IntervalTextFontAttributesProperty, value); } }

        /// <summary>
        /// FontSizeConverter lets XAML give this value either as a number or as a named font size
        /// string, which it turns into a double.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double IntervalTextFontSize { get { return (double)GetValue(IntervalTextFontSizeProperty); } set { SetValue(IntervalTextFontSizeProperty, value); } }

        public FontAttributes TextFontAttributes { get { return (FontAttributes)GetValue(TextFontAttributesProperty); } set { SetValue(TextFontAttributesProperty, value); } }

        public IAgendaAppointmentCustomizer Customizer { get { return (IAgendaAppointmentCustomizer)GetValue(CustomizerProperty); } set { SetValue(CustomizerProperty, value); } }
    }
}
