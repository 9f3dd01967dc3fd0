/*
 * Supplies draw options for all-day area cells. Each cell gets a cached CellDrawOptions chosen
 * only by whether it is today, and then the appearance's all-day cell customizer, if one is set,
 * may adjust it.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class AllDayCellDrawOptionsProvider : ItemDrawOptionsProvider<DayViewBaseActualAppearance,
        AllDayAreaCellViewModel, CellDrawOptions> {
        public AllDayCellDrawOptionsProvider(DayViewBaseActualAppearance actualAppearance) : base(actualAppearance) {
        }
        protected override void ProvideOptions(AllDayAreaCellViewModel vm) {
            vm.DrawOptions = Get(vm);
        }
        protected override void CustomizeOptions(AllDayAreaCellViewModel vm) {
            ActualAppearance.AllDayAreaCellCustomizer?.Customize(vm);
        }
        protected override int CreateKey(AllDayAreaCellViewModel vm) {
            // There are only two keys, 4 for today and 8 otherwise, because CreateNewOptions reads
            // no other view-model value.
            return vm.IsToday ? 4 : 8;
        }
        protected override CellDrawOptions CreateNewOptions(AllDayAreaCellViewModel vm) {
            var backgroundColor = vm.IsToday ? ActualAppearance.AllDayAreaCellTodayBackgroundColor : ActualAppearance.AllDayAreaCellBackgroundColor;
            var borderColor = ActualAppearance.AllDayAreaCellBorderColor;
            // Background and alternate background share one color, and the left and bottom borders
            // share another.
            return new CellDrawOptions(backgroundColor, backgroundColor, borderColor, borderColor, ActualAppearance.AllDayAreaCellLeftBorderThickness, ActualAppearance.AllDayAreaCellBottomBorderThickness);
        }
    }
}
