/*
 * Contract for a callback that customizes an all-day area cell view model.
 */
namespace DevExpress.Maui.Scheduler
{
    public interface IAllDayAreaCellCustomizer
    {
        void Customize(AllDayAreaCellViewModel cell);
    }
}
