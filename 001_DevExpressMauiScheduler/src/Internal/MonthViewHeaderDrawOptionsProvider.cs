/*
 * Gives month-view header items a cached header options instance and a cached week-day text
 * options instance, each chosen only by whether the item is today. Afterwards it runs the
 * appearance's header customizer if one is set.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class MonthViewHeaderDrawOptionsProvider : ItemWithTextDrawOptionsProvider<MonthViewActualAppearance, MonthViewHeaderItemViewModel, HeaderDrawOptions> {
        public MonthViewHeaderDrawOptionsProvider(MonthViewActualAppearance actualAppearance) : base(actualAppearance) {
        }
        protected override void ProvideOptions(MonthViewHeaderItemViewModel vm) {
            vm.DrawOptions = Get(vm);
            var flags = (HeaderDrawFlags)(vm.IsToday ? 1 : 2);
            // Text keys are 9 for today and 10 otherwise. They live in the text cache, apart from
            // the header keys 1 and 2.
            vm.WeekDayTextDrawOptions = GetTextOptions((int)flags | 8, () => {
                if(vm.IsToday) {
                    return new TextDrawOptions(ActualAppearance.HeaderItemTodayWeekDayTextColor, ActualAppearance.HeaderItemTodayWeekDayTextFontAttributes,
                        ActualAppearance.HeaderItemTodayWeekDayTextFontFamily, ActualAppearance.HeaderItemTodayWeekDayTextFontSize);
                }
                return new TextDrawOptions(ActualAppearance.HeaderItemWeekDayTextColor, ActualAppearance.HeaderItemWeekDayTextFontAttributes,
                    ActualAppearance.HeaderItemWeekDayTextFontFamily, ActualAppearance.HeaderItemWeekDayTextFontSize);
            });
        }
        protected override void CustomizeOptions(MonthViewHeaderItemViewModel vm) {
            ActualAppearance.HeaderItemCustomizer?.Customize(vm);
        }
        protected override int CreateKey(MonthViewHeaderItemViewModel vm) {
            return vm.IsToday ? 1 : 2;
        }
        protected override HeaderDrawOptions CreateNewOptions(MonthViewHeaderItemViewModel vm) {
            // Both background slots get the same color and the text spacing is 0, so today and
            // other days differ only in their text options.
            return new HeaderDrawOptions(ActualAppearance.HeaderItemBackgroundColor, ActualAppearance.HeaderItemBackgroundColor, ActualAppearance.HeaderItemBorderColor,
                ActualAppearance.HeaderItemBorderThickness, ActualAppearance.HeaderItemContentPadding, 0);
        }
    }
}
