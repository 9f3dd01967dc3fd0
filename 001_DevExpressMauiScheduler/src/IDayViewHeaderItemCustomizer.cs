/*
 * Contract for a callback that customizes a day view header item view model.
 */
namespace DevExpress.Maui.Scheduler
{
    public interface IDayViewHeaderItemCustomizer
    {
        void Customize(DayViewHeaderItemViewModel header);
    }
}
