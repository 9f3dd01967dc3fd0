/*
 * Week and work-week view handlers, each only specializing DayViewBaseHandler for its own view
 * type.
 */
namespace DevExpress.Maui.Scheduler.Internal {
    public class WeekViewHandler : DayViewBaseHandler<WeekView> {
        public WeekViewHandler() {
        }
    }
    public class WorkWeekViewHandler : DayViewBaseHandler<WorkWeekView> {
        public WorkWeekViewHandler() {
        }
    }
}
