/*
 * Assigns cached draw options to day-view time cells based on three flags: today, work time and
 * interval boundary. The appearance's cell customizer then gets a chance to adjust them.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class DayCellDrawOptionsProvider : ItemDrawOptionsProvider<DayViewBaseActualAppearance, DayViewCellViewModel, CellDrawOptions> {
        public DayCellDrawOptionsProvider(DayViewBaseActualAppearance actualAppearance) : base(actualAppearance) {
        }
        protected override void ProvideOptions(DayViewCellViewModel vm) {
            vm.DrawOptions = Get(vm);
        }
        protected override void CustomizeOptions(DayViewCellViewModel vm) {
            ActualAppearance.CellCustomizer?.Customize(vm);
        }
        protected override int CreateKey(DayViewCellViewModel vm) {
            // The three terms OR into eight distinct keys. For example, today, work time and
            // boundary gives 4|1|22 = 23, while not today, non-work and no boundary gives 8|2|50 =
            // 58.
            return (vm.IsToday ? 4 : 8) | (vm.IsWorkTime ? 1 : 2) | (vm.IsIntervalBoundary ? 22 : 50);
        }
        protected override CellDrawOptions CreateNewOptions(DayViewCellViewModel vm) {
            // Today takes precedence over work time when choosing the background.
            var backgroundColor = vm.IsToday ? ActualAppearance.CellTodayBackgroundColor : vm.IsWorkTime ? ActualAppearance.CellWorkTimeBackgroundColor : ActualAppearance.CellBackgroundColor;
            var borderColor = ActualAppearance.CellBorderColor;
            var boundaryBorderColor = vm.IsIntervalBoundary ? borderColor : ActualAppearance.CellSlotBorderColor;
            return new CellDrawOptions(backgroundColor, backgroundColor, borderColor, boundaryBorderColor, ActualAppearance.CellLeftBorderThickness, ActualAppearance.CellBottomBorderThickness);
        }
    }
}
