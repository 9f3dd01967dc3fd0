/*
 * Fills month-view cell view models with cached cell options and cached day-number text options,
 * both chosen by whether the cell is today and whether it is the first day of its month. It also
 * sets a day-number height and a date string that is formatted anew for every cell. The
 * appearance's cell customizer, if set, runs afterwards.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class MonthCellDrawOptionsProvider : ItemWithTextDrawOptionsProvider<MonthViewActualAppearance,
        MonthViewCellViewModel, CellDrawOptions> {
        public MonthCellDrawOptionsProvider(MonthViewActualAppearance actualAppearance) : base(actualAppearance) {
        }
        protected override void ProvideOptions(MonthViewCellViewModel vm) {
            vm.DrawOptions = Get(vm);
            if(vm.IsToday) {
                // The factory captures vm but runs only on a cache miss. The key comes from
                // CreateKey, which covers both flags the factory reads, so the captured values
                // match every later cell that has the same key.
                vm.TextDrawOptions = GetTextOptions(vm, () => {
                    if(vm.IsFirstDayOfMonth) {
                        return new TextDrawOptions(ActualAppearance.CellTodayFirstDayOfMonthDayNumberTextColor, ActualAppearance.CellTodayFirstDayOfMonthDayNumberTextFontAttributes,
                            ActualAppearance.CellTodayFirstDayOfMonthDayNumberTextFontFamily, ActualAppearance.CellTodayFirstDayOfMonthDayNumberTextFontSize);
                    } else {
                        return new TextDrawOptions(ActualAppearance.CellTodayDayNumberTextColor, ActualAppearance.CellTodayDayNumberTextFontAttributes,
                            ActualAppearance.CellTodayDayNumberTextFontFamily, ActualAppearance.CellTodayDayNumberTextFontSize);
                    }
                });
            } else {
                vm.TextDrawOptions = GetTextOptions(vm, () => {
                    if(vm.IsFirstDayOfMonth) {
                        return new TextDrawOptions(ActualAppearance.CellFirstDayOfMonthDayNumberTextColor, ActualAppearance.CellFirstDayOfMonthDayNumberTextFontAttributes,
                            ActualAppearance.CellFirstDayOfMonthDayNumberTextFontFamily, ActualAppearance.CellFirstDayOfMonthDayNumberTextFontSize);
                    }else {
                        return new TextDrawOptions(ActualAppearance.CellDayNumberTextColor, ActualAppearance.CellDayNumberTextFontAttributes,
                            ActualAppearance.CellDayNumberTextFontFamily, ActualAppearance.CellDayNumberTextFontSize);
                    }
                });
            }
            vm.DayNumberHeight = ActualAppearance.CellDayNumberHeight;
            var stringFormat = vm.IsFirstDayOfYear ? ActualAppearance.CellFirstDayOfYearStringFormat : vm.IsFirstDayOfMonth ? ActualAppearance.CellFirstDayOfMonthStringFormat : ActualAppearance.CellDayStringFormat;
            // This string is not cached, because it depends on the date itself and
            // IsFirstDayOfYear is not part of any key. The year format wins over the month format.
            vm.DateString = string.Format(stringFormat, vm.Date);
        }
        protected override void CustomizeOptions(MonthViewCellViewModel vm) {
            ActualAppearance.CellCustomizer?.Customize(vm);
        }
        protected override int CreateKey(MonthViewCellViewModel vm) {
            var result = (CellDrawFlags)(vm.IsToday ? 4 : 8);
            // Keys are 4 or 8, OR'ed with 100 on the first day of a month, giving 4, 8, 100
            // (4|100) and 108 (8|100), four distinct values.
            return vm.IsFirstDayOfMonth ? (int)result | 100 : (int)result;
        }
        protected override CellDrawOptions CreateNewOptions(MonthViewCellViewModel vm) {
            var backgroundColor = vm.IsToday ? ActualAppearance.CellTodayBackgroundColor : ActualAppearance.CellBackgroundColor;
            // The alternate background holds the day-number background, which differs from the
            // cell background only for today.
            var dayNumberBackgroundColor = vm.IsToday ? ActualAppearance.CellTodayDayNumberBackgroundColor : ActualAppearance.CellBackgroundColor;
            var borderColor = ActualAppearance.CellBorderColor;
            var boundaryBorderColor = ActualAppearance.CellBorderColor;
            // First-of-month cells get the month-separation width on their left border.
            var leftBorderThickness = vm.IsFirstDayOfMonth ? ActualAppearance.CellMonthSeparationBorderThickness : ActualAppearance.CellLeftBorderThickness;
            return new CellDrawOptions(backgroundColor, dayNumberBackgroundColor, borderColor, boundaryBorderColor, leftBorderThickness, ActualAppearance.CellBottomBorderThickness);
        }
    }
}
