/*
 * Calls the static Init of the data storage, each appearance class, the data source and the views
 * in a fixed order. Storage comes first and the three views come last.
 */
namespace DevExpress.Maui.Scheduler {
    using DevExpress.Maui.Scheduler.Internal;
    public static class Initializer {
        public static void Init() {
            SchedulerDataStorage.Init();
            AppointmentAppearance.Init();
            DayViewCellAppearance.Init();
            DayViewHeaderItemAppearance.Init();
            MonthViewCellAppearance.Init();
            TimeIndicatorAppearance.Init();
            TimeRulerCellAppearance.Init();
            TimeRulerHeaderAppearance.Init();
            DataSource.Init();
            InlineItemsView.Init();
            MonthView.Init();
            DayView.Init();
        }
    }
}
