/*
 * Assigns appointment draw options and text options, and picks the all-day or regular appearance
 * values once per provider through the isAllDay flag. Appointment options are cached per label
 * color, so appointments with the same label color share one instance. All appointments served by
 * one provider share a single text options instance. After both are assigned, the appearance's
 * appointment customizer, if set, receives the view model.
 */
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class AppointmentDrawOptionsProvider : ItemWithTextDrawOptionsProvider<ViewBaseActualAppearance,
        AppointmentViewModel, AppointmentDrawOptions> {
        readonly Func<TextDrawOptions> createTextOptions;
        readonly Func<Color, AppointmentDrawOptions> createAppointmentOptions;

        /// <summary>
        /// When isAllDay is true, the appearance must be a DayViewBaseActualAppearance, because
        /// both factories read the all-day values from that cast.
        /// </summary>
        public AppointmentDrawOptionsProvider(ViewBaseActualAppearance actualAppearance, bool isAllDay) : base(actualAppearance) {
            createTextOptions = () => {
                if(isAllDay) {
                    var appearance = actualAppearance as DayViewBaseActualAppearance;
                    return new TextDrawOptions(appearance.AllDayAppointmentTextColor, appearance.AllDayAppointmentTextFontAttributes,
                        appearance.AllDayAppointmentTextFontFamily, appearance.AllDayAppointmentTextFontSize);
                }
                return new TextDrawOptions(ActualAppearance.AppointmentTextColor, ActualAppearance.AppointmentTextFontAttributes,
                    ActualAppearance.AppointmentTextFontFamily, ActualAppearance.AppointmentTextFontSize);
            };
            createAppointmentOptions = color => {
                if(isAllDay) {
                    var appearance = actualAppearance as DayViewBaseActualAppearance;
                    return new AppointmentDrawOptions(color,
                        appearance.AllDayAppointmentBorderColor, appearance.AllDayAppointmentBorderThickness, 
                        appearance.AllDayAppointmentContentPadding, appearance.AllDayAppointmentStatusWidth, appearance.AllDayAppointmentIconTintColor);
                }
                return new AppointmentDrawOptions(color,
                    ActualAppearance.AppointmentBorderColor, ActualAppearance.AppointmentBorderThickness,
                    ActualAppearance.AppointmentContentPadding, ActualAppearance.AppointmentStatusWidth, ActualAppearance.AppointmentIconTintColor);
            };
        }
        protected override void ProvideOptions(AppointmentViewModel vm) {
            vm.DrawOptions = Get(vm);
            // Key 0 is constant because the text factory reads nothing from the view model.
            vm.TextDrawOptions = GetTextOptions(0, createTextOptions);
        }
        protected override void CustomizeOptions(AppointmentViewModel vm) {
            ActualAppearance.AppointmentCustomizer?.Customize(vm);
        }
        protected override int CreateKey(AppointmentViewModel vm) {
            // The label color's ARGB integer is the whole key, so two labels with the same opaque
            // red share one entry. The options depend on nothing else in the view model.
            return vm.Label.Color.ToArgb();
        }
        protected override AppointmentDrawOptions CreateNewOptions(AppointmentViewModel vm) {
            return createAppointmentOptions(vm.Label.Color);
        }
    }
}
