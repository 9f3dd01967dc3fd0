/*
 * Assigns time-ruler cells cached draw options chosen by whether a cell starts and/or ends a time
 * interval. Their cached text options are chosen only by whether the cell starts one. Tick length
 * and color follow the end-boundary flag, while the label format and label text follow the
 * start-boundary flag. The appearance's ruler cell customizer, if set, runs afterwards.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class TimeRulerCellDrawOptionsProvider : ItemWithTextDrawOptionsProvider<DayViewBaseActualAppearance,
        TimeRulerCellViewModel, TimeRulerCellDrawOptions> {
        public TimeRulerCellDrawOptionsProvider(DayViewBaseActualAppearance actualAppearance) : base(actualAppearance) {
        }
        protected override void ProvideOptions(TimeRulerCellViewModel vm) {
            vm.DrawOptions = Get(vm);
            // Text keys 1 and 2 index the text cache, not the draw-options cache that CreateKey's
            // values index.
            vm.TextDrawOptions = vm.IsStartTimeIntervalBoundary ? GetTextOptions(1, () => {
                return new TextDrawOptions(ActualAppearance.RulerCellIntervalLabelTextColor, ActualAppearance.RulerCellIntervalLabelTextFontAttributes,
                    ActualAppearance.RulerCellIntervalLabelTextFontFamily, ActualAppearance.RulerCellIntervalLabelTextFontSize);
            }) : GetTextOptions(2, () => {
                return new TextDrawOptions(ActualAppearance.RulerCellSlotLabelTextColor, ActualAppearance.RulerCellSlotLabelTextFontAttributes,
                    ActualAppearance.RulerCellSlotLabelTextFontFamily, ActualAppearance.RulerCellSlotLabelTextFontSize);
            });
        }
        protected override void CustomizeOptions(TimeRulerCellViewModel vm) {
            ActualAppearance.RulerCellCustomizer?.Customize(vm);
        }
        protected override int CreateKey(TimeRulerCellViewModel vm) {
            // End boundary is checked first; a cell that both starts and ends an interval gets
            // its own key, so it uses interval tick values and the interval label format.
            if(vm.IsEndTimeIntervalBoundary)
                return vm.IsStartTimeIntervalBoundary ? 6 : 2;
            else if(vm.IsStartTimeIntervalBoundary)
                return 4;
            return 1;
        }
        protected override TimeRulerCellDrawOptions CreateNewOptions(TimeRulerCellViewModel vm) {
            var isEndTimeBoundary = vm.IsEndTimeIntervalBoundary;
            // For example, an end-only cell (key 2) gets interval tick length and color with the
            // slot label format. A start-only cell (key 4) gets slot ticks with the interval label
            // format.
            var tickLength = isEndTimeBoundary ? ActualAppearance.RulerCellIntervalTickLength : ActualAppearance.RulerCellSlotTickLength;
            var tickColor = isEndTimeBoundary ? ActualAppearance.RulerCellIntervalTickColor : ActualAppearance.RulerCellSlotTickColor;
            var labelFormat = vm.IsStartTimeIntervalBoundary ? ActualAppearance.RulerCellIntervalLabelFormat : ActualAppearance.RulerCellSlotLabelFormat;
            return new TimeRulerCellDrawOptions(ActualAppearance.RulerCellBackgroundColor, tickColor, tickLength, ActualAppearance.RulerCellTickThickness, ActualAppearance.RulerCellContentPadding, labelFormat);
        }
    }
}
