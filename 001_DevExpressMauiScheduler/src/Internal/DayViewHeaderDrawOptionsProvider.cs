/*
 * Assigns day-view header items their header draw options plus day-number and week-day text
 * options, with today styled separately from other days. Header options are cached under key 1 or
 * 2. The two text options share the text cache under different keys. The appearance's header
 * customizer, if set, runs after all three are assigned.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class DayViewHeaderDrawOptionsProvider : ItemWithTextDrawOptionsProvider<DayViewBaseActualAppearance, DayViewHeaderItemViewModel, HeaderDrawOptions> {
        public DayViewHeaderDrawOptionsProvider(DayViewBaseActualAppearance actualAppearance) : base(actualAppearance) {
        }
        protected override void ProvideOptions(DayViewHeaderItemViewModel vm) {
            vm.DrawOptions = Get(vm);
            // Copying the flag into a local means the lambdas below read a fixed value; they run
            // only on a cache miss.
            var isToday = vm.IsToday;
            var flags = (HeaderDrawFlags)(isToday ? 1 : 2);
            // Day-number keys are flags|8, giving 9 for today and 10 otherwise. Week-day keys
            // below are flags|4, giving 5 or 6, so the four text variants never collide.
            vm.DayNumberTextDrawOptions = GetTextOptions((int)flags | 8, () => {
                if(isToday) {
                    return new TextDrawOptions(ActualAppearance.HeaderItemTodayDayNumberTextColor, ActualAppearance.HeaderItemTodayDayNumberTextFontAttributes,
                        ActualAppearance.HeaderItemTodayDayNumberTextFontFamily, ActualAppearance.HeaderItemTodayDayNumberTextFontSize);
                }
                return new TextDrawOptions(ActualAppearance.HeaderItemDayNumberTextColor, ActualAppearance.HeaderItemDayNumberTextFontAttributes,
                    ActualAppearance.HeaderItemDayNumberTextFontFamily, ActualAppearance.HeaderItemDayNumberTextFontSize);
            });
            vm.WeekDayTextDrawOptions = GetTextOptions((int)flags | 4, () => {
                if(isToday) {
                    return new TextDrawOptions(ActualAppearance.HeaderItemTodayWeekDayTextColor, ActualAppearance.HeaderItemTodayWeekDayTextFontAttributes,
                        ActualAppearance.HeaderItemTodayWeekDayTextFontFamily, ActualAppearance.HeaderItemTodayWeekDayTextFontSize);
                }
                return new TextDrawOptions(ActualAppearance.HeaderItemWeekDayTextColor, ActualAppearance.HeaderItemWeekDayTextFontAttributes,
                    ActualAppearance.HeaderItemWeekDayTextFontFamily, ActualAppearance.HeaderItemWeekDayTextFontSize);
            });
        }
        protected override void CustomizeOptions(DayViewHeaderItemViewModel vm) {
            ActualAppearance.HeaderItemCustomizer?.Customize(vm);
        }
        protected override int CreateKey(DayViewHeaderItemViewModel vm) {
            return vm.IsToday ? 1 : 2;
        }
        protected override HeaderDrawOptions CreateNewOptions(DayViewHeaderItemViewModel vm) {
            // The day-number background goes into the alternate background slot. It differs from
            // the main background only for today.
            return new HeaderDrawOptions(ActualAppearance.HeaderItemBackgroundColor, vm.IsToday ? ActualAppearance.HeaderItemTodayDayNumberBackgroundColor : ActualAppearance.HeaderItemBackgroundColor,
                ActualAppearance.HeaderItemBorderColor, ActualAppearance.HeaderItemBorderThickness, ActualAppearance.HeaderItemContentPadding, ActualAppearance.HeaderItemTextSpacing);
        }
    }
}
