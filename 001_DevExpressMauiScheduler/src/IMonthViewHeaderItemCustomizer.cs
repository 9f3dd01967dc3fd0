/*
 * Contract for a callback that customizes a month view header item view model.
 */
namespace DevExpress.Maui.Scheduler
{
    public interface IMonthViewHeaderItemCustomizer
    {
        void Customize(MonthViewHeaderItemViewModel header);
    }
}
