/*
 * Contract for a callback that customizes a day view cell view model.
 */
namespace DevExpress.Maui.Scheduler
{
    public interface IDayViewCellCustomizer
    {
        void Customize(DayViewCellViewModel cell);
    }
}
